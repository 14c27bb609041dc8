// Stand-in for the package Zalvotia.Abp.AspNetCore.Mvc.UI.Packages: the AMap JS stand-in's contributor.
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;

public class AMapScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/amap/amap.js");
    }
}
