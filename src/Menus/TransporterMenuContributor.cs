/*
 * Adds a Transporter group to the application's main menu. It contains up to seven links to the
 * map, master data and record pages. Each link is added only if the current user holds its
 * permission. The links are added in the order the code checks them. The group itself is added
 * only when at least one link passed its check. Menus with any name other than "Main" are left
 * alone.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Transporter.Localization;
using Microsoft.Extensions.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.Transporter.Web.Menus;

public class TransporterMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Every other menu passes through without changes.
        if (context.Menu.Name == "Main")
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        // The localizer for TransporterResource provides the display texts, using keys of the form
        // "Menu:...".
        var l = context.GetLocalizer<TransporterResource>();

        // The group is built before any permission check, but it is only attached to the menu at
        // the end, if it has children.
        var group = new ApplicationMenuItem(
            name: "Transporter",
            displayName: l["Menu:Transporter"]
        );

        // The permission names are string literals, separate from TransporterMenus. They currently
        // match its item names character for character, for example "Transporter.MapRealTime".
        // Renaming one does not rename the other.
        if (await context.IsGrantedAsync("Transporter.MapRealTime"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: TransporterMenus.MapRealTime,
                displayName: l["Menu:MapRealTime"],
                url: "/Transporter/Records/MapRealTime"
            ));
        }

        if (await context.IsGrantedAsync("Transporter.MapReplay"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: TransporterMenus.MapReplay,
                displayName: l["Menu:MapReplay"],
                url: "/Transporter/Records/MapReplay"
            ));
        }

        if (await context.IsGrantedAsync("Transporter.TransporterTruck"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: TransporterMenus.TransporterTruck,
                displayName: l["Menu:TransporterTruck"],
                url: "/Transporter/Infos/TransporterTruck"
            ));
        }

        if (await context.IsGrantedAsync("Transporter.TransporterPoint"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: TransporterMenus.TransporterPoint,
                displayName: l["Menu:TransporterPoint"],
                url: "/Transporter/Infos/TransporterPoint"
            ));
        }

        if (await context.IsGrantedAsync("Transporter.TransporterTask"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: TransporterMenus.TransporterTask,
                displayName: l["Menu:TransporterTask"],
                url: "/Transporter/Infos/TransporterTask"
            ));
        }

        if (await context.IsGrantedAsync("Transporter.TransporterTrip"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: TransporterMenus.TransporterTrip,
                displayName: l["Menu:TransporterTrip"],
                url: "/Transporter/Records/TransporterTrip"
            ));
        }

        if (await context.IsGrantedAsync("Transporter.TransporterRecord"))
        {
            group.AddItem(new ApplicationMenuItem(
                name: TransporterMenus.TransporterRecord,
                displayName: l["Menu:TransporterRecord"],
                url: "/Transporter/Records/TransporterRecord"
            ));
        }

        // If the user lacks all seven permissions, no Transporter entry appears at all, rather
        // than an empty group.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }
    }
}
