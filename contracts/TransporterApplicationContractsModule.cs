/*
 * ABP module for the contracts assembly. It exposes the assembly's embedded files through the
 * virtual file system. It registers TransporterResource with English as the default culture,
 * reading its texts from the JSON under /Localization/Transporter.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Transporter.Localization;

namespace Zalvotia.Ics.Transporter;

public class TransporterApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<TransporterApplicationContractsModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources.Add<TransporterResource>("en").AddVirtualJson("/Localization/Transporter");
        });
    }
}
