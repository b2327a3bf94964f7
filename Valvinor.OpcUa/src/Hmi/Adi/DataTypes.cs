namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    /// <summary>
    /// A class that declares constants for all DataTypes in the Model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class DataTypes
    {
        /// <summary>
        /// The identifier for the LedState DataType.
        /// </summary>
        public const uint LedState = 16297;

        /// <summary>
        /// The identifier for the KeyState DataType.
        /// </summary>
        public const uint KeyState = 16299;

        /// <summary>
        /// The identifier for the CmosBatteryState DataType.
        /// </summary>
        public const uint CmosBatteryState = 16303;

        /// <summary>
        /// The identifier for the KeyCfgState DataType.
        /// </summary>
        public const uint KeyCfgState = 16305;

        /// <summary>
        /// The identifier for the StatisticsValuesDataType DataType.
        /// </summary>
        public const uint StatisticsValuesDataType = 16307;

        /// <summary>
        /// The identifier for the DisplayResolutionDataType DataType.
        /// </summary>
        public const uint DisplayResolutionDataType = 16308;

        /// <summary>
        /// The identifier for the KeyCfgValuesDataType DataType.
        /// </summary>
        public const uint KeyCfgValuesDataType = 16309;

        /// <summary>
        /// The identifier for the UpsStatusDataType DataType.
        /// </summary>
        public const uint UpsStatusDataType = 16310;
    }
}
