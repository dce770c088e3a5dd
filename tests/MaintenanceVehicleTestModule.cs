/*
 * Gives each test application its own empty database because the connection is a singleton of that
 * application's container, and builds the schema once during initialization.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;

namespace Zalvotia.Highway.MaintenanceVehicle.Tests
{
    /// <summary>
    /// Host module for the tests: MaintenanceVehicleDbContext on one open in-memory SQLite connection.
    /// </summary>
    [DependsOn(typeof(MaintenanceVehicleDomainModule))]
    public class MaintenanceVehicleTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton(_ =>
            {
                // An in-memory SQLite database lives only while a connection to it is open. The
                // connection is therefore opened here and kept as a singleton, and closing it
                // would drop every table.
                var connection = new SqliteConnection("Data Source=:memory:");
                connection.Open();
                return connection;
            });
            context.Services.AddDbContext<MaintenanceVehicleDbContext>(
                (serviceProvider, options) => options.UseSqlite(serviceProvider.GetRequiredService<SqliteConnection>()));
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            // AddDbContext registers the context as scoped, so a scope is made just for
            // EnsureCreated.
            using var scope = context.ServiceProvider.CreateScope();
            scope.ServiceProvider.GetRequiredService<MaintenanceVehicleDbContext>().Database.EnsureCreated();
        }
    }
}
