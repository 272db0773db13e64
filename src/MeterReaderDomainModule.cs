/*
 * Makes ABP load the DDD domain, shared meter reader and alarm-close domain modules before this
 * module.
 */
using Zalvotia.Ics.AlarmClose;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;
namespace Zalvotia.Ics.MeterReader;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(MeterReaderDomainSharedModule)
    )]
[DependsOn(typeof(AlarmCloseDomainModule))]
public class MeterReaderDomainModule : AbpModule
{
}
