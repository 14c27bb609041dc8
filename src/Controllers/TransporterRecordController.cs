/*
 * HTTP front for the record service under api/transporter/transporter-record. Each query is passed
 * straight through.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Transporter.Records;
using Zalvotia.Ics.Transporter.Records.Dtos;

namespace Zalvotia.Ics.Transporter.Web.Controllers;

[Route("api/transporter/transporter-record")]
public class TransporterRecordController(ITransporterRecordAppService recordAppService) : ControllerBase
{
    [HttpGet]
    public Task<ListResultDto<TransporterRecordDto>> GetListAsync(Guid? truckId, DateTime? startTime, DateTime? endTime)
    {
        return recordAppService.GetListAsync(truckId, startTime, endTime);
    }

    [HttpGet("current-position")]
    public Task<ListResultDto<TransporterRecordDto>> GetCurrentPositionListAsync()
    {
        return recordAppService.GetCurrentPositionListAsync();
    }
}
