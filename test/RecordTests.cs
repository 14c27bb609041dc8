/*
 * Tests the record API and the record pages against seeded data. Each test's constructor stores a
 * three-hour trip for Truck-A and five records: four for Truck-A and one for Truck-B. Their hours
 * and latitudes make the results for range filtering, ordering and latest position all differ.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Records;

namespace Zalvotia.Ics.Transporter.Web.Tests;

public class RecordTests : IClassFixture<TransporterWebApplicationFactory>
{
    private readonly TransporterWebApplicationFactory _factory;
    private readonly TransporterTruck _truckA = new() { Name = "Truck-A" }, _truckB = new() { Name = "Truck-B" };
    private readonly TransporterTrip _trip = new() { StartTime = new DateTime(2026, 12, 1, 7, 0, 0), EndTime = new DateTime(2026, 12, 1, 10, 0, 0) };

    public RecordTests(TransporterWebApplicationFactory factory)
    {
        _factory = factory;
        // Set here because a field initializer cannot refer to another instance field.
        _trip.Truck = _truckA;
        // xUnit builds a new instance for each test while the factory and its database are shared,
        // so every test adds new trucks and filters by their ids.
        using var scope = factory.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<TransporterDbContext>();
        // The records are added out of time order so that the API's sorting is tested.
        db.AddRange(_trip, Record(_truckA, 9, 23.2), Record(_truckA, 8, 23.1), Record(_truckA, 6, 23.0), Record(_truckA, 12, 23.3), Record(_truckB, 8, 22.5));
        db.SaveChanges();
    }

    private static TransporterRecord Record(TransporterTruck truck, int hour, double lat) =>
        new() { Truck = truck, Time = new DateTime(2026, 12, 1, hour, 0, 0), Lat = lat };

    private async Task<JsonElement[]> GetItemsAsync(string url)
    {
        var json = JsonDocument.Parse(await _factory.CreateClient().GetStringAsync("/api/transporter/transporter-record" + url));
        return json.RootElement.GetProperty("items").EnumerateArray().ToArray();
    }

    [Fact]
    public async Task Records_Api_Keeps_The_Trucks_Records_In_The_Range_In_Time_Order()
    {
        // Of Truck-A's hours 9, 8, 6 and 12, only 8 and 9 fall within 07:00 to 10:00, and they
        // must come back as 8 and then 9.
        var items = await GetItemsAsync($"?truckId={_truckA.Id}&startTime=2026-12-01T07:00&endTime=2026-12-01T10:00");

        Assert.Equal(["Truck-A 2026-12-01T08:00:00", "Truck-A 2026-12-01T09:00:00"], items.Select(item => $"{item.GetProperty("truckName")} {item.GetProperty("time")}"));
    }

    [Fact]
    public async Task Current_Position_Is_Each_Trucks_Latest_Record()
    {
        var positions = (await GetItemsAsync("/current-position")).ToDictionary(item => item.GetProperty("truckId").GetGuid(), item => item.GetProperty("lat").GetDouble());

        // Truck-A's latest record is the 12:00 one, with latitude 23.3; Truck-B's only record
        // gives 22.5.
        Assert.Equal(23.3, positions[_truckA.Id]);
        Assert.Equal(22.5, positions[_truckB.Id]);
    }

    [Fact]
    public async Task Trip_List_And_Detail_Show_The_Trip()
    {
        var client = _factory.CreateClient();

        Assert.Contains($"DetailModal?id={_trip.Id}", await client.GetStringAsync("/Transporter/Records/TransporterTrip"));
        var detail = await client.GetStringAsync($"/Transporter/Records/TransporterTrip/DetailModal?id={_trip.Id}");
        Assert.Contains($"Truck-A; Start time: {_trip.StartTime}", detail);
        // The detail page passes the trip's truck and its time bounds into the script call that
        // loads the track.
        Assert.Contains($"loadRecords('{_truckA.Id}', '2026-12-01T07:00:00', '2026-12-01T10:00:00')", detail);
    }

    [Theory]
    [InlineData("TransporterRecord", "T23:59:59.000\"")]
    [InlineData("MapReplay", "type=\"date\"")]
    [InlineData("MapRealTime", "type=\"datetime-local\"")]
    public async Task Page_Offers_The_Trucks_And_Default_Times(string page, string fragment)
    {
        var html = await _factory.CreateClient().GetStringAsync("/Transporter/Records/" + page);

        // Truck-B has no trip, but it must still be offered on every page.
        Assert.Contains($"<option value=\"{_truckB.Id}\">Truck-B</option>", html);
        Assert.Contains(fragment, html);
    }
}
