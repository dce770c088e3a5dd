// Stand-in for ABP's ISettingDefinitionContext (package Volo.Abp.Settings, not served here): no members.
namespace Volo.Abp.Settings
{
    public interface ISettingDefinitionContext
    {
    }
}
