// Stand-in for the Prism module and container types that the host hands to its plug-ins (Prism is
// not served here): the container hands every registration on to
// Microsoft.Extensions.DependencyInjection.
using Microsoft.Extensions.DependencyInjection;

namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
    }

    public interface IContainerProvider
    {
        object Resolve(Type type);
    }

    public interface IContainerExtension : IContainerRegistry, IContainerProvider
    {
    }

    /// <summary>The host's container: registrations are collected, and the first Resolve builds the provider.</summary>
    public sealed class ServiceProviderContainerExtension : IContainerExtension
    {
        internal readonly IServiceCollection Services = new ServiceCollection();
        IServiceProvider? provider;

        public object Resolve(Type type)
        {
            provider ??= Services.BuildServiceProvider();
            return provider.GetRequiredService(type);
        }
    }

    public static class ContainerExtensions
    {
        /// <summary>Copies the registrations of a ServiceCollection into the container.</summary>
        public static void Populate(this IContainerExtension container, IServiceCollection services)
        {
            var target = (ServiceProviderContainerExtension)container;
            foreach (ServiceDescriptor descriptor in services)
            {
                target.Services.Add(descriptor);
            }
        }

        public static T Resolve<T>(this IContainerProvider provider) => (T)provider.Resolve(typeof(T));
    }
}

namespace Prism.Modularity
{
    using Prism.Ioc;

    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);

        void OnInitialized(IContainerProvider containerProvider);
    }
}
