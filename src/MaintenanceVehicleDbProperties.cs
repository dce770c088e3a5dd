/*
 * Central database settings for the module: the connection string name, a settable table prefix
 * and schema, and the column length limits that entity MaxLength attributes refer to.
 */
namespace Zalvotia.Highway.MaintenanceVehicle
{
    public static class MaintenanceVehicleDbProperties
    {
        public const string ConnectionStringName = "MaintenanceVehicle";
        //注：字符长度都是按一个汉字的长度来计算
        public const int MaxLength_Code = 64;
        public const int MaxLength_Text = 256;
        public const int MaxLength_Remark = 2048;

        public static string DbTablePrefix { get; set; } = "Highway";

        public static string DbSchema { get; set; } = null;
    }
}
