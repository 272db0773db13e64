// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which is not served here.
namespace Volo.Abp.Domain.Entities.Auditing;

/// <summary>
/// The base of fully audited entities; it holds only the key.
/// </summary>
public abstract class FullAuditedEntity<TKey> : Entity<TKey>
{
    protected FullAuditedEntity()
    {
    }

    protected FullAuditedEntity(TKey id) : base(id)
    {
    }
}
