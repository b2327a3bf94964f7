namespace Valvinor.OpcUa.Hmi.Adi
{
    using System;
    using Opc.Ua;
    /// <summary>
    /// A set of names for items that belong to the Valvinor.OpcUa.Hmi.Adi namespace.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class BrowseNames
    {
        /// <summary>
        /// The browse name for the Alarm component.
        /// </summary>
        public const string Alarm = "Alarm";

        /// <summary>
        /// The browse name for the BatteryFailure component.
        /// </summary>
        public const string BatteryFailure = "BatteryFailure";

        /// <summary>
        /// The browse name for the BatteryPolarityReversed component.
        /// </summary>
        public const string BatteryPolarityReversed = "BatteryPolarityReversed";

        /// <summary>
        /// The browse name for the BatterySettingsFailure component.
        /// </summary>
        public const string BatterySettingsFailure = "BatterySettingsFailure";

        /// <summary>
        /// The browse name for the BatteryTemperatureExceeded component.
        /// </summary>
        public const string BatteryTemperatureExceeded = "BatteryTemperatureExceeded";

        /// <summary>
        /// The browse name for the BrAdiTypes_BinarySchema component.
        /// </summary>
        public const string BrAdiTypes_BinarySchema = "Valvinor.OpcUa.Hmi.Adi";

        /// <summary>
        /// The browse name for the BrAdiTypes_XmlSchema component.
        /// </summary>
        public const string BrAdiTypes_XmlSchema = "Valvinor.OpcUa.Hmi.Adi";

        /// <summary>
        /// The browse name for the BuildDate component.
        /// </summary>
        public const string BuildDate = "BuildDate";

        /// <summary>
        /// The browse name for the CmosBatteryState component.
        /// </summary>
        public const string CmosBatteryState = "CmosBatteryState";

        /// <summary>
        /// The browse name for the DisplayResolutionDataType component.
        /// </summary>
        public const string DisplayResolutionDataType = "DisplayResolutionDataType";

        /// <summary>
        /// The browse name for the DisplayResolutionType component.
        /// </summary>
        public const string DisplayResolutionType = "DisplayResolutionType";

        /// <summary>
        /// The browse name for the FactorySettingsFailure component.
        /// </summary>
        public const string FactorySettingsFailure = "FactorySettingsFailure";

        /// <summary>
        /// The browse name for the FanSpeedValuesType component.
        /// </summary>
        public const string FanSpeedValuesType = "FanSpeedValuesType";

        /// <summary>
        /// The browse name for the GenerateNodeSetFile component.
        /// </summary>
        public const string GenerateNodeSetFile = "GenerateNodeSetFile";

        /// <summary>
        /// The browse name for the Horizontal component.
        /// </summary>
        public const string Horizontal = "Horizontal";

        /// <summary>
        /// The browse name for the KeyCfgState component.
        /// </summary>
        public const string KeyCfgState = "KeyCfgState";

        /// <summary>
        /// The browse name for the KeyCfgValuesDataType component.
        /// </summary>
        public const string KeyCfgValuesDataType = "KeyCfgValuesDataType";

        /// <summary>
        /// The browse name for the KeyCfgValuesType component.
        /// </summary>
        public const string KeyCfgValuesType = "KeyCfgValuesType";

        /// <summary>
        /// The browse name for the KeyState component.
        /// </summary>
        public const string KeyState = "KeyState";

        /// <summary>
        /// The browse name for the LedState component.
        /// </summary>
        public const string LedState = "LedState";

        /// <summary>
        /// The browse name for the LowBatteryLevel component.
        /// </summary>
        public const string LowBatteryLevel = "LowBatteryLevel";

        /// <summary>
        /// The browse name for the OnBattery component.
        /// </summary>
        public const string OnBattery = "OnBattery";

        /// <summary>
        /// The browse name for the OnCycles component.
        /// </summary>
        public const string OnCycles = "OnCycles";

        /// <summary>
        /// The browse name for the OnHours component.
        /// </summary>
        public const string OnHours = "OnHours";

        /// <summary>
        /// The browse name for the OverCurrent component.
        /// </summary>
        public const string OverCurrent = "OverCurrent";

        /// <summary>
        /// The browse name for the PanelModuleType component.
        /// </summary>
        public const string PanelModuleType = "PanelModuleType";

        /// <summary>
        /// The browse name for the PanelType component.
        /// </summary>
        public const string PanelType = "PanelType";

        /// <summary>
        /// The browse name for the PcModuleType component.
        /// </summary>
        public const string PcModuleType = "PcModuleType";

        /// <summary>
        /// The browse name for the PowerOk component.
        /// </summary>
        public const string PowerOk = "PowerOk";

        /// <summary>
        /// The browse name for the SensorValuesType component.
        /// </summary>
        public const string SensorValuesType = "SensorValuesType";

        /// <summary>
        /// The browse name for the ShutdownActive component.
        /// </summary>
        public const string ShutdownActive = "ShutdownActive";

        /// <summary>
        /// The browse name for the State component.
        /// </summary>
        public const string State = "State";

        /// <summary>
        /// The browse name for the StatisticsValuesDataType component.
        /// </summary>
        public const string StatisticsValuesDataType = "StatisticsValuesDataType";

        /// <summary>
        /// The browse name for the StatisticsValuesType component.
        /// </summary>
        public const string StatisticsValuesType = "StatisticsValuesType";

        /// <summary>
        /// The browse name for the SystemUnitType component.
        /// </summary>
        public const string SystemUnitType = "SystemUnitType";

        /// <summary>
        /// The browse name for the TemperatureValuesType component.
        /// </summary>
        public const string TemperatureValuesType = "TemperatureValuesType";

        /// <summary>
        /// The browse name for the UpsStatusDataType component.
        /// </summary>
        public const string UpsStatusDataType = "UpsStatusDataType";

        /// <summary>
        /// The browse name for the UpsStatusType component.
        /// </summary>
        public const string UpsStatusType = "UpsStatusType";

        /// <summary>
        /// The browse name for the UserInfo component.
        /// </summary>
        public const string UserInfo = "UserInfo";

        /// <summary>
        /// The browse name for the UserInterface component.
        /// </summary>
        public const string UserInterface = "UserInterface";

        /// <summary>
        /// The browse name for the UserSettingsFailure component.
        /// </summary>
        public const string UserSettingsFailure = "UserSettingsFailure";

        /// <summary>
        /// The browse name for the Version component.
        /// </summary>
        public const string Version = "Version";

        /// <summary>
        /// The browse name for the Vertical component.
        /// </summary>
        public const string Vertical = "Vertical";
    }
}
