/*
 * Handles the create dialog for transporter points. The posted form fields bind to ViewModel.
 * OnPostAsync maps them to CreateUpdateTransporterPointDto and passes that to
 * ITransporterPointAppService.CreateAsync. No entity is returned: the handler answers with 204 No
 * Content.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterPoint.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterPoint;

public class CreateModalModel : TransporterPageModel
{
    [BindProperty]
    public CreateEditTransporterPointViewModel ViewModel { set; get; }
    private readonly ITransporterPointAppService _service;

    public CreateModalModel(ITransporterPointAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // The mapping from view model to DTO depends on an object-mapper configuration for this
        // pair of types.
        var dto = ObjectMapper.Map<CreateEditTransporterPointViewModel, CreateUpdateTransporterPointDto>(ViewModel);
        await _service.CreateAsync(dto);
        // Success is signalled by status alone, with an empty body.
        return NoContent();
    }
}
