namespace CyreRen.NodeManager
{
    public static class Namespaces
    {
        /// <summary>
        /// Namespace URIs passed to the base node manager; the order of All decides the namespace
        /// index each URI is registered with.
        /// </summary>
        public const string OpcUaDi = "http://opcfoundation.org/UA/DI/";
        public const string BrTypes = "http://br-automation.com/OpcUa/BrTypes/";
        public const string ADI = "http://br-automation.com/OpcUa/HMI/ADI/";

        /// <summary>
        /// A list of all node sets used by the ADI application.
        /// </summary>
        public static readonly string[] All = new string[]
        {
            OpcUaDi,
            BrTypes,
            ADI
        };
    }
}
