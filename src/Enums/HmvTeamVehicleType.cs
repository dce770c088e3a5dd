namespace Zalvotia.Highway.MaintenanceVehicle.Enums
{
    /// <summary>
    /// Kind of vehicle in a maintenance team.
    /// </summary>
    public enum HmvTeamVehicleType
    {
        Patrol = 1,
        Maintenance = 2,
        Rescue = 3
    }
}
