/*
 * Extends the generic record repository with a query that returns one device's records between a
 * start time and an end time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Highway.MaintenanceVehicle.Records
{
    public interface IHmvRecordRepository : IRepository<HmvRecord, Guid>
    {
        Task<List<HmvRecord>> GetListAsync(string deviceNo, DateTime startTime, DateTime endTime);
    }
}
