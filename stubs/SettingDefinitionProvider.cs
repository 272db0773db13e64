// Stand-in for ABP's Volo.Abp.Settings package, which is not served here.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

/// <summary>
/// Defines a module's settings; ABP's conventional registration puts each provider in the container.
/// </summary>
public abstract class SettingDefinitionProvider : ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}

/// <summary>
/// The context that setting definitions are added to.
/// </summary>
public interface ISettingDefinitionContext
{
}
