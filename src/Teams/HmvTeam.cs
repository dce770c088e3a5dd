/*
 * Defines a tenant-scoped team with a name, an image URL, a remark and an IM id, carrying ABP
 * full-audit fields, including soft delete. Vehicles join a team through HmvTeamVehicle.TeamId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public class HmvTeam : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// Name and ImgUrl are capped at 256 characters, Remark at 2048 and ImId at 64, all taken
        /// from the shared length constants.
        /// </summary>
        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Text)]
        public string Name { get; set; }

        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Text)]
        public string ImgUrl { get; set; }

        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Remark)]
        public string Remark { get; set; }

        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Code)]
        public string ImId { get; set; }

        protected HmvTeam()
        {
        }

        /// <summary>
        /// Assigns each argument as given, with no validation; a null tenantId marks the team as
        /// host data in ABP.
        /// </summary>
        public HmvTeam(Guid id, Guid? tenantId, string name, string imgUrl, string remark, string imId)
            : base(id)
        {
            TenantId = tenantId;
            Name = name;
            ImgUrl = imgUrl;
            Remark = remark;
            ImId = imId;
        }
    }
}
