/*
 * Declares two byte-backed enumerations numbering module kinds, one for panel modules and one for
 * PC modules.
 */
namespace CyreRen.NodeManager.Domain.Enumerations
{
    public enum PanelModuleType : byte
    {
        Panel = 0,
        Link = 1,
        Conv = 2,
        Exp = 3,
        Hdbt = 4,
    }

    /// <summary>
    /// Values are explicit, so reordering members leaves each numeric value unchanged.
    /// </summary>
    public enum PcModuleType : byte
    {
        System = 0,
        Panel = 1,
        Bus = 2,
        If3 = 3,
        If1 = 4,
        If2 = 5,
        Mem1 = 6,
        Mem2 = 7,
        Fan = 8,
        Drive1 = 9,
        Drive2 = 10,
        Cpu = 11,
        BusFan = 12,
        Exp = 13,
    }
}
