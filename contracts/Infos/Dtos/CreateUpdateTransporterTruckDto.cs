/*
 * Input for creating or updating a truck, copied member by member onto TransporterTruck. It
 * carries no Id.
 */
namespace Zalvotia.Ics.Transporter.Infos.Dtos;

public class CreateUpdateTransporterTruckDto
{
    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public int DataTime { get; set; }
    public string Driver { get; set; }
    public string DriverPhone { get; set; }
    public string Remark { get; set; }
}
