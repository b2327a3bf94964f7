// Stands in for the OPC UA SDK (Opc.Ua.Core): the node state classes of the server-side address space.
using System;
using System.Collections.Generic;
using System.IO;

namespace Opc.Ua
{
    public delegate ServiceResult NodeValueSimpleEventHandler(ISystemContext context, NodeState node, ref object value);

    public delegate ServiceResult GenericMethodCalledEventHandler(ISystemContext context, MethodState method, IList<object> inputArguments, IList<object> outputArguments);

    public partial interface INodeIdFactory
    {
        NodeId New(ISystemContext context, NodeState node);
    }

    public partial interface ISystemContext
    {
        NamespaceTable NamespaceUris { get; }
        INodeIdFactory NodeIdFactory { get; }
    }

    public partial class SystemContext : ISystemContext
    {
        public NamespaceTable NamespaceUris { get; set; } = new NamespaceTable();
        public INodeIdFactory NodeIdFactory { get; set; }
    }

    public partial interface IReference
    {
        NodeId ReferenceTypeId { get; }
        bool IsInverse { get; }
        ExpandedNodeId TargetId { get; }
    }

    public partial class NodeStateReference : IReference
    {
        public NodeStateReference(NodeId referenceTypeId, bool isInverse, ExpandedNodeId targetId)
        {
            ReferenceTypeId = referenceTypeId; IsInverse = isInverse; TargetId = targetId;
        }

        public NodeId ReferenceTypeId { get; }
        public bool IsInverse { get; }
        public ExpandedNodeId TargetId { get; }
    }

    /// <summary>A node of the address space with its children (instances) and its non-hierarchical references.</summary>
    public partial class NodeState
    {
        private List<BaseInstanceState> m_children;
        private List<IReference> m_references;
        private string m_symbolicName;

        protected NodeState(NodeClass nodeClass) { NodeClass = nodeClass; }

        public NodeClass NodeClass { get; protected set; }
        public NodeId NodeId { get; set; }
        public QualifiedName BrowseName { get; set; }
        public LocalizedText DisplayName { get; set; }
        public LocalizedText Description { get; set; }
        /// <summary>Defaults to the browse name's name.</summary>
        public string SymbolicName { get => m_symbolicName ?? BrowseName?.Name; set => m_symbolicName = value; }
        public RolePermissionTypeCollection RolePermissions { get; set; }
        public RolePermissionTypeCollection UserRolePermissions { get; set; }
        public NodeStateChangeMasks ChangeMasks { get; set; }

        #region Create and Initialize
        /// <summary>
        /// Initializes the node (a generated class decodes its InitializationString), sets the names and, when
        /// assignNodeIds is set, gives the node (unless nodeId is given) and each descendant an id from
        /// context.NodeIdFactory; references inside the tree follow the new ids.
        /// </summary>
        public void Create(ISystemContext context, NodeId nodeId, QualifiedName browseName, LocalizedText displayName, bool assignNodeIds)
        {
            Initialize(context);
            if (!QualifiedName.IsNull(browseName)) BrowseName = browseName;
            if (displayName != null) DisplayName = displayName;
            if (assignNodeIds) AssignNodeIds(context, nodeId);
        }

        private void AssignNodeIds(ISystemContext context, NodeId rootId)
        {
            List<NodeState> nodes = new List<NodeState>();
            CollectTree(context, nodes);
            Dictionary<NodeId, NodeId> mappings = new Dictionary<NodeId, NodeId>();
            foreach (NodeState node in nodes)
            {
                NodeId newId = node == this && !NodeId.IsNull(rootId) ? rootId : context?.NodeIdFactory?.New(context, node);
                if (newId == null) continue;
                if (!NodeId.IsNull(node.NodeId)) mappings[node.NodeId] = newId;
                node.NodeId = newId;
            }
            foreach (NodeState node in nodes)
            {
                if (node.m_references == null) continue;
                for (int ii = 0; ii < node.m_references.Count; ii++)
                {
                    IReference reference = node.m_references[ii];
                    if (reference.TargetId.IsAbsolute) continue;
                    if (mappings.TryGetValue((NodeId)reference.TargetId, out NodeId target))
                        node.m_references[ii] = new NodeStateReference(reference.ReferenceTypeId, reference.IsInverse, target);
                }
            }
        }

        /// <summary>The node and its descendants, parents before children.</summary>
        internal void CollectTree(ISystemContext context, IList<NodeState> nodes)
        {
            nodes.Add(this);
            foreach (BaseInstanceState child in GetChildren(context)) child.CollectTree(context, nodes);
        }

        protected virtual void Initialize(ISystemContext context) { }

