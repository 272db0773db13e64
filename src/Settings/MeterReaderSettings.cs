/*
 * Declares only the setting group name constant, with no individual settings defined.
 */
namespace Zalvotia.Ics.MeterReader.Settings;

public static class MeterReaderSettings
{
    public const string GroupName = "MeterReader";
}
