// Stand-in for ABP's Volo.Abp.MultiTenancy package, which is not served here.
using System;

namespace Volo.Abp.MultiTenancy;

/// <summary>
/// An object that belongs to a tenant, or to the host when TenantId is null.
/// </summary>
public interface IMultiTenant
{
    Guid? TenantId { get; }
}
