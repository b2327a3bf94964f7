// Part of the DI companion model (Opc.Ua.Di, OPC UA Devices), here in place of its generated
// code: the Object identifiers that its callers use.
#pragma warning disable 1591

namespace Opc.Ua.Di
{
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
        /// The identifier for the DeviceSet Object.
        /// </summary>
        public static readonly ExpandedNodeId DeviceSet = new ExpandedNodeId(5001u, "http://opcfoundation.org/UA/DI/");
    }
}
