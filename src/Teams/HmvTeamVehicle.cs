/*
 * Assigns a device-equipped vehicle to a team by TeamId. Each row also holds a type, a display
 * name, IM account details, an avatar image and a remark, and like the team it is tenant-scoped
 * and fully audited. DeviceNo uses the same 64-character limit as HmvRecord.DeviceNo, and that
 * same value is what the record repository's device query takes.
 */
using Zalvotia.Highway.MaintenanceVehicle.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public class HmvTeamVehicle : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        /// <summary>
        /// TeamId is a plain Guid with no navigation property, and nothing here checks that the
        /// team exists.
        /// </summary>
        public Guid TeamId { get; set; }
        public HmvTeamVehicleType Type { get; set; }

        /// <summary>
        /// DeviceNo, ImAccount and ImPassword all share the 64-character code limit.
        /// </summary>
        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Code)]
        public string DeviceNo { get; set; }

        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Text)]
        public string Name { get; set; }

        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Code)]
        public string ImAccount { get; set; }

        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Code)]
        public string ImPassword { get; set; }

        //头像,车辆头像
        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Text)]
        public string ImgUrl { get; set; }

        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Remark)]
        public string Remark { get; set; }

        protected HmvTeamVehicle()
        {
        }

        public HmvTeamVehicle(Guid id, Guid? tenantId, Guid teamId, HmvTeamVehicleType type, string deviceNo, string name, string imAccount, string imPassword, string imgUrl, string remark)
            : base(id)
        {
            TenantId = tenantId;
            TeamId = teamId;
            Type = type;
            DeviceNo = deviceNo;
            Name = name;
            ImAccount = imAccount;
            ImPassword = imPassword;
            ImgUrl = imgUrl;
            Remark = remark;
        }
    }
}
