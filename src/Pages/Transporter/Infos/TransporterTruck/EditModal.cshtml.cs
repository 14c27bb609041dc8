/*
 * Backs the truck edit modal over two requests: the GET loads the truck by Id and maps it into the
 * form's ViewModel, and the POST maps the edited form back to a DTO and updates the same Id.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTruck.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTruck;
public class EditModalModel : TransporterPageModel
{
    private readonly ITransporterTruckAppService _service;
    public EditModalModel(ITransporterTruckAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// Id binds on GET as well as POST and is rendered as a hidden input, so the posted form
    /// carries it back to OnPostAsync.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditTransporterTruckViewModel ViewModel { get; set; }

    public virtual async Task OnGetAsync()
    {
        var item = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<TransporterTruckDto, CreateEditTransporterTruckViewModel>(item);
    }
    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditTransporterTruckViewModel, CreateUpdateTransporterTruckDto>(ViewModel);
        // The view model holds no key, so the truck to update is picked by the bound Id property.
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
