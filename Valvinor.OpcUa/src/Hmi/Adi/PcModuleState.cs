using Opc.Ua;
using Valvinor.OpcUa.Hmi.Adi;

namespace Valvinor.OpcUa.Hmi.Adi
{
    #region PcModuleState Class
    #if (!OPCUA_EXCLUDE_PcModuleState)
    /// <summary>
    /// Stores an instance of the PcModuleType ObjectType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class PcModuleState : global::Valvinor.OpcUa.BrTypes.BrDeviceState
    {
        private const string ParameterSet_InitializationString = "AgAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9ITUkvQURJL/////8EYIAKAQAAAAEADAAAAFBhcmFtZXRlclNldAEC4kAALwA64kAAAP////8OAAAAFWCJCgIAAAACAAkAAABGYW4xU3BlZWQBAixBAC8BApk6LEEAAAAF/////wEB/////wAAAAAVYIkKAgAAAAIADgAAAEZhbjFTdGF0aXN0aWNzAQIyQQAvAQK7QDJBAAABArM//////wEB/////wIAAAAVYIkKAgAAAAIACAAAAE9uQ3ljbGVzAQIzQQAvAD8zQQAAAAf/////AQH/////AAAAABVgiQoCAAAAAgAHAAAAT25Ib3VycwECNEEALwEAQAk0QQAAAAr/////AQH/////AAAAABVgiQoCAAAAAgAJAAAARmFuMlNwZWVkAQI6QQAvAQKZOjpBAAAABf////8BAf////8AAAAAFWCJCgIAAAACAA4AAABGYW4yU3RhdGlzdGljcwECQEEALwECu0BAQQAAAQKzP/////8BAf////8CAAAAFWCJCgIAAAACAAgAAABPbkN5Y2xlcwECQUEALwA/QUEAAAAH/////wEB/////wAAAAAVYIkKAgAAAAIABwAAAE9uSG91cnMBAkJBAC8BAEAJQkEAAAAK/////wEB/////wAAAAAVYIkKAgAAAAIACQAAAEZhbjNTcGVlZAECSEEALwECmTpIQQAAAAX/////AQH/////AAAAABVgiQoCAAAAAgAOAAAARmFuM1N0YXRpc3RpY3MBAk5BAC8BArtATkEAAAECsz//////AQH/////AgAAABVgiQoCAAAAAgAIAAAAT25DeWNsZXMBAk9BAC8AP09BAAAAB/////8BAf////8AAAAAFWCJCgIAAAACAAcAAABPbkhvdXJzAQJQQQAvAQBACVBBAAAACv////8BAf////8AAAAAFWCJCgIAAAACAAkAAABGYW40U3BlZWQBAlZBAC8BApk6VkEAAAAF/////wEB/////wAAAAAVYIkKAgAAAAIADgAAAEZhbjRTdGF0aXN0aWNzAQJcQQAvAQK7QFxBAAABArM//////wEB/////wIAAAAVYIkKAgAAAAIACAAAAE9uQ3ljbGVzAQJdQQAvAD9dQQAAAAf/////AQH/////AAAAABVgiQoCAAAAAgAHAAAAT25Ib3VycwECXkEALwEAQAleQQAAAAr/////AQH/////AAAAABVgiQoCAAAAAgAQAAAATW9kdWxlU3RhdGlzdGljcwECZEEALwECu0BkQQAAAQKzP/////8BAf////8CAAAAFWCJCgIAAAACAAgAAABPbkN5Y2xlcwECZUEALwA/ZUEAAAAH/////wEB/////wAAAAAVYIkKAgAAAAIABwAAAE9uSG91cnMBAmZBAC8BAEAJZkEAAAAK/////wEB/////wAAAAAVYIkKAgAAAAIADAAAAFRlbXBlcmF0dXJlMQECbEEALwECoTpsQQAAAAr/////AQH/////AAAAABVgiQoCAAAAAgAMAAAAVGVtcGVyYXR1cmUyAQJyQQAvAQKhOnJBAAAACv////8BAf////8AAAAAFWCJCgIAAAACAAwAAABUZW1wZXJhdHVyZTMBAnhBAC8BAqE6eEEAAAAK/////wEB/////wAAAAAVYIkKAgAAAAIADAAAAFRlbXBlcmF0dXJlNAECfkEALwECoTp+QQAAAAr/////AQH/////AAAAABVgiQoCAAAAAgANAAAAVXBzU3RhdGlzdGljcwEChEEALwECu0CEQQAAAQKzP/////8BAf////8CAAAAFWCJCgIAAAACAAgAAABPbkN5Y2xlcwEChUEALwA/hUEAAAAH/////wEB/////wAAAAAVYIkKAgAAAAIABwAAAE9uSG91cnMBAoZBAC8BAEAJhkEAAAAK/////wEB/////wAAAAA=";
        private const string Diagnostics_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////BGCACgEAAAACAAsAAABEaWFnbm9zdGljcwEDJkEALwEB7QMmQQAA/////wAAAAA=";
        private const string Status_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////BGCACgEAAAACAAYAAABTdGF0dXMBAylBAC8BAe0DKUEAAP////8AAAAA";
        private const string InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////BGCAAgEAAAADABQAAABQY01vZHVsZVR5cGVJbnN0YW5jZQED4UABA+FA4UAAAP////8PAAAABGCACgEAAAABAAwAAABQYXJhbWV0ZXJTZXQBA+JAAC8AOuJAAAD/////DgAAABVgiQoCAAAAAwAJAAAARmFuMVNwZWVkAQMsQQAvAQOZOixBAAAABf////8BAf////8AAAAAFWCJCgIAAAADAA4AAABGYW4xU3RhdGlzdGljcwEDMkEALwEDu0AyQQAAAQOzP/////8BAf////8CAAAAFWCJCgIAAAADAAgAAABPbkN5Y2xlcwEDM0EALwA/M0EAAAAH/////wEB/////wAAAAAVYIkKAgAAAAMABwAAAE9uSG91cnMBAzRBAC8BAEAJNEEAAAAK/////wEB/////wAAAAAVYIkKAgAAAAMACQAAAEZhbjJTcGVlZAEDOkEALwEDmTo6QQAAAAX/////AQH/////AAAAABVgiQoCAAAAAwAOAAAARmFuMlN0YXRpc3RpY3MBA0BBAC8BA7tAQEEAAAEDsz//////AQH/////AgAAABVgiQoCAAAAAwAIAAAAT25DeWNsZXMBA0FBAC8AP0FBAAAAB/////8BAf////8AAAAAFWCJCgIAAAADAAcAAABPbkhvdXJzAQNCQQAvAQBACUJBAAAACv////8BAf////8AAAAAFWCJCgIAAAADAAkAAABGYW4zU3BlZWQBA0hBAC8BA5k6SEEAAAAF/////wEB/////wAAAAAVYIkKAgAAAAMADgAAAEZhbjNTdGF0aXN0aWNzAQNOQQAvAQO7QE5BAAABA7M//////wEB/////wIAAAAVYIkKAgAAAAMACAAAAE9uQ3ljbGVzAQNPQQAvAD9PQQAAAAf/////AQH/////AAAAABVgiQoCAAAAAwAHAAAAT25Ib3VycwEDUEEALwEAQAlQQQAAAAr/////AQH/////AAAAABVgiQoCAAAAAwAJAAAARmFuNFNwZWVkAQNWQQAvAQOZOlZBAAAABf////8BAf////8AAAAAFWCJCgIAAAADAA4AAABGYW40U3RhdGlzdGljcwEDXEEALwEDu0BcQQAAAQOzP/////8BAf////8CAAAAFWCJCgIAAAADAAgAAABPbkN5Y2xlcwEDXUEALwA/XUEAAAAH/////wEB/////wAAAAAVYIkKAgAAAAMABwAAAE9uSG91cnMBA15BAC8BAEAJXkEAAAAK/////wEB/////wAAAAAVYIkKAgAAAAMAEAAAAE1vZHVsZVN0YXRpc3RpY3MBA2RBAC8BA7tAZEEAAAEDsz//////AQH/////AgAAABVgiQoCAAAAAwAIAAAAT25DeWNsZXMBA2VBAC8AP2VBAAAAB/////8BAf////8AAAAAFWCJCgIAAAADAAcAAABPbkhvdXJzAQNmQQAvAQBACWZBAAAACv////8BAf////8AAAAAFWCJCgIAAAADAAwAAABUZW1wZXJhdHVyZTEBA2xBAC8BA6E6bEEAAAAK/////wEB/////wAAAAAVYIkKAgAAAAMADAAAAFRlbXBlcmF0dXJlMgEDckEALwEDoTpyQQAAAAr/////AQH/////AAAAABVgiQoCAAAAAwAMAAAAVGVtcGVyYXR1cmUzAQN4QQAvAQOhOnhBAAAACv////8BAf////8AAAAAFWCJCgIAAAADAAwAAABUZW1wZXJhdHVyZTQBA35BAC8BA6E6fkEAAAAK/////wEB/////wAAAAAVYIkKAgAAAAMADQAAAFVwc1N0YXRpc3RpY3MBA4RBAC8BA7tAhEEAAAEDsz//////AQH/////AgAAABVgiQoCAAAAAwAIAAAAT25DeWNsZXMBA4VBAC8AP4VBAAAAB/////8BAf////8AAAAAFWCJCgIAAAADAAcAAABPbkhvdXJzAQOGQQAvAQBACYZBAAAACv////8BAf////8AAAAABGCACgEAAAABAA4AAABJZGVudGlmaWNhdGlvbgED6EAALwEB7QPoQAAA/////wAAAAAVYIkKAgAAAAIADAAAAFNlcmlhbE51bWJlcgED+EAALgBE+EAAAAAM/////wEB/////wAAAAAVYIkKAgAAAAIADwAAAFJldmlzaW9uQ291bnRlcgED+UAALgBE+UAAAAAG/////wEB/////wAAAAAVYIkKAgAAAAIADAAAAE1hbnVmYWN0dXJlcgED+kAALgBE+kAAAAAV/////wEB/////wAAAAAVYIkKAgAAAAIABQAAAE1vZGVsAQP7QAAuAET7QAAAABX/////AQH/////AAAAABVgiQoCAAAAAgAMAAAARGV2aWNlTWFudWFsAQP8QAAuAET8QAAAAAz/////AQH/////AAAAABVgiQoCAAAAAgAOAAAARGV2aWNlUmV2aXNpb24BA/1AAC4ARP1AAAAADP////8BAf////8AAAAAFWCJCgIAAAACABAAAABTb2Z0d2FyZVJldmlzaW9uAQP+QAAuAET+QAAAAAz/////AQH/////AAAAABVgiQoCAAAAAgAQAAAASGFyZHdhcmVSZXZpc2lvbgED/0AALgBE/0AAAAAM/////wEB/////wAAAAAVYIkKAgAAAAIADwAAAENvbXBhdGliaWxpdHlJZAEDIUEALgBEIUEAAAAF/////wEB/////wAAAAAVYIkKAgAAAAIACwAAAFByb2R1Y3RDb2RlAQMoQQAuAEQoQQAAAAf/////AQH/////AAAAABVgiQoCAAAAAgAIAAAAVmVuZG9ySWQBAytBAC4ARCtBAAAAB/////8BAf////8AAAAABGCACgEAAAACAAsAAABEaWFnbm9zdGljcwEDJkEALwEB7QMmQQAA/////wAAAAAEYIAKAQAAAAIABgAAAFN0YXR1cwEDKUEALwEB7QMpQQAA/////wAAAAA=";

        #region Constructors
        /// <summary>
        /// Initializes the instance with its default attribute values.
        /// </summary>
        public PcModuleState(NodeState parent) : base(parent)
        {
        }

        /// <summary>
        /// Returns the id of the default type definition node for the instance.
        /// </summary>
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(Valvinor.OpcUa.Hmi.Adi.ObjectTypes.PcModuleType, Valvinor.OpcUa.Hmi.Adi.Namespaces.HmiADI, namespaceUris);
        }

        #if (!OPCUA_EXCLUDE_InitializationStrings)
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        protected override void Initialize(ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        /// <summary>
        /// Initializes the instance with a node.
        /// </summary>
        protected override void Initialize(ISystemContext context, NodeState source)
        {
            InitializeOptionalChildren(context);
            base.Initialize(context, source);
        }
        #endif
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the any option children defined for the instance.
        /// </summary>
        protected override void InitializeOptionalChildren(ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
            if (ParameterSet != null)
            {
                ParameterSet.Initialize(context, ParameterSet_InitializationString);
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
        #endregion
    }
    #endif
    #endregion
}
