using System.CodeDom.Compiler;

namespace Valvinor.OpcUa.Hmi.Adi
{
    /// <summary>
    /// A class that declares constants for all Variables in the Model.
    /// </summary>
    [GeneratedCode("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class VariableIds
    {
        public static readonly Opc.Ua.ExpandedNodeId LedState_EnumStrings = new Opc.Ua.ExpandedNodeId(16298u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId KeyState_EnumStrings = new Opc.Ua.ExpandedNodeId(16300u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId CmosBatteryState_EnumStrings = new Opc.Ua.ExpandedNodeId(16304u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId KeyCfgState_EnumStrings = new Opc.Ua.ExpandedNodeId(16306u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SensorValuesType_Alarm = new Opc.Ua.ExpandedNodeId(16312u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId FanSpeedValuesType_EURange = new Opc.Ua.ExpandedNodeId(15007u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId FanSpeedValuesType_EngineeringUnits = new Opc.Ua.ExpandedNodeId(15008u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId TemperatureValuesType_EURange = new Opc.Ua.ExpandedNodeId(15013u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId TemperatureValuesType_EngineeringUnits = new Opc.Ua.ExpandedNodeId(15014u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId StatisticsValuesType_OnCycles = new Opc.Ua.ExpandedNodeId(16572u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId StatisticsValuesType_OnHours = new Opc.Ua.ExpandedNodeId(16573u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId StatisticsValuesType_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16577u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId StatisticsValuesType_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16578u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId DisplayResolutionType_Horizontal = new Opc.Ua.ExpandedNodeId(16580u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId DisplayResolutionType_Horizontal_EURange = new Opc.Ua.ExpandedNodeId(16584u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId DisplayResolutionType_Horizontal_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16585u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId DisplayResolutionType_Vertical = new Opc.Ua.ExpandedNodeId(16586u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId DisplayResolutionType_Vertical_EURange = new Opc.Ua.ExpandedNodeId(16590u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId DisplayResolutionType_Vertical_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16591u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId KeyCfgValuesType_BuildDate = new Opc.Ua.ExpandedNodeId(16593u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId KeyCfgValuesType_State = new Opc.Ua.ExpandedNodeId(16594u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId KeyCfgValuesType_UserInfo = new Opc.Ua.ExpandedNodeId(16595u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId KeyCfgValuesType_Version = new Opc.Ua.ExpandedNodeId(16596u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_PowerOk = new Opc.Ua.ExpandedNodeId(16598u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_BatterySettingsFailure = new Opc.Ua.ExpandedNodeId(16599u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_OnBattery = new Opc.Ua.ExpandedNodeId(16600u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_LowBatteryLevel = new Opc.Ua.ExpandedNodeId(16601u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_BatteryPolarityReversed = new Opc.Ua.ExpandedNodeId(16602u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_BatteryFailure = new Opc.Ua.ExpandedNodeId(16603u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_ShutdownActive = new Opc.Ua.ExpandedNodeId(16604u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_OverCurrent = new Opc.Ua.ExpandedNodeId(16605u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_FactorySettingsFailure = new Opc.Ua.ExpandedNodeId(16606u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_UserSettingsFailure = new Opc.Ua.ExpandedNodeId(16607u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId UpsStatusType_BatteryTemperatureExceeded = new Opc.Ua.ExpandedNodeId(16608u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_Locked = new Opc.Ua.ExpandedNodeId(16619u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(16620u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(16621u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(16622u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(16624u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16625u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16627u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16629u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16631u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_Locked = new Opc.Ua.ExpandedNodeId(16658u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(16659u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(16660u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(16661u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(16663u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16664u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16666u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16668u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_CPIdentifier_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16670u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Speed = new Opc.Ua.ExpandedNodeId(16684u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Speed_EURange = new Opc.Ua.ExpandedNodeId(16688u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16689u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Statistics = new Opc.Ua.ExpandedNodeId(16690u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Statistics_OnCycles = new Opc.Ua.ExpandedNodeId(16691u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Statistics_OnHours = new Opc.Ua.ExpandedNodeId(16692u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16696u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan1Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16697u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Speed = new Opc.Ua.ExpandedNodeId(16698u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Speed_EURange = new Opc.Ua.ExpandedNodeId(16702u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16703u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Statistics = new Opc.Ua.ExpandedNodeId(16704u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Statistics_OnCycles = new Opc.Ua.ExpandedNodeId(16705u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Statistics_OnHours = new Opc.Ua.ExpandedNodeId(16706u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16710u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan2Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16711u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Speed = new Opc.Ua.ExpandedNodeId(16712u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Speed_EURange = new Opc.Ua.ExpandedNodeId(16716u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16717u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Statistics = new Opc.Ua.ExpandedNodeId(16718u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Statistics_OnCycles = new Opc.Ua.ExpandedNodeId(16719u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Statistics_OnHours = new Opc.Ua.ExpandedNodeId(16720u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16724u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan3Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16725u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Speed = new Opc.Ua.ExpandedNodeId(16726u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Speed_EURange = new Opc.Ua.ExpandedNodeId(16730u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16731u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Statistics = new Opc.Ua.ExpandedNodeId(16732u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Statistics_OnCycles = new Opc.Ua.ExpandedNodeId(16733u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Statistics_OnHours = new Opc.Ua.ExpandedNodeId(16734u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16738u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Fan4Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16739u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_ModuleStatistics = new Opc.Ua.ExpandedNodeId(16740u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_ModuleStatistics_OnCycles = new Opc.Ua.ExpandedNodeId(16741u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_ModuleStatistics_OnHours = new Opc.Ua.ExpandedNodeId(16742u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_ModuleStatistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16746u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16747u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature1 = new Opc.Ua.ExpandedNodeId(16748u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature1_EURange = new Opc.Ua.ExpandedNodeId(16752u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature1_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16753u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature2 = new Opc.Ua.ExpandedNodeId(16754u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature2_EURange = new Opc.Ua.ExpandedNodeId(16758u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature2_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16759u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature3 = new Opc.Ua.ExpandedNodeId(16760u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature3_EURange = new Opc.Ua.ExpandedNodeId(16764u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature3_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16765u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature4 = new Opc.Ua.ExpandedNodeId(16766u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature4_EURange = new Opc.Ua.ExpandedNodeId(16770u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_Temperature4_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16771u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_UpsStatistics = new Opc.Ua.ExpandedNodeId(16772u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_UpsStatistics_OnCycles = new Opc.Ua.ExpandedNodeId(16773u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_UpsStatistics_OnHours = new Opc.Ua.ExpandedNodeId(16774u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_UpsStatistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16778u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PcModuleType_ParameterSet_UpsStatistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16779u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_Locked = new Opc.Ua.ExpandedNodeId(16790u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(16791u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(16792u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(16793u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(16795u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16796u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16798u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16800u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16802u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_Locked = new Opc.Ua.ExpandedNodeId(16829u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(16830u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(16831u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(16832u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(16834u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16835u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16837u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16839u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_CPIdentifier_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(16841u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan1Speed_EURange = new Opc.Ua.ExpandedNodeId(16859u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan1Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16860u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan1Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16867u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan1Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16868u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan2Speed_EURange = new Opc.Ua.ExpandedNodeId(16873u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan2Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16874u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan2Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16881u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan2Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16882u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan3Speed_EURange = new Opc.Ua.ExpandedNodeId(16887u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan3Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16888u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan3Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16895u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan3Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16896u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan4Speed_EURange = new Opc.Ua.ExpandedNodeId(16901u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan4Speed_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16902u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan4Statistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16909u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Fan4Statistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16910u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_ModuleStatistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16917u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16918u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature1_EURange = new Opc.Ua.ExpandedNodeId(16923u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature1_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16924u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature2_EURange = new Opc.Ua.ExpandedNodeId(16929u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature2_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16930u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature3_EURange = new Opc.Ua.ExpandedNodeId(16935u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature3_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16936u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature4_EURange = new Opc.Ua.ExpandedNodeId(16941u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Temperature4_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16942u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(16949u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16950u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_BiosDate = new Opc.Ua.ExpandedNodeId(16952u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_BiosVersion = new Opc.Ua.ExpandedNodeId(16953u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_CmosBatteryState = new Opc.Ua.ExpandedNodeId(16954u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_CmosBatteryVoltage = new Opc.Ua.ExpandedNodeId(16955u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_CmosBatteryVoltage_EURange = new Opc.Ua.ExpandedNodeId(16959u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_CmosBatteryVoltage_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16960u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_CpuTemperature = new Opc.Ua.ExpandedNodeId(16961u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_CpuTemperature_EURange = new Opc.Ua.ExpandedNodeId(16965u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_CpuTemperature_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16966u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_DeviceType = new Opc.Ua.ExpandedNodeId(16967u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi1Resolution = new Opc.Ua.ExpandedNodeId(16968u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi1Resolution_Horizontal = new Opc.Ua.ExpandedNodeId(16969u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi1Resolution_Horizontal_EURange = new Opc.Ua.ExpandedNodeId(16973u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi1Resolution_Horizontal_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16974u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi1Resolution_Vertical = new Opc.Ua.ExpandedNodeId(16975u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi1Resolution_Vertical_EURange = new Opc.Ua.ExpandedNodeId(16979u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi1Resolution_Vertical_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16980u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi2Resolution = new Opc.Ua.ExpandedNodeId(16981u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi2Resolution_Horizontal = new Opc.Ua.ExpandedNodeId(16982u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi2Resolution_Horizontal_EURange = new Opc.Ua.ExpandedNodeId(16986u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi2Resolution_Horizontal_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16987u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi2Resolution_Vertical = new Opc.Ua.ExpandedNodeId(16988u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi2Resolution_Vertical_EURange = new Opc.Ua.ExpandedNodeId(16992u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_Dvi2Resolution_Vertical_EngineeringUnits = new Opc.Ua.ExpandedNodeId(16993u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_HandwheelValue = new Opc.Ua.ExpandedNodeId(16994u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_HandwheelValue_EURange = new Opc.Ua.ExpandedNodeId(16998u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_KeyConfiguration = new Opc.Ua.ExpandedNodeId(17000u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_KeyConfiguration_BuildDate = new Opc.Ua.ExpandedNodeId(17001u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_KeyConfiguration_State = new Opc.Ua.ExpandedNodeId(17002u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_KeyConfiguration_UserInfo = new Opc.Ua.ExpandedNodeId(17003u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_KeyConfiguration_Version = new Opc.Ua.ExpandedNodeId(17004u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_PanelLockTime = new Opc.Ua.ExpandedNodeId(17005u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryCurrent = new Opc.Ua.ExpandedNodeId(17006u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryCurrent_EURange = new Opc.Ua.ExpandedNodeId(17010u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryCurrent_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17011u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryTemperature = new Opc.Ua.ExpandedNodeId(17012u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryTemperature_EURange = new Opc.Ua.ExpandedNodeId(17016u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryTemperature_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17017u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryVoltage = new Opc.Ua.ExpandedNodeId(17018u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryVoltage_EURange = new Opc.Ua.ExpandedNodeId(17022u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsBatteryVoltage_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17023u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus = new Opc.Ua.ExpandedNodeId(17024u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_PowerOk = new Opc.Ua.ExpandedNodeId(17025u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_BatterySettingsFailure = new Opc.Ua.ExpandedNodeId(17026u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_OnBattery = new Opc.Ua.ExpandedNodeId(17027u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_LowBatteryLevel = new Opc.Ua.ExpandedNodeId(17028u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_BatteryPolarityReversed = new Opc.Ua.ExpandedNodeId(17029u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_BatteryFailure = new Opc.Ua.ExpandedNodeId(17030u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_ShutdownActive = new Opc.Ua.ExpandedNodeId(17031u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_OverCurrent = new Opc.Ua.ExpandedNodeId(17032u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_FactorySettingsFailure = new Opc.Ua.ExpandedNodeId(17033u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_UserSettingsFailure = new Opc.Ua.ExpandedNodeId(17034u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UpsStatus_BatteryTemperatureExceeded = new Opc.Ua.ExpandedNodeId(17035u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId SystemUnitType_ParameterSet_UserSerialId = new Opc.Ua.ExpandedNodeId(17036u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_Locked = new Opc.Ua.ExpandedNodeId(17049u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(17050u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(17051u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(17052u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(17054u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17055u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17057u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17059u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17061u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_Locked = new Opc.Ua.ExpandedNodeId(17088u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(17089u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(17090u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(17091u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(17093u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17094u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17096u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17098u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_CPIdentifier_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17100u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_ModuleStatistics = new Opc.Ua.ExpandedNodeId(17114u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_ModuleStatistics_OnCycles = new Opc.Ua.ExpandedNodeId(17115u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_ModuleStatistics_OnHours = new Opc.Ua.ExpandedNodeId(17116u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_ModuleStatistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(17120u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17121u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature1 = new Opc.Ua.ExpandedNodeId(17122u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature1_EURange = new Opc.Ua.ExpandedNodeId(17126u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature1_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17127u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature2 = new Opc.Ua.ExpandedNodeId(17128u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature2_EURange = new Opc.Ua.ExpandedNodeId(17132u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature2_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17133u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature3 = new Opc.Ua.ExpandedNodeId(17134u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature3_EURange = new Opc.Ua.ExpandedNodeId(17138u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature3_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17139u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature4 = new Opc.Ua.ExpandedNodeId(17140u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature4_EURange = new Opc.Ua.ExpandedNodeId(17144u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelModuleType_ParameterSet_Temperature4_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17145u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_Locked = new Opc.Ua.ExpandedNodeId(17156u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(17157u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(17158u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(17159u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(17161u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17162u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17164u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17166u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17168u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_Locked = new Opc.Ua.ExpandedNodeId(17195u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(17196u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(17197u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(17198u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(17200u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17201u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17203u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17205u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_CPIdentifier_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(17207u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_ModuleStatistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(17227u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17228u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature1_EURange = new Opc.Ua.ExpandedNodeId(17233u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature1_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17234u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature2_EURange = new Opc.Ua.ExpandedNodeId(17239u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature2_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17240u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature3_EURange = new Opc.Ua.ExpandedNodeId(17245u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature3_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17246u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature4_EURange = new Opc.Ua.ExpandedNodeId(17251u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Temperature4_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17252u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Address = new Opc.Ua.ExpandedNodeId(17253u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_BacklightStatistics = new Opc.Ua.ExpandedNodeId(17254u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_BacklightStatistics_OnCycles = new Opc.Ua.ExpandedNodeId(17255u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_BacklightStatistics_OnHours = new Opc.Ua.ExpandedNodeId(17256u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_BacklightStatistics_OnHours_EURange = new Opc.Ua.ExpandedNodeId(17260u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_BacklightStatistics_OnHours_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17261u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayBrightness = new Opc.Ua.ExpandedNodeId(17262u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayBrightness_EURange = new Opc.Ua.ExpandedNodeId(17266u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayBrightness_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17267u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayResolution = new Opc.Ua.ExpandedNodeId(17268u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayResolution_Horizontal = new Opc.Ua.ExpandedNodeId(17269u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayResolution_Horizontal_EURange = new Opc.Ua.ExpandedNodeId(17273u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayResolution_Horizontal_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17274u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayResolution_Vertical = new Opc.Ua.ExpandedNodeId(17275u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayResolution_Vertical_EURange = new Opc.Ua.ExpandedNodeId(17279u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_DisplayResolution_Vertical_EngineeringUnits = new Opc.Ua.ExpandedNodeId(17280u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_KeyEnable = new Opc.Ua.ExpandedNodeId(17281u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Keys = new Opc.Ua.ExpandedNodeId(17282u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Keys_KeyIdentifier = new Opc.Ua.ExpandedNodeId(15002u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_KeySwitches = new Opc.Ua.ExpandedNodeId(17411u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Leds = new Opc.Ua.ExpandedNodeId(17412u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Leds_LedIdentifier = new Opc.Ua.ExpandedNodeId(15004u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Linked = new Opc.Ua.ExpandedNodeId(17541u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId PanelType_ParameterSet_Locked = new Opc.Ua.ExpandedNodeId(17542u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_BinarySchema = new Opc.Ua.ExpandedNodeId(16257u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_BinarySchema_NamespaceUri = new Opc.Ua.ExpandedNodeId(16259u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_BinarySchema_Deprecated = new Opc.Ua.ExpandedNodeId(16260u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_BinarySchema_StatisticsValuesDataType = new Opc.Ua.ExpandedNodeId(17549u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_BinarySchema_DisplayResolutionDataType = new Opc.Ua.ExpandedNodeId(17552u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_BinarySchema_KeyCfgValuesDataType = new Opc.Ua.ExpandedNodeId(17555u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_BinarySchema_UpsStatusDataType = new Opc.Ua.ExpandedNodeId(17558u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_XmlSchema = new Opc.Ua.ExpandedNodeId(16277u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_XmlSchema_NamespaceUri = new Opc.Ua.ExpandedNodeId(16279u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_XmlSchema_Deprecated = new Opc.Ua.ExpandedNodeId(16280u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_XmlSchema_StatisticsValuesDataType = new Opc.Ua.ExpandedNodeId(17565u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_XmlSchema_DisplayResolutionDataType = new Opc.Ua.ExpandedNodeId(17568u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_XmlSchema_KeyCfgValuesDataType = new Opc.Ua.ExpandedNodeId(17571u, "http://hmi-devices.example/OpcUa/HMI/ADI/");

        public static readonly Opc.Ua.ExpandedNodeId VelneNoTypes_XmlSchema_UpsStatusDataType = new Opc.Ua.ExpandedNodeId(17574u, "http://hmi-devices.example/OpcUa/HMI/ADI/");
    }
}
