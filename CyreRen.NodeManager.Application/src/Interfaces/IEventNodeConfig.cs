/*
 * Declares saving to and loading from a file given by path.
 */
namespace CyreRen.NodeManager.Application.Interfaces
{
    public interface IEventNodeConfig
    {
        void Save(string filePath);

        void Load(string filePath);
    }
}
