// Stand-in for ABP's AbpDddDomainModule (package Volo.Abp.Ddd.Domain, not served here): an empty module.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {
    }
}
