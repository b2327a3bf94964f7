/*
 * Calls MethodWrapper directly against the in-memory AdiDevice, which is reset before each test.
 * Method builds the EventMethod argument, and Variable supplies the target variable with a given
 * data type. Failures are injected into the machine to check four behaviours: status-code mapping,
 * readers with defaults, fallbacks when a native function is missing, and composite structure
 * readers. Composite readers are fed stub children built by AddChild.
 */
using System;
using BR.Adi.Interop;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Infrastructure.Adi.Access;
using Opc.Ua;
using Valvinor.OpcUa.Hmi.Adi;
using Xunit;
using static CyreRen.NodeManager.Tests.AppTestNodes;

namespace CyreRen.NodeManager.Tests
{
    /// <summary>
    /// MethodWrapper against the in-memory machine: status mapping, readers with defaults, the
    /// fallbacks for a driver without panel module functions, and the composite readers.
    /// </summary>
    [Collection("Device")]
    public class MethodWrapperTests
    {
        /// <summary>
        /// These are the standard OPC UA data type ids for String, LocalizedText, UInt32 and Float.
        /// In expression position these names mean the constants, but in type position, as in new
        /// LocalizedText(""), they still mean the types.
        /// </summary>
        private const uint String = 12, LocalizedText = 21, UInt32 = 7, Float = 10;
        private readonly MethodWrapper wrapper = CreateMethodWrapper();

        public MethodWrapperTests()
        {
            AdiDevice.Reset();
        }

        /// <summary>
        /// Builds an EventMethod with no Name, since the wrapper method is called directly. It
        /// defaults to device 0, module Panel and item 0.
        /// </summary>
        private static EventMethod Method(string value, string device = "0", string module = "Panel", string item = "0")
        {
            return new EventMethod { Value = value, Device = device, Module = module, Item = item };
        }

        [Theory]
        [InlineData(0x32, StatusCodes.BadNotSupported)]
        [InlineData(0x48F, StatusCodes.BadNotConnected)]
        [InlineData(0x79, StatusCodes.BadTimeout)]
        [InlineData(0x7E, StatusCodes.BadNotFound)]
        [InlineData(0x1234, StatusCodes.BadUnexpectedError)]
        public void AFailingCallAnswersTheStatusCodeOfItsLastError(int lastError, uint statusCode)
        {
            // The first call must be Good, which shows that the injected error alone changes the
            // result.
            Assert.Equal(StatusCodes.Good, wrapper.AdiGetTemperature(Variable(Float), Method("ADI_CPU")).StatusCode.Code);

            // From here on, the named native function fails with the given last error.
            AdiDevice.Current.SetFunctionError(nameof(NativeMethods.AdiGetTemperature), lastError);

            // Each inline pair maps a last error to its status code. 0x1234 is not among the
            // mapped errors and yields BadUnexpectedError.
            Assert.Equal(statusCode, wrapper.AdiGetTemperature(Variable(Float), Method("ADI_CPU")).StatusCode.Code);
        }

