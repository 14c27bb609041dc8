using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Transporter.Records.Dtos;

namespace Zalvotia.Ics.Transporter.Records;

public interface ITransporterRecordAppService
{
    /// <summary>
    /// The records of the truck (all trucks when null) within the time range, in time order.
    /// </summary>
    Task<ListResultDto<TransporterRecordDto>> GetListAsync(Guid? truckId, DateTime? startTime, DateTime? endTime);

    /// <summary>
    /// Each truck's latest record.
    /// </summary>
    Task<ListResultDto<TransporterRecordDto>> GetCurrentPositionListAsync();
}
