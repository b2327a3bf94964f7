// Stands in for the industrial PC behind the ADI library over Br.Adi.dll: an in-memory machine that NativeMethods serves.
namespace BR.Adi.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An industrial PC held in memory: PC-wide state and values, PC module values, panels 0 to 15
    /// and their panel module values. NativeMethods serves <see cref="Current"/>; tests and hosts
    /// change it through the members below.
    /// </summary>
    public sealed class AdiDevice
    {
        /// <summary>ADI error codes left as the last P/Invoke error by failing calls.</summary>
        public const int NotSupported = 0x32;
        public const int NotConnected = 0x48F;

        private const int Pc = -1;
        private const int None = -1;

        private readonly Dictionary<(Enum Value, int Panel, int Module, int Item), object> values = new Dictionary<(Enum, int, int, int), object>();
        private readonly Dictionary<string, int> failingFunctions = new Dictionary<string, int>();
        private readonly HashSet<string> missingFunctions = new HashSet<string>();

        public AdiDevice()
        {
            for (var panel = 0; panel < this.Panels.Length; panel++)
            {
                this.Panels[panel] = new AdiPanel();
            }
        }

        public static AdiDevice Current { get; set; } = CreateDefault();

        public AdiPanel[] Panels { get; } = new AdiPanel[16];

        public byte SelectedPanel { get; set; }

        public uint UserSerialId { get; set; }

        public int PanelLockTime { get; set; }

        /// <summary>
        /// Puts the default machine back as <see cref="Current"/>.
        /// </summary>
        public static void Reset()
        {
            Current = CreateDefault();
        }

        /// <summary>A PC-wide value (FactoryValue, FirmwareValue, StatisticsValue, TemperatureValue, VoltageValue, HardwareValue, KeyCfgValue).</summary>
        public void SetValue(Enum value, object data) => this.Put((value, Pc, None, None), data);

        /// <summary>A value of one panel, read while that panel is selected and connected; it hides the PC-wide value of the same name.</summary>
        public void SetPanelValue(byte panel, Enum value, object data) => this.Put((value, panel, None, None), data);

        public void RemovePanelValue(byte panel, Enum value) => this.Take((value, panel, None, None));

        /// <summary>A PC module value (ModuleFactoryValue, ModuleFirmwareValue, ModuleStatisticsValue, ModuleTemperatureValue, ModuleFanValue).</summary>
        public void SetModuleValue(ModuleNumber module, byte item, Enum value, object data) => this.Put((value, Pc, (int)module, item), data);

        public void SetPanelModuleValue(byte panel, PanelModuleNumber module, byte item, Enum value, object data) => this.Put((value, panel, (int)module, item), data);

        /// <summary>
        /// Makes every call of the function (all its overloads) return false with this error code.
        /// </summary>
        public void SetFunctionError(string function, int errorCode) => this.failingFunctions[function] = errorCode;

        /// <summary>
        /// Makes every call of the function throw EntryPointNotFoundException, as a missing native export does.
        /// </summary>
        public void SetFunctionMissing(string function) => this.missingFunctions.Add(function);

        internal static bool Fail(int errorCode)
        {
            Marshal.SetLastPInvokeError(errorCode);
            return false;
        }

        internal bool Enter(string function)
        {
            if (this.missingFunctions.Contains(function))
            {
                throw new EntryPointNotFoundException($"Unable to find an entry point named '{function}' in DLL 'Br.Adi.dll'.");
            }

            return !this.failingFunctions.TryGetValue(function, out var errorCode) || Fail(errorCode);
        }

        /// <summary>
        /// The selected panel when the function may run and the panel is connected, else null
        /// after the error is set.
        /// </summary>
        internal AdiPanel EnterPanel(string function)
        {
            if (!this.Enter(function))
            {
                return null;
            }

            var panel = this.Panels[this.SelectedPanel];
            if (!panel.Connected)
            {
                Fail(NotConnected);
                return null;
            }

            return panel;
        }

        /// <summary>
        /// A value of the selected panel (when connected), else the PC-wide one.
        /// </summary>
        internal bool Read<T>(string function, Enum value, out T data)
        {
            data = default;
            if (!this.Enter(function))
            {
                return false;
            }

            var panel = this.Panels[this.SelectedPanel];
            object found;
            if (value.Equals(HardwareValue.HardwareValuePanelConnected))
            {
                found = panel.Connected;
            }
            else if (!(panel.Connected && this.TryGet((value, this.SelectedPanel, None, None), out found)) && !this.TryGet((value, Pc, None, None), out found))
            {
                return Fail(NotSupported);
            }

            data = To<T>(found);
            return true;
        }

        internal bool ReadModule<T>(string function, Enum value, ModuleNumber module, byte item, out T data)
        {
            data = default;
            if (!this.Enter(function))
            {
                return false;
            }

            if (!this.TryGet((value, Pc, (int)module, item), out var found))
            {
                return Fail(NotSupported);
            }

            data = To<T>(found);
            return true;
        }

        internal bool ReadPanelModule<T>(string function, Enum value, byte panel, PanelModuleNumber module, byte item, out T data)
        {
            data = default;
            if (!this.Enter(function))
            {
                return false;
            }

            if (!this.Panels[panel].Connected)
            {
                return Fail(NotConnected);
            }

            if (!this.TryGet((value, panel, (int)module, item), out var found))
            {
                return Fail(NotSupported);
            }

            data = To<T>(found);
            return true;
        }

        private static T To<T>(object data) => (T)Convert.ChangeType(data, typeof(T), CultureInfo.InvariantCulture);

        private void Put((Enum, int, int, int) key, object data)
        {
            lock (this.values)
            {
                this.values[key] = data;
            }
        }

        private void Take((Enum, int, int, int) key)
        {
            lock (this.values)
            {
                this.values.Remove(key);
            }
        }

        private bool TryGet((Enum, int, int, int) key, out object data)
        {
            lock (this.values)
            {
                return this.values.TryGetValue(key, out data);
            }
        }

        /// <summary>
        /// The default machine: PC modules System, Panel, Fan and Cpu; panel 0 (selected, 128 keys
        /// and LEDs, panel modules Panel and Link), classic panel 3 (keys and LEDs, module 0 without
        /// factory values) and local panel 15 (no keys or LEDs, module 0 only) connected.
        /// </summary>
        public static AdiDevice CreateDefault()
        {
            var device = new AdiDevice { SelectedPanel = 0, UserSerialId = 100001, PanelLockTime = 30 };

            foreach (var (value, data) in new (Enum, object)[]
            {
                (FactoryValue.FactoryValueDvi1ResolutionHorizontal, (ushort)1920),
                (FactoryValue.FactoryValueDvi1ResolutionVertical, (ushort)1080),
                (FactoryValue.FactoryValueDvi2ResolutionHorizontal, (ushort)1280),
                (FactoryValue.FactoryValueDvi2ResolutionVertical, (ushort)1024),
                (FirmwareValue.FirmwareValueVersion, "1.07"),
                (FirmwareValue.FirmwareValueBiosVersion, "R1.25"),
                (FirmwareValue.FirmwareValueBiosDate, "2021-06-14"),
                (StatisticsValue.ADI_DEVICE_ON_HOURS, 12345u),
                (StatisticsValue.ADI_DEVICE_ON_CYCLES, 321u),
                (TemperatureValue.ADI_CPU, 48),
                (TemperatureValue.ADI_UPS_BATTERY, 30),
                (VoltageValue.ADI_CMOS_BATTERY, 3012),
                (VoltageValue.ADI_UPS_BATTERY, 24100),
                (VoltageValue.ADI_UPS_BATTERY_CURRENT, 150),
                (HardwareValue.PANEL_PARA, "IPC-2200"),
                (HardwareValue.UpsStatus, 0x1),
                (HardwareValue.HardwareValueCmosBatteryState, 1),
                (HardwareValue.HardwareValueHandwheel, 0),
                (KeyCfgValue.KeyCfgValueBuildDate, "2020-03-02"),
                (KeyCfgValue.KeyCfgValueUserInfo, "Default key configuration"),
                (KeyCfgValue.KeyCfgValueVersion, "1.0.0"),
                (KeyCfgValue.KeyCfgValueState, true),
            })
            {
                device.SetValue(value, data);
            }

            foreach (var module in new[] { ModuleNumber.System, ModuleNumber.Panel, ModuleNumber.Fan, ModuleNumber.Cpu })
            {
                for (byte item = 0; item < 4; item++)
                {
                    foreach (var (value, data) in ModuleValues((uint)module, "MOD-" + module, true))
                    {
                        device.SetModuleValue(module, item, value, data);
                    }
                }
            }

            foreach (var (panel, keys, modules) in new[] { ((byte)0, true, new[] { PanelModuleNumber.Panel, PanelModuleNumber.Link }), ((byte)3, true, new[] { PanelModuleNumber.Panel }), ((byte)15, false, new[] { PanelModuleNumber.Panel }) })
            {
                var state = device.Panels[panel];
                state.Connected = true;
                state.KeyCount = keys ? (byte)128 : (byte)0;
                state.LedCount = keys ? (byte)128 : (byte)0;
                state.Brightness = 80;
                state.KeysEnabled = true;
                if (keys)
                {
                    state.Keys[2] = true;
                    state.Leds[(0, 0)] = LedState.On;
                    state.Leds[(0, 1)] = LedState.BlinkSlow;
                }

                foreach (var (value, data) in new (Enum, object)[]
                {
                    (StatisticsValue.ADI_BACKLIGHT_ON_HOURS, 9000u + panel),
                    (StatisticsValue.ADI_BACKLIGHT_ON_CYCLES, 300u + panel),
                    (TemperatureValue.ADI_PANEL_INT_HIGH, 41),
                    (FirmwareValue.FirmwareValuePanelVersion, "2.10"),
                    (FactoryValue.FactoryValuePanelSerialNumber, "P" + (5000 + panel)),
                    (FactoryValue.FactoryValuePanelModelNumber, "PNL-15-T"),
                    (FactoryValue.FactoryValuePanelRevision, "B1"),
                    (FactoryValue.FactoryValuePanelCompatibilityId, (ushort)2),
                    (FactoryValue.FactoryValuePanelProductCode, 0x1500u),
                    (FactoryValue.FactoryValuePanelVendorId, 0x1A2Bu),
                    (FactoryValue.FactoryValueDisplayResolutionHorizontal, (ushort)1024),
                    (FactoryValue.FactoryValueDisplayResolutionVertical, (ushort)768),
                })
                {
                    device.SetPanelValue(panel, value, data);
                }

                foreach (var module in modules)
                {
                    for (byte item = 0; item < 4; item++)
                    {
                        // The classic panel's module 0 has no factory values.
                        foreach (var (value, data) in ModuleValues(0x10u + (uint)module, "PM-" + module, panel != 3))
                        {
                            device.SetPanelModuleValue(panel, module, item, value, data);
                        }
                    }
                }
            }

            return device;
        }

        private static (Enum, object)[] ModuleValues(uint family, string model, bool factory)
        {
            var values = new List<(Enum, object)>
            {
                (ModuleFirmwareValue.ModuleFirmwareValueVersion, "1.2." + family),
                (ModuleStatisticsValue.ADI_MODULE_ON_HOURS, 1200.5f),
                (ModuleStatisticsValue.ADI_MODULE_ON_CYCLES, 120u),
                (ModuleStatisticsValue.ADI_MODULE_UPS_ON_HOURS, 400.25f),
                (ModuleStatisticsValue.ADI_MODULE_UPS_ON_CYCLES, 12u),
                (ModuleTemperatureValue.ADI_MODULE_TEMPERATURE_CURRENT, 42f),
                (ModuleTemperatureValue.ADI_MODULE_TEMPERATURE_MAXIMUM, 61f),
                (ModuleFanValue.ADI_MODULE_FAN_SPEED, (short)2400),
                (ModuleFanValue.ADI_MODULE_FAN_ON_HOURS, 800.75f),
                (ModuleFanValue.ADI_MODULE_FAN_ON_CYCLES, 80u),
            };
            if (factory)
            {
                values.AddRange(new (Enum, object)[]
                {
                    (ModuleFactoryValue.ModuleFactoryValuepanelModuleFamily, family),
                    (ModuleFactoryValue.ModuleFactoryValueSerialNumber, "M" + (7000 + family)),
                    (ModuleFactoryValue.ModuleFactoryValueModelNumber, model),
                    (ModuleFactoryValue.ModuleFactoryValueManufacturer, "Sample Automation"),
                    (ModuleFactoryValue.ModuleFactoryValueRevision, "A2"),
                    (ModuleFactoryValue.ModuleFactoryValueCompatibilityId, (ushort)1),
                    (ModuleFactoryValue.ModuleFactoryValueProductCode, 0x3000u + family),
                    (ModuleFactoryValue.ModuleFactoryValueVendorId, 0x1A2Bu),
                    (ModuleFactoryValue.ModuleFactoryValueHorizontalResolution, (ushort)1024),
                    (ModuleFactoryValue.ModuleFactoryValueVerticalResolution, (ushort)768),
                });
            }

            return values.ToArray();
        }
    }

    /// <summary>
    /// One panel: keys (bit per key), LEDs per key layer and number, and its display and lock state.
    /// </summary>
    public sealed class AdiPanel
    {
        public bool Connected { get; set; }

        public byte KeyCount { get; set; }

        public byte LedCount { get; set; }

        public bool[] Keys { get; } = new bool[256];

        public Dictionary<(byte Layer, byte Number), LedState> Leds { get; } = new Dictionary<(byte Layer, byte Number), LedState>();

        public byte KeyLayer { get; set; }

        public byte Brightness { get; set; }

        public bool Locked { get; set; }

        public bool KeysEnabled { get; set; }

        public bool KeySwitches { get; set; }
    }
}
