// Stand-in for the package Volo.Abp.AspNetCore.Mvc.UI: the page model base; an invalid POST gets 400.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public IAbpLazyServiceProvider LazyServiceProvider => HttpContext.RequestServices.GetRequiredService<IAbpLazyServiceProvider>();

    protected Type LocalizationResourceType { get; set; }

    protected Type ObjectMapperContext { get; set; }

    /// <summary>
    /// This stub ignores ObjectMapperContext, while ABP resolves that context's
    /// IObjectMapper&lt;&gt; whenever it is set.
    /// </summary>
    protected IObjectMapper ObjectMapper => LazyServiceProvider.LazyGetRequiredService<IObjectMapper>();

    protected virtual NoContentResult NoContent() => new();

    public override async Task OnPageHandlerExecutionAsync(PageHandlerExecutingContext context, PageHandlerExecutionDelegate next)
    {
        if (HttpMethods.IsPost(Request.Method) && !ModelState.IsValid)
        {
            context.Result = new PageResult { StatusCode = StatusCodes.Status400BadRequest };
            return;
        }

        await next();
    }
}
