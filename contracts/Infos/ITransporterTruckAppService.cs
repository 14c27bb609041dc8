/*
 * Truck service contract: the shared CRUD interface closed over the truck DTOs.
 */
using Zalvotia.Ics.Transporter.Infos.Dtos;

namespace Zalvotia.Ics.Transporter.Infos;

public interface ITransporterTruckAppService : ITransporterCrudAppService<TransporterTruckDto, CreateUpdateTransporterTruckDto>;
