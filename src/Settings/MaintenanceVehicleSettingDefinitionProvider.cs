/*
 * Registers setting definitions with ABP's settings system, but Define adds none, so the module
 * defines no settings.
 */
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Highway.MaintenanceVehicle.Settings
{
    public class MaintenanceVehicleSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
        }
    }
}
