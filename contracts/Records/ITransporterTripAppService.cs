/*
 * Read-only trip contract: all trips, or one by id, with no create or update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Transporter.Records.Dtos;

namespace Zalvotia.Ics.Transporter.Records;

public interface ITransporterTripAppService
{
    Task<ListResultDto<TransporterTripDto>> GetAllListAsync();

    Task<TransporterTripDto> GetAsync(Guid id);
}
