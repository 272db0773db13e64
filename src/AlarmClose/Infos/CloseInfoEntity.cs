using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.AlarmClose.Infos;

/// <summary>
/// The base of entities whose alarms can be closed.
/// </summary>
public abstract class CloseInfoEntity<TKey> : Entity<TKey>
{
    protected CloseInfoEntity()
    {
    }

    protected CloseInfoEntity(TKey id) : base(id)
    {
    }
}
