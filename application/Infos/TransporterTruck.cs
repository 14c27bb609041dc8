/*
 * Entity for a truck stored by TransporterDbContext: name, device number, an integer DataTime,
 * driver name and phone, and a remark.
 */
using System;

namespace Zalvotia.Ics.Transporter.Infos;

public class TransporterTruck
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public int DataTime { get; set; }
    public string Driver { get; set; }
    public string DriverPhone { get; set; }
    public string Remark { get; set; }
}
