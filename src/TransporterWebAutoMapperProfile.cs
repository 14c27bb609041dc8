/*
 * Registers the AutoMapper maps the web pages use for trucks, points and tasks. Each gets a
 * DTO-to-view-model map for filling edit forms and a view-model-to-DTO map for create and update
 * posts.
 */
using AutoMapper;
using Zalvotia.Ics.Transporter.Infos.Dtos;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterPoint.ViewModels;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTask.ViewModels;
using Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTruck.ViewModels;

namespace Zalvotia.Ics.Transporter.Web;

public class TransporterWebAutoMapperProfile : Profile
{
    public TransporterWebAutoMapperProfile()
    {
        //Define your AutoMapper configuration here for the Web project.

        CreateMap<TransporterTruckDto, CreateEditTransporterTruckViewModel>();
        // Both truck modals' OnPostAsync need this map, and the module validates the maps when it
        // configures AutoMapper.
        CreateMap<CreateEditTransporterTruckViewModel, CreateUpdateTransporterTruckDto>();

        CreateMap<TransporterPointDto, CreateEditTransporterPointViewModel>();
        CreateMap<CreateEditTransporterPointViewModel, CreateUpdateTransporterPointDto>();

        CreateMap<TransporterTaskDto, CreateEditTransporterTaskViewModel>();
        CreateMap<CreateEditTransporterTaskViewModel, CreateUpdateTransporterTaskDto>();

    }
}