        [Fact]
        public void ReadersWithDefaultAnswerGoodEmptyValuesWhereThePlainReaderFails()
        {
            // The classic panel 3 has no factory values on its module 0.
            var serial = Method("ModuleFactoryValueSerialNumber", device: "3");
            // The plain reader answers Bad for this value.
            Assert.True(StatusCode.IsBad(wrapper.AdiGetPanelModuleFactoryValue(Variable(String), serial).StatusCode));
            // The default depends on the variable's data type: an empty string for String, an
            // empty LocalizedText, and 0 for UInt32.
            AssertGood("", wrapper.AdiGetPanelModuleFactoryValueWithDefault(Variable(String), serial));
            AssertGood(new LocalizedText(""), wrapper.AdiGetPanelModuleFactoryValueWithDefault(Variable(LocalizedText), Method("ModuleFactoryValueModelNumber", device: "3")));
            AssertGood(0, wrapper.AdiGetPanelModuleFactoryValueWithDefault(Variable(UInt32), Method("ModuleFactoryValueProductCode", device: "3")));
            AssertGood("", wrapper.AdiGetPanelModuleFirmwareValueWithDefault(Variable(String), Method("ModuleFirmwareValueVersion", module: "Exp")));
            AssertGood("", wrapper.AdiGetModuleFactoryValueWithDefault(Variable(String), Method("ModuleFactoryValueSerialNumber", module: "Bus")));
            // Unlike the others, this reader has no "WithDefault" suffix, yet it still answers a
            // Good empty string for module Bus.
            AssertGood("", wrapper.AdiGetModuleFirmwareValue(Variable(String), Method("ModuleFirmwareValueVersion", module: "Bus")));

            // Removing these panel values makes the panel-level readers fail, so their default
            // variants must answer empty strings.
            AdiDevice.Current.RemovePanelValue(3, FactoryValue.FactoryValuePanelSerialNumber);
            AdiDevice.Current.RemovePanelValue(3, FirmwareValue.FirmwareValuePanelVersion);
            AssertGood("", wrapper.AdiGetFactoryValueWithDefault(Variable(String), Method("FactoryValuePanelSerialNumber", device: "3")));
            AssertGood("", wrapper.AdiGetFirmwareValueWithDefault(Variable(String), Method("FirmwareValuePanelVersion", device: "3")));
        }

        [Fact]
        public void ReadersWithDefaultPassAGoodReadOn()
        {
            var serial = Method("ModuleFactoryValueSerialNumber");
            var read = wrapper.AdiGetPanelModuleFactoryValue(Variable(String), serial);

            Assert.False(string.IsNullOrEmpty((string)read.Value));
            // When the plain read is Good, the default variant passes the same value through.
            AssertGood(read.Value, wrapper.AdiGetPanelModuleFactoryValueWithDefault(Variable(String), serial));
            // Panel 3's firmware version in the default machine is "2.10".
            AssertGood("2.10", wrapper.AdiGetFirmwareValueWithDefault(Variable(String), Method("FirmwareValuePanelVersion", device: "3")));
        }

        [Fact]
        public void PanelModuleStatisticsFallBackToTheDeviceStatisticsWhenTheDriverLacksThem()
        {
            // Calls to this native function now behave as if the driver does not export it.
            AdiDevice.Current.SetFunctionMissing(nameof(NativeMethods.AdiGetPanelModuleStatisticsValue));

            // Item 1 falls back to the device statistics. The Float variable on the next line
            // still receives the uint 321, so the fallback's value type does not follow the
            // variable's data type.
            AssertGood(12345u, wrapper.AdiGetPanelModuleStatisticsValue(Variable(UInt32), Method("ADI_MODULE_ON_HOURS", item: "1")));
            AssertGood(321u, wrapper.AdiGetPanelModuleStatisticsValue(Variable(Float), Method("ADI_MODULE_ON_CYCLES", item: "1")));
            // With module Link or with item 0 there is no fallback, and the entry point exception
            // propagates instead of becoming a status code.
            Assert.Throws<EntryPointNotFoundException>(() => wrapper.AdiGetPanelModuleStatisticsValue(Variable(UInt32), Method("ADI_MODULE_ON_HOURS", module: "Link", item: "1")));
            Assert.Throws<EntryPointNotFoundException>(() => wrapper.AdiGetPanelModuleStatisticsValue(Variable(Float), Method("ADI_MODULE_ON_CYCLES", item: "0")));
        }

        [Fact]
        public void PanelModuleTemperatureFallsBackToThePanelTemperatureWhenTheDriverLacksIt()
        {
            AdiDevice.Current.SetFunctionMissing(nameof(NativeMethods.AdiGetPanelModuleTemperatureValue));

            // Only the maximum temperature has a fallback; the current temperature rethrows.
            AssertGood(41f, wrapper.AdiGetPanelModuleTemperatureValue(Variable(Float), Method("ADI_MODULE_TEMPERATURE_MAXIMUM")));
            Assert.Throws<EntryPointNotFoundException>(() => wrapper.AdiGetPanelModuleTemperatureValue(Variable(Float), Method("ADI_MODULE_TEMPERATURE_CURRENT")));
        }

