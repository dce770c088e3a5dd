/*
 * Defines a tenant-scoped notice with a title and content, carrying ABP full-audit fields for
 * creation, modification and soft delete.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public class HmvNotice : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        /// <summary>
        /// Title is capped at MaxLength_Text (256 characters), while Content carries no length
        /// attribute.
        /// </summary>
        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Text)]
        public string Title { get; set; }
        public string Content { get; set; }

        protected HmvNotice()
        {
        }

        public HmvNotice(Guid id, Guid? tenantId, string title, string content)
            : base(id)
        {
            TenantId = tenantId;
            Title = title;
            Content = content;
        }
    }
}
