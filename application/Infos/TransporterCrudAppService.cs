/*
 * Generic create, read and update service over any entity set of TransporterDbContext. AutoMapper
 * turns entities into DTOs on reads and copies create/update DTOs onto entities on writes. Every
 * write is saved at once with SaveChangesAsync. Lookups go through FindAsync, which reads the
 * column named Id, so any TEntity needs a Guid property called Id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Transporter.Infos;

public abstract class TransporterCrudAppService<TEntity, TEntityDto, TCreateUpdateDto>(TransporterDbContext dbContext, IMapper mapper)
    : ITransporterCrudAppService<TEntityDto, TCreateUpdateDto>, ITransientDependency
    where TEntity : class
{
    public virtual async Task<ListResultDto<TEntityDto>> GetAllListAsync()
    {
        var entities = await dbContext.Set<TEntity>().ToListAsync();
        return new ListResultDto<TEntityDto>(mapper.Map<List<TEntityDto>>(entities));
    }

    public virtual async Task<TEntityDto> GetAsync(Guid id)
    {
        return mapper.Map<TEntityDto>(await FindAsync(id));
    }

    public virtual async Task<TEntityDto> CreateAsync(TCreateUpdateDto input)
    {
        // The input has no Id. EF Core gives a Guid key a new value on Add, so the returned DTO
        // already carries the new id.
        var entity = mapper.Map<TEntity>(input);
        dbContext.Add(entity);
        await dbContext.SaveChangesAsync();
        return mapper.Map<TEntityDto>(entity);
    }

    public virtual async Task<TEntityDto> UpdateAsync(Guid id, TCreateUpdateDto input)
    {
        // Copies the input onto the tracked entity, so SaveChangesAsync needs no Update call. The
        // Id is kept because the input has none.
        var entity = mapper.Map(input, await FindAsync(id));
        await dbContext.SaveChangesAsync();
        return mapper.Map<TEntityDto>(entity);
    }

    protected virtual Task<TEntity> FindAsync(Guid id)
    {
        // SingleAsync throws when no row has this id, so GetAsync and UpdateAsync fail instead of
        // returning null.
        return dbContext.Set<TEntity>().SingleAsync(entity => EF.Property<Guid>(entity, "Id") == id);
    }
}
