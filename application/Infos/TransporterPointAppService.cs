/*
 * Point CRUD service whose whole behaviour comes from TransporterCrudAppService, closed over the
 * point entity and its DTOs.
 */
using AutoMapper;
using Zalvotia.Ics.Transporter.Infos.Dtos;

namespace Zalvotia.Ics.Transporter.Infos;

public class TransporterPointAppService(TransporterDbContext dbContext, IMapper mapper)
    : TransporterCrudAppService<TransporterPoint, TransporterPointDto, CreateUpdateTransporterPointDto>(dbContext, mapper), ITransporterPointAppService;
