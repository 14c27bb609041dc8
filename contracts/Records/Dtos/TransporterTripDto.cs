/*
 * A trip as the trip service returns it, naming the truck alongside its id.
 */
using System;

namespace Zalvotia.Ics.Transporter.Records.Dtos;

public class TransporterTripDto
{
    public Guid Id { get; set; }
    public Guid TruckId { get; set; }
    public string TruckName { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
}
