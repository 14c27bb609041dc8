/*
 * Handles the edit dialog for transporter points. OnGetAsync loads the point by Id and maps it
 * into ViewModel to fill the form. OnPostAsync maps the posted form back to
 * CreateUpdateTransporterPointDto and updates the same Id. It answers with 204 No Content. Id has
 * to travel through both requests.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterPoint.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterPoint;

public class EditModalModel : TransporterPageModel
{
    /// <summary>
    /// SupportsGet binds Id on the GET request. HiddenInput renders it into the form, so that the
    /// POST receives the same value.
    /// </summary>
    [BindProperty(SupportsGet = true)]
    [HiddenInput]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditTransporterPointViewModel ViewModel { set; get; }
    private readonly ITransporterPointAppService _service;

    public EditModalModel(ITransporterPointAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<TransporterPointDto, CreateEditTransporterPointViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditTransporterPointViewModel, CreateUpdateTransporterPointDto>(ViewModel);
        // Because Id comes from the bound property and not from the view model, the form's hidden
        // field decides which record is updated.
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
