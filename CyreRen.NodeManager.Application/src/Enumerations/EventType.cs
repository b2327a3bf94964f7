namespace CyreRen.NodeManager.Application.Enumerations
{
    /// <summary>
    /// Kind of an event method; its name is stored as the method's Type.
    /// </summary>
    public enum EventType
    {
        READ,
        WRITE,
    }
}
