/*
 * Read-only access to trips. Each trip is loaded with its Truck so that the mapped DTO gets the
 * truck's name.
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

public class TransporterTripAppService(TransporterDbContext dbContext, IMapper mapper) : ITransporterTripAppService, ITransientDependency
{
    public virtual async Task<ListResultDto<TransporterTripDto>> GetAllListAsync()
    {
        // There is no filter or paging: every stored trip is read in one query, earliest start
        // first.
        var trips = await dbContext.TransporterTrips.Include(trip => trip.Truck).OrderBy(trip => trip.StartTime).ToListAsync();
        return new ListResultDto<TransporterTripDto>(mapper.Map<List<TransporterTripDto>>(trips));
    }

    public virtual async Task<TransporterTripDto> GetAsync(Guid id)
    {
        // SingleAsync throws when no trip has the id, so a missing trip is an error, not a null
        // DTO.
        return mapper.Map<TransporterTripDto>(await dbContext.TransporterTrips.Include(trip => trip.Truck).SingleAsync(trip => trip.Id == id));
    }
}
