/*
 * Makes the real-time map view component available as a dashboard widget with four editable
 * settings: height, lat, lng and zoom. The constructor lists each setting with its default as a
 * string. BuildComponentParamsObject reads the stored values back into an anonymous object whose
 * property names match the parameters of TransporterRealTimeMapWidgetViewComponent.InvokeAsync.
 * The keys in ParamItems, in the GetProperty calls and in the anonymous object must stay
 * identical, or a saved setting is silently replaced by its default.
 */
using System;
using Zalvotia.Ics.Dashboard.WidgetComponents;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;
using Zalvotia.Ics.Transporter.Localization;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterRealTimeMapWidget;

public class TransporterRealTimeMapWidgetDashboardWidgetComponent : AbstractDashboardWidgetComponent<TransporterResource, TransporterRealTimeMapWidgetViewComponent>
{
    public TransporterRealTimeMapWidgetDashboardWidgetComponent(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DisplayName = L[nameof(TransporterRealTimeMapWidgetDashboardWidgetComponent)];
        // The defaults are turned into strings for display, so for example DefaultLat 23.00 is
        // shown as "23" and DefaultZoom as "18".
        ParamItems =
        [
            new DashboardWidgetComponentParamItemDto("height",TransporterRealTimeMapWidgetViewComponent.DefaultHeight),
            new DashboardWidgetComponentParamItemDto("lat",TransporterRealTimeMapWidgetViewComponent.DefaultLat.ToString()),
            new DashboardWidgetComponentParamItemDto("lng",TransporterRealTimeMapWidgetViewComponent.DefaultLng.ToString()),
            new DashboardWidgetComponentParamItemDto("zoom",TransporterRealTimeMapWidgetViewComponent.DefaultZoom.ToString()),
        ];
    }

    public override object BuildComponentParamsObject(IHasExtraProperties data)
    {
        // Each read falls back to the view component's constant when the key is absent. The
        // constant's type (string, double or int) sets the type the stored value is converted to.
        var height = data.GetProperty("height",TransporterRealTimeMapWidgetViewComponent.DefaultHeight);
        var lat = data.GetProperty("lat",TransporterRealTimeMapWidgetViewComponent.DefaultLat);
        var lng = data.GetProperty("lng",TransporterRealTimeMapWidgetViewComponent.DefaultLng);
        var zoom = data.GetProperty("zoom",TransporterRealTimeMapWidgetViewComponent.DefaultZoom);
        return new
        {
            height = height,
            lat = lat,
            lng = lng,
            zoom = zoom,
        };
    }
}
