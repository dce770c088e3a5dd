/*
 * Starts an ABP application on the example module and creates the SQLite schema if needed. It then
 * prints one device's points between two command-line times as tab-separated lines, in ClientTime
 * order. Times are parsed with the invariant culture, and a missing argument or an unparsable time
 * throws before anything is printed.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.Records;

namespace Zalvotia.Highway.MaintenanceVehicle.Example
{
    /// <summary>
    /// Prints the points of one device between two times: dotnet run -- DEVICENO START END.
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            using var application = await AbpApplicationFactory.CreateAsync<MaintenanceVehicleExampleModule>();
            await application.InitializeAsync();

            using var scope = application.ServiceProvider.CreateScope();
            // EnsureCreatedAsync builds the tables only when the database has none, so a new
            // database file returns no rows instead of failing the query.
            await scope.ServiceProvider.GetRequiredService<MaintenanceVehicleDbContext>().Database.EnsureCreatedAsync();

            var records = await scope.ServiceProvider.GetRequiredService<IHmvRecordRepository>().GetListAsync(
                args[0], DateTime.Parse(args[1], CultureInfo.InvariantCulture), DateTime.Parse(args[2], CultureInfo.InvariantCulture));
            foreach (var record in records)
            {
                Console.WriteLine(FormattableString.Invariant(
                    $"{record.ClientTime:yyyy-MM-dd HH:mm:ss}\t{record.TripId}\t{record.Lng}\t{record.Lat}\t{record.Speed}\t{record.Direction}\t{record.GpsState}"));
            }

            await application.ShutdownAsync();
        }
    }
}
