/*
 * Registers the infrastructure services as singletons. `IReadValueService` resolves to a
 * constant-value cache around `ReadValueService`, and `INodeEvents` resolves to a logging
 * decorator around `NodeEvents`.
 */
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Infrastructure.Adi.Access;
using CyreRen.NodeManager.Infrastructure.Adi.Events;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Opc.Ua;
// ReSharper disable StyleCop.SA1313

namespace CyreRen.NodeManager.Infrastructure.Extensions
{
    public static class IserviceCollectionExtension
    {
        /// <summary>
        /// The concrete `ReadValueService` and `NodeEvents` are registered under their own types.
        /// This lets the factories fetch the inner instance without resolving the interface back to
        /// themselves.
        /// </summary>
        public static IServiceCollection AddInfrastructureDependencies(this IServiceCollection services)
        {
            return services.AddSingleton<IDeviceInfo, DeviceInfo>()
              .AddSingleton<IWriteValueService, WriteValueService>()
              .AddSingleton<IEventNodeConfig, EventNodeConfig>()
              .AddSingleton<IMethodWrapper, MethodWrapper>()
              .AddSingleton<ReadValueService>()
              .AddSingleton<IReadValueService>(provider =>
            {
                var readValueService = provider.GetService<ReadValueService>();
                // The repositories, the logger and `ISymbolicPathDict` must be registered
                // elsewhere. `GetService` returns null when one is missing, and
                // `ConstValueService` then throws `ArgumentNullException`.
                var constNodeConfig = provider.GetService<IDictRepository<NodeId, DataValue>>();
                var eventConfig = provider.GetService<IDictRepository<NodeId, EventNodeType>>();
                return new ConstValueService(readValueService, constNodeConfig, eventConfig);
            }).AddSingleton<NodeEvents>()
              .AddSingleton<INodeEvents>(provider =>
            {
                // Every singleton is built once on first resolution, so all callers share one
                // decorator chain.
                var nodeEvents = provider.GetService<NodeEvents>();
                var logger = provider.GetService<ILogger>();
                var symbolicPathDict = provider.GetService<ISymbolicPathDict>();
                return new NodeEventsLogging(nodeEvents, logger, symbolicPathDict);
            });
        }
    }
}
