/*
 * Holds the name constant for this module's settings group.
 */
namespace Zalvotia.Highway.MaintenanceVehicle.Settings
{
    //注意：设定的id如果和功能重复，设定将失效（如Administration下的Tenant与租户系统的Tenant冲突，在本地的Administration下添加Tenant子类形成新的设定，将使租户相关功能失效）
    public static class MaintenanceVehicleSettings
    {
        public const string GroupName = "MaintenanceVehicle";
    }
}
