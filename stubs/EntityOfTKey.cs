// Stand-in for ABP's Entity<TKey> (package Volo.Abp.Ddd.Domain, not served here): an entity with a single Id.
namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; protected set; }

        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}
