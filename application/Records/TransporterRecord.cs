using System;
using Zalvotia.Ics.Transporter.Infos;

namespace Zalvotia.Ics.Transporter.Records;

/// <summary>
/// A GPS position that a truck's device reported; the devices' gateway writes these.
/// </summary>
public class TransporterRecord
{
    public Guid Id { get; set; }
    public Guid TruckId { get; set; }
    public TransporterTruck Truck { get; set; }
    public DateTime Time { get; set; }
    public double Lat { get; set; }
    public double Lng { get; set; }
}
