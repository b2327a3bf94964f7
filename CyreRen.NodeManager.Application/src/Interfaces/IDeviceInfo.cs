/*
 * Declares panel key and LED counts, available module numbers, detected panels, a classic check
 * and the selected panel.
 */
using System.Collections.Generic;

namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface IDeviceInfo
    {
        byte GetPanelKeyCount(byte panelNumber);

        byte GetPanelLedCount(byte panelNumber);

        IEnumerable<int> GetAvailablePanelModuleNumbers(byte panelNumber);

        IEnumerable<int> GetAvailablePcModuleNumbers();

        IEnumerable<byte> GetDetectedPanel();

        bool IsPanelClassic(byte panelNumber);

        byte GetSelectedPanel();
    }
}
