/*
 * Backs the task creation modal: the posted form binds into ViewModel, is mapped to the create DTO
 * and passed to the task application service.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTask.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTask;
public class CreateModalModel : TransporterPageModel
{
    private readonly ITransporterTaskAppService _service;
    public CreateModalModel(ITransporterTaskAppService service)
    {
        _service = service;
    }

    [BindProperty]
    public CreateEditTransporterTaskViewModel ViewModel { get; set; }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // This works only because the web AutoMapper profile registers this view-model-to-DTO
        // pair.
        var dto = ObjectMapper.Map<CreateEditTransporterTaskViewModel, CreateUpdateTransporterTaskDto>(ViewModel);
        await _service.CreateAsync(dto);
        // NoContent sends an HTTP 204 reply with no body.
        return NoContent();
    }
}
