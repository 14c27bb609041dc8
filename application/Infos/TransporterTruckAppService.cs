/*
 * Truck CRUD service whose whole behaviour comes from TransporterCrudAppService, closed over the
 * truck entity and DTOs.
 */
using AutoMapper;
using Zalvotia.Ics.Transporter.Infos.Dtos;

namespace Zalvotia.Ics.Transporter.Infos;

public class TransporterTruckAppService(TransporterDbContext dbContext, IMapper mapper)
    : TransporterCrudAppService<TransporterTruck, TransporterTruckDto, CreateUpdateTransporterTruckDto>(dbContext, mapper), ITransporterTruckAppService;
