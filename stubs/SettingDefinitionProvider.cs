// Stand-in for ABP's SettingDefinitionProvider (package Volo.Abp.Settings, not served here).
namespace Volo.Abp.Settings
{
    public abstract class SettingDefinitionProvider
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
