/*
 * Bundle contributor that adds the truck current-position script to any bundle it is attached to.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Ics.Transporter.Web;
public class TransporterTruckCurrentPositionScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/Pages/Transporter/Records/TransporterTruckCurrentPosition.js");
    }
}