        [Fact]
        public void UpsStatusBitsAreTheMaskedBitsOfTheStatusWord()
        {
            // The status word is 0x6, binary 110. Mask "1" tests bit 0, which is clear, giving
            // false; mask "4" tests bit 2, which is set, giving true.
            AdiDevice.Current.SetValue(HardwareValue.UpsStatus, 0x6);

            AssertGood(false, wrapper.GetUpsStatus(Variable(1), Method("1")));
            AssertGood(true, wrapper.GetUpsStatus(Variable(1), Method("4")));
        }

        [Fact]
        public void CompositeReadersAnswerBadDataUnavailableWhenAChildFailsAndKeyConfigurationDefaults()
        {
            var statistics = Variable(DataTypes.StatisticsValuesDataType);
            AddChild(statistics, "OnHours", 12.5f, StatusCodes.Good);
            AddChild(statistics, "OnCycles", 3u, StatusCodes.Good);
            // The composite reader takes its fields from the children's read handlers, matched by
            // browse name. A null EventMethod is enough.
            var value = (StatisticsValuesDataType)wrapper.GetStatisticsStruct(statistics, default).Value;
            Assert.Equal((12.5f, 3u), (value.OnHours, value.OnCycles));

            var resolution = Variable(DataTypes.DisplayResolutionDataType);
            AddChild(resolution, "Horizontal", (ushort)800, StatusCodes.Good);
            // A single failing child makes the whole structure answer BadDataUnavailable.
            AddChild(resolution, "Vertical", null, StatusCodes.BadNotConnected);
            Assert.Equal(StatusCodes.BadDataUnavailable, wrapper.GetDisplayResolutionStruct(resolution, default).StatusCode.Code);

            // Key configuration children that are missing or fail leave empty strings and Invalid.
            var keyConfiguration = Variable(DataTypes.KeyCfgValuesDataType);
            // Only a failing Version child exists. The read is still Good, with empty strings and
            // the Invalid state.
            AddChild(keyConfiguration, "Version", null, StatusCodes.BadNotSupported);
            var keyCfg = wrapper.GetKeyCfgStruct(keyConfiguration, default);
            var keyCfgValue = (KeyCfgValuesDataType)keyCfg.Value;
            Assert.Equal(StatusCodes.Good, keyCfg.StatusCode.Code);
            Assert.Equal(("", "", "", KeyCfgState.Invalid), (keyCfgValue.BuildDate, keyCfgValue.UserInfo, keyCfgValue.Version, keyCfgValue.State));
        }

        [Fact]
        public void ALedThatIsSetReadsBackAndKeysReadTheirState()
        {
            // Sets LED 5 on the default panel so the next line can read it back.
            wrapper.AdiSetLed(Variable(DataTypes.LedState), Method("5"), Valvinor.OpcUa.Hmi.Adi.LedState.BlinkFast);

            AssertGood(Valvinor.OpcUa.Hmi.Adi.LedState.BlinkFast, wrapper.AdiGetLed(Variable(DataTypes.LedState), Method("5")));
            // On the default machine, key 2 is pressed and key 3 is released.
            AssertGood(KeyState.Pressed, wrapper.AdiGetKey(Variable(DataTypes.KeyState), Method("2")));
            AssertGood(KeyState.Released, wrapper.AdiGetKey(Variable(DataTypes.KeyState), Method("3")));
        }

        private static void AddChild(BaseVariableState parent, string name, object value, uint statusCode)
        {
            var child = new BaseDataVariableState(parent) { BrowseName = new QualifiedName(name) };
            // The handler closes over the given value and status and returns them on every read.
            child.OnSimpleReadValue = (ISystemContext context, NodeState node, ref object result) =>
            {
                result = value;
                return statusCode;
            };
            parent.AddChild(child);
        }

        /// <summary>
        /// Checks that the status code is Good and then compares the value with Equals.
        /// </summary>
        private static void AssertGood(object expected, DataValue actual)
        {
            Assert.Equal(StatusCodes.Good, actual.StatusCode.Code);
            Assert.Equal(expected, actual.Value);
        }
    }
}
