/*
 * Exercises the info pages end to end through the test client. For each of three entities, it
 * creates an item through the create modal, finds it in the list, then opens the item's edit modal
 * and renames it. It also checks that a create post with an empty name is rejected and nothing is
 * saved.
 */
using System.Net;
using System.Threading.Tasks;
using Xunit;
using static Zalvotia.Ics.Transporter.Web.Tests.TransporterWebApplicationFactory;

namespace Zalvotia.Ics.Transporter.Web.Tests;

public class InfoTests(TransporterWebApplicationFactory factory) : IClassFixture<TransporterWebApplicationFactory>
{
    [Theory]
    [InlineData("TransporterTruck", "ViewModel.DeviceNo=D-1&ViewModel.DataTime=30&ViewModel.Remark=new")]
    [InlineData("TransporterPoint", "ViewModel.Lat=23.1&ViewModel.Lng=113.2&ViewModel.Radius=50")]
    [InlineData("TransporterTask", "ViewModel.StartTime=2026-12-01T08:00&ViewModel.EndTime=2026-12-01T18:00&ViewModel.Lat=23.1&ViewModel.Lng=113.2&ViewModel.Radius=50")]
    public async Task Created_Item_Is_Listed_And_Edited(string entity, string fields)
    {
        var client = factory.CreateClient();
        var page = $"/Transporter/Infos/{entity}";

        // The name is the entity plus -A, so each theory case looks only for rows on its own page.
        var created = await PostFormAsync(client, page + "/CreateModal", $"ViewModel.Name={entity}-A&{fields}");
        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        var list = await client.GetStringAsync(page);
        Assert.Contains($"<td>{entity}-A</td>", list);

        // Takes the 36 characters after the first edit link, the length of a hyphenated GUID, so
        // the created row must be the first one listed.
        var edit = page + "/EditModal?id=" + list.Split("EditModal?id=")[1][..36];
        Assert.Contains($"value=\"{entity}-A\"", await client.GetStringAsync(edit));
        // The edit post resends every field with only the name changed.
        var edited = await PostFormAsync(client, edit, $"ViewModel.Name={entity}-B&{fields}");
        Assert.Equal(HttpStatusCode.NoContent, edited.StatusCode);
        list = await client.GetStringAsync(page);
        Assert.Contains($"<td>{entity}-B</td>", list);
        // The old name must be gone, which shows the edit changed the row instead of adding a new
        // one.
        Assert.DoesNotContain($"<td>{entity}-A</td>", list);
    }

    [Fact]
    public async Task Empty_Required_Field_Is_Answered_400_And_Nothing_Saved()
    {
        var client = factory.CreateClient();

        var response = await PostFormAsync(client, "/Transporter/Infos/TransporterTruck/CreateModal",
            "ViewModel.Name=&ViewModel.DeviceNo=D-9&ViewModel.DataTime=30");

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Contains("The Name field is required.", await response.Content.ReadAsStringAsync());
        Assert.DoesNotContain("<td>D-9</td>", await client.GetStringAsync("/Transporter/Infos/TransporterTruck"));
    }
}
