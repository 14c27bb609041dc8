/*
 * Carries map settings to Default.cshtml; InvokeAsync never sets Interval, so it stays 0.
 */
namespace Zalvotia.Ics.Transporter.Web.Components.Transporter.TransporterRealTimeMapWidget;

public class TransporterRealTimeMapWidgetViewModel
{
    public string Height {  get; set; }
    public int Interval { get; set; }
    public double Lat { get; set; }
    public double Lng { get; set; }
    public int Zoom { get; set; }
}
