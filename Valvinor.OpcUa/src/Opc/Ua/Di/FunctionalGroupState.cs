// Part of the DI companion model (Opc.Ua.Di, OPC UA Devices), here in place of its generated
// code: the FunctionalGroupType instance class with only the members that its callers use.
#pragma warning disable 1591

using System;

namespace Opc.Ua.Di
{
    #region FunctionalGroupState Class
    #if (!OPCUA_EXCLUDE_FunctionalGroupState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class FunctionalGroupState : Opc.Ua.BaseObjectState
    {
        #region Constructors
        public FunctionalGroupState(Opc.Ua.NodeState parent) : base(parent)
        {
        }
        #endregion

        #region Overridden Methods

        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(1005u, "http://opcfoundation.org/UA/DI/", namespaceUris);
        }
        #endregion
    }
    #endif
    #endregion
}
