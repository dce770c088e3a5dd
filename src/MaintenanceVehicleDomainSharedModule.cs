using Volo.Abp.Modularity;

namespace Zalvotia.Highway.MaintenanceVehicle
{
    /// <summary>
    /// Holds what the domain module shares with other layers, such as the enums.
    /// </summary>
    public class MaintenanceVehicleDomainSharedModule : AbpModule
    {

    }
}
