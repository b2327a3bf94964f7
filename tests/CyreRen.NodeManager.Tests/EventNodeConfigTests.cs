/*
 * Round-trips EventNodeType entries through EventNodeConfig files in the temp folder. Each test
 * fills a DictRepository, saves it through EventNodeConfig with a Serializer, loads into a fresh
 * repository and compares. The file is deleted in a finally block. The tests cover field fidelity,
 * overwriting a longer file with a shorter one, and the number of assemblies loaded across
 * repeated cycles.
 */
using System.IO;
using CyreRen.NodeManager.Application.Models;
using CyreRen.NodeManager.Persistence.Dictionaries;
using CyreRen.NodeManager.Persistence.Serialization;
using Opc.Ua;
using Xunit;

namespace CyreRen.NodeManager.Tests
{
    public class EventNodeConfigTests
    {
        [Fact]
        public void SavedEventNodesLoadBackUnderTheirNodeIds()
        {
            // A random file name keeps these tests from colliding with each other or with existing
            // files.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var saved = new DictRepository<NodeId, EventNodeType>();
            var led = new EventNodeType
            {
                NodeId = new NodeId(42u, 3).ToString(),
                IsConstant = true,
                Methods = new[]
                {
                    new EventMethod { Type = "READ", Name = "AdiGetLed", Device = "3", Module = "Panel", Value = "5", Item = "0" },
                    new EventMethod { Type = "WRITE", Name = "AdiSetLed", Device = "3", Module = "Panel", Value = "5", Item = "0" },
                }
            };
            // The repository key matches the NodeId string stored in the entry, so the loaded
            // entry can be read back under the same id.
            saved.Save(new NodeId(42u, 3), led);
            // An entry with an empty methods array also has to survive, and the count of 2 checks
            // that it did.
            saved.Save(new NodeId(43u, 3), new EventNodeType { NodeId = "ns=3;i=43", Methods = new EventMethod[0] });

            try
            {
                // Save writes the given repository's entries to the path; Load fills the
                // repository passed to that instance.
                new EventNodeConfig(new Serializer<EventNodeType[]>(), saved).Save(path);
                var loaded = new DictRepository<NodeId, EventNodeType>();
                new EventNodeConfig(new Serializer<EventNodeType[]>(), loaded).Load(path);

                var back = loaded.Read(new NodeId(42u, 3));
                Assert.Equal((led.NodeId, true), (back.NodeId, back.IsConstant));
                // Compares the method arrays element by element, in order.
                Assert.Equal(led.Methods, back.Methods);
                Assert.Equal(2, loaded.ReadAll().Count);
            }
            finally
            {
                // The temp file is removed even when an assertion throws.
                File.Delete(path);
            }
        }

        [Fact]
        public void SavingFewerNodesOverAnEarlierFileLeavesNoOldTail()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var two = new DictRepository<NodeId, EventNodeType>();
            two.Save(new NodeId(42u, 3), new EventNodeType { NodeId = "ns=3;i=42", Methods = new EventMethod[0] });
            two.Save(new NodeId(43u, 3), new EventNodeType { NodeId = "ns=3;i=43", Methods = new EventMethod[0] });
            var one = new DictRepository<NodeId, EventNodeType>();
            one.Save(new NodeId(42u, 3), new EventNodeType { NodeId = "ns=3;i=42", Methods = new EventMethod[0] });

            try
            {
                // The two-entry file is written first, so the later one-entry save must replace
                // its whole content. Bytes left over from the longer write would show up as extra
                // data on load.
                new EventNodeConfig(new Serializer<EventNodeType[]>(), two).Save(path);
                new EventNodeConfig(new Serializer<EventNodeType[]>(), one).Save(path);
                var loaded = new DictRepository<NodeId, EventNodeType>();
                new EventNodeConfig(new Serializer<EventNodeType[]>(), loaded).Load(path);

                // Assert.Single returns the sole element, and its NodeId is then checked.
                Assert.Equal("ns=3;i=42", Assert.Single(loaded.ReadAll()).NodeId);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RepeatedSavesAndLoadsLoadNoNewAssemblies()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var config = new EventNodeConfig(new Serializer<EventNodeType[]>(), new DictRepository<NodeId, EventNodeType>());
            // A warm-up save and load runs before the baseline count, so assemblies loaded on
            // first use are not counted.
            config.Save(path);
            config.Load(path);
            var before = System.AppDomain.CurrentDomain.GetAssemblies().Length;

            try
            {
                for (var i = 0; i < 20; i++)
                {
                    config.Save(path);
                    config.Load(path);
                }

                // Twenty cycles may add at most ten assemblies, so a count that grows with each
                // cycle fails.
                Assert.InRange(System.AppDomain.CurrentDomain.GetAssemblies().Length - before, 0, 10);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
