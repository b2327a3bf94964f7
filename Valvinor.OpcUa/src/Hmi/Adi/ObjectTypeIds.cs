#pragma warning disable 1591

namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    
    /// <summary>
    /// A class that declares constants for all ObjectTypes in the Model Design.
    /// </summary>
    /// <remarks>
    /// This class is used to provide programmatic access to the ObjectTypes defined in the Model Design.
    /// It is auto-generated and any modifications to this file may be overwritten.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectTypeIds
    {
        /// <summary>
        /// The identifier for the PcModuleType ObjectType.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType = new ExpandedNodeId(16609u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType ObjectType.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType = new ExpandedNodeId(16780u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType ObjectType.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType = new ExpandedNodeId(17039u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType ObjectType.
        /// </summary>
        public static readonly ExpandedNodeId PanelType = new ExpandedNodeId(17146u, "http://br-automation.com/OpcUa/HMI/ADI/");
    }
}
