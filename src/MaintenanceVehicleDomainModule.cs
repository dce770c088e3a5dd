/*
 * Declares the domain module; ABP initializes the DDD domain module and this feature's shared
 * domain module before it.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Highway.MaintenanceVehicle
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(MaintenanceVehicleDomainSharedModule)
        )]
    public class MaintenanceVehicleDomainModule : AbpModule
    {

    }
}
