// Stand-in for ABP's FullAuditedEntity<TKey> (package Volo.Abp.Ddd.Domain, not served here): no audit or soft-delete fields.
namespace Volo.Abp.Domain.Entities.Auditing
{
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id)
            : base(id)
        {
        }
    }
}
