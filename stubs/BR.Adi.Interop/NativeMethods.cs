// Stands in for the ADI library (BR.Adi.Interop) over the native Br.Adi.dll: its NativeMethods and enums, served by the in-memory AdiDevice.
namespace BR.Adi.Interop
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// PC module numbers; the names are those of PcModuleType, with the same values.
    /// </summary>
    public enum ModuleNumber
    {
        System = 0,
        Panel = 1,
        Bus = 2,
        If3 = 3,
        If1 = 4,
        If2 = 5,
        Mem1 = 6,
        Mem2 = 7,
        Fan = 8,
        Drive1 = 9,
        Drive2 = 10,
        Cpu = 11,
        BusFan = 12,
        Exp = 13,
    }

    /// <summary>
    /// Panel module numbers; the names are those of PanelModuleType, with the same values.
    /// </summary>
    public enum PanelModuleNumber
    {
        Panel = 0,
        Link = 1,
        Conv = 2,
        Exp = 3,
        Hdbt = 4,
        PanelModuleNumber0 = Panel,
        ADI_PANEL_MODULE_NUMBER_PANEL = Panel,
    }

    public enum HardwareValue
    {
        HardwareValuePanelConnected,
        PANEL_PARA,
        UpsStatus,
        HardwareValueCmosBatteryState,
        HardwareValueHandwheel,
    }

    public enum FactoryValue
    {
        FactoryValueDvi1ResolutionHorizontal,
        FactoryValueDvi1ResolutionVertical,
        FactoryValueDvi2ResolutionHorizontal,
        FactoryValueDvi2ResolutionVertical,
        FactoryValuePanelSerialNumber,
        FactoryValuePanelModelNumber,
        FactoryValuePanelRevision,
        FactoryValuePanelCompatibilityId,
        FactoryValuePanelProductCode,
        FactoryValuePanelVendorId,
        FactoryValueDisplayResolutionHorizontal,
        FactoryValueDisplayResolutionVertical,
    }

    public enum FirmwareValue
    {
        FirmwareValueVersion,
        FirmwareValueBiosVersion,
        FirmwareValueBiosDate,
        FirmwareValuePanelVersion,
    }

    public enum StatisticsValue
    {
        ADI_DEVICE_ON_HOURS,
        ADI_DEVICE_ON_CYCLES,
        ADI_BACKLIGHT_ON_HOURS,
        ADI_BACKLIGHT_ON_CYCLES,
    }

    public enum TemperatureValue
    {
        ADI_CPU,
        ADI_PANEL_INT_HIGH,
        ADI_UPS_BATTERY,
    }

    public enum VoltageValue
    {
        ADI_CMOS_BATTERY,
        ADI_UPS_BATTERY,
        ADI_UPS_BATTERY_CURRENT,
    }

    public enum KeyCfgValue
    {
        KeyCfgValueBuildDate,
        KeyCfgValueUserInfo,
        KeyCfgValueVersion,
        KeyCfgValueState,
    }

    public enum ModuleFactoryValue
    {
        ModuleFactoryValuepanelModuleFamily,
        ModuleFactoryValueSerialNumber,
        ModuleFactoryValueModelNumber,
        ModuleFactoryValueManufacturer,
        ModuleFactoryValueRevision,
        ModuleFactoryValueCompatibilityId,
        ModuleFactoryValueProductCode,
        ModuleFactoryValueVendorId,
        ModuleFactoryValueHorizontalResolution,
        ModuleFactoryValueVerticalResolution,
    }

    public enum ModuleFirmwareValue
    {
        ModuleFirmwareValueVersion,
    }

    public enum ModuleStatisticsValue
    {
        ADI_MODULE_ON_HOURS,
        ADI_MODULE_ON_CYCLES,
        ADI_MODULE_UPS_ON_HOURS,
        ADI_MODULE_UPS_ON_CYCLES,
    }

    public enum ModuleTemperatureValue
    {
        ADI_MODULE_TEMPERATURE_CURRENT,
        ADI_MODULE_TEMPERATURE_MAXIMUM,
    }

    public enum ModuleFanValue
    {
        ADI_MODULE_FAN_SPEED,
        ADI_MODULE_FAN_ON_HOURS,
        ADI_MODULE_FAN_ON_CYCLES,
    }

    public enum PanelLockMode
    {
        ADI_PANEL_LOCK_MODE_PERMANENT = 1,
    }

    /// <summary>
    /// LED states, two bits per LED in the LED matrix; the names match the information model's LedState.
    /// </summary>
    public enum LedState
    {
        Off = 0,
        BlinkSlow = 1,
        BlinkFast = 2,
        On = 3,
    }

    /// <summary>
    /// The ADI functions. Each returns false after setting the last P/Invoke error to an ADI error
    /// code when it fails; panel functions act on the selected panel.
    /// </summary>
    public static class NativeMethods
    {
        #region Panel

        public static bool AdiSelectPanel(byte panelNumber)
        {
            var device = AdiDevice.Current;
            if (!device.Enter(nameof(AdiSelectPanel)))
            {
                return false;
            }

            device.SelectedPanel = panelNumber;
            return true;
        }

        public static bool AdiGetSelectedPanel(out byte panelNumber)
        {
            var device = AdiDevice.Current;
            var result = device.Enter(nameof(AdiGetSelectedPanel));
            panelNumber = result ? device.SelectedPanel : (byte)0;
            return result;
        }

        public static bool AdiGetKeyCount(out byte count)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetKeyCount));
            count = panel?.KeyCount ?? 0;
            return panel != null;
        }

        public static bool AdiGetLedCount(out byte count)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetLedCount));
            count = panel?.LedCount ?? 0;
            return panel != null;
        }

        public static bool AdiGetKeyLayer(out byte layer)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetKeyLayer));
            layer = panel?.KeyLayer ?? 0;
            return panel != null;
        }

        public static bool AdiGetKey(byte keyNumber, out bool pressed)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetKey));
            pressed = false;
            if (panel == null)
            {
                return false;
            }

            if (keyNumber >= panel.KeyCount)
            {
                return AdiDevice.Fail(AdiDevice.NotSupported);
            }

            pressed = panel.Keys[keyNumber];
            return true;
        }

        /// <summary>
        /// One bit per key: key n is bit n % 8 of byte n / 8.
        /// </summary>
        public static bool AdiGetKeyMatrix(byte[] matrix)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetKeyMatrix));
            if (panel == null)
            {
                return false;
            }

            if (panel.KeyCount == 0)
            {
                return AdiDevice.Fail(AdiDevice.NotSupported);
            }

            Array.Clear(matrix);
            for (var key = 0; key < panel.KeyCount && key / 8 < matrix.Length; key++)
            {
                if (panel.Keys[key])
                {
                    matrix[key / 8] |= (byte)(1 << (key % 8));
                }
            }

            return true;
        }

        public static bool AdiGetLed(byte layer, byte ledNumber, ref LedState state)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetLed));
            if (panel == null)
            {
                return false;
            }

            if (ledNumber >= panel.LedCount)
            {
                return AdiDevice.Fail(AdiDevice.NotSupported);
            }

            state = panel.Leds.GetValueOrDefault((layer, ledNumber));
            return true;
        }

        public static bool AdiSetLed(byte layer, byte ledNumber, LedState state)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiSetLed));
            if (panel == null)
            {
                return false;
            }

            if (ledNumber >= panel.LedCount)
            {
                return AdiDevice.Fail(AdiDevice.NotSupported);
            }

            panel.Leds[(layer, ledNumber)] = state;
            return true;
        }

        /// <summary>
        /// Two bits per LED of the layer: LED n is bits 2 * (n % 4) and up of byte n / 4.
        /// </summary>
        public static bool AdiGetLedMatrix(byte layer, byte[] matrix)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetLedMatrix));
            if (panel == null)
            {
                return false;
            }

            if (panel.LedCount == 0)
            {
                return AdiDevice.Fail(AdiDevice.NotSupported);
            }

            Array.Clear(matrix);
            for (var led = 0; led < panel.LedCount && led / 4 < matrix.Length; led++)
            {
                matrix[led / 4] |= (byte)((int)panel.Leds.GetValueOrDefault((layer, (byte)led)) << (2 * (led % 4)));
            }

            return true;
        }

        public static bool AdiSetLedMatrix(byte layer, byte[] matrix)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiSetLedMatrix));
            if (panel == null)
            {
                return false;
            }

            if (panel.LedCount == 0)
            {
                return AdiDevice.Fail(AdiDevice.NotSupported);
            }

            for (var led = 0; led < panel.LedCount && led / 4 < matrix.Length; led++)
            {
                panel.Leds[(layer, (byte)led)] = (LedState)((matrix[led / 4] >> (2 * (led % 4))) & 3);
            }

            return true;
        }

        public static bool AdiGetDisplayBrightness(out byte brightness)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetDisplayBrightness));
            brightness = panel?.Brightness ?? 0;
            return panel != null;
        }

        public static bool AdiSetDisplayBrightness(byte brightness)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiSetDisplayBrightness));
            if (panel != null)
            {
                panel.Brightness = brightness;
            }

            return panel != null;
        }

        public static bool AdiAreKeysEnabled(out bool enabled)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiAreKeysEnabled));
            enabled = panel?.KeysEnabled ?? false;
            return panel != null;
        }

        public static bool AdiEnableKeys(bool enable)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiEnableKeys));
            if (panel != null)
            {
                panel.KeysEnabled = enable;
            }

            return panel != null;
        }

        public static bool AdiIsPanelLocked(out bool locked)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiIsPanelLocked));
            locked = panel?.Locked ?? false;
            return panel != null;
        }

        public static bool AdiLockPanel(bool lockPanel, PanelLockMode mode)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiLockPanel));
            if (panel != null)
            {
                panel.Locked = lockPanel;
            }

            return panel != null;
        }

        public static bool AdiGetKeySwitches(out bool keySwitches)
        {
            var panel = AdiDevice.Current.EnterPanel(nameof(AdiGetKeySwitches));
            keySwitches = panel?.KeySwitches ?? false;
            return panel != null;
        }

        #endregion

        #region PC

        public static bool AdiGetPanelLockTime(out int seconds)
        {
            var device = AdiDevice.Current;
            var result = device.Enter(nameof(AdiGetPanelLockTime));
            seconds = result ? device.PanelLockTime : 0;
            return result;
        }

        public static bool AdiSetPanelLockTime(int seconds)
        {
            var device = AdiDevice.Current;
            var result = device.Enter(nameof(AdiSetPanelLockTime));
            if (result)
            {
                device.PanelLockTime = seconds;
            }

            return result;
        }

        public static bool AdiGetUserSerialId(out uint id)
        {
            var device = AdiDevice.Current;
            var result = device.Enter(nameof(AdiGetUserSerialId));
            id = result ? device.UserSerialId : 0;
            return result;
        }

        public static bool AdiSetUserSerialId(uint id)
        {
            var device = AdiDevice.Current;
            var result = device.Enter(nameof(AdiSetUserSerialId));
            if (result)
            {
                device.UserSerialId = id;
            }

            return result;
        }

        #endregion

        #region Values of the PC or the selected panel

        public static bool AdiGetHardwareValue(HardwareValue value, out bool data) => AdiDevice.Current.Read(nameof(AdiGetHardwareValue), value, out data);

        public static bool AdiGetHardwareValue(HardwareValue value, out int data) => AdiDevice.Current.Read(nameof(AdiGetHardwareValue), value, out data);

        public static bool AdiGetHardwareValue(HardwareValue value, out string data) => AdiDevice.Current.Read(nameof(AdiGetHardwareValue), value, out data);

        public static bool AdiGetFactoryValue(FactoryValue value, out string data) => AdiDevice.Current.Read(nameof(AdiGetFactoryValue), value, out data);

        public static bool AdiGetFactoryValue(FactoryValue value, out ushort data) => AdiDevice.Current.Read(nameof(AdiGetFactoryValue), value, out data);

        public static bool AdiGetFactoryValue(FactoryValue value, out uint data) => AdiDevice.Current.Read(nameof(AdiGetFactoryValue), value, out data);

        public static bool AdiGetFactoryValue(FactoryValue value, out short data) => AdiDevice.Current.Read(nameof(AdiGetFactoryValue), value, out data);

        public static bool AdiGetFirmwareValue(FirmwareValue value, out string data) => AdiDevice.Current.Read(nameof(AdiGetFirmwareValue), value, out data);

        public static bool AdiGetStatisticsValue(StatisticsValue value, out uint data) => AdiDevice.Current.Read(nameof(AdiGetStatisticsValue), value, out data);

        public static bool AdiGetTemperature(TemperatureValue value, out sbyte data) => AdiDevice.Current.Read(nameof(AdiGetTemperature), value, out data);

        public static bool AdiGetVoltage(VoltageValue value, out int data) => AdiDevice.Current.Read(nameof(AdiGetVoltage), value, out data);

        public static bool AdiGetKeyCfgValue(KeyCfgValue value, out string data) => AdiDevice.Current.Read(nameof(AdiGetKeyCfgValue), value, out data);

        public static bool AdiGetKeyCfgValue(KeyCfgValue value, out bool data) => AdiDevice.Current.Read(nameof(AdiGetKeyCfgValue), value, out data);

        #endregion

        #region PC module values

        public static bool AdiGetModuleFactoryValue(ModuleFactoryValue value, ModuleNumber module, byte item, out uint data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleFactoryValue), value, module, item, out data);

        public static bool AdiGetModuleFactoryValue(ModuleFactoryValue value, ModuleNumber module, byte item, out ushort data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleFactoryValue), value, module, item, out data);

        public static bool AdiGetModuleFactoryValue(ModuleFactoryValue value, ModuleNumber module, byte item, out string data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleFactoryValue), value, module, item, out data);

        public static bool AdiGetModuleFirmwareValue(ModuleFirmwareValue value, ModuleNumber module, byte item, out string data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleFirmwareValue), value, module, item, out data);

        public static bool AdiGetModuleStatisticsValue(ModuleStatisticsValue value, ModuleNumber module, byte item, out uint data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleStatisticsValue), value, module, item, out data);

        public static bool AdiGetModuleStatisticsValue(ModuleStatisticsValue value, ModuleNumber module, byte item, out float data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleStatisticsValue), value, module, item, out data);

        public static bool AdiGetModuleTemperatureValue(ModuleTemperatureValue value, ModuleNumber module, byte item, out float data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleTemperatureValue), value, module, item, out data);

        public static bool AdiGetModuleFanValue(ModuleFanValue value, ModuleNumber module, byte item, out short data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleFanValue), value, module, item, out data);

        public static bool AdiGetModuleFanValue(ModuleFanValue value, ModuleNumber module, byte item, out uint data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleFanValue), value, module, item, out data);

        public static bool AdiGetModuleFanValue(ModuleFanValue value, ModuleNumber module, byte item, out float data) => AdiDevice.Current.ReadModule(nameof(AdiGetModuleFanValue), value, module, item, out data);

        #endregion

        #region Panel module values

        public static bool AdiGetPanelModuleFactoryValue(ModuleFactoryValue value, byte panelNumber, PanelModuleNumber module, byte item, out uint data) => AdiDevice.Current.ReadPanelModule(nameof(AdiGetPanelModuleFactoryValue), value, panelNumber, module, item, out data);

        public static bool AdiGetPanelModuleFactoryValue(ModuleFactoryValue value, byte panelNumber, PanelModuleNumber module, byte item, out ushort data) => AdiDevice.Current.ReadPanelModule(nameof(AdiGetPanelModuleFactoryValue), value, panelNumber, module, item, out data);

        public static bool AdiGetPanelModuleFactoryValue(ModuleFactoryValue value, byte panelNumber, PanelModuleNumber module, byte item, out string data) => AdiDevice.Current.ReadPanelModule(nameof(AdiGetPanelModuleFactoryValue), value, panelNumber, module, item, out data);

        public static bool AdiGetPanelModuleFirmwareValue(ModuleFirmwareValue value, byte panelNumber, PanelModuleNumber module, byte item, out string data) => AdiDevice.Current.ReadPanelModule(nameof(AdiGetPanelModuleFirmwareValue), value, panelNumber, module, item, out data);

        public static bool AdiGetPanelModuleStatisticsValue(ModuleStatisticsValue value, byte panelNumber, PanelModuleNumber module, byte item, out uint data) => AdiDevice.Current.ReadPanelModule(nameof(AdiGetPanelModuleStatisticsValue), value, panelNumber, module, item, out data);

        public static bool AdiGetPanelModuleStatisticsValue(ModuleStatisticsValue value, byte panelNumber, PanelModuleNumber module, byte item, out float data) => AdiDevice.Current.ReadPanelModule(nameof(AdiGetPanelModuleStatisticsValue), value, panelNumber, module, item, out data);

        public static bool AdiGetPanelModuleTemperatureValue(ModuleTemperatureValue value, byte panelNumber, PanelModuleNumber module, byte item, out float data) => AdiDevice.Current.ReadPanelModule(nameof(AdiGetPanelModuleTemperatureValue), value, panelNumber, module, item, out data);

        #endregion
    }
}
