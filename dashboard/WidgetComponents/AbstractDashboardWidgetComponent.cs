/*
 * Base for dashboard widgets: subclasses set the display name and parameter list, and turn stored
 * extra properties into the argument object for the TViewComponent view component.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Data;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;

namespace Zalvotia.Ics.Dashboard.WidgetComponents;

/// <summary>
/// A dashboard widget: its name, listed parameters, and view component with params built from stored values.
/// </summary>
public abstract class AbstractDashboardWidgetComponent<TResource, TViewComponent>
{
    protected IStringLocalizer<TResource> L { get; }

    public string DisplayName { get; protected set; }

    public List<DashboardWidgetComponentParamItemDto> ParamItems { get; protected set; } = [];

    public Type ViewComponentType => typeof(TViewComponent);

    protected AbstractDashboardWidgetComponent(IServiceProvider serviceProvider)
    {
        // GetRequiredService throws if no localizer is registered for TResource, so construction
        // fails instead of leaving L null.
        L = serviceProvider.GetRequiredService<IStringLocalizer<TResource>>();
    }

    public abstract object BuildComponentParamsObject(IHasExtraProperties data);
}
