/*
 * Task service contract: the shared CRUD interface closed over the task DTOs.
 */
using Zalvotia.Ics.Transporter.Infos.Dtos;

namespace Zalvotia.Ics.Transporter.Infos;

public interface ITransporterTaskAppService : ITransporterCrudAppService<TransporterTaskDto, CreateUpdateTransporterTaskDto>;
