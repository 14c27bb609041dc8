/*
 * Root module of the host; it only pulls in the web and application modules.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Transporter.Web.Host;

[DependsOn(typeof(TransporterWebModule), typeof(TransporterApplicationModule))]
public class TransporterWebHostModule : AbpModule
{
}
