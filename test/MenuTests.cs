using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Xunit;

namespace Zalvotia.Ics.Transporter.Web.Tests;

public class MenuTests(TransporterWebApplicationFactory factory) : IClassFixture<TransporterWebApplicationFactory>
{
    private static readonly string[] Permissions =
        ["MapRealTime", "MapReplay", "TransporterTruck", "TransporterPoint", "TransporterTask", "TransporterTrip", "TransporterRecord"];

    [Fact]
    public async Task Main_Menu_Shows_The_Transporter_Group_With_Its_Granted_Links()
    {
        var page = await factory.CreateClient().GetStringAsync("/");

        Assert.Contains("<strong>Transporter</strong>", page);
        Assert.Contains("<a href=\"/Transporter/Records/MapRealTime\">Real-time map</a>", page);
        Assert.Contains("<a href=\"/Transporter/Infos/TransporterTruck\">Trucks</a>", page);
        Assert.Contains("<a href=\"/Transporter/Records/TransporterRecord\">Records</a>", page);
        Assert.Equal(7, page.Split("<a href=\"/Transporter/").Length - 1);
    }

    [Fact]
    public async Task A_Permission_Not_Granted_Drops_Its_Link_And_None_Drops_The_Group()
    {
        var oneDenied = factory.WithWebHostBuilder(builder => builder.UseSetting("Permissions:Transporter.MapReplay", "false"));
        var page = await oneDenied.CreateClient().GetStringAsync("/");
        Assert.DoesNotContain("/Transporter/Records/MapReplay", page);
        Assert.Contains("/Transporter/Records/MapRealTime", page);

        var allDenied = factory.WithWebHostBuilder(builder =>
        {
            foreach (var permission in Permissions)
            {
                builder.UseSetting("Permissions:Transporter." + permission, "false");
            }
        });
        Assert.DoesNotContain("<strong>Transporter</strong>", await allDenied.CreateClient().GetStringAsync("/"));
    }
}
