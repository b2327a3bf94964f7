#pragma warning disable 1591

using System;

namespace Valvinor.OpcUa.BrTypes
{
    #region BrDeviceState Class
    #if (!OPCUA_EXCLUDE_BrDeviceState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class BrDeviceState : Opc.Ua.Di.DeviceState
    {
        #region Constructors
        public BrDeviceState(Opc.Ua.NodeState parent) : base(parent)
        {
        }
        #endregion
        
        #region Overridden Methods
        
        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(15001u, "http://renberia.com/OpcUa/BrTypes/", namespaceUris);
        }

        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context, Opc.Ua.NodeState source)
        {
            InitializeOptionalChildren(context);
            base.Initialize(context, source);
        }

        /// <remarks />
        protected override void InitializeOptionalChildren(Opc.Ua.ISystemContext context)
        {
            base.InitializeOptionalChildren(context);

            if (Configuration != null)
            {
                Configuration.Initialize(context, Configuration_InitializationString);
            }

            if (Control != null)
            {
                Control.Initialize(context, Control_InitializationString);
            }

            if (Diagnostics != null)
            {
                Diagnostics.Initialize(context, Diagnostics_InitializationString);
            }

            if (Status != null)
            {
                Status.Initialize(context, Status_InitializationString);
            }
        }
        
        #region Initialization String
        private const string Configuration_InitializationString = "AgAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzL/////8EYIAKAQAAAAIADQAAAENvbmZpZ3VyYXRpb24BAtw6AC8BAe0D3DoAAP////8AAAAA";

        private const string Control_InitializationString = "AgAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzL/////8EYIAKAQAAAAIABwAAAENvbnRyb2wBAt46AC8BAe0D3joAAP////8AAAAA";

        private const string Diagnostics_InitializationString = "AgAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzL/////8EYIAKAQAAAAIACwAAAERpYWdub3N0aWNzAQLkOgAvAQHtA+Q6AAD/////AAAAAA==";

        private const string Status_InitializationString = "AgAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzL/////8EYIAKAQAAAAIABgAAAFN0YXR1cwEC4joALwEB7QPiOgAA/////wAAAAA=";

        private const string InitializationString = "AgAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzL/////8EYIACAQAAAAIAFAAAAEJyRGV2aWNlVHlwZUluc3RhbmNlAQKZOgECmTqZOgAA/////xAAAAAkYIAKAQAAAAIADgAAAElkZW50aWZpY2F0aW9uAQKgOgMAAAAARgAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3IgaWRlbnRpZmljYXRpb24gb2YgdGhpcyBUb3BvbG9neUVsZW1lbnQALwEB7QOgOgAACgAAAAAjAAEC2zoAIwABArU6ACMAAQK3OgAjAAECsjoAIwABArM6ACMAAQLaOgAjAAECsToAIwABArA6ACMAAQK2OgAjAAEC2ToAAAAANWCJCgIAAAACAAwAAABTZXJpYWxOdW1iZXIBArA6AwAAAABNAAAASWRlbnRpZmllciB0aGF0IHVuaXF1ZWx5IGlkZW50aWZpZXMsIHdpdGhpbiBhIG1hbnVmYWN0dXJlciwgYSBkZXZpY2UgaW5zdGFuY2UALgBEsDoAAAAM/////wEBAQAAAAAjAQECoDoAAAAANWCpCgIAAAACAA8AAABSZXZpc2lvbkNvdW50ZXIBArE6AwAAAABpAAAAQW4gaW5jcmVtZW50YWwgY291bnRlciBpbmRpY2F0aW5nIHRoZSBudW1iZXIgb2YgdGltZXMgdGhlIHN0YXRpYyBkYXRhIHdpdGhpbiB0aGUgRGV2aWNlIGhhcyBiZWVuIG1vZGlmaWVkAC4ARLE6AAAG/////wAG/////wEBAQAAAAAjAQECoDoAAAAANWCpCgIAAAACAAwAAABNYW51ZmFjdHVyZXIBArI6AwAAAAAwAAAATmFtZSBvZiB0aGUgY29tcGFueSB0aGF0IG1hbnVmYWN0dXJlZCB0aGUgZGV2aWNlAC4ARLI6AAAVAwAAAAAeAAAAQiZSIEluZHVzdHJpYWwgQXV0b21hdGlvbiBHbWJIABX/////AQEBAAAAACMBAQKgOgAAAAA1YIkKAgAAAAIABQAAAE1vZGVsAQKzOgMAAAAAGAAAAE1vZGVsIG5hbWUgb2YgdGhlIGRldmljZQAuAESzOgAAABX/////AQEBAAAAACMBAQKgOgAAAAA1YKkKAgAAAAIADAAAAERldmljZU1hbnVhbAECtDoDAAAAAFoAAABBZGRyZXNzIChwYXRobmFtZSBpbiB0aGUgZmlsZSBzeXN0ZW0gb3IgYSBVUkwgfCBXZWIgYWRkcmVzcykgb2YgdXNlciBtYW51YWwgZm9yIHRoZSBkZXZpY2UALgBEtDoAAAwcAAAAaHR0cDovL3d3dy5ici1hdXRvbWF0aW9uLmNvbQAM/////wEB/////wAAAAA1YIkKAgAAAAIADgAAAERldmljZVJldmlzaW9uAQK1OgMAAAAAJAAAAE92ZXJhbGwgcmV2aXNpb24gbGV2ZWwgb2YgdGhlIGRldmljZQAuAES1OgAAAAz/////AQEBAAAAACMBAQKgOgAAAAA1YKkKAgAAAAIAEAAAAFNvZnR3YXJlUmV2aXNpb24BArY6AwAAAAA1AAAAUmV2aXNpb24gbGV2ZWwgb2YgdGhlIHNvZnR3YXJlL2Zpcm13YXJlIG9mIHRoZSBkZXZpY2UALgBEtjoAAAwAAAAAAAz/////AQEBAAAAACMBAQKgOgAAAAA1YIkKAgAAAAIAEAAAAEhhcmR3YXJlUmV2aXNpb24BArc6AwAAAAAsAAAAUmV2aXNpb24gbGV2ZWwgb2YgdGhlIGhhcmR3YXJlIG9mIHRoZSBkZXZpY2UALgBEtzoAAAAM/////wEBAQAAAAAjAQECoDoAAAAANWCJCgIAAAACAA8AAABDb21wYXRpYmlsaXR5SWQBAts6AwAAAABtAAAAVGhlIGNvbXBhdGliaWxpdHkgSUQgaXMgdXNlZCB0byBkZXRlY3QgaGFyZHdhcmUgY2hhbmdlcyB0aGF0IGFyZSBvZiBzaWduaWZpY2FuY2UgdG8gZGV2aWNlLXNwZWNpZmljIHNvZnR3YXJlLgAuAETbOgAAAAX/////AQEBAAAAACMBAQKgOgAAAAA1YIkKAgAAAAIACwAAAFByb2R1Y3RDb2RlAQLaOgMAAAAACgAAAERldmljZSBJRC4ALgBE2joAAAAH/////wEBAQAAAAAjAQECoDoAAAAANWCJCgIAAAACAAgAAABWZW5kb3JJZAEC2ToDAAAAABwAAABNYW51ZmFjdHVyZXIgaWRlbnRpZmljYXRpb24uAC4ARNk6AAAAB/////8BAQEAAAAAIwEBAqA6AAAAAARggAoBAAAAAgANAAAAQ29uZmlndXJhdGlvbgEC3DoALwEB7QPcOgAA/////wAAAAAEYIAKAQAAAAIABwAAAENvbnRyb2wBAt46AC8BAe0D3joAAP////8AAAAABGCACgEAAAACAAsAAABEaWFnbm9zdGljcwEC5DoALwEB7QPkOgAA/////wAAAAAEYIAKAQAAAAIABgAAAFN0YXR1cwEC4joALwEB7QPiOgAA/////wAAAAA=";
        #endregion
        #endregion

        #region Public Properties
        
        /// <remarks />
        public Opc.Ua.PropertyState<ushort> CompatibilityId
        {
            get
            {
                return m_compatibilityId;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_compatibilityId, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                
                m_compatibilityId = value;
            }
        }
        
        /// <remarks />
        public Opc.Ua.PropertyState<uint> ProductCode
        {
            get
            {
                return m_productCode;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_productCode, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                
                m_productCode = value;
            }
        }
        
        /// <remarks />
        public Opc.Ua.PropertyState<uint> VendorId
        {
            get
            {
                return m_vendorId;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_vendorId, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                
                m_vendorId = value;
            }
        }
        
        /// <remarks />
        public new Opc.Ua.Di.FunctionalGroupState Configuration
        {
            get
            {
                return m_configuration;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_configuration, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                
                m_configuration = value;
            }
        }
        
        /// <remarks />
        public new Opc.Ua.Di.FunctionalGroupState Control
        {
            get
            {
                return m_control;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_control, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                
                m_control = value;
            }
        }
        
        /// <remarks />
        public new Opc.Ua.Di.FunctionalGroupState Diagnostics
        {
            get
            {
                return m_diagnostics;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_diagnostics, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                
                m_diagnostics = value;
            }
        }
        
        /// <remarks />
        public new Opc.Ua.Di.FunctionalGroupState Status
        {
            get
            {
                return m_status;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_status, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                
                m_status = value;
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
            if (m_compatibilityId != null)
            {
                children.Add(m_compatibilityId);
            }
            
            if (m_productCode != null)
            {
                children.Add(m_productCode);
            }
            
            if (m_vendorId != null)
            {
                children.Add(m_vendorId);
            }
            
            if (m_configuration != null)
            {
                children.Add(m_configuration);
            }
            
            if (m_control != null)
            {
                children.Add(m_control);
            }
            
            if (m_diagnostics != null)
            {
                children.Add(m_diagnostics);
            }
            
            if (m_status != null)
            {
                children.Add(m_status);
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
                case "CompatibilityId":
                {
                    if (createOrReplace)
                    {
                        if (CompatibilityId == null)
                        {
                            if (replacement == null)
                            {
                                CompatibilityId = new Opc.Ua.PropertyState<ushort>(this);
                            }
                            else
                            {
                                CompatibilityId = (Opc.Ua.PropertyState<ushort>)replacement;
                            }
                        }
                    }
                    
                    instance = CompatibilityId;
                    break;
                }

                case "ProductCode":
                {
                    if (createOrReplace)
                    {
                        if (ProductCode == null)
                        {
                            if (replacement == null)
                            {
                                ProductCode = new Opc.Ua.PropertyState<uint>(this);
                            }
                            else
                            {
                                ProductCode = (Opc.Ua.PropertyState<uint>)replacement;
                            }
                        }
                    }
                    
                    instance = ProductCode;
                    break;
                }

                case "VendorId":
                {
                    if (createOrReplace)
                    {
                        if (VendorId == null)
                        {
                            if (replacement == null)
                            {
                                VendorId = new Opc.Ua.PropertyState<uint>(this);
                            }
                            else
                            {
                                VendorId = (Opc.Ua.PropertyState<uint>)replacement;
                            }
                        }
                    }
                    
                    instance = VendorId;
                    break;
                }

                case "Configuration":
                {
                    if (createOrReplace)
                    {
                        if (Configuration == null)
                        {
                            if (replacement == null)
                            {
                                Configuration = new Opc.Ua.Di.FunctionalGroupState(this);
                            }
                            else
                            {
                                Configuration = (Opc.Ua.Di.FunctionalGroupState)replacement;
                            }
                        }
                    }
                    
                    instance = Configuration;
                    break;
                }

                case "Control":
                {
                    if (createOrReplace)
                    {
                        if (Control == null)
                        {
                            if (replacement == null)
                            {
                                Control = new Opc.Ua.Di.FunctionalGroupState(this);
                            }
                            else
                            {
                                Control = (Opc.Ua.Di.FunctionalGroupState)replacement;
                            }
                        }
                    }
                    
                    instance = Control;
                    break;
                }

                case "Diagnostics":
                {
                    if (createOrReplace)
                    {
                        if (Diagnostics == null)
                        {
                            if (replacement == null)
                            {
                                Diagnostics = new Opc.Ua.Di.FunctionalGroupState(this);
                            }
                            else
                            {
                                Diagnostics = (Opc.Ua.Di.FunctionalGroupState)replacement;
                            }
                        }
                    }
                    
                    instance = Diagnostics;
                    break;
                }

                case "Status":
                {
                    if (createOrReplace)
                    {
                        if (Status == null)
                        {
                            if (replacement == null)
                            {
                                Status = new Opc.Ua.Di.FunctionalGroupState(this);
                            }
                            else
                            {
                                Status = (Opc.Ua.Di.FunctionalGroupState)replacement;
                            }
                        }
                    }
                    
                    instance = Status;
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
        private Opc.Ua.PropertyState<ushort> m_compatibilityId;
        private Opc.Ua.PropertyState<uint> m_productCode;
        private Opc.Ua.PropertyState<uint> m_vendorId;
        private Opc.Ua.Di.FunctionalGroupState m_configuration;
        private Opc.Ua.Di.FunctionalGroupState m_control;
        private Opc.Ua.Di.FunctionalGroupState m_diagnostics;
        private Opc.Ua.Di.FunctionalGroupState m_status;
        #endregion
    }
    #endif
    #endregion
}
