/*
 * Base class for every page model in these files; it sets localization to the Transporter resource
 * and object mapping to the web module's AutoMapper context.
 */
using Zalvotia.Ics.Transporter.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Transporter.Web.Pages;

public abstract class TransporterPageModel : AbpPageModel
{
    protected TransporterPageModel()
    {
        LocalizationResourceType = typeof(TransporterResource);
        ObjectMapperContext = typeof(TransporterWebModule);
    }
}
