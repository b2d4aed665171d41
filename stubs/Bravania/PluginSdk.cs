// Stand-in for the host application's plug-in SDK (BRAVANIA.Plugin.SDK), which can't be had: the
// attribute by which the host finds a plug-in's module, and the alias registration it uses.
using Microsoft.Extensions.DependencyInjection;

namespace BRAVANIA.Plugin.SDK.Registration
{
    /// <summary>Marks the module that the host registers on its own when it loads the plug-in.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class AutoRegisterAttribute : Attribute
    {
    }
}

namespace BRAVANIA.Plugin.SDK
{
    public static class ServiceCollectionAliasExtensions
    {
        /// <summary>Resolves TAlias to the very singleton registered for TImplementation.</summary>
        public static IServiceCollection AddSingletonAlias<TAlias, TImplementation>(this IServiceCollection services)
            where TAlias : class
            where TImplementation : class, TAlias
        {
            return services.AddSingleton<TAlias>(provider => provider.GetRequiredService<TImplementation>());
        }
    }
}
