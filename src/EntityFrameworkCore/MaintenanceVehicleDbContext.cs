using Microsoft.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.Notices;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Teams;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    /// <summary>
    /// Maps the module's entities; the host registers it with its provider and the connection
    /// string named MaintenanceVehicleDbProperties.ConnectionStringName.
    /// </summary>
    public class MaintenanceVehicleDbContext : DbContext
    {
        public DbSet<HmvTeam> HmvTeams { get; set; }
        public DbSet<HmvTeamVehicle> HmvTeamVehicles { get; set; }
        public DbSet<HmvNotice> HmvNotices { get; set; }
        public DbSet<HmvNoticeVehicle> HmvNoticeVehicles { get; set; }
        public DbSet<HmvRecord> HmvRecords { get; set; }

        public MaintenanceVehicleDbContext(DbContextOptions<MaintenanceVehicleDbContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Tables take the prefix before their DbSet's name; column lengths come from the MaxLength
        /// attributes.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            base.OnModelCreating(builder);

            builder.Entity<HmvNoticeVehicle>().HasKey(x => new { x.NoticeId, x.VehicleId });

            foreach (var entityType in builder.Model.GetEntityTypes())
            {
                entityType.SetTableName(MaintenanceVehicleDbProperties.DbTablePrefix + entityType.GetTableName());
                entityType.SetSchema(MaintenanceVehicleDbProperties.DbSchema);
            }
        }
    }
}
