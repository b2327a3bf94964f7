/*
 * Holds ADI server settings as a data contract; construction and deserialization both call the
 * same parameterless Initialize, so defaults are set in one place.
 */
using System.Runtime.Serialization;
using System.Security;

namespace CyreRen.NodeManager.Presentation
{
    /// <summary>
    /// Stores the configuration of the ADI.
    /// </summary>
    [DataContract(Namespace = Namespaces.ADI)]
    public class AdiServerConfiguration
    {
        public AdiServerConfiguration()
        {
            Initialize();
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this callback calls Initialize
        /// before member values are read in.
        /// </summary>
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }
        
        private void Initialize()
        {
        }
    }
}
