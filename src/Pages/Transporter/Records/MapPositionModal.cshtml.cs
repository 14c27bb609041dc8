/*
 * Model for the map position modal: Lng and Lat bind from the request on GET and are rendered as
 * hidden inputs.
 */
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Records;
public class MapPositionModalModel : TransporterPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public double Lng { get; set; }

    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public double Lat { get; set; }
}
