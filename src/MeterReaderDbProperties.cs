/*
 * Holds the shared column length limits, the connection string name, and a settable table prefix
 * and schema for mapping this module's entities.
 */
namespace Zalvotia.Ics.MeterReader;

public static class MeterReaderDbProperties
{
    public const int MaxLength_Code = 64;

    public const int MaxLength_Name = 256;

    public const int MaxLength_Text = 1024;

    public const string ConnectionStringName = "MeterReader";

    public static string DbTablePrefix { get; set; } = "Ics";

    public static string DbSchema { get; set; } = null;
}
