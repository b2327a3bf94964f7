namespace Valvinor.OpcUa.Hmi.Adi
{
    #region Using Directives
    using Opc.Ua; 
    #endregion

    #region VariableType Identifiers
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class VariableTypeIds
    {
        public static readonly ExpandedNodeId SensorValuesType = new ExpandedNodeId(16311u, "http://hmi-vendor.example/OpcUa/HMI/ADI/");
        public static readonly ExpandedNodeId FanSpeedValuesType = new ExpandedNodeId(15001u, "http://hmi-vendor.example/OpcUa/HMI/ADI/");
        public static readonly ExpandedNodeId TemperatureValuesType = new ExpandedNodeId(15009u, "http://hmi-vendor.example/OpcUa/HMI/ADI/");
        public static readonly ExpandedNodeId StatisticsValuesType = new ExpandedNodeId(16571u, "http://hmi-vendor.example/OpcUa/HMI/ADI/");
        public static readonly ExpandedNodeId DisplayResolutionType = new ExpandedNodeId(16579u, "http://hmi-vendor.example/OpcUa/HMI/ADI/");
        public static readonly ExpandedNodeId KeyCfgValuesType = new ExpandedNodeId(16592u, "http://hmi-vendor.example/OpcUa/HMI/ADI/");
        public static readonly ExpandedNodeId UpsStatusType = new ExpandedNodeId(16597u, "http://hmi-vendor.example/OpcUa/HMI/ADI/");
    }
    #endregion
}
