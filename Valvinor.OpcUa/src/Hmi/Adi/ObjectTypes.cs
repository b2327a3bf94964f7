namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    /// <summary>
    /// A class that declares constants for all ObjectTypes in the Model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectTypes
    {
        /// <summary>
        /// The identifier for the PcModuleType ObjectType.
        /// </summary>
        public const uint PcModuleType = 16609;

        /// <summary>
        /// The identifier for the SystemUnitType ObjectType.
        /// </summary>
        public const uint SystemUnitType = 16780;

        /// <summary>
        /// The identifier for the PanelModuleType ObjectType.
        /// </summary>
        public const uint PanelModuleType = 17039;

        /// <summary>
        /// The identifier for the PanelType ObjectType.
        /// </summary>
        public const uint PanelType = 17146;
    }
}
