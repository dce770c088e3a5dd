/*
 * Links a notice to one vehicle and records, for that vehicle, a read flag and a time value; each
 * row is identified by the notice and vehicle ids together rather than by its own id.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public class HmvNoticeVehicle : Entity, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public Guid NoticeId { get; set; }
        public Guid VehicleId { get; set; }
        public bool IsRead { get; set; }
        public DateTime RealTime { get; set; }

        /// <summary>
        /// Builds the composite key as NoticeId then VehicleId, because the keyless Entity base
        /// supplies no Id property.
        /// </summary>
        public override object[] GetKeys()
        {
            return new object[] { NoticeId, VehicleId };
        }

        protected HmvNoticeVehicle()
        {
        }

        public HmvNoticeVehicle(Guid? tenantId, Guid noticeId, Guid vehicleId, bool isRead, DateTime realTime)
        {
            TenantId = tenantId;
            NoticeId = noticeId;
            VehicleId = vehicleId;
            IsRead = isRead;
            RealTime = realTime;
        }
    }
}
