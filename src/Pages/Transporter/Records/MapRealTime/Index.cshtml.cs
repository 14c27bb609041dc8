/*
 * Prepares the real-time map page: the GET handler fills TruckList with every truck from the truck
 * service and sets Filter to a range that ends at the current minute and starts one day earlier.
 * Filter's TruckId field draws its options from TruckList through SelectItems, so TruckList must
 * be filled before the form renders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Records.MapRealTime;
public class IndexModel : TransporterPageModel
{
    public List<SelectListItem> TruckList { get; set; }
    public TransporterMapRealTimeFilterInput Filter { get; set; }

    /// <summary>
    /// Resolved lazily on first use rather than injected through the constructor.
    /// </summary>
    protected ITransporterTruckAppService TruckAppService => LazyServiceProvider.LazyGetRequiredService<ITransporterTruckAppService>();

    public virtual async Task OnGetAsync()
    {
        var truckList = await this.TruckAppService.GetAllListAsync();
        this.TruckList = truckList.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();

        var now = DateTime.Now;
        // Drops seconds and fractions: 14:37:52.4 becomes 14:37:00, so the default range runs from
        // 14:37 yesterday to 14:37 today.
        now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
        this.Filter = new TransporterMapRealTimeFilterInput
        {
            StartTime = now.AddDays(-1),
            EndTime = now,
        };
    }
    public class TransporterMapRealTimeFilterInput
    {
        [FormControlSize(AbpFormControlSize.Small)]
        [SelectItems(nameof(TruckList))]
        [Display(Name = "TransporterTripTruckId")]
        public Guid? TruckId { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [DataType(DataType.DateTime)]
        [Display(Name = "TransporterTripStartTime")]
        public DateTime? StartTime { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [DataType(DataType.DateTime)]
        [Display(Name = "TransporterTripEndTime")]
        public DateTime? EndTime { get; set; }
    }
}
