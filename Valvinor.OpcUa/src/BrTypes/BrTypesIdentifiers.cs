#pragma warning disable 1591

namespace Valvinor.OpcUa.BrTypes
{
    #region ObjectType Identifiers
    /// <summary>
    /// A class that declares constants for all ObjectTypes in the Model Design.
    /// </summary>
    /// <remarks>
    /// Each ObjectType has an identifier which is an integer. This identifier is only 
    /// unique within the model design and may conflict with similar constants in 
    /// other designs.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectTypeIds
    {
        /// <summary>
        /// The identifier for the BrDeviceType ObjectType.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType = new Opc.Ua.ExpandedNodeId(15001u, "http://renberia.com/OpcUa/BrTypes/");
    }
    #endregion

    #region Object Identifiers
    /// <summary>
    /// A class that declares constants for all Objects in the Model Design.
    /// </summary>
    /// <remarks>
    /// Each Object has an identifier which is an integer. This identifier is only 
    /// unique within the model design and may conflict with similar constants in 
    /// other designs.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectIds
    {
        /// <summary>
        /// The identifier for the BrDeviceType_Identification Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Identification = new Opc.Ua.ExpandedNodeId(15008u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_NetworkAddress Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_NetworkAddress = new Opc.Ua.ExpandedNodeId(15063u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Configuration Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Configuration = new Opc.Ua.ExpandedNodeId(15068u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Control Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Control = new Opc.Ua.ExpandedNodeId(15070u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Diagnostics Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Diagnostics = new Opc.Ua.ExpandedNodeId(15076u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Status Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Status = new Opc.Ua.ExpandedNodeId(15074u, "http://renberia.com/OpcUa/BrTypes/");
    }
    #endregion

    #region Method Identifiers
    /// <summary>
    /// A class that declares constants for all Methods in the Model Design.
    /// </summary>
    /// <remarks>
    /// Each Methods has an identifier which is an integer. This identifier is only 
    /// unique within the model design and may conflict with similar constants in 
    /// other designs. Only Methods which provide explicit NodeIds in the model 
    /// design have a specific identifier reserved.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class MethodIds
    {
        /// <summary>
        /// The identifier for the BrDeviceType_Lock_InitLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_InitLock = new Opc.Ua.ExpandedNodeId(15015u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_RenewLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_RenewLock = new Opc.Ua.ExpandedNodeId(15018u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_ExitLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_ExitLock = new Opc.Ua.ExpandedNodeId(15020u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_BreakLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_BreakLock = new Opc.Ua.ExpandedNodeId(15022u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_InitLock = new Opc.Ua.ExpandedNodeId(15054u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_RenewLock = new Opc.Ua.ExpandedNodeId(15057u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_ExitLock = new Opc.Ua.ExpandedNodeId(15059u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_BreakLock = new Opc.Ua.ExpandedNodeId(15061u, "http://renberia.com/OpcUa/BrTypes/");
    }
    #endregion

    #region Variable Identifiers
    /// <summary>
    /// A class that declares constants for all Variables in the Model Design.
    /// </summary>
    /// <remarks>
    /// Each Variable has an identifier which is an integer. This identifier is only 
    /// unique within the model design and may conflict with similar constants in 
    /// other designs. Only Variables which provide explicit NodeIds in the model 
    /// design have a specific identifier reserved.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class VariableIds
    {
        /// <summary>
        /// The identifier for the BrDeviceType_Lock_Locked Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_Locked = new Opc.Ua.ExpandedNodeId(15011u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_LockingClient Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(15012u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_LockingUser Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(15013u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_RemainingLockTime Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(15014u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_InitLock_InputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(15016u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_InitLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15017u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_RenewLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15019u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_ExitLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15021u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Lock_BreakLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15023u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_SerialNumber Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_SerialNumber = new Opc.Ua.ExpandedNodeId(15024u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_RevisionCounter Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_RevisionCounter = new Opc.Ua.ExpandedNodeId(15025u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Manufacturer Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Manufacturer = new Opc.Ua.ExpandedNodeId(15026u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_Model Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_Model = new Opc.Ua.ExpandedNodeId(15027u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_DeviceManual Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_DeviceManual = new Opc.Ua.ExpandedNodeId(15028u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_DeviceRevision Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_DeviceRevision = new Opc.Ua.ExpandedNodeId(15029u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_SoftwareRevision Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_SoftwareRevision = new Opc.Ua.ExpandedNodeId(15030u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_HardwareRevision Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_HardwareRevision = new Opc.Ua.ExpandedNodeId(15031u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_Locked Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_Locked = new Opc.Ua.ExpandedNodeId(15050u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_LockingClient Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_LockingClient = new Opc.Ua.ExpandedNodeId(15051u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_LockingUser Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_LockingUser = new Opc.Ua.ExpandedNodeId(15052u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_RemainingLockTime Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_RemainingLockTime = new Opc.Ua.ExpandedNodeId(15053u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_InitLock_InputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_InitLock_InputArguments = new Opc.Ua.ExpandedNodeId(15055u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_InitLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_InitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15056u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_RenewLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_RenewLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15058u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_ExitLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_ExitLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15060u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CPIdentifier_Lock_BreakLock_OutputArguments Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CPIdentifier_Lock_BreakLock_OutputArguments = new Opc.Ua.ExpandedNodeId(15062u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_CompatibilityId Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_CompatibilityId = new Opc.Ua.ExpandedNodeId(15067u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_ProductCode Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_ProductCode = new Opc.Ua.ExpandedNodeId(15066u, "http://renberia.com/OpcUa/BrTypes/");

        /// <summary>
        /// The identifier for the BrDeviceType_VendorId Variable.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId BrDeviceType_VendorId = new Opc.Ua.ExpandedNodeId(15065u, "http://renberia.com/OpcUa/BrTypes/");
    }
    #endregion
}
