/*
 * Serves the point list page; the GET handler does no work.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterPoint;

public class IndexModel : TransporterPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
