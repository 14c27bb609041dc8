/*
 * Integration tests of the home dashboard through TransporterWebApplicationFactory. One test
 * creates a truck through the create modal and checks the rendered home page for both widgets. The
 * other builds each widget's parameter object from stored extra properties, checking both type
 * conversion and defaults.
 */
using System.Threading.Tasks;
using Volo.Abp.Data;
using Xunit;
using Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterRealTimeMapWidget;
using Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterTruckListHomeWidget;
using static Zalvotia.Ics.Transporter.Web.Tests.TransporterWebApplicationFactory;

namespace Zalvotia.Ics.Transporter.Web.Tests;

public class DashboardTests(TransporterWebApplicationFactory factory) : IClassFixture<TransporterWebApplicationFactory>
{
    /// <summary>
    /// Minimal IHasExtraProperties holder for the widget settings the second test stores.
    /// </summary>
    private class StoredParams : IHasExtraProperties
    {
        public ExtraPropertyDictionary ExtraProperties { get; } = new();
    }

    /// <summary>
    /// Reads a property by name with reflection. The ! lets a missing name surface as a
    /// NullReferenceException rather than as a failed assertion.
    /// </summary>
    private static object Param(object paramsObject, string name) => paramsObject.GetType().GetProperty(name)!.GetValue(paramsObject);

    [Fact]
    public async Task Dashboard_Shows_Both_Widgets_With_Default_Params_And_The_Trucks()
    {
        var client = factory.CreateClient();
        // A truck is created first so that the truck list widget has a row to render.
        // PostFormAsync comes from the factory through the static import.
        await PostFormAsync(client, "/Transporter/Infos/TransporterTruck/CreateModal", "ViewModel.Name=Dash-1&ViewModel.DeviceNo=D&ViewModel.DataTime=1");

        var page = await client.GetStringAsync("/");

        Assert.Contains("<h2>Truck list</h2>", page);
        // With no stored params, these attribute strings pin each widget's default values exactly.
        Assert.Contains("style=\"height: 20rem\" data-page-size=\"5\" data-interval=\"5000\"", page);
        Assert.Contains("<td>Dash-1</td>", page);
        Assert.Contains("<h2>Real-time map</h2>", page);
        Assert.Contains("style=\"height: 64rem\" data-lat=\"23\" data-lng=\"113\" data-zoom=\"18\" data-interval=\"0\"", page);
        // The map's script has to come out of abp-script as a plain script element.
        Assert.Contains("<script src=\"/libs/amap/amap.js\"></script>", page);
        Assert.Contains("TransporterRealTimeMapWidget/Default.cshtml.css\" />", page);
    }

    [Fact]
    public void Stored_Strings_Become_The_View_Components_Types_And_Missing_Keys_Their_Defaults()
    {
        // Values are stored as strings, as a persisted dictionary would hold them. interval and
        // lat are left out so that their defaults are exercised.
        var stored = new StoredParams { ExtraProperties = { ["pageSize"] = "10", ["zoom"] = "12" } };

        var truckList = new TransporterTruckListHomeWidgetDashboardWidgetComponent(factory.Services).BuildComponentParamsObject(stored);
        var map = new TransporterRealTimeMapWidgetDashboardWidgetComponent(factory.Services).BuildComponentParamsObject(stored);

        // Assert.Equal compares boxed objects here, so the value must really be converted to int
        // 10 and not remain the string "10". Likewise, 23.0 must be a double.
        Assert.Equal(10, Param(truckList, "pageSize"));
        Assert.Equal(5000, Param(truckList, "interval"));
        Assert.Equal(12, Param(map, "zoom"));
        Assert.Equal(23.0, Param(map, "lat"));
    }
}
