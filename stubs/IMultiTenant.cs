// Stand-in for ABP's IMultiTenant (package Volo.Abp.MultiTenancy, not served here): no members.
namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
    }
}
