/*
 * Serves IHmvRecordRepository with one query on MaintenanceVehicleDbContext, returning one
 * device's records inside a ClientTime window, earliest first. Through ITransientDependency each
 * resolution gets a new instance, and each instance holds the scope's DbContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Highway.MaintenanceVehicle.Records;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    public class EfCoreHmvRecordRepository : IHmvRecordRepository, ITransientDependency
    {
        private readonly MaintenanceVehicleDbContext _dbContext;

        public EfCoreHmvRecordRepository(MaintenanceVehicleDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// Compares ClientTime, the time the device reported, with both bounds included; GpsState
        /// filters nothing.
        /// </summary>
        public Task<List<HmvRecord>> GetListAsync(string deviceNo, DateTime startTime, DateTime endTime)
        {
            // If startTime is after endTime nothing matches and the list is empty; rows with equal
            // ClientTime come back in the database's order.
            return _dbContext.HmvRecords
                .Where(x => x.DeviceNo == deviceNo && x.ClientTime >= startTime && x.ClientTime <= endTime)
                .OrderBy(x => x.ClientTime)
                .ToListAsync();
        }
    }
}
