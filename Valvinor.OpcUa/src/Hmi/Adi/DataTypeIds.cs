#pragma warning disable 1591

namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    
    
    /// <summary>
    /// A class that declares constants for all DataTypes in the Model Design.
    /// </summary>
    /// <remarks>
    /// This class is used to provide programmatic access to the DataTypes defined in the Model Design.
    /// It is auto-generated and any modifications to this file may be overwritten.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class DataTypeIds
    {
        /// <summary>
        /// The identifier for the LedState DataType.
        /// </summary>
        public static readonly ExpandedNodeId LedState = new ExpandedNodeId(16297u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the KeyState DataType.
        /// </summary>
        public static readonly ExpandedNodeId KeyState = new ExpandedNodeId(16299u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the CmosBatteryState DataType.
        /// </summary>
        public static readonly ExpandedNodeId CmosBatteryState = new ExpandedNodeId(16303u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the KeyCfgState DataType.
        /// </summary>
        public static readonly ExpandedNodeId KeyCfgState = new ExpandedNodeId(16305u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the StatisticsValuesDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId StatisticsValuesDataType = new ExpandedNodeId(16307u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the DisplayResolutionDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId DisplayResolutionDataType = new ExpandedNodeId(16308u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the KeyCfgValuesDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId KeyCfgValuesDataType = new ExpandedNodeId(16309u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the UpsStatusDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId UpsStatusDataType = new ExpandedNodeId(16310u, "http://br-automation.com/OpcUa/HMI/ADI/");
    }
}
