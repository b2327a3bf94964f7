#pragma warning disable 1591

namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    
    /// <summary>
    /// A class that declares constants for all Methods in the Model Design.
    /// </summary>
    /// <remarks>
    /// This class is used to provide programmatic access to the Methods defined in the Model Design.
    /// It is auto-generated and any modifications to this file may be overwritten.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class MethodIds
    {
        /// <summary>
        /// The identifier for the GenerateNodeSetFile Method.
        /// </summary>
        public static readonly ExpandedNodeId GenerateNodeSetFile = new ExpandedNodeId(15018u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_Lock_InitLock = new ExpandedNodeId(16623u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_Lock_RenewLock = new ExpandedNodeId(16626u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_Lock_ExitLock = new ExpandedNodeId(16628u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_Lock_BreakLock = new ExpandedNodeId(16630u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_CPIdentifier_Lock_InitLock = new ExpandedNodeId(16662u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_CPIdentifier_Lock_RenewLock = new ExpandedNodeId(16665u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_CPIdentifier_Lock_ExitLock = new ExpandedNodeId(16667u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PcModuleType_CPIdentifier_Lock_BreakLock = new ExpandedNodeId(16669u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Lock_InitLock = new ExpandedNodeId(16794u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Lock_RenewLock = new ExpandedNodeId(16797u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Lock_ExitLock = new ExpandedNodeId(16799u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_Lock_BreakLock = new ExpandedNodeId(16801u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_CPIdentifier_Lock_InitLock = new ExpandedNodeId(16833u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_CPIdentifier_Lock_RenewLock = new ExpandedNodeId(16836u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_CPIdentifier_Lock_ExitLock = new ExpandedNodeId(16838u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_CPIdentifier_Lock_BreakLock = new ExpandedNodeId(16840u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the SystemUnitType_MethodSet_GenerateNodeSetFile Method.
        /// </summary>
        public static readonly ExpandedNodeId SystemUnitType_MethodSet_GenerateNodeSetFile = new ExpandedNodeId(16951u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_Lock_InitLock = new ExpandedNodeId(17053u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_Lock_RenewLock = new ExpandedNodeId(17056u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_Lock_ExitLock = new ExpandedNodeId(17058u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_Lock_BreakLock = new ExpandedNodeId(17060u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_CPIdentifier_Lock_InitLock = new ExpandedNodeId(17092u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_CPIdentifier_Lock_RenewLock = new ExpandedNodeId(17095u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_CPIdentifier_Lock_ExitLock = new ExpandedNodeId(17097u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelModuleType_CPIdentifier_Lock_BreakLock = new ExpandedNodeId(17099u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Lock_InitLock = new ExpandedNodeId(17160u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Lock_RenewLock = new ExpandedNodeId(17163u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Lock_ExitLock = new ExpandedNodeId(17165u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_Lock_BreakLock = new ExpandedNodeId(17167u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_CPIdentifier_Lock_InitLock = new ExpandedNodeId(17199u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_CPIdentifier_Lock_RenewLock = new ExpandedNodeId(17202u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_CPIdentifier_Lock_ExitLock = new ExpandedNodeId(17204u, "http://br-automation.com/OpcUa/HMI/ADI/");
        
        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public static readonly ExpandedNodeId PanelType_CPIdentifier_Lock_BreakLock = new ExpandedNodeId(17206u, "http://br-automation.com/OpcUa/HMI/ADI/");
    }
}
