using CyreRen.NodeManager.Infrastructure.Adi.Access;
using Opc.Ua;

namespace CyreRen.NodeManager.Tests
{
    /// <summary>
    /// Builds the nodes of the application tests: a system context over the ADI namespaces and
    /// plain variables of a given built-in data type.
    /// </summary>
    internal sealed class AppTestNodes : INodeIdFactory
    {
        private long lastId;

        public static ISystemContext CreateContext()
        {
            var context = new SystemContext { NodeIdFactory = new AppTestNodes() };
            context.NamespaceUris.Append("http://opcfoundation.org/UA/DI/");
            context.NamespaceUris.Append("http://br-automation.com/OpcUa/BrTypes/");
            context.NamespaceUris.Append(Valvinor.OpcUa.Hmi.Adi.Namespaces.HmiADI);
            return context;
        }

        public static BaseDataVariableState Variable(uint dataType, uint id = 1)
        {
            return new BaseDataVariableState(null) { NodeId = new NodeId(id, 3), BrowseName = new QualifiedName("Value" + id), DataType = new NodeId(dataType, 0) };
        }

        public static MethodWrapper CreateMethodWrapper() => new MethodWrapper(Microsoft.Extensions.Logging.Abstractions.NullLogger.Instance);

        public NodeId New(ISystemContext context, NodeState node) => new NodeId(Utils.IncrementIdentifier(ref lastId), 3);
    }
}
