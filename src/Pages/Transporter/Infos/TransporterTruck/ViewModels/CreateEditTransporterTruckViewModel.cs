/*
 * Form model shared by the truck create and edit modals, mapped to and from the truck DTOs by the
 * web AutoMapper profile.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTruck.ViewModels;
public class CreateEditTransporterTruckViewModel
{
    /// <summary>
    /// Display names are keys looked up in the localization resource that the web module registers
    /// for this assembly.
    /// </summary>
    [Required]
    [Display(Name = "TransporterTruckName")]
    public string Name { get; set; }

    [Required]
    [Display(Name = "TransporterTruckDeviceNo")]
    public string DeviceNo { get; set; }

    /// <summary>
    /// Being a non-nullable int, DataTime holds 0 when no value is bound.
    /// </summary>
    [Required]
    [Display(Name = "TransporterTruckDataTime")]
    public int DataTime { get; set; }

    [Display(Name = "TransporterTruckDriver")]
    public string Driver { get; set; }

    [Display(Name = "TransporterTruckDriverPhone")]
    public string DriverPhone { get; set; }

    [TextArea(Rows = 3)]
    [Display(Name = "TransporterTruckRemark")]
    public string Remark { get; set; }
}
