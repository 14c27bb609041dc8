/*
 * Holds what the truck list view needs: the full truck list, the CSS height, the page size and the
 * interval.
 */
using System.Collections.Generic;
using Zalvotia.Ics.Transporter.Infos.Dtos;

namespace Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterTruckListHomeWidget;

public class TransporterTruckListHomeWidgetViewModel
{
    public string Height {  get; set; }

    public List<TransporterTruckDto> TruckList { get; set; }
    public int PageSize { get; set; }
    public int Interval { get; set; }
}
