// Host example: starts AdiNodeManager in the OPC UA stand-in server (stubs/Opc.Ua) as an OPC UA server
// loads it, then serves typed commands from standard input the way the server answers a client.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Threading;
using CyreRen.Domain.Entities;
using CyreRen.Domain.Validators;
using CyreRen.NodeManager.Presentation;
using Microsoft.Extensions.Logging;
using Opc.Ua;
using Opc.Ua.Server;

namespace AdiHost
{
    public static class Program
    {
        /// <summary>
        /// Returns 1 when the configuration fails validation and 0 once input ends or quit is
        /// typed; the node manager and logger factory are disposed on the way out.
        /// </summary>
        public static int Main(string[] args)
        {
            var level = LogLevel.Information;
            var configFile = Path.Combine(AppContext.BaseDirectory, "appconfig.json");
            // Arguments are read in pairs and an unpaired last one is ignored: for --config a.json
            // --log-level debug, configFile is a.json and level is Debug, the name being matched
            // without case.
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--log-level") level = Enum.Parse<LogLevel>(args[i + 1], true);
                if (args[i] == "--config") configFile = args[i + 1];
            }

            var appConfig = JsonSerializer.Deserialize<AppConfig>(File.ReadAllText(configFile));
            // The configuration is checked before any server object is built, and the validation
            // text goes to standard error.
            var validation = new AppConfigValidator().Validate(appConfig);
            if (!validation.IsValid)
            {
                Console.Error.WriteLine(validation.ToString());
                return 1;
            }

            using var loggerFactory = LoggerFactory.Create(builder => builder.AddSimpleConsole(o => o.SingleLine = true).SetMinimumLevel(level));
            ILogger logger = loggerFactory.CreateLogger("AdiHost");

            var configuration = new ApplicationConfiguration { ApplicationName = "AdiHost", ApplicationUri = "urn:localhost:AdiHost" };
            var server = new StandaloneServer(configuration);
            using (var manager = new AdiNodeManager(server, configuration, logger))
            {
                server.AddNodeManager(manager);
                server.Start();
                // Every typed path is resolved from this node, turned into a NodeId through the
                // server's namespace table after Start.
                var deviceSet = ExpandedNodeId.ToNodeId(Opc.Ua.Di.ObjectIds.DeviceSet, server.NamespaceUris);

                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0) continue;
                    if (words[0] == "quit") break;
                    // An exception from any command, such as a missing word or an unparsable
                    // value, becomes an error line and the loop goes on.
                    try
                    {
                        Console.WriteLine(Run(server, deviceSet, words));
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("error: " + e.Message);
                    }
                }
            }
            return 0;
        }

        private static string Run(StandaloneServer server, NodeId deviceSet, string[] words)
        {
            // words[1] is a browse path relative to DeviceSet; without it the command acts on
            // DeviceSet itself.
            var nodeId = words.Length > 1 ? server.TranslateBrowsePath(deviceSet, words[1]) : deviceSet;
            if (nodeId == null) return "error: no node at " + words[1];
            switch (words[0])
            {
                case "browse":
                    return string.Join(Environment.NewLine, server.Browse(nodeId).Select(r => r.ToString()));
                case "read":
                    return Format(server.Read(nodeId));
                case "write":
                    return server.Write(nodeId, Convert(server.GetNode(nodeId) as BaseVariableState, string.Join(" ", words.Skip(2)))).ToString();
                case "call":
                    // The object called on is the path with its last two segments dropped, so for
                    // a/b/c it is a; no input arguments are sent and outputs are discarded.
                    var parent = server.TranslateBrowsePath(deviceSet, string.Join("/", words[1].Split('/').SkipLast(2)));
                    return server.Call(parent, nodeId, new List<object>(), out _).ToString();
                case "subscribe":
                    // words[2] is the double passed to CreateMonitoredItem and words[3] the
                    // milliseconds to wait; values gathered meanwhile are printed after the item
                    // is deleted.
                    var item = server.CreateMonitoredItem(nodeId, double.Parse(words[2], CultureInfo.InvariantCulture));
                    Thread.Sleep(int.Parse(words[3], CultureInfo.InvariantCulture));
                    server.DeleteMonitoredItem(item);
                    return string.Join(Environment.NewLine, item.Values.Select(Format));
            }
            return "error: unknown command " + words[0];
        }

        private static string Format(DataValue value)
        {
            // Bytes print comma-separated, encodeable structures as Name=Value per DataMember
            // property, anything else through ToString, and null as empty text; bytes 1 and 2
            // print as 1,2 followed by the status in brackets.
            var text = value.Value is byte[] bytes ? string.Join(",", bytes) : value.Value is IEncodeable s
                ? string.Join(", ", s.GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false)).Select(p => $"{p.Name}={p.GetValue(s)}"))
                : value.Value?.ToString();
            return $"{text} [{value.StatusCode}]";
        }

        /// <summary>
        /// Converts the typed text to the node's DataType, as a client sends a value of that type.
        /// </summary>
        private static object Convert(BaseVariableState node, string text)
        {
            // Any ValueRank of zero or above takes comma-separated bytes, so 1,2,3 becomes a
            // three-byte array.
            if (node.ValueRank >= 0) return text.Split(',').Select(byte.Parse).ToArray();
            // A DataType outside namespace 0 is parsed as int.
            if (node.DataType.NamespaceIndex != 0) return int.Parse(text, CultureInfo.InvariantCulture);
            // The cast needs a numeric identifier; each listed id gets the parser shown, and any
            // other type keeps the text unchanged.
            switch ((uint)node.DataType.Identifier)
            {
                case 1u: return bool.Parse(text);
                case 3u: return byte.Parse(text, CultureInfo.InvariantCulture);
                case 5u: return ushort.Parse(text, CultureInfo.InvariantCulture);
                case 6u: return int.Parse(text, CultureInfo.InvariantCulture);
                case 7u: return uint.Parse(text, CultureInfo.InvariantCulture);
                case 10u: return float.Parse(text, CultureInfo.InvariantCulture);
                default: return text;
            }
        }
    }
}
