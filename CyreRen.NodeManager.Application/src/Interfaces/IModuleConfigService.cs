/*
 * Declares binding a module from its configuration type and rebinding a module's saved event
 * nodes.
 */
using CyreRen.NodeManager.Application.Enumerations;
using Opc.Ua;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface IModuleConfigService
    {
        void ProcessConfig(BaseInstanceState module, DeviceConfigType configType, string deviceNumber, string moduleNumber);

        void ProcessEventNodes(BaseInstanceState module);
    }
}
