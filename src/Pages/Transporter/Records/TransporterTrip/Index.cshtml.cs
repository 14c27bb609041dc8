/*
 * Trip list page model; its GET handler does no work, and its filter type declares no fields.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Records.TransporterTrip;
public class IndexModel : TransporterPageModel
{
    public TransporterTripFilterInput TransporterTripFilter { get; set; }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
    public class TransporterTripFilterInput
    {
    }
}
