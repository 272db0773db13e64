// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which is not served here.
namespace Volo.Abp.Domain.Entities;

/// <summary>
/// An entity identified by a key of type <typeparamref name="TKey"/>.
/// </summary>
public abstract class Entity<TKey>
{
    public virtual TKey Id { get; protected set; }

    protected Entity()
    {
    }

    protected Entity(TKey id)
    {
        Id = id;
    }
}
