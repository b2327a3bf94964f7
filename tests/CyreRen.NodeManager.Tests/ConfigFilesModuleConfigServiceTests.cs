/*
 * Checks the six embedded configuration files against MethodWrapper and against the default
 * in-memory machine. xUnit builds a new instance for each test, so the constructor resets the
 * shared AdiDevice, builds the full dependency container and loads the configuration nodes before
 * every test. Both tests walk the Modules table and build an OPC UA node for each row with
 * CreateModule, then resolve each configured symbolic path in it. The first test checks only
 * structure: paths, method arities, value ids, and that MethodWrapper has no unused methods. The
 * second applies ProcessConfig and invokes the read handler it attached to each variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BR.Adi.Interop;
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Extensions;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Infrastructure.Adi.Access;
using CyreRen.NodeManager.Infrastructure.Extensions;
using CyreRen.NodeManager.Persistence.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Opc.Ua;
using Valvinor.OpcUa.Hmi.Adi;
using Xunit;

namespace CyreRen.NodeManager.Tests
{
    /// <summary>
    /// The six embedded configuration files, loaded by ConfigNodes and applied by the registered
    /// ModuleConfigService: they bind existing variables of their type to MethodWrapper's methods,
    /// use all of them, and every bound variable reads Good from the default machine.
    /// </summary>
    [Collection("Device")]
    public class ConfigFilesModuleConfigServiceTests
    {
        /// <summary>
        /// One row per configuration file, giving its type, the index into AdiDevice.Current.Panels
        /// and the module name passed to ProcessConfig. The three panel rows differ by device (0,
        /// 3, 15), and the first test reads only the type.
        /// </summary>
        private static readonly (DeviceConfigType Type, byte Device, string Module)[] Modules =
        {
            (DeviceConfigType.SystemUnit, 0, "System"),
            (DeviceConfigType.PcSubDevice, 0, "Fan"),
            (DeviceConfigType.Panel, 0, "Panel"),
            (DeviceConfigType.PanelClassic, 3, "Panel"),
            (DeviceConfigType.PanelLocal, 15, "Panel"),
            (DeviceConfigType.PanelSubDevice, 0, "Link"),
        };

        /// <summary>
        /// One system context is shared by node creation, child lookup and the handler reads.
        /// </summary>
        private readonly ISystemContext context = AppTestNodes.CreateContext();
        private readonly ServiceProvider services;

        public ConfigFilesModuleConfigServiceTests()
        {
            // The machine is static state shared across test classes, so it is reset here; the
            // "Device" collection keeps those classes from running in parallel.
            AdiDevice.Reset();
            var collection = new ServiceCollection();
            // A null logger is registered for services that resolve a plain ILogger, and it
            // discards their output.
            collection.AddSingleton<ILogger>(NullLogger.Instance);
            services = collection.AddApplicationDependencies().AddInfrastructureDependencies().AddPersistenceDependencies().BuildServiceProvider();
            // Load must run before the tests read the configuration repository, because the
            // entries they read come from it.
            services.GetRequiredService<IConfigNodes>().Load();
        }

        [Fact]
        public void EachFileBindsVariablesOfItsTypeToMethodWrapperMethodsAndAllMethodsAreUsed()
        {
            var configs = services.GetRequiredService<IDictRepository<DeviceConfigType, ConfigNode[]>>();
            // Gathers the member names of every enum in the interop assembly. A ValueId must be
            // null, an integer, or one of these names.
            var adiNames = typeof(NativeMethods).Assembly.GetTypes().Where(x => x.IsEnum).SelectMany(Enum.GetNames).ToHashSet();
            var used = new HashSet<string>();

            foreach (var (type, _, _) in Modules)
            {
                // Passing true gives panels their 128 key and LED variables, so configured key and
                // LED paths can resolve.
                var module = CreateModule(type, true);
                // A configuration type with no nodes fails here instead of passing an empty loop.
                Assert.NotEmpty(configs.Read(type));
                foreach (var node in configs.Read(type))
                {
                    // The path must resolve to a variable. A missing node or a non-variable node
                    // fails, and the message names the type and path.
                    Assert.True(module.FindChildBySymbolicName(null, node.SymbolicPath) is BaseVariableState, $"{type} {node.SymbolicPath}");
                    // Read methods are expected to take two parameters and write methods three
                    // (the extra one is the value). Entries with a null Name are skipped, so a
                    // read-only node checks one method.
                    foreach (var (method, parameters) in new[] { (node.ReadMethod, 2), (node.WriteMethod, 3) }.Where(x => x.Item1.Name != null))
                    {
                        // If no method has that name, the null-conditional yields null and the
                        // comparison fails. A name with overloads would make GetMethod throw an
                        // ambiguous-match exception.
                        Assert.Equal(parameters, typeof(MethodWrapper).GetMethod(method.Name)?.GetParameters().Length);
                        Assert.True(method.ValueId == null || int.TryParse(method.ValueId, out _) || adiNames.Contains(method.ValueId), $"{type} {node.SymbolicPath} {method.ValueId}");
                        used.Add(method.Name);
                    }
                }
            }

            // Takes every public instance method declared on MethodWrapper itself and subtracts
            // the names the files use. Anything left is a method no file binds, and the test
            // fails.
            Assert.Empty(typeof(MethodWrapper).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Select(x => x.Name).Except(used));
        }

        [Fact]
        public void EveryBoundVariableReadsGoodFromTheDefaultMachine()
        {
            var configs = services.GetRequiredService<IDictRepository<DeviceConfigType, ConfigNode[]>>();
            var moduleConfigService = services.GetRequiredService<IModuleConfigService>();

            foreach (var (type, device, moduleName) in Modules)
            {
                // Panels that report no keys are built without Key and LED folders, which matches
                // how the address space is built before configuration.
                var module = CreateModule(type, AdiDevice.Current.Panels[device].KeyCount > 0);
                // The device index goes in as its decimal text; for example, byte 3 becomes "3".
                moduleConfigService.ProcessConfig(module, type, device.ToString(), moduleName);

                foreach (var node in configs.Read(type))
                {
                    // Paths that do not resolve, such as key paths on a panel built without keys,
                    // are skipped here rather than failed.
                    if (module.FindChildBySymbolicName(null, node.SymbolicPath) is BaseVariableState variable)
                    {
                        object value = null;
                        // Calls the handler that ProcessConfig attached. A variable left without
                        // one has a null delegate, and invoking it throws, which fails the test.
                        var result = variable.OnSimpleReadValue(context, variable, ref value);
                        Assert.True(ServiceResult.IsGood(result) && value != null, $"{type} {node.SymbolicPath}: {result}");
                    }
                }
            }
        }

        private BaseInstanceState CreateModule(DeviceConfigType type, bool keys)
        {
            // Panel, PanelClassic and PanelLocal all fall through to the discard arm and get a
            // PanelState.
            BaseInstanceState module = type switch
            {
                DeviceConfigType.SystemUnit => new SystemUnitState(null),
                DeviceConfigType.PcSubDevice => new PcModuleState(null),
                DeviceConfigType.PanelSubDevice => new PanelModuleState(null),
                _ => new PanelState(null),
            };
            // The configuration type name serves as both the browse name and the display name.
            module.Create(context, null, new QualifiedName(type.ToString()), new LocalizedText("en", type.ToString()), true);
            if (module is PanelState)
            {
                // As AddressSpaceCreator does before ProcessConfig: 128 keys and LEDs, or no folders.
                AddItems(module, "Keys", "Key", DataTypes.KeyState, keys);
                // The keys flag governs both folders, so LEDs are added or removed together with
                // keys.
                AddItems(module, "Leds", "Led", DataTypes.LedState, keys);
            }

            return module;
        }

        private void AddItems(BaseInstanceState panel, string folder, string prefix, uint dataType, bool add)
        {
            // The folder is expected to exist under ParameterSet. If it did not, the null result
            // would throw in the next steps.
            var items = panel.FindChildBySymbolicName(context, "/ParameterSet/" + folder);
            if (!add)
            {
                ((NodeState)items.Parent).RemoveChild(items);
                return;
            }

            // Adds 128 children named with three digits; for example, i = 5 with prefix "Key"
            // gives "Key005", and the last is "Key127".
            for (int i = 0; i < 128; i++)
            {
                var item = new BaseDataVariableState(null);
                item.Create(context, null, new QualifiedName($"{prefix}{i:000}", 3), new LocalizedText("en", $"{prefix}{i:000}"), true);
                // The data type id is placed in namespace index 3, the same index used for the
                // browse names.
                item.DataType = new NodeId(dataType, 3);
                items.AddChild(item);
            }
        }
    }
}
