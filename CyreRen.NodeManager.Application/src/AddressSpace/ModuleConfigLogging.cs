/*
 * Wraps another IModuleConfigService as a decorator: ProcessConfig logs the module name and type
 * id, calls the wrapped service, and logs any exception instead of throwing it, so one failing
 * module does not stop the tree build. ProcessEventNodes is passed through without logging or
 * catching.
 */
using CyreRen.NodeManager.Application.Enumerations;
using CyreRen.NodeManager.Application.Interfaces;
using Microsoft.Extensions.Logging;
using Opc.Ua;
using System;

namespace CyreRen.NodeManager.Application.AddressSpace
{
    public class ModuleConfigLogging : IModuleConfigService
    {
        private readonly IModuleConfigService decorated;
        private readonly ILogger logger;

        public ModuleConfigLogging(IModuleConfigService decorated, ILogger logger)
        {
            this.decorated = decorated;
            this.logger = logger;
        }

        public void ProcessConfig(BaseInstanceState module, DeviceConfigType configType, string deviceNumber, string moduleNumber)
        {
            try
            {
                logger.LogInformation("Process configuration for the {0} module.", module.DisplayName);
                logger.LogDebug("Configuration type id: {0}", module.TypeDefinitionId.ToString());

                decorated.ProcessConfig(module, configType, deviceNumber, moduleNumber);
            }
            catch (Exception e)
            {
                // The exception is swallowed here, so the caller carries on with the partly
                // configured module.
                logger.LogError(e.ToString());
            }
        }

        public void ProcessEventNodes(BaseInstanceState module)
        {
            decorated.ProcessEventNodes(module);
        }
    }
}
