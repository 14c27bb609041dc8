/*
 * Input for creating or updating a point. It carries no Id; the service takes that from its id
 * argument.
 */
namespace Zalvotia.Ics.Transporter.Infos.Dtos;

public class CreateUpdateTransporterPointDto
{
    public string Name { get; set; }
    public double Lat { get; set; }
    public double Lng { get; set; }
    public double Radius { get; set; }
    public string Remark { get; set; }
}
