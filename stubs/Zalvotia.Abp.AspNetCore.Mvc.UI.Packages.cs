// Stand-in for the package Zalvotia.Abp.AspNetCore.Mvc.UI.Packages: serves its scripts
// (libs/amap/amap.js) through the virtual file system.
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
