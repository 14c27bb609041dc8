/*
 * Read-only queries over position records. Each record is loaded with its Truck so that the mapper
 * can fill the truck's name. One query filters by any given truck and time bounds; the other picks
 * each truck's newest record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Transporter.Records.Dtos;

namespace Zalvotia.Ics.Transporter.Records;

public class TransporterRecordAppService(TransporterDbContext dbContext, IMapper mapper) : ITransporterRecordAppService, ITransientDependency
{
    public virtual async Task<ListResultDto<TransporterRecordDto>> GetListAsync(Guid? truckId, DateTime? startTime, DateTime? endTime)
    {
        // WhereIf adds a filter only when its flag is true, so a null argument drops that filter.
        // Both time bounds are inclusive: with a start of 08:00 and an end of 09:00, a record at
        // exactly 09:00 is kept. With no arguments, every record comes back, oldest first.
        var records = await dbContext.TransporterRecords.Include(record => record.Truck)
            .WhereIf(truckId.HasValue, record => record.TruckId == truckId)
            .WhereIf(startTime.HasValue, record => record.Time >= startTime)
            .WhereIf(endTime.HasValue, record => record.Time <= endTime)
            .OrderBy(record => record.Time)
            .ToListAsync();
        return new ListResultDto<TransporterRecordDto>(mapper.Map<List<TransporterRecordDto>>(records));
    }

    public virtual async Task<ListResultDto<TransporterRecordDto>> GetCurrentPositionListAsync()
    {
        // The correlated subquery keeps a record whose Time equals the newest Time for its own
        // truck. A truck with no records is absent from the result. Two records that share the
        // newest Time both appear.
        var records = await dbContext.TransporterRecords.Include(record => record.Truck)
            .Where(record => record.Time == dbContext.TransporterRecords.Where(other => other.TruckId == record.TruckId).Max(other => other.Time))
            .OrderBy(record => record.Truck.Name)
            .ToListAsync();
        return new ListResultDto<TransporterRecordDto>(mapper.Map<List<TransporterRecordDto>>(records));
    }
}
