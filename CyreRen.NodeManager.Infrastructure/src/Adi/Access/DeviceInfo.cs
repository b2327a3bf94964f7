/*
 * Queries the native device interface for which panels are connected, how many keys and LEDs a
 * panel has, and which panel and PC modules answer. Several calls select a panel first and then
 * query it, so they share and change the native selected panel. The enumerating methods use
 * `yield`, so their native calls run only while the caller iterates.
 */
namespace CyreRen.NodeManager.Infrastructure.Adi.Access
{
    using Application.Interfaces;
    using Application.Models;
    using BR.Adi.Interop;
    using System.Collections.Generic;
    using System.Linq;

    public class DeviceInfo : IDeviceInfo
    {
        /// <summary>
        /// Selects the panel before reading the count, which leaves that panel selected afterwards.
        /// </summary>
        public byte GetPanelKeyCount(byte panelNumber)
        {
            NativeMethods.AdiSelectPanel(panelNumber);
            NativeMethods.AdiGetKeyCount(out var keyCount);
            return keyCount;
        }

        public byte GetPanelLedCount(byte panelNumber)
        {
            NativeMethods.AdiSelectPanel(panelNumber);
            NativeMethods.AdiGetLedCount(out var ledCount);
            return ledCount;
        }

        /// <summary>
        /// Tries every panel module index. A module counts as present if its family factory value
        /// or, failing that, its firmware version can be read.
        /// </summary>
        public IEnumerable<int> GetAvailablePanelModuleNumbers(byte panelNumber)
        {
            foreach (var pmNumber in this.GetRangeOfPanelModuleNumbers())
            {
                if (NativeMethods.AdiGetPanelModuleFactoryValue(ModuleFactoryValue.ModuleFactoryValuepanelModuleFamily, panelNumber, (PanelModuleNumber)pmNumber, 0, out uint panelModuleDevice))
                {
                    yield return pmNumber;
                }
                else if (NativeMethods.AdiGetPanelModuleFirmwareValue(ModuleFirmwareValue.ModuleFirmwareValueVersion, panelNumber, (PanelModuleNumber)pmNumber, 0, out string panelModuleFirmware))
                {
                    yield return pmNumber;
                }
            }
        }

        public IEnumerable<int> GetAvailablePcModuleNumbers()
        {
            foreach (var pcNumber in this.GetRangeOfPcModuleNumbers())
            {
                if (NativeMethods.AdiGetModuleFactoryValue(ModuleFactoryValue.ModuleFactoryValuepanelModuleFamily, (ModuleNumber)pcNumber, 0, out uint pcModuleDevice))
                {
                    yield return pcNumber;
                }
            }
        }

        /// <summary>
        /// Probes panel numbers 0 to 15. Because each probe selects the panel, enumeration leaves
        /// the selection on a probed panel.
        /// </summary>
        public IEnumerable<byte> GetDetectedPanel()
        {
            foreach (var panelNumber in Enumerable.Range(0, 16))
            {
                var panelNumberByte = (byte)panelNumber;
                if (this.IsPanelLinked(panelNumberByte))
                {
                    yield return panelNumberByte;
                }
            }
        }

        /// <summary>
        /// A panel is treated as classic when module 0 has no readable family factory value.
        /// </summary>
        public bool IsPanelClassic(byte panelNumber)
        {
            return !NativeMethods.AdiGetPanelModuleFactoryValue(ModuleFactoryValue.ModuleFactoryValuepanelModuleFamily, panelNumber, PanelModuleNumber.PanelModuleNumber0, 0, out uint _);
        }

        public byte GetSelectedPanel()
        {
            NativeMethods.AdiGetSelectedPanel(out var panelNumber);
            return panelNumber;
        }

        private IEnumerable<int> GetRangeOfPcModuleNumbers()
        {
            // Yields 0 up to the number of enum members minus one. Each index is cast back to the
            // enum, so this matches the enum values only when they run from 0 without gaps.
            return Enumerable.Range(0, System.Enum.GetValues(typeof(ModuleNumber)).Length);
        }

        private IEnumerable<int> GetRangeOfPanelModuleNumbers()
        {
            return Enumerable.Range(0, System.Enum.GetValues(typeof(PanelModuleNumber)).Length);
        }

        private bool IsPanelLinked(byte panelNumber)
        {
            // The connection flag is read only when selection succeeds. A failed selection reports
            // the panel as not linked.
            if (NativeMethods.AdiSelectPanel(panelNumber))
            {
                NativeMethods.AdiGetHardwareValue(HardwareValue.HardwareValuePanelConnected, out bool isConnected);
                return isConnected;
            }

            return false;
        }
    }
}
