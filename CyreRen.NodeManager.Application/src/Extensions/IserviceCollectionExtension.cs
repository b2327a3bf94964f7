/*
 * Registers the application services as singletons. The concrete ModuleConfigService is registered
 * by its own type so the factory can resolve it and wrap it in ModuleConfigLogging, which is what
 * every IModuleConfigService consumer receives.
 */
using CyreRen.NodeManager.Application.AddressSpace;
using CyreRen.NodeManager.Application.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace CyreRen.NodeManager.Application.Extensions
{
    public static class IserviceCollectionExtension
    {
        public static IServiceCollection AddApplicationDependencies(this IServiceCollection services)
        {
            services.AddSingleton<AddressSpaceCreator>();
            services.AddSingleton<IConfigNodes, ConfigNodes>();


            services.AddSingleton<ModuleConfigService>();
            services.AddSingleton<IModuleConfigService>((provider)=> {
                var moduleConfigService = provider.GetService<ModuleConfigService>();
                // Resolves the non-generic ILogger.
                var logger = provider.GetService<ILogger>();
                return new ModuleConfigLogging(moduleConfigService, logger);
            });


            return services;
        }
    }
}
