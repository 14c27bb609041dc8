/*
 * Holds the fields of the task create/edit form: a name, a start and an end time, a centre point
 * as Lat and Lng, a radius, and an optional remark. Every field except Remark is required. Remark
 * is drawn as a three-row text area. The DataType attributes mark both times as date-and-time
 * values for input rendering. The EditModal handlers map this type to and from the task DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTask.ViewModels;

public class CreateEditTransporterTaskViewModel
{
    [Required]
    [Display(Name = "TransporterTaskName")]
    public string Name { get; set; }

    [Required]
    [DataType(DataType.DateTime)]
    [Display(Name = "TransporterTaskStartTime")]
    public DateTime StartTime { get; set; }

    [Required]
    [DataType(DataType.DateTime)]
    [Display(Name = "TransporterTaskEndTime")]
    public DateTime EndTime { get; set; }

    [Required]
    [Display(Name = "TransporterTaskLat")]
    public double Lat { get; set; }

    [Required]
    [Display(Name = "TransporterTaskLng")]
    public double Lng { get; set; }

    [Required]
    [Display(Name = "TransporterTaskRadius")]
    public double Radius { get; set; }

    [TextArea(Rows = 3)]
    [Display(Name = "TransporterTaskRemark")]
    public string Remark { get; set; }
}
