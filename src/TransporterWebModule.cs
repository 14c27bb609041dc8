/*
 * Declares the web module for the Transporter pages and wires it into ABP. Before services are
 * configured, it makes data-annotation display names resolve through the Transporter localization
 * resource and adds this assembly as an MVC application part. It then registers the menu
 * contributor, the embedded files and the AutoMapper object mapper with this module's profiles.
 */
using Bangle.Abp.TagHelperPlus;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Web;
using Zalvotia.Ics.Transporter.Localization;
using Zalvotia.Ics.Transporter.Web.Menus;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Transporter.Web;

[DependsOn(typeof(TransporterApplicationContractsModule), typeof(AbpAspNetCoreMvcUiThemeSharedModule), typeof(AbpAutoMapperModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeWebModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule))]
[DependsOn(typeof(BangleAbpTagHelperPlusModule))]
public class TransporterWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // This links the Display attribute names in this assembly's view models to
        // TransporterResource, so they are looked up as localization keys.
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(TransporterResource),
                typeof(TransporterWebModule).Assembly
            );
        });

        // Adds the assembly that holds these pages only if MVC does not already have it, so its
        // Razor pages are found without being added twice.
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(TransporterWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new TransporterMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Serves files embedded in this assembly through ABP's virtual file system.
            options.FileSets.AddEmbedded<TransporterWebModule>();
        });

        // Registers this module as an AutoMapper object-mapper context, which matches the
        // ObjectMapperContext set in the base page model.
        context.Services.AddAutoMapperObjectMapper<TransporterWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // validate: true makes AutoMapper check the profiles' maps for unmapped destination
            // members when the configuration is built.
            options.AddMaps<TransporterWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
        });
    }

}
