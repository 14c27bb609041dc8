/*
 * Holds the fields of the point create/edit form. Name, Lat, Lng and Radius are required. Remark
 * is optional and is drawn as a three-row text area. Each Display name sets the label the form
 * shows for its field. The EditModal GET handler fills this type from TransporterPointDto, and
 * both modals map it to CreateUpdateTransporterPointDto when the form is posted.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterPoint.ViewModels;

public class CreateEditTransporterPointViewModel
{
    [Required]
    [Display(Name = "TransporterPointName")]
    public string Name { get; set; }

    [Required]
    [Display(Name = "TransporterPointLat")]
    public double Lat { get; set; }

    [Required]
    [Display(Name = "TransporterPointLng")]
    public double Lng { get; set; }

    [Required]
    [Display(Name = "TransporterPointRadius")]
    public double Radius { get; set; }

    [TextArea(Rows = 3)]
    [Display(Name = "TransporterPointRemark")]
    public string Remark { get; set; }
}
