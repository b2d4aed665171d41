/*
 * Registers the three Halcon-backed vision services with the Prism container. Each concrete class
 * is added as a singleton on a fresh ServiceCollection, and its abstraction is tied to it with
 * AddSingletonAlias. The whole collection is then populated into the container in one step.
 * OnInitialized does no further work.
 */
using Plugin.Vision.Algorithm.Halcon.Internal;
using Microsoft.Extensions.DependencyInjection;
using Prism.Ioc;
using Prism.Modularity;
using BRAVANIA.Plugin.SDK.Registration;
using BRAVANIA.Vision.Abstractions;
using BRAVANIA.Plugin.SDK;

namespace Plugin.Vision.Algorithm.Halcon;

[AutoRegister]
public class HalconAlgorithmModule : IModule
{
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        var services = new ServiceCollection();
        ConfigureManual(services);
        ((IContainerExtension)containerRegistry).Populate(services);
    }

    private void ConfigureManual(IServiceCollection services)
    {
        services.AddSingleton<HalconImageCodec>();
        services.AddSingletonAlias<IImageCodec, HalconImageCodec>();

        services.AddSingleton<HalconImagePreprocessor>();
        services.AddSingletonAlias<IImagePreprocessor, HalconImagePreprocessor>();

        services.AddSingleton<HalconTemplateMatcher>();
        services.AddSingletonAlias<ITemplateMatcher, HalconTemplateMatcher>();
    }

    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
