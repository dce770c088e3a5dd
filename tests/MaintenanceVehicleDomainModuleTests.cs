/*
 * Checks that an application started on MaintenanceVehicleDomainModule initializes, and that its
 * module list includes the shared domain module and AbpDddDomainModule as loaded dependencies.
 */
using Volo.Abp;
using Volo.Abp.Domain;
using Xunit;

namespace Zalvotia.Highway.MaintenanceVehicle.Tests
{
    public class MaintenanceVehicleDomainModuleTests
    {
        [Fact]
        public void Application_Initializes_With_The_Modules_It_Depends_On()
        {
            using var application = AbpApplicationFactory.Create<MaintenanceVehicleDomainModule>();
            application.Initialize();

            Assert.Contains(application.Modules, module => module.Type == typeof(MaintenanceVehicleDomainSharedModule));
            Assert.Contains(application.Modules, module => module.Type == typeof(AbpDddDomainModule));
        }
    }
}
