#pragma warning disable 1591

namespace Valvinor.OpcUa.Hmi.Adi
{
    /// <summary>
    /// A class that declares constants for all Variables in the model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class Variables
    {
        /// <summary>
        /// The identifier for the EnumStrings Variable.
        /// </summary>
        public const uint LedState_EnumStrings = 16298;

        /// <summary>
        /// The identifier for the EnumStrings Variable.
        /// </summary>
        public const uint KeyState_EnumStrings = 16300;

        /// <summary>
        /// The identifier for the EnumStrings Variable.
        /// </summary>
        public const uint CmosBatteryState_EnumStrings = 16304;

        /// <summary>
        /// The identifier for the EnumStrings Variable.
        /// </summary>
        public const uint KeyCfgState_EnumStrings = 16306;

        /// <summary>
        /// The identifier for the Alarm Variable.
        /// </summary>
        public const uint SensorValuesType_Alarm = 16312;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint FanSpeedValuesType_EURange = 15007;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint FanSpeedValuesType_EngineeringUnits = 15008;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint TemperatureValuesType_EURange = 15013;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint TemperatureValuesType_EngineeringUnits = 15014;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint StatisticsValuesType_OnCycles = 16572;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint StatisticsValuesType_OnHours = 16573;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint StatisticsValuesType_OnHours_EURange = 16577;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint StatisticsValuesType_OnHours_EngineeringUnits = 16578;

        /// <summary>
        /// The identifier for the Horizontal Variable.
        /// </summary>
        public const uint DisplayResolutionType_Horizontal = 16580;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint DisplayResolutionType_Horizontal_EURange = 16584;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint DisplayResolutionType_Horizontal_EngineeringUnits = 16585;

        /// <summary>
        /// The identifier for the Vertical Variable.
        /// </summary>
        public const uint DisplayResolutionType_Vertical = 16586;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint DisplayResolutionType_Vertical_EURange = 16590;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint DisplayResolutionType_Vertical_EngineeringUnits = 16591;

        /// <summary>
        /// The identifier for the BuildDate Variable.
        /// </summary>
        public const uint KeyCfgValuesType_BuildDate = 16593;

        /// <summary>
        /// The identifier for the State Variable.
        /// </summary>
        public const uint KeyCfgValuesType_State = 16594;

        /// <summary>
        /// The identifier for the UserInfo Variable.
        /// </summary>
        public const uint KeyCfgValuesType_UserInfo = 16595;

        /// <summary>
        /// The identifier for the Version Variable.
        /// </summary>
        public const uint KeyCfgValuesType_Version = 16596;

        /// <summary>
        /// The identifier for the PowerOk Variable.
        /// </summary>
        public const uint UpsStatusType_PowerOk = 16598;

        /// <summary>
        /// The identifier for the BatterySettingsFailure Variable.
        /// </summary>
        public const uint UpsStatusType_BatterySettingsFailure = 16599;

        /// <summary>
        /// The identifier for the OnBattery Variable.
        /// </summary>
        public const uint UpsStatusType_OnBattery = 16600;

        /// <summary>
        /// The identifier for the LowBatteryLevel Variable.
        /// </summary>
        public const uint UpsStatusType_LowBatteryLevel = 16601;

        /// <summary>
        /// The identifier for the BatteryPolarityReversed Variable.
        /// </summary>
        public const uint UpsStatusType_BatteryPolarityReversed = 16602;

        /// <summary>
        /// The identifier for the BatteryFailure Variable.
        /// </summary>
        public const uint UpsStatusType_BatteryFailure = 16603;

        /// <summary>
        /// The identifier for the ShutdownActive Variable.
        /// </summary>
        public const uint UpsStatusType_ShutdownActive = 16604;

        /// <summary>
        /// The identifier for the OverCurrent Variable.
        /// </summary>
        public const uint UpsStatusType_OverCurrent = 16605;

        /// <summary>
        /// The identifier for the FactorySettingsFailure Variable.
        /// </summary>
        public const uint UpsStatusType_FactorySettingsFailure = 16606;

        /// <summary>
        /// The identifier for the UserSettingsFailure Variable.
        /// </summary>
        public const uint UpsStatusType_UserSettingsFailure = 16607;

        /// <summary>
        /// The identifier for the BatteryTemperatureExceeded Variable.
        /// </summary>
        public const uint UpsStatusType_BatteryTemperatureExceeded = 16608;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint PcModuleType_Lock_Locked = 16619;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint PcModuleType_Lock_LockingClient = 16620;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint PcModuleType_Lock_LockingUser = 16621;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint PcModuleType_Lock_RemainingLockTime = 16622;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint PcModuleType_Lock_InitLock_InputArguments = 16624;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_Lock_InitLock_OutputArguments = 16625;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_Lock_RenewLock_OutputArguments = 16627;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_Lock_ExitLock_OutputArguments = 16629;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_Lock_BreakLock_OutputArguments = 16631;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_Locked = 16658;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_LockingClient = 16659;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_LockingUser = 16660;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_RemainingLockTime = 16661;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_InitLock_InputArguments = 16663;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_InitLock_OutputArguments = 16664;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_RenewLock_OutputArguments = 16666;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_ExitLock_OutputArguments = 16668;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_BreakLock_OutputArguments = 16670;

        /// <summary>
        /// The identifier for the Fan1Speed Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Speed = 16684;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Speed_EURange = 16688;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Speed_EngineeringUnits = 16689;

        /// <summary>
        /// The identifier for the Fan1Statistics Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Statistics = 16690;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Statistics_OnCycles = 16691;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Statistics_OnHours = 16692;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Statistics_OnHours_EURange = 16696;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan1Statistics_OnHours_EngineeringUnits = 16697;

        /// <summary>
        /// The identifier for the Fan2Speed Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Speed = 16698;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Speed_EURange = 16702;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Speed_EngineeringUnits = 16703;

        /// <summary>
        /// The identifier for the Fan2Statistics Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Statistics = 16704;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Statistics_OnCycles = 16705;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Statistics_OnHours = 16706;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Statistics_OnHours_EURange = 16710;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan2Statistics_OnHours_EngineeringUnits = 16711;

        /// <summary>
        /// The identifier for the Fan3Speed Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Speed = 16712;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Speed_EURange = 16716;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Speed_EngineeringUnits = 16717;

        /// <summary>
        /// The identifier for the Fan3Statistics Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Statistics = 16718;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Statistics_OnCycles = 16719;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Statistics_OnHours = 16720;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Statistics_OnHours_EURange = 16724;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan3Statistics_OnHours_EngineeringUnits = 16725;

        /// <summary>
        /// The identifier for the Fan4Speed Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Speed = 16726;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Speed_EURange = 16730;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Speed_EngineeringUnits = 16731;

        /// <summary>
        /// The identifier for the Fan4Statistics Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Statistics = 16732;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Statistics_OnCycles = 16733;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Statistics_OnHours = 16734;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Statistics_OnHours_EURange = 16738;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Fan4Statistics_OnHours_EngineeringUnits = 16739;

        /// <summary>
        /// The identifier for the ModuleStatistics Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_ModuleStatistics = 16740;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_ModuleStatistics_OnCycles = 16741;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_ModuleStatistics_OnHours = 16742;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_ModuleStatistics_OnHours_EURange = 16746;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = 16747;

        /// <summary>
        /// The identifier for the Temperature1 Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature1 = 16748;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature1_EURange = 16752;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature1_EngineeringUnits = 16753;

        /// <summary>
        /// The identifier for the Temperature2 Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature2 = 16754;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature2_EURange = 16758;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature2_EngineeringUnits = 16759;

        /// <summary>
        /// The identifier for the Temperature3 Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature3 = 16760;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature3_EURange = 16764;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature3_EngineeringUnits = 16765;

        /// <summary>
        /// The identifier for the Temperature4 Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature4 = 16766;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature4_EURange = 16770;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_Temperature4_EngineeringUnits = 16771;

        /// <summary>
        /// The identifier for the UpsStatistics Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_UpsStatistics = 16772;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_UpsStatistics_OnCycles = 16773;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_UpsStatistics_OnHours = 16774;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_UpsStatistics_OnHours_EURange = 16778;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PcModuleType_ParameterSet_UpsStatistics_OnHours_EngineeringUnits = 16779;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_Locked = 16790;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_LockingClient = 16791;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_LockingUser = 16792;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_RemainingLockTime = 16793;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_InitLock_InputArguments = 16795;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_InitLock_OutputArguments = 16796;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_RenewLock_OutputArguments = 16798;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_ExitLock_OutputArguments = 16800;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_Lock_BreakLock_OutputArguments = 16802;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_Locked = 16829;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_LockingClient = 16830;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_LockingUser = 16831;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_RemainingLockTime = 16832;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_InitLock_InputArguments = 16834;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_InitLock_OutputArguments = 16835;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_RenewLock_OutputArguments = 16837;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_ExitLock_OutputArguments = 16839;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_BreakLock_OutputArguments = 16841;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan1Speed_EURange = 16859;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan1Speed_EngineeringUnits = 16860;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan1Statistics_OnHours_EURange = 16867;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan1Statistics_OnHours_EngineeringUnits = 16868;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan2Speed_EURange = 16873;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan2Speed_EngineeringUnits = 16874;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan2Statistics_OnHours_EURange = 16881;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan2Statistics_OnHours_EngineeringUnits = 16882;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan3Speed_EURange = 16887;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan3Speed_EngineeringUnits = 16888;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan3Statistics_OnHours_EURange = 16895;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan3Statistics_OnHours_EngineeringUnits = 16896;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan4Speed_EURange = 16901;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan4Speed_EngineeringUnits = 16902;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan4Statistics_OnHours_EURange = 16909;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Fan4Statistics_OnHours_EngineeringUnits = 16910;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_ModuleStatistics_OnHours_EURange = 16917;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = 16918;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature1_EURange = 16923;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature1_EngineeringUnits = 16924;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature2_EURange = 16929;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature2_EngineeringUnits = 16930;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature3_EURange = 16935;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature3_EngineeringUnits = 16936;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature4_EURange = 16941;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Temperature4_EngineeringUnits = 16942;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatistics_OnHours_EURange = 16949;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatistics_OnHours_EngineeringUnits = 16950;

        /// <summary>
        /// The identifier for the BiosDate Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_BiosDate = 16952;

        /// <summary>
        /// The identifier for the BiosVersion Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_BiosVersion = 16953;

        /// <summary>
        /// The identifier for the CmosBatteryState Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_CmosBatteryState = 16954;

        /// <summary>
        /// The identifier for the CmosBatteryVoltage Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_CmosBatteryVoltage = 16955;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_CmosBatteryVoltage_EURange = 16959;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_CmosBatteryVoltage_EngineeringUnits = 16960;

        /// <summary>
        /// The identifier for the CpuTemperature Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_CpuTemperature = 16961;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_CpuTemperature_EURange = 16965;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_CpuTemperature_EngineeringUnits = 16966;

        /// <summary>
        /// The identifier for the DeviceType Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_DeviceType = 16967;

        /// <summary>
        /// The identifier for the Dvi1Resolution Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi1Resolution = 16968;

        /// <summary>
        /// The identifier for the Horizontal Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi1Resolution_Horizontal = 16969;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi1Resolution_Horizontal_EURange = 16973;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi1Resolution_Horizontal_EngineeringUnits = 16974;

        /// <summary>
        /// The identifier for the Vertical Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi1Resolution_Vertical = 16975;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi1Resolution_Vertical_EURange = 16979;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi1Resolution_Vertical_EngineeringUnits = 16980;

        /// <summary>
        /// The identifier for the Dvi2Resolution Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi2Resolution = 16981;

        /// <summary>
        /// The identifier for the Horizontal Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi2Resolution_Horizontal = 16982;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi2Resolution_Horizontal_EURange = 16986;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi2Resolution_Horizontal_EngineeringUnits = 16987;

        /// <summary>
        /// The identifier for the Vertical Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi2Resolution_Vertical = 16988;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi2Resolution_Vertical_EURange = 16992;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_Dvi2Resolution_Vertical_EngineeringUnits = 16993;

        /// <summary>
        /// The identifier for the HandwheelValue Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_HandwheelValue = 16994;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_HandwheelValue_EURange = 16998;

        /// <summary>
        /// The identifier for the KeyConfiguration Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_KeyConfiguration = 17000;

        /// <summary>
        /// The identifier for the BuildDate Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_KeyConfiguration_BuildDate = 17001;

        /// <summary>
        /// The identifier for the State Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_KeyConfiguration_State = 17002;

        /// <summary>
        /// The identifier for the UserInfo Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_KeyConfiguration_UserInfo = 17003;

        /// <summary>
        /// The identifier for the Version Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_KeyConfiguration_Version = 17004;

        /// <summary>
        /// The identifier for the PanelLockTime Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_PanelLockTime = 17005;

        /// <summary>
        /// The identifier for the UpsBatteryCurrent Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryCurrent = 17006;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryCurrent_EURange = 17010;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryCurrent_EngineeringUnits = 17011;

        /// <summary>
        /// The identifier for the UpsBatteryTemperature Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryTemperature = 17012;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryTemperature_EURange = 17016;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryTemperature_EngineeringUnits = 17017;

        /// <summary>
        /// The identifier for the UpsBatteryVoltage Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryVoltage = 17018;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryVoltage_EURange = 17022;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsBatteryVoltage_EngineeringUnits = 17023;

        /// <summary>
        /// The identifier for the UpsStatus Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus = 17024;

        /// <summary>
        /// The identifier for the PowerOk Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_PowerOk = 17025;

        /// <summary>
        /// The identifier for the BatterySettingsFailure Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_BatterySettingsFailure = 17026;

        /// <summary>
        /// The identifier for the OnBattery Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_OnBattery = 17027;

        /// <summary>
        /// The identifier for the LowBatteryLevel Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_LowBatteryLevel = 17028;

        /// <summary>
        /// The identifier for the BatteryPolarityReversed Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_BatteryPolarityReversed = 17029;

        /// <summary>
        /// The identifier for the BatteryFailure Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_BatteryFailure = 17030;

        /// <summary>
        /// The identifier for the ShutdownActive Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_ShutdownActive = 17031;

        /// <summary>
        /// The identifier for the OverCurrent Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_OverCurrent = 17032;

        /// <summary>
        /// The identifier for the FactorySettingsFailure Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_FactorySettingsFailure = 17033;

        /// <summary>
        /// The identifier for the UserSettingsFailure Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_UserSettingsFailure = 17034;

        /// <summary>
        /// The identifier for the BatteryTemperatureExceeded Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UpsStatus_BatteryTemperatureExceeded = 17035;

        /// <summary>
        /// The identifier for the UserSerialId Variable.
        /// </summary>
        public const uint SystemUnitType_ParameterSet_UserSerialId = 17036;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_Locked = 17049;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_LockingClient = 17050;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_LockingUser = 17051;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_RemainingLockTime = 17052;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_InitLock_InputArguments = 17054;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_InitLock_OutputArguments = 17055;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_RenewLock_OutputArguments = 17057;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_ExitLock_OutputArguments = 17059;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_Lock_BreakLock_OutputArguments = 17061;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_Locked = 17088;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_LockingClient = 17089;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_LockingUser = 17090;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_RemainingLockTime = 17091;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_InitLock_InputArguments = 17093;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_InitLock_OutputArguments = 17094;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_RenewLock_OutputArguments = 17096;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_ExitLock_OutputArguments = 17098;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_BreakLock_OutputArguments = 17100;

        /// <summary>
        /// The identifier for the ModuleStatistics Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_ModuleStatistics = 17114;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_ModuleStatistics_OnCycles = 17115;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_ModuleStatistics_OnHours = 17116;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_ModuleStatistics_OnHours_EURange = 17120;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = 17121;

        /// <summary>
        /// The identifier for the Temperature1 Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature1 = 17122;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature1_EURange = 17126;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature1_EngineeringUnits = 17127;

        /// <summary>
        /// The identifier for the Temperature2 Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature2 = 17128;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature2_EURange = 17132;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature2_EngineeringUnits = 17133;

        /// <summary>
        /// The identifier for the Temperature3 Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature3 = 17134;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature3_EURange = 17138;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature3_EngineeringUnits = 17139;

        /// <summary>
        /// The identifier for the Temperature4 Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature4 = 17140;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature4_EURange = 17144;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelModuleType_ParameterSet_Temperature4_EngineeringUnits = 17145;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint PanelType_Lock_Locked = 17156;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint PanelType_Lock_LockingClient = 17157;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint PanelType_Lock_LockingUser = 17158;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint PanelType_Lock_RemainingLockTime = 17159;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint PanelType_Lock_InitLock_InputArguments = 17161;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_Lock_InitLock_OutputArguments = 17162;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_Lock_RenewLock_OutputArguments = 17164;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_Lock_ExitLock_OutputArguments = 17166;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_Lock_BreakLock_OutputArguments = 17168;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_Locked = 17195;

        /// <summary>
        /// The identifier for the LockingClient Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_LockingClient = 17196;

        /// <summary>
        /// The identifier for the LockingUser Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_LockingUser = 17197;

        /// <summary>
        /// The identifier for the RemainingLockTime Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_RemainingLockTime = 17198;

        /// <summary>
        /// The identifier for the InputArguments Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_InitLock_InputArguments = 17200;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_InitLock_OutputArguments = 17201;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_RenewLock_OutputArguments = 17203;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_ExitLock_OutputArguments = 17205;

        /// <summary>
        /// The identifier for the OutputArguments Variable.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_BreakLock_OutputArguments = 17207;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_ModuleStatistics_OnHours_EURange = 17227;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_ModuleStatistics_OnHours_EngineeringUnits = 17228;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature1_EURange = 17233;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature1_EngineeringUnits = 17234;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature2_EURange = 17239;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature2_EngineeringUnits = 17240;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature3_EURange = 17245;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature3_EngineeringUnits = 17246;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature4_EURange = 17251;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Temperature4_EngineeringUnits = 17252;

        /// <summary>
        /// The identifier for the Address Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Address = 17253;

        /// <summary>
        /// The identifier for the BacklightStatistics Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_BacklightStatistics = 17254;

        /// <summary>
        /// The identifier for the OnCycles Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_BacklightStatistics_OnCycles = 17255;

        /// <summary>
        /// The identifier for the OnHours Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_BacklightStatistics_OnHours = 17256;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_BacklightStatistics_OnHours_EURange = 17260;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_BacklightStatistics_OnHours_EngineeringUnits = 17261;

        /// <summary>
        /// The identifier for the DisplayBrightness Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayBrightness = 17262;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayBrightness_EURange = 17266;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayBrightness_EngineeringUnits = 17267;

        /// <summary>
        /// The identifier for the DisplayResolution Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayResolution = 17268;

        /// <summary>
        /// The identifier for the Horizontal Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayResolution_Horizontal = 17269;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayResolution_Horizontal_EURange = 17273;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayResolution_Horizontal_EngineeringUnits = 17274;

        /// <summary>
        /// The identifier for the Vertical Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayResolution_Vertical = 17275;

        /// <summary>
        /// The identifier for the EURange Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayResolution_Vertical_EURange = 17279;

        /// <summary>
        /// The identifier for the EngineeringUnits Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_DisplayResolution_Vertical_EngineeringUnits = 17280;

        /// <summary>
        /// The identifier for the KeyEnable Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_KeyEnable = 17281;

        /// <summary>
        /// The identifier for the Keys Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Keys = 17282;

        /// <summary>
        /// The identifier for the KeyIdentifier Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Keys_KeyIdentifier = 15002;

        /// <summary>
        /// The identifier for the KeySwitches Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_KeySwitches = 17411;

        /// <summary>
        /// The identifier for the Leds Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Leds = 17412;

        /// <summary>
        /// The identifier for the LedIdentifier Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Leds_LedIdentifier = 15004;

        /// <summary>
        /// The identifier for the Linked Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Linked = 17541;

        /// <summary>
        /// The identifier for the Locked Variable.
        /// </summary>
        public const uint PanelType_ParameterSet_Locked = 17542;

        /// <summary>
        /// The identifier for the BinarySchema Variable.
        /// </summary>
        public const uint VelneNoTypes_BinarySchema = 16257;

        /// <summary>
        /// The identifier for the NamespaceUri Property.
        /// </summary>
        public const uint VelneNoTypes_BinarySchema_NamespaceUri = 16259;

        /// <summary>
        /// The identifier for the Deprecated Property.
        /// </summary>
        public const uint VelneNoTypes_BinarySchema_Deprecated = 16260;

        /// <summary>
        /// The identifier for the StatisticsValuesDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_BinarySchema_StatisticsValuesDataType = 17549;

        /// <summary>
        /// The identifier for the DisplayResolutionDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_BinarySchema_DisplayResolutionDataType = 17552;

        /// <summary>
        /// The identifier for the KeyCfgValuesDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_BinarySchema_KeyCfgValuesDataType = 17555;

        /// <summary>
        /// The identifier for the UpsStatusDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_BinarySchema_UpsStatusDataType = 17558;

        /// <summary>
        /// The identifier for the XmlSchema Variable.
        /// </summary>
        public const uint VelneNoTypes_XmlSchema = 16277;

        /// <summary>
        /// The identifier for the NamespaceUri Property.
        /// </summary>
        public const uint VelneNoTypes_XmlSchema_NamespaceUri = 16279;

        /// <summary>
        /// The identifier for the Deprecated Property.
        /// </summary>
        public const uint VelneNoTypes_XmlSchema_Deprecated = 16280;

        /// <summary>
        /// The identifier for the StatisticsValuesDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_XmlSchema_StatisticsValuesDataType = 17565;

        /// <summary>
        /// The identifier for the DisplayResolutionDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_XmlSchema_DisplayResolutionDataType = 17568;

        /// <summary>
        /// The identifier for the KeyCfgValuesDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_XmlSchema_KeyCfgValuesDataType = 17571;

        /// <summary>
        /// The identifier for the UpsStatusDataType Variable.
        /// </summary>
        public const uint VelneNoTypes_XmlSchema_UpsStatusDataType = 17574;
    }
}
