/*
 * Integration tests that run AdiNodeManager inside StandaloneServer, mostly through the server's
 * browse, read, write, call and monitored-item requests. The constructor calls AdiDevice.Reset and
 * deletes the NodeSet cache folder before Start, so each test begins as a first start. Start
 * builds a new server and manager and resolves DeviceSet. Node then follows slash-separated browse
 * names from DeviceSet. The tests check the PC tree, reuse of the cache, value types, writes,
 * mapped device errors, regeneration of the nodeset, sampling timing and the binary encoding of
 * the structured types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using BR.Adi.Interop;
using CyreRen.NodeManager.Application.AddressSpace;
using CyreRen.NodeManager.Presentation;
using Microsoft.Extensions.Logging;
using Opc.Ua;
using Opc.Ua.Server;
using Valvinor.OpcUa.Hmi.Adi;
using LedState = Valvinor.OpcUa.Hmi.Adi.LedState;
using Xunit;

namespace CyreRen.NodeManager.Tests
{
    /// <summary>
    /// AdiNodeManager started in the stand-in server as the host example starts it.
    /// </summary>
    [Collection("Device")]
    public class AdiNodeManagerTests : IDisposable
    {
        /// <summary>
        /// The cache lives in a NodeSet folder beside the assembly that holds AddressSpaceCreator.
        /// The tests only check which of the three file names exist, how old they are, and what the
        /// XML file contains.
        /// </summary>
        private static readonly string CacheFolder = Path.Combine(Path.GetDirectoryName(typeof(AddressSpaceCreator).Assembly.Location), "NodeSet");
        private static readonly string[] CacheFiles = { "Br.OpcUa.Hmi.Adi.NodeSet2.ua", "Br.OpcUa.Hmi.Adi.NodeSet2.xml", "Br.OpcUa.Hmi.Adi.Events.xml" };

        /// <summary>
        /// Keeps every formatted log line, so tests can assert on the logged browse path and error
        /// code.
        /// </summary>
        private readonly ListLogger logger = new ListLogger();
        private StandaloneServer server;
        private AdiNodeManager manager;
        /// <summary>
        /// The DeviceSet NodeId in the current server's namespace table. Every browse path in these
        /// tests starts from it.
        /// </summary>
        private NodeId deviceSet;

        public AdiNodeManagerTests()
        {
            AdiDevice.Reset();
            if (Directory.Exists(CacheFolder))
            {
                Directory.Delete(CacheFolder, true);
            }
            Start();
        }

        /// <summary>
        /// Disposes only the manager held at that moment. After a restart, that is the manager
        /// Start created last.
        /// </summary>
        public void Dispose() => manager.Dispose();

        /// <summary>
        /// The manager is added before server.Start, because Start creates the address space of
        /// every held manager and then routes references between them. DeviceSet is resolved
        /// against this server's namespace table, so each restart resolves it again.
        /// </summary>
        private void Start()
        {
            var configuration = new ApplicationConfiguration { ApplicationName = "Tests", ApplicationUri = "urn:localhost:Tests" };
            server = new StandaloneServer(configuration);
            manager = new AdiNodeManager(server, configuration, logger);
            server.AddNodeManager(manager);
            server.Start();
            deviceSet = ExpandedNodeId.ToNodeId(Opc.Ua.Di.ObjectIds.DeviceSet, server.NamespaceUris);
        }

        /// <summary>
        /// For "PC/SubDevices", TranslateBrowsePath browses DeviceSet for a forward reference named
        /// PC, then browses PC for SubDevices. It returns null as soon as a name is missing.
        /// </summary>
        private NodeId Node(string path) => server.TranslateBrowsePath(deviceSet, path);

        private DataValue Read(string path) => server.Read(Node(path));

        [Fact]
        public void FirstStartBuildsThePcTreeUnderDeviceSetAndWritesTheCache()
        {
            Assert.Contains(server.Browse(deviceSet), r => r.BrowseName.Name == "PC");
            var subDevices = server.Browse(Node("PC/SubDevices")).Where(r => r.IsForward).Select(r => r.BrowseName.Name).ToList();
            // Assert.Equal compares in order, so the sub-devices must come back as Fan, Cpu,
            // Panel, Panel#03, Panel#15. SupportedTypes is also a forward reference of SubDevices,
            // so it is filtered out.
            Assert.Equal(new[] { "Fan", "Cpu", "Panel", "Panel#03", "Panel#15" }, subDevices.Where(n => n != "SupportedTypes"));
            Assert.NotNull(Node("PC/SubDevices/Panel/ParameterSet/Keys/Key127"));
            Assert.NotNull(Node("PC/SubDevices/Panel/ParameterSet/Leds/Led127"));
            Assert.NotNull(Node("PC/SubDevices/Panel/SubDevices/Link/ParameterSet/Temperature1"));
            // Panel#15 is expected to have no Keys node, unlike Panel, which has Key127.
            Assert.Null(Node("PC/SubDevices/Panel#15/ParameterSet/Keys"));
            Assert.NotNull(Node("PC/MethodSet/GenerateNodeSetFile"));
            Assert.All(CacheFiles, f => Assert.True(File.Exists(Path.Combine(CacheFolder, f))));
        }

        [Fact]
        public void ASecondStartLoadsTheCacheAndReadsAndWritesTheSameValues()
        {
            var paths = new[] { "PC/ParameterSet/CpuTemperature", "PC/SubDevices/Panel/ParameterSet/Leds/Led000", "PC/SubDevices/Panel#03/ParameterSet/SerialNumber", "PC/SubDevices/Cpu/ParameterSet/Fan1Speed" };
            var first = paths.Select(p => Read(p).Value).ToList();
            // The write time of the .ua file is taken before the restart. An equal time afterwards
            // shows the second start reused the file and did not rewrite it.
            var written = File.GetLastWriteTimeUtc(Path.Combine(CacheFolder, CacheFiles[0]));
            manager.Dispose();

            Start();

            Assert.Equal(written, File.GetLastWriteTimeUtc(Path.Combine(CacheFolder, CacheFiles[0])));
            Assert.Equal(first, paths.Select(p => Read(p).Value));
            // The LED is written as a plain int but read back as a LedState, so the manager
            // converts in both directions.
            Assert.Equal(StatusCodes.Good, server.Write(Node("PC/SubDevices/Panel/ParameterSet/Leds/Led000"), (int)LedState.BlinkFast).Code);
            Assert.Equal(LedState.BlinkFast, Read("PC/SubDevices/Panel/ParameterSet/Leds/Led000").Value);
        }

        /// <summary>
        /// Assert.IsType requires the exact runtime type. Keys and Leds are byte[] variables that
        /// also have Key and Led child variables, and UpsStatus and KeyConfiguration expose their
        /// fields as child nodes.
        /// </summary>
        [Theory]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Locked", typeof(bool))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/KeySwitches", typeof(bool))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/KeyEnable", typeof(bool))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/DisplayBrightness", typeof(byte))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Address", typeof(byte))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Keys", typeof(byte[]))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Leds", typeof(byte[]))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Keys/Key002", typeof(KeyState))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Leds/Led001", typeof(LedState))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/DisplayResolution", typeof(DisplayResolutionDataType))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/BacklightStatistics", typeof(StatisticsValuesDataType))]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Temperature1", typeof(float))]
        [InlineData("PC/SubDevices/Panel/Model", typeof(LocalizedText))]
        [InlineData("PC/SubDevices/Panel#03/SerialNumber", typeof(string))]
        [InlineData("PC/SubDevices/Panel#15/ProductCode", typeof(uint))]
        [InlineData("PC/SubDevices/Panel/SubDevices/Link/ParameterSet/ModuleStatistics", typeof(StatisticsValuesDataType))]
        [InlineData("PC/SubDevices/Panel/SubDevices/Link/SoftwareRevision", typeof(string))]
        [InlineData("PC/ParameterSet/CpuTemperature", typeof(float))]
        [InlineData("PC/ParameterSet/CmosBatteryVoltage", typeof(int))]
        [InlineData("PC/ParameterSet/CmosBatteryState", typeof(int))]
        [InlineData("PC/ParameterSet/DeviceType", typeof(string))]
        [InlineData("PC/ParameterSet/BiosVersion", typeof(string))]
        [InlineData("PC/ParameterSet/UserSerialId", typeof(uint))]
        [InlineData("PC/ParameterSet/PanelLockTime", typeof(int))]
        [InlineData("PC/ParameterSet/UpsStatus", typeof(UpsStatusDataType))]
        [InlineData("PC/ParameterSet/UpsStatus/PowerOk", typeof(bool))]
        [InlineData("PC/ParameterSet/KeyConfiguration", typeof(KeyCfgValuesDataType))]
        [InlineData("PC/ParameterSet/KeyConfiguration/State", typeof(KeyCfgState))]
        [InlineData("PC/ParameterSet/Dvi1Resolution", typeof(DisplayResolutionDataType))]
        [InlineData("PC/ParameterSet/Fan1Speed", typeof(ushort))]
        [InlineData("PC/ParameterSet/Fan1Statistics", typeof(StatisticsValuesDataType))]
        [InlineData("PC/SerialNumber", typeof(string))]
        [InlineData("PC/SubDevices/Cpu/ParameterSet/Temperature2", typeof(float))]
        [InlineData("PC/SubDevices/Cpu/ProductCode", typeof(uint))]
        public void EachKindOfValueIsReadFromTheDevice(string path, Type type)
        {
            var value = Read(path);

            Assert.Equal(StatusCodes.Good, value.StatusCode.Code);
            Assert.IsType(type, value.Value);
        }

        /// <summary>
        /// Led005 written with 3 reads back LedState.On. The other rows read back exactly the value
        /// written, so each value must already have the node's type, for example the byte 70 and
        /// the uint 42.
        /// </summary>
        [Theory]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Leds/Led005", 3, LedState.On)]
        [InlineData("PC/ParameterSet/PanelLockTime", 60, 60)]
        [InlineData("PC/ParameterSet/UserSerialId", 42u, 42u)]
        [InlineData("PC/SubDevices/Panel/ParameterSet/DisplayBrightness", (byte)70, (byte)70)]
        [InlineData("PC/SubDevices/Panel/ParameterSet/KeyEnable", false, false)]
        [InlineData("PC/SubDevices/Panel/ParameterSet/Locked", true, true)]
        public void EachWriteReachesTheDeviceAndReadsBack(string path, object value, object expected)
        {
            Assert.Equal(StatusCodes.Good, server.Write(Node(path), value).Code);

            Assert.Equal(expected, Read(path).Value);
        }

        [Fact]
        public void TheLedMatrixWriteSetsEachLed()
        {
            // Led000 to Led127 make 128 LEDs in 32 bytes, so the test expects two bits per LED.
            // The low bits 0b11 (3) of byte 1 belong to Led004, which reads On, matching the
            // theory above. Led000 sits in the zero byte 0 and reads Off.
            var matrix = new byte[32];
            matrix[1] = 0b11;

            Assert.Equal(StatusCodes.Good, server.Write(Node("PC/SubDevices/Panel/ParameterSet/Leds"), matrix).Code);

            Assert.Equal(matrix, Read("PC/SubDevices/Panel/ParameterSet/Leds").Value);
            Assert.Equal(LedState.On, Read("PC/SubDevices/Panel/ParameterSet/Leds/Led004").Value);
            Assert.Equal(LedState.Off, Read("PC/SubDevices/Panel/ParameterSet/Leds/Led000").Value);
        }

        [Fact]
        public void AFailingDeviceCallAnswersItsMappedStatusIsLoggedWithThePathAndAFailingWriteIsBad()
        {
            // The injected code 0x48F must come back as BadNotConnected on the read. It must also
            // appear in the log in decimal, as 1167, next to the node's browse path.
            AdiDevice.Current.SetFunctionError(nameof(NativeMethods.AdiGetTemperature), 0x48F);

            Assert.Equal(StatusCodes.BadNotConnected, Read("PC/ParameterSet/CpuTemperature").StatusCode.Code);
            Assert.Contains(logger.Messages, m => m.Contains("PC/ParameterSet/CpuTemperature failed with error code 1167"));

            // PanelLockTime takes an int, so a string must give a Bad status and an OnWriteNode
            // log line.
            Assert.True(StatusCode.IsBad(server.Write(Node("PC/ParameterSet/PanelLockTime"), "not a number")));
            Assert.Contains(logger.Messages, m => m.Contains("OnWriteNode PC/ParameterSet/PanelLockTime failed"));
        }

        [Fact]
        public void GenerateNodeSetFileWritesTheCacheAnewFromTheDevice()
        {
            // Disconnecting Panels[3] before the call shows the cache is rebuilt from the device's
            // current state rather than copied. Afterwards the XML lacks Panel#03, and the regex
            // finds only the two panel browse names left: Panel and Panel#15.
            AdiDevice.Current.Panels[3].Connected = false;

            var result = server.Call(Node("PC"), Node("PC/MethodSet/GenerateNodeSetFile"), new List<object>(), out _);

            Assert.Equal(StatusCodes.Good, result.Code);
            Assert.All(CacheFiles, f => Assert.True(File.Exists(Path.Combine(CacheFolder, f))));
            var xml = File.ReadAllText(Path.Combine(CacheFolder, CacheFiles[1]));
            Assert.DoesNotContain("Panel#03", xml);
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(xml, "BrowseName=\"Panel(#\\d\\d)?\"").Count);
        }

        [Fact]
        public void AMonitoredItemIsSampledAtItsIntervalUntilDeletedOrDisposed()
        {
            // Two items sample the same node at 20 ms and 200 ms. The nominal ratio is 10, and the
            // 4 to 12 band allows for timer jitter.
            var fast = server.CreateMonitoredItem(Node("PC/ParameterSet/CpuTemperature"), 20);
            var slow = server.CreateMonitoredItem(Node("PC/ParameterSet/CpuTemperature"), 200);
            Assert.True(SpinWait.SpinUntil(() => slow.Values.Count >= 2, 10000));
            Assert.InRange(fast.Values.Count, 4 * slow.Values.Count, 12 * slow.Values.Count);
            Assert.All(fast.Values, v => Assert.IsType<float>(v.Value));

            // After the slow item is set to 20 ms, both queues are cleared, so both counts start
            // from zero and should stay within two of each other.
            server.ModifyMonitoredItem(slow, 20);
            fast.Values.Clear();
            slow.Values.Clear();
            Assert.True(SpinWait.SpinUntil(() => fast.Values.Count >= 10, 10000));
            Assert.InRange(slow.Values.Count, fast.Values.Count - 2, fast.Values.Count + 2);

            // The first sleep lets a sample already in progress land before the clear. The 300 ms
            // after it spans 15 fast intervals, so any sample in that time would mean the deleted
            // item was still sampled.
            server.DeleteMonitoredItem(slow);
            Thread.Sleep(100);
            slow.Values.Clear();
            Thread.Sleep(300);
            Assert.Empty(slow.Values);
            Assert.NotEmpty(fast.Values);

            // Disposing the manager must also stop the item that was never deleted.
            manager.Dispose();
            Thread.Sleep(100);
            fast.Values.Clear();
            Thread.Sleep(300);
            Assert.Empty(fast.Values);
        }

        [Fact]
        public void StructuredAdiValuesEncodeAndDecode()
        {
            // Each value sets non-default fields, so the second assertion can tell a real decode
            // from an empty instance.
            var values = new IEncodeable[]
            {
                new UpsStatusDataType { OnBattery = false, OverCurrent = false },
                new DisplayResolutionDataType { Horizontal = 1920, Vertical = 1080 },
                new StatisticsValuesDataType { OnCycles = 12, OnHours = 3.5f },
                new KeyCfgValuesDataType { BuildDate = "2024-01-02", State = KeyCfgState.Valid, UserInfo = "user", Version = "1.2" },
            };
            var context = new ServiceMessageContext();

            foreach (var value in values)
            {
                var stream = new MemoryStream();
                // Each value is encoded to bytes and decoded into a fresh instance of the same
                // type. The decoded instance must equal the original and differ from a default
                // one.
                value.Encode(new BinaryEncoder(stream, context));
                var decoded = (IEncodeable)Activator.CreateInstance(value.GetType());
                decoded.Decode(new BinaryDecoder(stream.ToArray(), context));

                Assert.True(value.IsEqual(decoded), value.GetType().Name);
                Assert.False(decoded.IsEqual(Activator.CreateInstance(value.GetType()) as IEncodeable), value.GetType().Name);
            }
        }

        /// <summary>
        /// Log locks the list so that Adds from different threads do not interleave. IsEnabled
        /// returns true, so every level is kept.
        /// </summary>
        private sealed class ListLogger : ILogger
        {
            public List<string> Messages { get; } = new List<string>();

            public IDisposable BeginScope<TState>(TState state) => null;

            public bool IsEnabled(LogLevel logLevel) => true;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                lock (Messages)
                {
                    Messages.Add(formatter(state, exception));
                }
            }
        }
    }
}
