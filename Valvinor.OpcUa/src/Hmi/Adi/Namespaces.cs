namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    /// <summary>
    /// Defines constants for all namespaces referenced by the model design.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class Namespaces
    {
        /// <summary>
        /// The URI for the BrAdi namespace (.NET code namespace is 'Valvinor.OpcUa.Hmi.Adi').
        /// </summary>
        public const string BrAdi = "http://br-automation.com/OpcUa/HMI/ADI/";

        /// <summary>
        /// The URI for the HmiADI namespace (.NET code namespace is 'Valvinor.OpcUa.Hmi.Adi').
        /// </summary>
        public const string HmiADI = "http://br-automation.com/OpcUa/HMI/ADI/";
    }
}
