/*
 * Shared read, create and update contract of the info services, keyed by Guid id. It offers no
 * delete and no paging.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Transporter.Infos;

public interface ITransporterCrudAppService<TEntityDto, TCreateUpdateDto>
{
    Task<ListResultDto<TEntityDto>> GetAllListAsync();

    Task<TEntityDto> GetAsync(Guid id);

    Task<TEntityDto> CreateAsync(TCreateUpdateDto input);

    Task<TEntityDto> UpdateAsync(Guid id, TCreateUpdateDto input);
}
