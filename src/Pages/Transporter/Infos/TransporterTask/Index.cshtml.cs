/*
 * Serves the task list page; the GET handler does no work.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Infos.TransporterTask;

public class IndexModel : TransporterPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
