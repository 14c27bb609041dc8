// Stand-in for the package Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared: the MVC set-up.
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var annotations = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        // An unmapped assembly gets a localizer for its own type here, while ABP tries the default
        // resource first.
        var mvcBuilder = context.Services.AddMvc()
            .AddViewLocalization()
            .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider =
                (type, factory) => factory.Create(annotations.AssemblyResources.GetValueOrDefault(type.Assembly, type)));
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}
