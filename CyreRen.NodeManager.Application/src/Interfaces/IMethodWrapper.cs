namespace CyreRen.NodeManager.Application.Interfaces
{
    /// <summary>
    /// Marker for the device method wrapper; its methods are found by name through reflection.
    /// </summary>
    public interface IMethodWrapper
    {
    }
}
