/*
 * Tests three infrastructure services against the in-memory AdiDevice: the constant-value cache,
 * the logging wrapper around node read and write events, and device detection. Bind registers an
 * EventNodeType for a variable in the shared eventNodes repository. The read and write services
 * look up that entry and dispatch to the MethodWrapper built by CreateMethodWrapper. Each test
 * begins from a reset machine.
 */
using System.Linq;
using BR.Adi.Interop;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Infrastructure.Adi.Access;
using CyreRen.NodeManager.Infrastructure.Adi.Events;
using CyreRen.NodeManager.Persistence.Dictionaries;
using Microsoft.Extensions.Logging.Abstractions;
using Opc.Ua;
using Xunit;
using static CyreRen.NodeManager.Tests.AppTestNodes;

namespace CyreRen.NodeManager.Tests
{
    /// <summary>
    /// The infrastructure's read and write services over the in-memory machine: constants are read once, a
    /// failing write answers Bad, and DeviceInfo detects panels, classic panels and modules.
    /// </summary>
    [Collection("Device")]
    public class InfrastructureServicesTests
    {
        /// <summary>
        /// This one repository is filled by Bind and read by every service under test, so bindings
        /// must be made before the reads.
        /// </summary>
        private readonly DictRepository<NodeId, EventNodeType> eventNodes = new DictRepository<NodeId, EventNodeType>();
        private readonly MethodWrapper wrapper = CreateMethodWrapper();

        public InfrastructureServicesTests()
        {
            // The constructor runs before each test, so every test starts from the default machine
            // values.
            AdiDevice.Reset();
        }

        [Fact]
        public void ConstValueServiceReadsAConstantNodeOnce()
        {
            // Two separate nodes are bound to the same reader; only the first is marked constant.
            var constant = Bind(Variable(7, 1), true, "AdiGetUserSerialId");
            var live = Bind(Variable(7, 2), false, "AdiGetUserSerialId");
            // ConstValueService wraps a ReadValueService and keeps read results in its own
            // DataValue repository.
            var service = new ConstValueService(new ReadValueService(eventNodes, wrapper), new DictRepository<NodeId, DataValue>(), eventNodes);

            // 100001 is the default machine's user serial id.
            Assert.Equal(100001u, service.ReadValue(constant).Value);
            // The machine value changes after the first read. The constant node still answers the
            // first value, while the live node reads the new one.
            AdiDevice.Current.UserSerialId = 7;

            Assert.Equal(100001u, service.ReadValue(constant).Value);
            Assert.Equal(7u, service.ReadValue(live).Value);
        }

        [Fact]
        public void NodeEventsLoggingAnswersBadForAFailingWrite()
        {
            var lockTime = Bind(Variable(6), false, "AdiGetPanelLockTime", "AdiSetPanelLockTime");
            // The logging wrapper sits around NodeEvents, which carries both a read service and a
            // write service. It is given a symbolic path dictionary that starts empty.
            var events = new NodeEventsLogging(new NodeEvents(new ReadValueService(eventNodes, wrapper), new WriteValueService(eventNodes, wrapper)), NullLogger.Instance, new SymbolicPathDict(new DictRepository<NodeId, string>()));

            // The value is a boxed Int32, which is the type the lock time setter accepts.
            object value = 45;
            Assert.True(ServiceResult.IsGood(events.OnWriteNode(null, lockTime, ref value)));
            Assert.Equal(45, AdiDevice.Current.PanelLockTime);

            // The lock time must arrive as an Int32; the wrapper's cast throws for any other type.
            value = "60";
            Assert.True(ServiceResult.IsBad(events.OnWriteNode(null, lockTime, ref value)));
            // The failed write leaves the machine value unchanged.
            Assert.Equal(45, AdiDevice.Current.PanelLockTime);
        }

        [Fact]
        public void DeviceInfoDetectsConnectedPanelsClassicPanelsAndModules()
        {
            var deviceInfo = new DeviceInfo();

            // The default machine has panels 0, 3 and 15 connected.
            Assert.Equal(new byte[] { 0, 3, 15 }, deviceInfo.GetDetectedPanel());
            // Of the three detected panels, only panel 3 is classic.
            Assert.Equal(new[] { false, true, false }, new byte[] { 0, 3, 15 }.Select(deviceInfo.IsPanelClassic));
            Assert.Equal(new[] { 0, 1, 8, 11 }, deviceInfo.GetAvailablePcModuleNumbers());
            Assert.Equal(new[] { 0, 1 }, deviceInfo.GetAvailablePanelModuleNumbers(0));
            // Panel 0 reports 128 keys, and panel 15 reports no LEDs.
            Assert.Equal(((byte)128, (byte)0), (deviceInfo.GetPanelKeyCount(0), deviceInfo.GetPanelLedCount(15)));

            // A panel module counts when only its firmware answers; a disconnected panel is not detected.
            AdiDevice.Current.SetPanelModuleValue(0, PanelModuleNumber.Exp, 0, ModuleFirmwareValue.ModuleFirmwareValueVersion, "1.0");
            // Disconnecting panel 3 removes it from detection, as the next assertions check.
            AdiDevice.Current.Panels[3].Connected = false;

            Assert.Equal(new[] { 0, 1, 3 }, deviceInfo.GetAvailablePanelModuleNumbers(0));
            Assert.Equal(new byte[] { 0, 15 }, deviceInfo.GetDetectedPanel());
        }

        private BaseVariableState Bind(BaseVariableState node, bool isConstant, string read, string write = null)
        {
            // A null write name is dropped, so a read-only binding gets only a READ entry.
            var methods = new[] { ("READ", read), ("WRITE", write) }.Where(x => x.Item2 != null);
            // Every method entry made here targets device "0", module "System" and item "0", with
            // no Value.
            eventNodes.Save(node.NodeId, new EventNodeType
            {
                NodeId = node.NodeId.ToString(),
                IsConstant = isConstant,
                Methods = methods.Select(x => new EventMethod { Type = x.Item1, Name = x.Item2, Device = "0", Module = "System", Item = "0" }).ToArray()
            });
            return node;
        }
    }
}
