/*
 * Host entry point. It registers the module tree before Build and initialises the modules once the
 * service provider exists. It then serves static files from the virtual file system and maps Razor
 * pages and controllers.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Transporter.Web.Host;

var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<TransporterWebHostModule>();
var app = builder.Build();
application.Initialize(app.Services);

app.UseStaticFiles(new StaticFileOptions { FileProvider = app.Services.GetRequiredService<IVirtualFileProvider>() });
app.MapRazorPages();
app.MapControllers();
app.Run();

public partial class Program;
