/*
 * Declares a single parameterless Load operation that returns nothing.
 */
namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface IConfigNodes
    {
        void Load();
    }
}
