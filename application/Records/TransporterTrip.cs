/*
 * Entity for one trip of a truck from StartTime to EndTime. TruckId is the foreign key behind the
 * Truck navigation.
 */
using System;
using Zalvotia.Ics.Transporter.Infos;

namespace Zalvotia.Ics.Transporter.Records;

public class TransporterTrip
{
    public Guid Id { get; set; }
    public Guid TruckId { get; set; }
    public TransporterTruck Truck { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
}
