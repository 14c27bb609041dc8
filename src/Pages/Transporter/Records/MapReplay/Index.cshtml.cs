/*
 * Prepares the map replay page: the GET handler lists every truck for the TruckId selector and
 * sets a default Filter covering all of today. Unlike the real-time filter, the start and end are
 * non-nullable and shown as time-of-day inputs, with Day as a separate text field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Records.MapReplay;
public class IndexModel : TransporterPageModel
{
    public List<SelectListItem> TruckList { get; set; }
    public TransporterMapReplayFilterInput Filter { get; set; }

    protected ITransporterTruckAppService TruckAppService => LazyServiceProvider.LazyGetRequiredService<ITransporterTruckAppService>();

    public virtual async Task OnGetAsync()
    {
        var truckList = await this.TruckAppService.GetAllListAsync();
        this.TruckList = truckList.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();

        // The range starts at midnight today and ends one second before tomorrow. For a day D it
        // runs from D 00:00:00 to D 23:59:59.
        var today = DateTime.Today;
        this.Filter = new TransporterMapReplayFilterInput
        {
            StartTime = today,
            EndTime = today.AddDays(1).AddSeconds(-1),
        };
    }
    public class TransporterMapReplayFilterInput
    {
        [FormControlSize(AbpFormControlSize.Small)]
        [SelectItems(nameof(TruckList))]
        [Display(Name = "TransporterTripTruckId")]
        public Guid? TruckId { get; set; }

        /// <summary>
        /// Day is a plain string and gets no default here.
        /// </summary>
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TransporterTripFilterDay")]
        public string Day { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [DataType(DataType.Time)]
        [Display(Name = "TransporterTripStartTime")]
        public DateTime StartTime { get; set; }

        [FormControlSize(AbpFormControlSize.Small)]
        [DataType(DataType.Time)]
        [Display(Name = "TransporterTripEndTime")]
        public DateTime EndTime { get; set; }
    }
}
