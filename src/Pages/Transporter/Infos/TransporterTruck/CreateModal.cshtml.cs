/*
 * Backs the truck creation modal: ViewModel binds from the posted form, is mapped to the
 * create/update DTO and is passed to the truck service's CreateAsync.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTruck.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTruck;
public class CreateModalModel : TransporterPageModel
{
    private readonly ITransporterTruckAppService _service;
    public CreateModalModel(ITransporterTruckAppService service)
    {
        _service = service;
    }

    [BindProperty]
    public CreateEditTransporterTruckViewModel ViewModel { get; set; }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // This uses the same view-model-to-DTO map as the edit modal, registered in the web
        // AutoMapper profile.
        var dto = ObjectMapper.Map<CreateEditTransporterTruckViewModel, CreateUpdateTransporterTruckDto>(ViewModel);
        await _service.CreateAsync(dto);
        // An empty 204 reply signals success.
        return NoContent();
    }
}
