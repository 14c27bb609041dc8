/*
 * Makes the truck list view component available as a dashboard widget with height, pageSize and
 * interval settings. The constructor lists each setting with its default as a string, for example
 * "5" and "5000". BuildComponentParamsObject converts the stored values back into an anonymous
 * object whose property names match InvokeAsync's parameters. Each key must stay the same in all
 * three places, or the saved value is ignored and the default is used instead.
 */
using System;
using Zalvotia.Ics.Dashboard.WidgetComponents;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;
using Zalvotia.Ics.Transporter.Localization;
using Volo.Abp.Data;

namespace Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterTruckListHomeWidget;

public class TransporterTruckListHomeWidgetDashboardWidgetComponent : AbstractDashboardWidgetComponent<TransporterResource, TransporterTruckListHomeWidgetViewComponent>
{
    public TransporterTruckListHomeWidgetDashboardWidgetComponent(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DisplayName = L[nameof(TransporterTruckListHomeWidgetDashboardWidgetComponent)];
        ParamItems =
        [
            
            new DashboardWidgetComponentParamItemDto("height",TransporterTruckListHomeWidgetViewComponent.DefaultHeight),
            new DashboardWidgetComponentParamItemDto("pageSize",TransporterTruckListHomeWidgetViewComponent.DefaultPageSize.ToString()),
            new DashboardWidgetComponentParamItemDto("interval",TransporterTruckListHomeWidgetViewComponent.DefaultInterval.ToString()),
        ];
    }

    public override object BuildComponentParamsObject(IHasExtraProperties data)
    {
        // When a key is missing, the constant is returned. The constant's type (string or int)
        // decides what the stored value is converted to.
        var height = data.GetProperty("height",TransporterTruckListHomeWidgetViewComponent.DefaultHeight);
        var pageSize = data.GetProperty("pageSize",TransporterTruckListHomeWidgetViewComponent.DefaultPageSize);
        var interval = data.GetProperty("interval",TransporterTruckListHomeWidgetViewComponent.DefaultInterval);
        return new
        {
            height = height,
            pageSize = pageSize,
            interval = interval
        };
    }
}
