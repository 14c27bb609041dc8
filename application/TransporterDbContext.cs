/*
 * EF Core context holding the five tables. Keys and the Truck foreign keys all come from EF
 * conventions, since no model configuration is given here.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Transporter.Infos;
using Zalvotia.Ics.Transporter.Records;

namespace Zalvotia.Ics.Transporter;

public class TransporterDbContext(DbContextOptions<TransporterDbContext> options) : DbContext(options)
{
    public DbSet<TransporterTruck> TransporterTrucks { get; set; }
    public DbSet<TransporterPoint> TransporterPoints { get; set; }
    public DbSet<TransporterTask> TransporterTasks { get; set; }
    public DbSet<TransporterRecord> TransporterRecords { get; set; }
    public DbSet<TransporterTrip> TransporterTrips { get; set; }
}
