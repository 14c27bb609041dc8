/*
 * A position record as the record service returns it, with the truck's name alongside its id.
 */
using System;

namespace Zalvotia.Ics.Transporter.Records.Dtos;

public class TransporterRecordDto
{
    public Guid Id { get; set; }
    public Guid TruckId { get; set; }
    public string TruckName { get; set; }
    public DateTime Time { get; set; }
    public double Lat { get; set; }
    public double Lng { get; set; }
}
