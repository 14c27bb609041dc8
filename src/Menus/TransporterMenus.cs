/*
 * Holds the menu item names, each built from Prefix, so TransporterTruck becomes
 * "Transporter.TransporterTruck". The contributor uses these names for its items.
 */
namespace Zalvotia.Ics.Transporter.Web.Menus;

public class TransporterMenus
{
    public const string Prefix = "Transporter";

    public const string TransporterTruck = Prefix + ".TransporterTruck";
    public const string TransporterPoint = Prefix + ".TransporterPoint";
    public const string TransporterTask = Prefix + ".TransporterTask";
    public const string TransporterTrip = Prefix + ".TransporterTrip";
    public const string TransporterRecord = Prefix + ".TransporterRecord";
    public const string MapReplay = Prefix + ".MapReplay";
    public const string MapRealTime = Prefix + ".MapRealTime";
}
