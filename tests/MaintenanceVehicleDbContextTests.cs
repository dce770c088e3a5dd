/*
 * Tests MaintenanceVehicleDbContext and the record repository against the test module's in-memory
 * SQLite database. xUnit builds a new instance for each test, so every test has its own
 * application, connection and empty schema. Writes and reads use separate scopes, so reads see
 * stored rows rather than entities the same context still tracks.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.Enums;
using Zalvotia.Highway.MaintenanceVehicle.Notices;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Teams;

namespace Zalvotia.Highway.MaintenanceVehicle.Tests
{
    public class MaintenanceVehicleDbContextTests : IDisposable
    {
        /// <summary>
        /// Fixed base time; record times are minute offsets from it, so the window bounds in the
        /// tests read as minute counts.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2026, 5, 1, 8, 0, 0);

        private readonly IAbpApplicationWithInternalServiceProvider _application;

        public MaintenanceVehicleDbContextTests()
        {
            _application = AbpApplicationFactory.Create<MaintenanceVehicleTestModule>();
            _application.Initialize();
        }

        public void Dispose()
        {
            // Disposing the application releases its singleton connection, and the in-memory
            // database goes with it.
            _application.Dispose();
        }

        /// <summary>
        /// Runs the action on the DbContext of a new scope, so each step goes through the database.
        /// </summary>
        private async Task InScopeAsync(Func<MaintenanceVehicleDbContext, Task> action)
        {
            using var scope = _application.ServiceProvider.CreateScope();
            await action(scope.ServiceProvider.GetRequiredService<MaintenanceVehicleDbContext>());
        }

        /// <summary>
        /// clientMinutes is passed both as a time and as the value later read back as TripId.
        /// serverMinutes sets the other time on its own, so sorting by the wrong time would show in
        /// the result.
        /// </summary>
        private static HmvRecord Record(string deviceNo, int clientMinutes, int serverMinutes, int gpsState)
        {
            return new HmvRecord(Guid.NewGuid(), deviceNo, Start.AddMinutes(serverMinutes), Start.AddMinutes(clientMinutes),
                clientMinutes, 120.5, 30.25, 60, 90, gpsState, 1, 0, 0, 0, 0, 1);
        }

        [Fact]
        public async Task GetListAsync_Returns_The_Devices_Points_Within_The_ClientTime_Window_In_Order()
        {
            await InScopeAsync(dbContext =>
            {
                // The window is 0 to 120 minutes. Records at -1 and 121 fall just outside it, DEV2
                // is the wrong device, and 0, 60 and 120 remain because both bounds are included.
                // Server minutes 90, 60 and 200 would sort these as 60, 0, 120, so only ordering
                // by client time gives 0, 60, 120.
                dbContext.HmvRecords.AddRange(
                    Record("DEV1", 120, 200, 1),
                    Record("DEV1", 60, 60, 2),
                    Record("DEV1", 0, 90, 1),
                    Record("DEV1", -1, 30, 1),
                    Record("DEV1", 121, 100, 1),
                    Record("DEV2", 60, 60, 1));
                return dbContext.SaveChangesAsync();
            });

            using var scope = _application.ServiceProvider.CreateScope();
            var records = await scope.ServiceProvider.GetRequiredService<IHmvRecordRepository>()
                .GetListAsync("DEV1", Start, Start.AddMinutes(120));

            Assert.Equal(new long[] { 0, 60, 120 }, records.Select(x => x.TripId));
            Assert.All(records, x => Assert.Equal("DEV1", x.DeviceNo));
        }

        [Fact]
        public async Task Team_And_Vehicle_Are_Stored_In_Prefixed_Tables_With_Their_Lengths()
        {
            var team = new HmvTeam(Guid.NewGuid(), Guid.NewGuid(), "Team 1", "team.png", "North section", "im-team-1");
            var vehicle = new HmvTeamVehicle(Guid.NewGuid(), team.TenantId, team.Id, HmvTeamVehicleType.Rescue,
                "DEV1", "Truck 1", "im-truck-1", "secret", "truck.png", "Crane");
            await InScopeAsync(dbContext =>
            {
                dbContext.AddRange(team, vehicle);
                return dbContext.SaveChangesAsync();
            });

            await InScopeAsync(async dbContext =>
            {
                // Assert.Equivalent compares public members, so every value written in the first
                // scope must come back unchanged through a fresh context.
                Assert.Equivalent(team, await dbContext.HmvTeams.SingleAsync());
                Assert.Equivalent(vehicle, await dbContext.HmvTeamVehicles.SingleAsync());

                var teamType = dbContext.Model.FindEntityType(typeof(HmvTeam));
                // Each expected name is the prefix followed by the DbSet name, as OnModelCreating
                // applies it to every entity type.
                Assert.Equal("HighwayHmvTeams", teamType.GetTableName());
                Assert.Equal("HighwayHmvTeamVehicles", dbContext.Model.FindEntityType(typeof(HmvTeamVehicle)).GetTableName());
                Assert.Equal(MaintenanceVehicleDbProperties.MaxLength_Text, teamType.FindProperty(nameof(HmvTeam.Name)).GetMaxLength());
                Assert.Equal(MaintenanceVehicleDbProperties.MaxLength_Code, teamType.FindProperty(nameof(HmvTeam.ImId)).GetMaxLength());
                Assert.Equal(MaintenanceVehicleDbProperties.MaxLength_Remark, teamType.FindProperty(nameof(HmvTeam.Remark)).GetMaxLength());
                Assert.Null(dbContext.Model.FindEntityType(typeof(HmvNotice)).FindProperty(nameof(HmvNotice.Content)).GetMaxLength());
            });
        }

        [Fact]
        public async Task Notice_Delivery_Is_One_Row_A_Pair_That_Is_Updated()
        {
            var notice = new HmvNotice(Guid.NewGuid(), null, "Closure", "Lane 2 closed");
            var vehicleId = Guid.NewGuid();
            await InScopeAsync(dbContext =>
            {
                // A delivery row is keyed by the pair NoticeId and VehicleId, which
                // OnModelCreating sets as its composite key.
                dbContext.AddRange(notice, new HmvNoticeVehicle(null, notice.Id, vehicleId, false, Start));
                return dbContext.SaveChangesAsync();
            });

            await InScopeAsync(async dbContext =>
            {
                // A second delivery for the same pair from a fresh context breaks the primary key,
                // so SaveChangesAsync throws DbUpdateException even though RealTime differs.
                dbContext.Add(new HmvNoticeVehicle(null, notice.Id, vehicleId, false, Start.AddHours(1)));
                await Assert.ThrowsAsync<DbUpdateException>(() => dbContext.SaveChangesAsync());
            });

            await InScopeAsync(async dbContext =>
            {
                // FindAsync takes key values in the order the composite key lists them: notice
                // first, then vehicle.
                var delivery = await dbContext.HmvNoticeVehicles.FindAsync(notice.Id, vehicleId);
                delivery.IsRead = true;
                delivery.RealTime = Start.AddHours(2);
                await dbContext.SaveChangesAsync();
            });

            await InScopeAsync(async dbContext =>
            {
                // SingleAsync also shows that the failed insert left no second row.
                var delivery = await dbContext.HmvNoticeVehicles.SingleAsync();
                Assert.True(delivery.IsRead);
                Assert.Equal(Start.AddHours(2), delivery.RealTime);
            });
        }
    }
}
