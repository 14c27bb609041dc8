/*
 * Renders the real-time map widget. InvokeAsync copies the map centre, zoom and height into a view
 * model and renders it with an explicit Default.cshtml path. The Widget attribute registers the
 * AMap and truck-position script contributors, the helper and widget scripts, and the widget
 * stylesheet. The public constants are also the defaults in the dashboard widget component, so a
 * change here changes both.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;

namespace Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterRealTimeMapWidget;

[Widget(
    ScriptTypes = new[] { typeof(AMapScriptContributor),typeof(TransporterTruckCurrentPositionScriptContributor) },
    ScriptFiles = new[] { "/ics/transporter/js/AMapHelper.js", "/Components/Transporter/TransporterRealTimeMapWidget/Default.cshtml.js" },
    StyleFiles = new[] { "/Components/Transporter/TransporterRealTimeMapWidget/Default.cshtml.css" },
    AutoInitialize = true
)]
public class TransporterRealTimeMapWidgetViewComponent : AbpViewComponent
{
    // A CSS length string that is handed to the view unchanged.
    public const string DefaultHeight = "64rem";
    public const double DefaultLat = 23.00;
    public const double DefaultLng = 113.00;
    public const int DefaultZoom = 18;

    // The parameter names must match the anonymous object's properties from
    // BuildComponentParamsObject. A parameter that is not supplied takes the same constant.
    public virtual async Task<IViewComponentResult> InvokeAsync(
        double lat = DefaultLat,
        double lng = DefaultLng,
        int zoom = DefaultZoom,
        string height = DefaultHeight)
    {
        // Interval is left unset here, so the view always receives 0 for it.
        var viewModel = new TransporterRealTimeMapWidgetViewModel
        {
            Lat = lat,
            Lng = lng,
            Zoom = zoom,
            Height = height
        };

        return View("~/Components/Transporter/TransporterRealTimeMapWidget/Default.cshtml", viewModel);
    }
}
