// Stand-in for ABP's Entity (package Volo.Abp.Ddd.Domain, not served here): an entity that names its own keys.
namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity
    {
        public abstract object[] GetKeys();
    }
}
