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
    private readonly TransporterTruck _truckA = new() { Id = Guid.NewGuid(), Name = "Truck-A", DeviceNo = "A" };
    private readonly TransporterTruck _truckB = new() { Id = Guid.NewGuid(), Name = "Truck-B", DeviceNo = "B" };
    private readonly TransporterTrip _trip;

    public RecordTests(TransporterWebApplicationFactory factory)
    {
        _factory = factory;
        _trip = new TransporterTrip { TruckId = _truckA.Id, StartTime = new DateTime(2026, 12, 1, 7, 0, 0), EndTime = new DateTime(2026, 12, 1, 10, 0, 0) };
        using var scope = factory.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<TransporterDbContext>();
        db.AddRange(_truckA, _truckB, _trip,
            Record(_truckA, 9, 23.2), Record(_truckA, 8, 23.1), Record(_truckA, 6, 23.0), Record(_truckA, 12, 23.3), Record(_truckB, 8, 22.5));
        db.SaveChanges();
    }

    private static TransporterRecord Record(TransporterTruck truck, int hour, double lat) =>
        new() { TruckId = truck.Id, Time = new DateTime(2026, 12, 1, hour, 0, 0), Lat = lat, Lng = 113 };

    private async Task<JsonElement[]> GetItemsAsync(string url)
    {
        var json = JsonDocument.Parse(await _factory.CreateClient().GetStringAsync(url));
        return json.RootElement.GetProperty("items").EnumerateArray().ToArray();
    }

    [Fact]
    public async Task Records_Api_Keeps_The_Trucks_Records_In_The_Range_In_Time_Order()
    {
        var items = await GetItemsAsync($"/api/transporter/transporter-record?truckId={_truckA.Id}&startTime=2026-12-01T07:00&endTime=2026-12-01T10:00");

        Assert.Equal(["2026-12-01T08:00:00", "2026-12-01T09:00:00"], items.Select(item => item.GetProperty("time").GetString()));
        Assert.All(items, item => Assert.Equal("Truck-A", item.GetProperty("truckName").GetString()));
    }

    [Fact]
    public async Task Current_Position_Is_Each_Trucks_Latest_Record()
    {
        var items = await GetItemsAsync("/api/transporter/transporter-record/current-position");

        var positions = items.ToDictionary(item => item.GetProperty("truckId").GetGuid(), item => item.GetProperty("lat").GetDouble());
        Assert.Equal(23.3, positions[_truckA.Id]);
        Assert.Equal(22.5, positions[_truckB.Id]);
    }

    [Fact]
    public async Task Trip_List_And_Detail_Show_The_Trip()
    {
        var client = _factory.CreateClient();

        Assert.Contains($"DetailModal?id={_trip.Id}", await client.GetStringAsync("/Transporter/Records/TransporterTrip"));
        var detail = await client.GetStringAsync($"/Transporter/Records/TransporterTrip/DetailModal?id={_trip.Id}");
        Assert.Contains("Truck-A", detail);
        Assert.Contains($"loadRecords('{_truckA.Id}', '2026-12-01T07:00:00', '2026-12-01T10:00:00')", detail);
    }

    [Theory]
    [InlineData("TransporterRecord", "type=\"time\"", "value=\"23:59:59.000\"")]
    [InlineData("MapReplay", "type=\"date\"", "value=\"00:00:00.000\"")]
    [InlineData("MapRealTime", "type=\"datetime-local\"", "RealTimeMap")]
    public async Task Page_Offers_The_Trucks_And_Default_Times(string page, string input, string fragment)
    {
        var html = await _factory.CreateClient().GetStringAsync("/Transporter/Records/" + page);

        Assert.Contains($"<option value=\"{_truckB.Id}\">Truck-B</option>", html);
        Assert.Contains(input, html);
        Assert.Contains(fragment, html);
    }
}
