/*
 * Registers persistence services in the dependency injection container: a transient open-generic
 * XML serializer, singleton in-memory dictionary repositories, one per key/value type pair, and
 * the address-space and symbolic-path services that use them. As singletons, each repository is
 * created once, so every consumer resolving the same type pair shares one dictionary for the
 * container's lifetime.
 */
using CyreRen.NodeManager.Application.AddressSpace;
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Persistence.Dictionaries;
using CyreRen.NodeManager.Persistence.Serialization;
using Microsoft.Extensions.DependencyInjection;
using Opc.Ua;

namespace CyreRen.NodeManager.Persistence.Extensions
{
    /// <summary>
    /// Extension to add persistence dependencies to the project
    /// </summary>
    public static class IserviceCollectionExtension
    {
        /// <summary>
        /// Adds persistence dependencies to the project
        /// </summary>
        /// <param name="services">IoC service container</param>
        public static IServiceCollection AddPersistenceDependencies(this IServiceCollection services)
        {
            // Serialization dependency
            services.AddTransient(typeof(ISerializer<>), typeof(Serializer<>));

            // Repositories
            services.AddSingleton<IDictRepository<NodeId, EventNodeType>, DictRepository<NodeId, EventNodeType>>();
            services.AddSingleton<IDictRepository<DeviceConfigType, ConfigNode[]>, DictRepository<DeviceConfigType, ConfigNode[]>>();
            services.AddSingleton<IDictRepository<NodeId, DataValue>, DictRepository<NodeId, DataValue>>();
            // SymbolicPathDict reads and fills this repository, so a path is looked up in the
            // hierarchy once and then reused.
            services.AddSingleton<IDictRepository<NodeId, string>, DictRepository<NodeId, string>>();

            // OPC UA AddressSpace
            services.AddSingleton<IEventNodeConfig, EventNodeConfig>();
            // Registered as its concrete class with no interface, so consumers must request
            // AddressSpaceCreator itself.
            services.AddSingleton<AddressSpaceCreator>();
            services.AddSingleton<IConfigNodes, ConfigNodes>();

            services.AddSingleton<ISymbolicPathDict, SymbolicPathDict>();
            // Returning the collection lets registration calls be chained.
            return services;
        }
    }
}
