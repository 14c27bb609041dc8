/*
 * Task CRUD service whose whole behaviour comes from TransporterCrudAppService, closed over the
 * task entity and DTOs.
 */
using AutoMapper;
using Zalvotia.Ics.Transporter.Infos.Dtos;

namespace Zalvotia.Ics.Transporter.Infos;

public class TransporterTaskAppService(TransporterDbContext dbContext, IMapper mapper)
    : TransporterCrudAppService<TransporterTask, TransporterTaskDto, CreateUpdateTransporterTaskDto>(dbContext, mapper), ITransporterTaskAppService;
