#pragma warning disable 1591

namespace Valvinor.OpcUa.Hmi.Adi
{
    using System;
    using Opc.Ua;
    
    /// <summary>
    /// A class that declares constants for all Objects in the Model Design.
    /// </summary>
    /// <remarks>
    /// This class is used to provide programmatic access to the Objects defined in the Model Design.
    /// It is auto-generated and any modifications to this file may be overwritten.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectIds
    {
        /// <summary>
        /// The identifier for the PcModuleType_ParameterSet Object.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_ParameterSet = new ExpandedNodeId(16610u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_CPIdentifier_NetworkAddress = new ExpandedNodeId(16671u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_Diagnostics Object.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_Diagnostics = new ExpandedNodeId(16678u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_Status Object.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_Status = new ExpandedNodeId(16681u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_ParameterSet Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_ParameterSet = new ExpandedNodeId(16781u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_MethodSet Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_MethodSet = new ExpandedNodeId(16783u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Identification Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Identification = new ExpandedNodeId(16787u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_CPIdentifier_NetworkAddress = new ExpandedNodeId(16842u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Configuration Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Configuration = new ExpandedNodeId(16845u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Diagnostics Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Diagnostics = new ExpandedNodeId(16849u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Status Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Status = new ExpandedNodeId(16852u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_UserInterface Object.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_UserInterface = new ExpandedNodeId(17037u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_ParameterSet Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_ParameterSet = new ExpandedNodeId(17040u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_CPIdentifier_NetworkAddress = new ExpandedNodeId(17101u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_Diagnostics Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_Diagnostics = new ExpandedNodeId(17108u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_Status Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_Status = new ExpandedNodeId(17111u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_ParameterSet Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_ParameterSet = new ExpandedNodeId(17147u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Identification Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Identification = new ExpandedNodeId(17153u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_CPIdentifier_NetworkAddress = new ExpandedNodeId(17208u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Configuration Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Configuration = new ExpandedNodeId(17211u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Control Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Control = new ExpandedNodeId(17213u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Diagnostics Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Diagnostics = new ExpandedNodeId(17215u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Status Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Status = new ExpandedNodeId(17218u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_UserInterface Object.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_UserInterface = new ExpandedNodeId(17543u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the StatisticsValuesDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public static readonly ExpandedNodeId StatisticsValuesDataType_Encoding_DefaultBinary = new ExpandedNodeId(17545u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the DisplayResolutionDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public static readonly ExpandedNodeId DisplayResolutionDataType_Encoding_DefaultBinary = new ExpandedNodeId(17546u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the KeyCfgValuesDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public static readonly ExpandedNodeId KeyCfgValuesDataType_Encoding_DefaultBinary = new ExpandedNodeId(17547u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the UpsStatusDataType_Encoding_DefaultBinary Object.
        /// </summary>
        public static readonly ExpandedNodeId UpsStatusDataType_Encoding_DefaultBinary = new ExpandedNodeId(17548u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the StatisticsValuesDataType_Encoding_DefaultXml Object.
        /// </summary>
        public static readonly ExpandedNodeId StatisticsValuesDataType_Encoding_DefaultXml = new ExpandedNodeId(17561u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the DisplayResolutionDataType_Encoding_DefaultXml Object.
        /// </summary>
        public static readonly ExpandedNodeId DisplayResolutionDataType_Encoding_DefaultXml = new ExpandedNodeId(17562u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the KeyCfgValuesDataType_Encoding_DefaultXml Object.
        /// </summary>
        public static readonly ExpandedNodeId KeyCfgValuesDataType_Encoding_DefaultXml = new ExpandedNodeId(17563u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the UpsStatusDataType_Encoding_DefaultXml Object.
        /// </summary>
        public static readonly ExpandedNodeId UpsStatusDataType_Encoding_DefaultXml = new ExpandedNodeId(17564u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the StatisticsValuesDataType_Encoding_DefaultJson Object.
        /// </summary>
        public static readonly ExpandedNodeId StatisticsValuesDataType_Encoding_DefaultJson = new ExpandedNodeId(17577u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the DisplayResolutionDataType_Encoding_DefaultJson Object.
        /// </summary>
        public static readonly ExpandedNodeId DisplayResolutionDataType_Encoding_DefaultJson = new ExpandedNodeId(17578u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the KeyCfgValuesDataType_Encoding_DefaultJson Object.
        /// </summary>
        public static readonly ExpandedNodeId KeyCfgValuesDataType_Encoding_DefaultJson = new ExpandedNodeId(17579u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the UpsStatusDataType_Encoding_DefaultJson Object.
        /// </summary>
        public static readonly ExpandedNodeId UpsStatusDataType_Encoding_DefaultJson = new ExpandedNodeId(17580u, "http://br-automation.com/OpcUa/HMI/ADI/");
    }
}
