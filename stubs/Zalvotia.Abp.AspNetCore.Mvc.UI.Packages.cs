// Stand-in for the package Zalvotia.Abp.AspNetCore.Mvc.UI.Packages: serves libs/.
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;

public class ZalvotiaAbpAspNetCoreMvcUiPackagesModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<ZalvotiaAbpAspNetCoreMvcUiPackagesModule>());
    }
}
