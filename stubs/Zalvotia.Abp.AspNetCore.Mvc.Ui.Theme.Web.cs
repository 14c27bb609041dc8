// Stand-in for the package Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Web: the layout (Themes/).
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Web;

[DependsOn(typeof(AbpAspNetCoreMvcUiThemeSharedModule))]
public class ZalvotiaAbpAspNetCoreMvcUiThemeWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder => mvcBuilder.AddApplicationPartIfNotExists(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeWebModule).Assembly));
    }
}
