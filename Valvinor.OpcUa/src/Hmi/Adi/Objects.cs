namespace Valvinor.OpcUa.Hmi.Adi
{
    using System;
    using Opc.Ua;
    /// <summary>
    /// A class that declares constants for all Objects in the Model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class Objects
    {
        /// <summary>
        /// The identifier for the PcModuleType_ParameterSet Object.
        /// </summary>
        public const uint PcModuleType_ParameterSet = 16610;

        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_NetworkAddress = 16671;

        /// <summary>
        /// The identifier for the PcModuleType_Diagnostics Object.
        /// </summary>
        public const uint PcModuleType_Diagnostics = 16678;

        /// <summary>
        /// The identifier for the PcModuleType_Status Object.
        /// </summary>
        public const uint PcModuleType_Status = 16681;

        /// <summary>
        /// The identifier for the SystemUnitType_ParameterSet Object.
        /// </summary>
        public const uint SystemUnitType_ParameterSet = 16781;

        /// <summary>
        /// The identifier for the SystemUnitType_MethodSet Object.
        /// </summary>
        public const uint SystemUnitType_MethodSet = 16783;

        /// <summary>
        /// The identifier for the SystemUnitType_Identification Object.
        /// </summary>
        public const uint SystemUnitType_Identification = 16787;

        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_NetworkAddress = 16842;

        /// <summary>
        /// The identifier for the SystemUnitType_Configuration Object.
        /// </summary>
        public const uint SystemUnitType_Configuration = 16845;

        /// <summary>
        /// The identifier for the SystemUnitType_Diagnostics Object.
        /// </summary>
        public const uint SystemUnitType_Diagnostics = 16849;

        /// <summary>
        /// The identifier for the SystemUnitType_Status Object.
        /// </summary>
        public const uint SystemUnitType_Status = 16852;

        /// <summary>
        /// The identifier for the SystemUnitType_UserInterface Object.
        /// </summary>
        public const uint SystemUnitType_UserInterface = 17037;

        /// <summary>
        /// The identifier for the PanelModuleType_ParameterSet Object.
        /// </summary>
        public const uint PanelModuleType_ParameterSet = 17040;

        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_NetworkAddress = 17101;

        /// <summary>
        /// The identifier for the PanelModuleType_Diagnostics Object.
        /// </summary>
        public const uint PanelModuleType_Diagnostics = 17108;

        /// <summary>
        /// The identifier for the PanelModuleType_Status Object.
        /// </summary>
        public const uint PanelModuleType_Status = 17111;

        /// <summary>
        /// The identifier for the PanelType_ParameterSet Object.
        /// </summary>
        public const uint PanelType_ParameterSet = 17147;

        /// <summary>
        /// The identifier for the PanelType_Identification Object.
        /// </summary>
        public const uint PanelType_Identification = 17153;

        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public const uint PanelType_CPIdentifier_NetworkAddress = 17208;

        /// <summary>
        /// The identifier for the PanelType_Configuration Object.
        /// </summary>
        public const uint PanelType_Configuration = 17211;

        /// <summary>
        /// The identifier for the PanelType_Control Object.
        /// </summary>
        public const uint PanelType_Control = 17213;

        /// <summary>
        /// The identifier for the PanelType_Diagnostics Object.
        /// </summary>
        public const uint PanelType_Diagnostics = 17215;

        /// <summary>
        /// The identifier for the PanelType_Status Object.
        /// </summary>
        public const uint PanelType_Status = 17218;

        /// <summary>
        /// The identifier for the PanelType_UserInterface Object.
        /// </summary>
        public const uint PanelType_UserInterface = 17543;

        /// <summary>
        /// The identifier for the StatisticsValuesDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public const uint StatisticsValuesDataType_Encoding_DefaultBinary = 17545;

        /// <summary>
        /// The identifier for the DisplayResolutionDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public const uint DisplayResolutionDataType_Encoding_DefaultBinary = 17546;

        /// <summary>
        /// The identifier for the KeyCfgValuesDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public const uint KeyCfgValuesDataType_Encoding_DefaultBinary = 17547;

        /// <summary>
        /// The identifier for the UpsStatusDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public const uint UpsStatusDataType_Encoding_DefaultBinary = 17548;

        /// <summary>
        /// The identifier for the StatisticsValuesDataType_Encoding_DefaultXml Object.
        /// </summary>
        public const uint StatisticsValuesDataType_Encoding_DefaultXml = 17561;

        /// <summary>
        /// The identifier for the DisplayResolutionDataType_Encoding_DefaultXml Object.
        /// </summary>
        public const uint DisplayResolutionDataType_Encoding_DefaultXml = 17562;

        /// <summary>
        /// The identifier for the KeyCfgValuesDataType_Encoding_DefaultXml Object.
        /// </summary>
        public const uint KeyCfgValuesDataType_Encoding_DefaultXml = 17563;

        /// <summary>
        /// The identifier for the UpsStatusDataType_Encoding_DefaultXml Object.
        /// </summary>
        public const uint UpsStatusDataType_Encoding_DefaultXml = 17564;

        /// <summary>
        /// The identifier for the StatisticsValuesDataType_Encoding_DefaultJson Object.
        /// </summary>
        public const uint StatisticsValuesDataType_Encoding_DefaultJson = 17577;

        /// <summary>
        /// The identifier for the DisplayResolutionDataType_Encoding_DefaultJson Object.
        /// </summary>
        public const uint DisplayResolutionDataType_Encoding_DefaultJson = 17578;

        /// <summary>
        /// The identifier for the KeyCfgValuesDataType_Encoding_DefaultJson Object.
        /// </summary>
        public const uint KeyCfgValuesDataType_Encoding_DefaultJson = 17579;

        /// <summary>
        /// The identifier for the UpsStatusDataType_Encoding_DefaultJson Object.
        /// </summary>
        public const uint UpsStatusDataType_Encoding_DefaultJson = 17580;
    }
}
