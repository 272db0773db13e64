using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MeterReader;

/// <summary>
/// The shared part of the meter-reader module that the domain module depends on.
/// </summary>
public class MeterReaderDomainSharedModule : AbpModule
{
}
