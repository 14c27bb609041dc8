// Stand-in for the package Volo.Abp.Ddd.Application.Contracts: the list result DTO.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>(IReadOnlyList<T> items)
{
    public IReadOnlyList<T> Items { get; set; } = items;
}
