/*
 * Entity for a named point, a Lat/Lng position with a Radius, stored by TransporterDbContext.
 */
using System;

namespace Zalvotia.Ics.Transporter.Infos;

public class TransporterPoint
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public double Lat { get; set; }
    public double Lng { get; set; }
    public double Radius { get; set; }
    public string Remark { get; set; }
}
