// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which is not served here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

/// <summary>
/// The domain-layer module that domain modules depend on.
/// </summary>
public class AbpDddDomainModule : AbpModule
{
}
