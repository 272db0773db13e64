/*
 * Define is empty, so this provider adds no setting definitions to ABP.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.MeterReader.Settings;

public class MeterReaderSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
