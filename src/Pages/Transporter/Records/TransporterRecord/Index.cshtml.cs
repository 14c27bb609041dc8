/*
 * Prepares the transport record list: the GET handler fills TruckList from every truck and sets
 * TransporterRecordFilter to today's full range. TruckList feeds the TruckId selector through
 * SelectItems, and the start and end are non-nullable date-times.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Records.TransporterRecord;
public class IndexModel : TransporterPageModel
{
    public List<SelectListItem> TruckList { get; set; }
    public TransporterRecordFilterInput TransporterRecordFilter { get; set; }

    protected ITransporterTruckAppService TruckAppService => LazyServiceProvider.LazyGetRequiredService<ITransporterTruckAppService>();

    public virtual async Task OnGetAsync()
    {
        var truckList = await this.TruckAppService.GetAllListAsync();
        this.TruckList = truckList.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();

        // DateTime.Today is local midnight. today.AddDays(1).AddSeconds(-1) is 23:59:59 of the
        // same day, so the range covers the whole day inclusively.
        var today = DateTime.Today;
        this.TransporterRecordFilter = new TransporterRecordFilterInput
        {
            StartTime = today,
            EndTime = today.AddDays(1).AddSeconds(-1),
        };
    }
    public class TransporterRecordFilterInput
    {
        /// <summary>
        /// A null TruckId means no truck is chosen, and the selector's options come from the page's
        /// TruckList.
        /// </summary>
        [FormControlSize(AbpFormControlSize.Small)]
        [SelectItems(nameof(TruckList))]
        [Display(Name = "TransporterRecordTruckId")]
        public Guid? TruckId { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [DataType(DataType.DateTime)]
        [Display(Name = "TransporterRecordStartTime")]
        public DateTime StartTime { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [DataType(DataType.DateTime)]
        [Display(Name = "TransporterRecordEndTime")]
        public DateTime EndTime { get; set; }
    }
}
