/*
 * Registers MaintenanceVehicleDbContext for the example host on SQLite. The connection string
 * comes from configuration under the name MaintenanceVehicleDbProperties.ConnectionStringName, and
 * DependsOn loads the domain module with this one.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;

namespace Zalvotia.Highway.MaintenanceVehicle.Example
{
    /// <summary>
    /// Host module: puts MaintenanceVehicleDbContext on SQLite with the connection string from
    /// appsettings.json.
    /// </summary>
    [DependsOn(typeof(MaintenanceVehicleDomainModule))]
    public class MaintenanceVehicleExampleModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // GetConnectionString returns null when no string has that name, and the lambda below
            // passes that value on as it is.
            var connectionString = context.Services.GetConfiguration()
                .GetConnectionString(MaintenanceVehicleDbProperties.ConnectionStringName);
            context.Services.AddDbContext<MaintenanceVehicleDbContext>(options => options.UseSqlite(connectionString));
        }
    }
}
