namespace CyreRen.NodeManager.Application.Enumerations
{
    /// <summary>
    /// Configuration file a module is bound with.
    /// </summary>
    public enum DeviceConfigType
    {
        SystemUnit,
        PcSubDevice,
        Panel,
        PanelClassic,
        PanelLocal,
        PanelSubDevice,
    }
}