        protected virtual void InitializeOptionalChildren(ISystemContext context) { }

        /// <summary>Initializes the node from a base64 node tree (nodestate-binary format).</summary>
        public void Initialize(ISystemContext context, string initializationString)
        {
            List<NodeState> nodes = new List<NodeState>();
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(initializationString)))
                NodeStateCollection.Load(context, stream, false, nodes);
            if (nodes.Count != 1) throw new ServiceResultException(StatusCodes.BadDecodingError, "An InitializationString holds one node.");
            Initialize(context, nodes[0]);
        }

        /// <summary>Copies the attributes, references and children of the source; a child that FindChild does not create becomes a plain node.</summary>
        protected virtual void Initialize(ISystemContext context, NodeState source)
        {
            NodeId = source.NodeId;
            BrowseName = source.BrowseName;
            DisplayName = source.DisplayName;
            Description = source.Description;
            m_symbolicName = source.m_symbolicName;
            m_references = source.m_references == null ? null : new List<IReference>(source.m_references);

            foreach (BaseInstanceState sourceChild in source.GetChildren(context))
                CreateChild(context, sourceChild.BrowseName, sourceChild.NodeClass, sourceChild.TypeDefinitionId).Initialize(context, sourceChild);
        }

        /// <summary>The child that FindChild finds or creates, else a new plain node of the class added as a child.</summary>
        internal BaseInstanceState CreateChild(ISystemContext context, QualifiedName browseName, NodeClass nodeClass, NodeId typeDefinitionId)
        {
            BaseInstanceState child = FindChild(context, browseName, true, null);
            if (child == null)
            {
                child = CreatePlainNode(this, nodeClass, typeDefinitionId);
                AddChildRaw(child);
            }
            return child;
        }

        /// <summary>A node of the class: BaseObjectState (FolderState for FolderType), BaseDataVariableState (PropertyState for PropertyType) or MethodState.</summary>
        internal static BaseInstanceState CreatePlainNode(NodeState parent, NodeClass nodeClass, NodeId typeDefinitionId)
        {
            switch (nodeClass)
            {
                case NodeClass.Object:
                    return typeDefinitionId == ObjectTypeIds.FolderType ? new FolderState(parent) : new BaseObjectState(parent);
                case NodeClass.Variable:
                    return typeDefinitionId == VariableTypeIds.PropertyType ? new PropertyState(parent) : new BaseDataVariableState(parent);
                case NodeClass.Method:
                    return new MethodState(parent);
            }
            // Any class other than Object, Variable or Method throws here, so type, data type and
            // view nodes cannot be built or loaded in this stub, unlike the SDK, which also has
            // state classes for type nodes.
            throw new ServiceResultException(StatusCodes.BadNotSupported, "No instance node of class " + nodeClass);
        }
        #endregion

        #region Children
        public virtual void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_children == null) return;
            foreach (BaseInstanceState child in m_children) children.Add(child);
        }

        internal List<BaseInstanceState> GetChildren(ISystemContext context)
        {
            List<BaseInstanceState> children = new List<BaseInstanceState>();
            GetChildren(context, children);
            return children;
        }

        public void AddChild(BaseInstanceState child)
        {
            child.Parent = this;
            if (NodeId.IsNull(child.ReferenceTypeId))
                child.ReferenceTypeId = child is PropertyState ? ReferenceTypeIds.HasProperty : ReferenceTypeIds.HasComponent;
            AddChildRaw(child);
        }

        internal void AddChildRaw(BaseInstanceState child)
        {
            child.Parent = this;
            (m_children ??= new List<BaseInstanceState>()).Add(child);
        }

        public void RemoveChild(BaseInstanceState child)
        {
            if (m_children != null && m_children.Remove(child))
            {
                child.Parent = null;
            }
        }

        /// <summary>Finds a child by browse name; generated classes override it for their typed children.</summary>
        protected virtual BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (QualifiedName.IsNull(browseName)) return null;
            if (m_children != null)
            {
                for (int ii = 0; ii < m_children.Count; ii++)
                {
                    if (m_children[ii].BrowseName != browseName) continue;
                    return m_children[ii];
                }
            }
            return null;
        }

        /// <summary>The descendant at a path such as "/A/B" below this node, matching browse-name names; null when missing.</summary>
        public BaseInstanceState FindChildBySymbolicName(ISystemContext context, string symbolicPath)
        {
            if (string.IsNullOrEmpty(symbolicPath)) return null;
            NodeState current = this;
            BaseInstanceState found = null;
            foreach (string name in symbolicPath.Split('/'))
            {
                if (name.Length == 0) continue;
                found = null;
                foreach (BaseInstanceState child in current.GetChildren(context))
                {
                    // Children are matched by their browse name here, while the SDK matches each
                    // path segment against SymbolicName; the two differ only when a symbolic name
                    // has been set explicitly.
                    if (child.BrowseName?.Name == name) { found = child; break; }
                }
                if (found == null) return null;
                current = found;
            }
            return found;
        }

        /// <summary>Adds each node of the tree with its path below this node ("" for this node, "/A/B" below).</summary>
        public void GetInstanceHierarchy(ISystemContext context, string browsePath, IDictionary<NodeId, string> hierarchy)
        {
            browsePath ??= "";
            if (!NodeId.IsNull(NodeId)) hierarchy[NodeId] = browsePath;
            foreach (BaseInstanceState child in GetChildren(context))
                child.GetInstanceHierarchy(context, browsePath + "/" + child.BrowseName?.Name, hierarchy);
        }

        /// <summary>The topmost parent of the node (the node itself when it has no parent).</summary>
        public NodeState GetHierarchyRoot()
        {
            NodeState node = this;
            while (node is BaseInstanceState instance && instance.Parent != null) node = instance.Parent;
            return node;
        }
        #endregion

        #region References
        /// <summary>Adds a non-hierarchical reference (hierarchy is expressed by children and their ReferenceTypeId).</summary>
        public void AddReference(NodeId referenceTypeId, bool isInverse, ExpandedNodeId targetId)
        {
            if (ReferenceExists(referenceTypeId, isInverse, targetId)) return;
            (m_references ??= new List<IReference>()).Add(new NodeStateReference(referenceTypeId, isInverse, targetId));
        }

        public bool ReferenceExists(NodeId referenceTypeId, bool isInverse, ExpandedNodeId targetId)
        {
            return m_references != null && m_references.Exists(r => r.ReferenceTypeId == referenceTypeId && r.IsInverse == isInverse && r.TargetId == targetId);
        }

        /// <summary>The references added with AddReference (not the children, the parent or the type definition).</summary>
        public virtual void GetReferences(ISystemContext context, IList<IReference> references)
        {
            if (m_references == null) return;
            foreach (IReference reference in m_references) references.Add(reference);
        }
        #endregion
    }

    public partial class BaseInstanceState : NodeState
    {
        protected BaseInstanceState(NodeClass nodeClass, NodeState parent) : base(nodeClass) { Parent = parent; }

        public NodeState Parent { get; set; }
        /// <summary>The reference from the parent to this node.</summary>
        public NodeId ReferenceTypeId { get; set; }
        public NodeId TypeDefinitionId { get; set; }

        protected virtual NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris) => null;

        protected override void Initialize(ISystemContext context)
        {
            TypeDefinitionId = GetDefaultTypeDefinitionId(context?.NamespaceUris);
        }

        protected override void Initialize(ISystemContext context, NodeState source)
        {
            if (source is BaseInstanceState instance)
            {
                ReferenceTypeId = instance.ReferenceTypeId;
                TypeDefinitionId = instance.TypeDefinitionId;
            }
            base.Initialize(context, source);
        }
    }

    public partial class BaseObjectState : BaseInstanceState
    {
        public BaseObjectState(NodeState parent) : base(NodeClass.Object, parent) { }
    }

    public partial class FolderState : BaseObjectState
    {
        public FolderState(NodeState parent) : base(parent) { }
    }

    public partial class BaseVariableState : BaseInstanceState
    {
        private object m_value;

        protected BaseVariableState(NodeState parent) : base(NodeClass.Variable, parent)
        {
            DataType = DataTypeIds.BaseDataType;
            ValueRank = ValueRanks.Scalar;
            AccessLevel = UserAccessLevel = AccessLevels.CurrentRead;
        }

        /// <summary>
        /// The setter only stores the value and leaves ChangeMasks alone, unlike the SDK, where a
        /// changed value also adds NodeStateChangeMasks.Value.
        /// </summary>
        public object Value { get => m_value; set { m_value = value; } }
        public NodeId DataType { get; set; }
        public int ValueRank { get; set; }
        public IList<uint> ArrayDimensions { get; set; }
        public byte AccessLevel { get; set; }
        public byte UserAccessLevel { get; set; }

        /// <summary>Called by ReadValue instead of returning the stored value.</summary>
        public NodeValueSimpleEventHandler OnSimpleReadValue;
        /// <summary>Called by WriteValue before the value is stored; it may change the value.</summary>
        public NodeValueSimpleEventHandler OnSimpleWriteValue;

        /// <summary>The value through OnSimpleReadValue when set, else the stored value.</summary>
        public ServiceResult ReadValue(ISystemContext context, out object value)
        {
            value = Value;
            if (OnSimpleReadValue == null) return ServiceResult.Good;
            return OnSimpleReadValue(context, this, ref value) ?? ServiceResult.Good;
        }

        /// <summary>BadNotWritable unless AccessLevel has CurrentWrite; else OnSimpleWriteValue, and the value is stored when the result is Good.</summary>
        public ServiceResult WriteValue(ISystemContext context, object value)
        {
            // Only AccessLevel is checked; UserAccessLevel is ignored in this stub, whereas the
            // SDK's value write also fails with BadUserAccessDenied when UserAccessLevel lacks
            // CurrentWrite.
            if ((AccessLevel & AccessLevels.CurrentWrite) == 0) return StatusCodes.BadNotWritable;
            ServiceResult result = ServiceResult.Good;
            if (OnSimpleWriteValue != null) result = OnSimpleWriteValue(context, this, ref value) ?? ServiceResult.Good;
            if (ServiceResult.IsGood(result)) Value = value;
            return result;
        }

        protected override void Initialize(ISystemContext context, NodeState source)
        {
            if (source is BaseVariableState variable)
            {
                Value = variable.Value;
                DataType = variable.DataType;
                ValueRank = variable.ValueRank;
                ArrayDimensions = variable.ArrayDimensions == null ? null : new List<uint>(variable.ArrayDimensions);
                AccessLevel = variable.AccessLevel;
                UserAccessLevel = variable.UserAccessLevel;
            }
            base.Initialize(context, source);
        }
    }

    public partial class BaseDataVariableState : BaseVariableState
    {
        public BaseDataVariableState(NodeState parent) : base(parent) { }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris) => VariableTypeIds.BaseDataVariableType;
    }

    public partial class PropertyState : BaseVariableState
    {
        public PropertyState(NodeState parent) : base(parent) { }
    }

    public partial class PropertyState<T> : PropertyState
    {
        public PropertyState(NodeState parent) : base(parent) { }
    }

    public partial class MethodState : BaseInstanceState
    {
        private PropertyState<Argument[]> m_inputArguments;
        private PropertyState<Argument[]> m_outputArguments;

        public MethodState(NodeState parent) : base(NodeClass.Method, parent)
        {
            Executable = true;
            UserExecutable = true;
        }

        public bool Executable { get; set; }
        public bool UserExecutable { get; set; }
        /// <summary>Called by Call (and so by Invoke) when set.</summary>
        public GenericMethodCalledEventHandler OnCallMethod;

        public PropertyState<Argument[]> InputArguments
        {
            get => m_inputArguments;
            set { m_inputArguments = value; }
        }

        public PropertyState<Argument[]> OutputArguments
        {
            get => m_outputArguments;
            set { m_outputArguments = value; }
        }

        /// <summary>BadNotExecutable when not Executable; else Call.</summary>
        public ServiceResult Invoke(ISystemContext context, NodeId objectId, IList<object> inputArguments, IList<object> outputArguments)
        {
            if (!Executable) return StatusCodes.BadNotExecutable;
            return Call(context, objectId, inputArguments, outputArguments);
        }

        protected virtual ServiceResult Call(ISystemContext context, NodeId objectId, IList<object> inputArguments, IList<object> outputArguments)
        {
            // The input arguments go to the handler unchecked in this stub, while the SDK first
            // compares their count with InputArguments and returns BadArgumentsMissing or
            // BadTooManyArguments on a mismatch.
            if (OnCallMethod != null) return OnCallMethod(context, this, inputArguments, outputArguments);
            return StatusCodes.BadNotImplemented;
        }

        protected override void Initialize(ISystemContext context, NodeState source)
        {
            if (source is MethodState method)
            {
                Executable = method.Executable;
                UserExecutable = method.UserExecutable;
            }
            base.Initialize(context, source);
        }

        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_inputArguments != null) children.Add(m_inputArguments);
            if (m_outputArguments != null) children.Add(m_outputArguments);
            base.GetChildren(context, children);
        }

        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (QualifiedName.IsNull(browseName)) return null;
            if (browseName.NamespaceIndex == 0 && browseName.Name == "InputArguments")
            {
                if (createOrReplace && InputArguments == null)
                    InputArguments = new PropertyState<Argument[]>(this);
                return InputArguments;
            }
            if (browseName.NamespaceIndex == 0 && browseName.Name == "OutputArguments")
            {
                if (createOrReplace && OutputArguments == null)
                    OutputArguments = new PropertyState<Argument[]>(this);
                return OutputArguments;
            }
            return base.FindChild(context, browseName, createOrReplace, replacement);
        }
    }
}
