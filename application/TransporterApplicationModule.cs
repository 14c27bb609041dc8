/*
 * ABP module for the application layer. It registers TransporterDbContext on SQLite with the
 * Default connection string and loads this assembly's AutoMapper profiles with validation. It also
 * creates the database when the application starts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Transporter;

[DependsOn(typeof(TransporterApplicationContractsModule), typeof(AbpAutoMapperModule))]
public class TransporterApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<TransporterDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));

        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set, each profile in this assembly is checked when the mapper is
            // built, so a bad map stops startup instead of a request.
            options.AddMaps<TransporterApplicationModule>(validate: true);
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // A scope is opened because AddDbContext registers the context as scoped.
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated builds the schema only when the database doesn't exist and never alters an
        // existing one.
        scope.ServiceProvider.GetRequiredService<TransporterDbContext>().Database.EnsureCreated();
    }
}
