/*
 * Entity for one truck position at a Time. By EF convention, TruckId is the foreign key behind the
 * Truck navigation.
 */
using System;
using Zalvotia.Ics.Transporter.Infos;

namespace Zalvotia.Ics.Transporter.Records;

public class TransporterRecord
{
    public Guid Id { get; set; }
    public Guid TruckId { get; set; }
    public TransporterTruck Truck { get; set; }
    public DateTime Time { get; set; }
    public double Lat { get; set; }
    public double Lng { get; set; }
}
