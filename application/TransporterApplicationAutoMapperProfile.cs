/*
 * Declares every AutoMapper map the services rely on. Entities map to DTOs for reads, and
 * create/update DTOs map onto entities for writes.
 */
using AutoMapper;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Records;
using Zalvotia.Ics.Transporter.Records.Dtos;

namespace Zalvotia.Ics.Transporter;

public class TransporterApplicationAutoMapperProfile : Profile
{
    public TransporterApplicationAutoMapperProfile()
    {
        CreateMap<TransporterTruck, TransporterTruckDto>();
        // MemberList.Source makes validation check that every DTO member lands on the entity, not
        // that every entity member is set. This lets the entity's Id, which the DTO lacks, pass.
        CreateMap<CreateUpdateTransporterTruckDto, TransporterTruck>(MemberList.Source);

        CreateMap<TransporterPoint, TransporterPointDto>();
        CreateMap<CreateUpdateTransporterPointDto, TransporterPoint>(MemberList.Source);

        CreateMap<TransporterTask, TransporterTaskDto>();
        CreateMap<CreateUpdateTransporterTaskDto, TransporterTask>(MemberList.Source);

        // TruckName is flattened from the record's or trip's Truck.Name.
        CreateMap<TransporterRecord, TransporterRecordDto>();
        CreateMap<TransporterTrip, TransporterTripDto>();
    }
}
