#pragma warning disable 1591

namespace Valvinor.OpcUa.Hmi.Adi
{
    #region GetDeviceInfoMethodState Class
    #if (!OPCUA_EXCLUDE_GetDeviceInfoMethodState)
    /// <summary>
    /// A method to get the information from a device by providing a device's network address.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class GetDeviceInfoMethodState : Opc.Ua.MethodState
    {
        #region Constructors
        /// <remarks />
        public GetDeviceInfoMethodState(Opc.Ua.NodeState parent) : base(parent)
        {
        }

        /// <remarks />
        public static new Opc.Ua.NodeState Construct(Opc.Ua.NodeState parent)
        {
            return new GetDeviceInfoMethodState(parent);
        }

        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        /// <remarks />
        protected override void InitializeOptionalChildren(Opc.Ua.ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }
        #endregion
        
        #region Initialization String
        private const string InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGGCCgQAAAADABcAAABHZXREZXZpY2VJbmZvTWV0aG9kVHlwZQEDpzoDAAAAABsAAABHZXQgdGhlIGRldmljZSBpbmZvcm1hdGlvbi4ALwEDpzqnOgAAAQH/////AgAAABdgqQoCAAAAAAAOAAAASW5wdXRBcmd1bWVudHMBA6g6AC4ARKg6AACWAQAAAAEAKgEBHwAAAAUAAABJbnB1dAAM/////wAAAAADAAAAAAMAAAAuLi4BACgBAQAAAAEAAAAAAAAAAQH/////AAAAABdgqQoCAAAAAAAPAAAAT3V0cHV0QXJndW1lbnRzAQOpOgAuAESpOgAAlgEAAAABACoBASAAAAAGAAAAT3V0cHV0AAz/////AAAAAAMAAAAAAwAAAC4uLgEAKAEBAAAAAQAAAAAAAAABAf////8AAAAA";
        #endregion

        #region Public Methods

        /// <remarks />
        public GetDeviceInfoMethodStateMethodCallHandler OnCall;

        /// <remarks />
        protected override Opc.Ua.ServiceResult Call(
            Opc.Ua.ISystemContext _context,
            Opc.Ua.NodeId _objectId,
            System.Collections.Generic.IList<object> _inputArguments,
            System.Collections.Generic.IList<object> _outputArguments)
        {
            if (OnCall == null)
            {
                return base.Call(_context,_objectId,_inputArguments,_outputArguments);
            }
            
            // the method should be called with 1 input argument.
            Opc.Ua.ServiceResult _result = null;
            System.String networkAddressIn = (System.String)_inputArguments[0];
            System.String deviceInfoOut = (System.String)_outputArguments[0];

            if ( OnCall != null)
            {
                _result = OnCall(_context,this,_objectId,networkAddressIn,ref deviceInfoOut);
            }

            _outputArguments[0] = deviceInfoOut;
            return _result;
        }
        #endregion
    }
    #endif
    #endregion
}
