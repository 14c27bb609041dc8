/*
 * Hosts the web app for the tests with its Default connection string pointed at a database file in
 * the temp folder. It also supplies the form-posting helper that the tests share.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Zalvotia.Ics.Transporter.Web.Tests;

public class TransporterWebApplicationFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// A new GUID in the file name gives every factory instance, and so every test class, its own
    /// database.
    /// </summary>
    public string DatabasePath { get; } = Path.Combine(Path.GetTempPath(), $"transporter-{Guid.NewGuid()}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={DatabasePath}");
    }

    // Posts the fields with the antiforgery token from the page's GET.
    public static async Task<HttpResponseMessage> PostFormAsync(HttpClient client, string url, string fields)
    {
        var page = await client.GetStringAsync(url);
        // Captures the value attribute that follows the hidden token field's name in the page's
        // HTML.
        var token = Regex.Match(page, "__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        var content = new StringContent($"__RequestVerificationToken={token}&{fields}", null, "application/x-www-form-urlencoded");
        return await client.PostAsync(url, content);
    }
}
