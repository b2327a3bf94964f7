// Part of the DI companion model (Opc.Ua.Di, OPC UA Devices), here in place of its generated
// code: the ConfigurableObjectType instance class with only the members that its callers use.
#pragma warning disable 1591

using System;

namespace Opc.Ua.Di
{
    #region ConfigurableObjectState Class
    #if (!OPCUA_EXCLUDE_ConfigurableObjectState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class ConfigurableObjectState : Opc.Ua.BaseObjectState
    {
        #region Constructors
        public ConfigurableObjectState(Opc.Ua.NodeState parent) : base(parent)
        {
        }
        #endregion

        #region Overridden Methods

        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(1004u, "http://opcfoundation.org/UA/DI/", namespaceUris);
        }

        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        #region Initialization String
        private const string InitializationString = "AQAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkv/////wRggAIBAAAAAQAeAAAAQ29uZmlndXJhYmxlT2JqZWN0VHlwZUluc3RhbmNlAQHsAwEB7APsAwAA/////wEAAAAEYIAKAQAAAAEADgAAAFN1cHBvcnRlZFR5cGVzAQGMEwAvAD2MEwAA/////wAAAAA=";
        #endregion
        #endregion

        #region Public Properties

        /// <remarks />
        public Opc.Ua.FolderState SupportedTypes
        {
            get
            {
                return m_supportedTypes;
            }

            set
            {
                if (!Object.ReferenceEquals(m_supportedTypes, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_supportedTypes = value;
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Populates a list with the children that belong to the node.
        /// </summary>
        public override void GetChildren(
            Opc.Ua.ISystemContext context,
            System.Collections.Generic.IList<Opc.Ua.BaseInstanceState> children)
        {
            if (m_supportedTypes != null)
            {
                children.Add(m_supportedTypes);
            }

            base.GetChildren(context, children);
        }

        /// <summary>
        /// Finds the child with the specified browse name.
        /// </summary>
        protected override Opc.Ua.BaseInstanceState FindChild(
            Opc.Ua.ISystemContext context,
            Opc.Ua.QualifiedName browseName,
            bool createOrReplace,
            Opc.Ua.BaseInstanceState replacement)
        {
            if (Opc.Ua.QualifiedName.IsNull(browseName))
            {
                return null;
            }

            Opc.Ua.BaseInstanceState instance = null;

            switch (browseName.Name)
            {
                case "SupportedTypes":
                {
                    if (createOrReplace)
                    {
                        if (SupportedTypes == null)
                        {
                            if (replacement == null)
                            {
                                SupportedTypes = new Opc.Ua.FolderState(this);
                            }
                            else
                            {
                                SupportedTypes = (Opc.Ua.FolderState)replacement;
                            }
                        }
                    }

                    instance = SupportedTypes;
                    break;
                }
            }

            if (instance != null)
            {
                return instance;
            }

            return base.FindChild(context, browseName, createOrReplace, replacement);
        }
        #endregion

        #region Private Fields
        private Opc.Ua.FolderState m_supportedTypes;
        #endregion
    }
    #endif
    #endregion
}
