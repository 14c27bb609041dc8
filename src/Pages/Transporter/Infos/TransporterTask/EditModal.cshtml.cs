/*
 * Handles the edit dialog for transporter tasks. OnGetAsync loads the task by Id and maps it into
 * ViewModel to fill the form. OnPostAsync maps the posted form to CreateUpdateTransporterTaskDto
 * and calls UpdateAsync with the same Id. It answers with 204 No Content and an empty body.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTask.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTask;

public class EditModalModel : TransporterPageModel
{
    /// <summary>
    /// SupportsGet binds Id on the GET request. HiddenInput writes it into the form so that it
    /// comes back unchanged on POST.
    /// </summary>
    [BindProperty(SupportsGet = true)]
    [HiddenInput]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditTransporterTaskViewModel ViewModel { set; get; }
    private readonly ITransporterTaskAppService _service;

    public EditModalModel(ITransporterTaskAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<TransporterTaskDto, CreateEditTransporterTaskViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditTransporterTaskViewModel, CreateUpdateTransporterTaskDto>(ViewModel);
        // The record to update is chosen by the bound Id, not by anything in the view model.
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
