/*
 * Renders the truck list widget. Each time InvokeAsync runs, it loads every truck through
 * ITransporterTruckAppService.GetAllListAsync. It puts that list into a view model together with
 * the height, page size and interval, which are passed through unchanged. The view model is
 * rendered with an explicit Default.cshtml path. The Widget attribute adds the truck-position
 * script contributor plus the widget's own script and stylesheet. The constants also serve as the
 * defaults of the dashboard widget component.
 */
using Zalvotia.Ics.Transporter.Infos;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterTruckListHomeWidget;

[Widget( 
    ScriptTypes = new[] { typeof(TransporterTruckCurrentPositionScriptContributor) },
    ScriptFiles = new[] { "/Components/Transporter/TransporterTruckListHomeWidget/Default.cshtml.js" },
    StyleFiles = new[] { "/Components/Transporter/TransporterTruckListHomeWidget/Default.cshtml.css" },
    AutoInitialize = true
)]
public class TransporterTruckListHomeWidgetViewComponent : AbpViewComponent
{
    public const string DefaultHeight = "20rem";
    public const int DefaultPageSize = 5;
    public const int DefaultInterval = 5000;
    
    
    private readonly ITransporterTruckAppService _truckService;

    public TransporterTruckListHomeWidgetViewComponent(
        ITransporterTruckAppService truckService
    )
    {
        _truckService = truckService;
    }

    // None of pageSize, interval or height is used on the server. They are only forwarded to the
    // view.
    public virtual async Task<IViewComponentResult> InvokeAsync(
        string height = DefaultHeight,  
        int pageSize = DefaultPageSize,
        int interval = DefaultInterval
    )
    {
        // The whole list is fetched on every render, whatever pageSize is. Only Items is used, and
        // it is copied into a List because the view model's TruckList has that type.
        var truckPaged = await _truckService.GetAllListAsync(); 
        var truckList = truckPaged.Items.ToList();
        var viewModel = new TransporterTruckListHomeWidgetViewModel()
        {
            Height = height,
            PageSize = pageSize,
            TruckList = truckList,
            Interval = interval
        };
        return View("~/Components/Transporter/TransporterTruckListHomeWidget/Default.cshtml",viewModel); 
    }
}
