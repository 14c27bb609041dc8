/*
 * Input for creating or updating a task, copied member by member onto TransporterTask by
 * AutoMapper. It carries no Id.
 */
using System;

namespace Zalvotia.Ics.Transporter.Infos.Dtos;

public class CreateUpdateTransporterTaskDto
{
    public string Name { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public double Lat { get; set; }
    public double Lng { get; set; }
    public double Radius { get; set; }
    public string Remark { get; set; }
}
