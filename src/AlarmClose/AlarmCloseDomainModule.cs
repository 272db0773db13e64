using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose;

/// <summary>
/// The domain module of alarm closing, whose CloseInfoEntity meter-reader records derive from.
/// </summary>
[DependsOn(typeof(AbpDddDomainModule))]
public class AlarmCloseDomainModule : AbpModule
{
}
