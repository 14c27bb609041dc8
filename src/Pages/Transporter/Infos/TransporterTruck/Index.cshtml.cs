/*
 * Truck list page model; its GET handler does no work and sets no data.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTruck;
public class IndexModel : TransporterPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
