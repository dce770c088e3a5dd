// Stand-in for ABP's IRepository<TEntity, TKey> (package Volo.Abp.Ddd.Domain, not served here): no methods.
namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey>
    {
    }
}
