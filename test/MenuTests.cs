/*
 * Checks the main menu's Transporter group against permission settings. Each request builds a host
 * with the Permissions:Transporter setting set to false for each given name, then reads the home
 * page.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Xunit;

namespace Zalvotia.Ics.Transporter.Web.Tests;

public class MenuTests(TransporterWebApplicationFactory factory) : IClassFixture<TransporterWebApplicationFactory>
{
    private Task<string> GetHomeAsync(params string[] deniedPermissions) => factory.WithWebHostBuilder(builder =>
    {
        foreach (var permission in deniedPermissions)
        {
            builder.UseSetting("Permissions:Transporter." + permission, "false");
        }
    }).CreateClient().GetStringAsync("/");

    [Fact]
    public async Task Main_Menu_Shows_The_Transporter_Group_With_Its_Seven_Links()
    {
        var page = await GetHomeAsync();

        Assert.Contains("<strong>Transporter</strong>", page);
        Assert.Contains("<a href=\"/Transporter/Records/MapRealTime\">Real-time map</a>", page);
        // Splitting on the link prefix gives one more piece than there are matches, so 8 means
        // exactly seven Transporter links.
        Assert.Equal(8, page.Split("<a href=\"/Transporter/").Length);
    }

    [Fact]
    public async Task A_Permission_Not_Granted_Drops_Its_Link_And_None_Drops_The_Group()
    {
        var page = await GetHomeAsync("MapReplay");
        Assert.DoesNotContain("/Transporter/Records/MapReplay", page);
        Assert.Contains("/Transporter/Records/MapRealTime", page);

        // Denying all seven permissions leaves no links, and the group heading must disappear with
        // them.
        page = await GetHomeAsync("MapRealTime", "MapReplay", "TransporterTruck", "TransporterPoint", "TransporterTask", "TransporterTrip", "TransporterRecord");
        Assert.DoesNotContain("<strong>Transporter</strong>", page);
    }
}
