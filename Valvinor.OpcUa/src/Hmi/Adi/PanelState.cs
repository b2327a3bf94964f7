namespace Valvinor.OpcUa.Hmi.Adi
{
    using System;
    using System.Collections.Generic;
    using Opc.Ua;
    using Opc.Ua.Di;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class PanelState : PanelModuleState
    {
        #region Constructors
        /// <remarks />
        public PanelState(NodeState parent) : base(parent)
        {
        }
        #endregion
        
        #region Protected Members
        /// <remarks />
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(ObjectTypes.PanelType, Namespaces.HmiADI, namespaceUris);
        }

        #region Initialization String
        private const string ParameterSet_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGCACgEAAAABAAwAAABQYXJhbWV0ZXJTZXQBA/tCAwAAAAAXAAAARmxhdCBsaXN0IG9mIFBhcmFtZXRlcnMALwA6+0IAAP////8KAAAANWCJCgIAAAADAAcAAABBZGRyZXNzAQNlQwMAAAAAGQAAAFRoZSBhZGRyZXNzIG9mIHRoZSBwYW5lbC4ALgBEZUMAAAAD/////wEB/////wAAAAA1YIkKAgAAAAMAEwAAAEJhY2tsaWdodFN0YXRpc3RpY3MBA2ZDAwAAAAApAAAAQmFja2xpZ2h0IHN0YXRpc3RpY3MgdmFsdWVzIG9mIHRoZSBwYW5lbC4ALwEDu0BmQwAAAQOzP/////8BAf////8CAAAANWCJCgIAAAADAAgAAABPbkN5Y2xlcwEDZ0MDAAAAACgAAABOdW1iZXIgb2YgcG93ZXItb24gY3ljbGVzIG9mIHRoZSBkZXZpY2UuAC8AP2dDAAAAB/////8BAf////8AAAAANWCJCgIAAAADAAcAAABPbkhvdXJzAQNoQwMAAAAAHgAAAE9wZXJhdGluZyBob3VycyBvZiB0aGUgZGV2aWNlLgAvAQBACWhDAAAACv////8BAf////8CAAAAFWCpCgIAAAAAAAcAAABFVVJhbmdlAQNsQwAuAERsQwAAFgEAdgMBEAAAAAAAAAAAAAAAAAAAgP//T0EBAHQD/////wEB/////wAAAAAVYKkKAgAAAAAAEAAAAEVuZ2luZWVyaW5nVW5pdHMBA21DAC4ARG1DAAAWAQB5AwFSAAAALwAAAGh0dHA6Ly93d3cub3BjZm91bmRhdGlvbi5vcmcvVUEvdW5pdHMvdW4vY2VmYWN0UlVIAAMCAAAAZW4BAAAAaAMCAAAAZW4EAAAAaG91cgEAdwP/////AQH/////AAAAADVgiQoCAAAAAwARAAAARGlzcGxheUJyaWdodG5lc3MBA25DAwAAAAAgAAAARGlzcGxheSBicmlnaHRuZXNzIG9mIHRoZSBwYW5lbC4ALwEAQAluQwAAAAP/////AwP/////AgAAABVgqQoCAAAAAAAHAAAARVVSYW5nZQEDckMALgBEckMAABYBAHYDARAAAAAAAAAAAAAAAAAAAAAAAFlAAQB0A/////8BAf////8AAAAAFWCpCgIAAAAAABAAAABFbmdpbmVlcmluZ1VuaXRzAQNzQwAuAERzQwAAFgEAeQMBVQAAAC8AAABodHRwOi8vd3d3Lm9wY2ZvdW5kYXRpb24ub3JnL1VBL3VuaXRzL3VuL2NlZmFjdDFQAAADAgAAAGVuAQAAACUDAgAAAGVuBwAAAHBlcmNlbnQBAHcD/////wEB/////wAAAAA1YIkKAgAAAAMAEQAAAERpc3BsYXlSZXNvbHV0aW9uAQN0QwMAAAAAIAAAAERpc3BsYXkgcmVzb2x1dGlvbiBvZiB0aGUgcGFuZWwuAC8BA8NAdEMAAAEDtD//////AQEBAAAAACMBAQOHRAIAAAA1YIkKAgAAAAMACgAAAEhvcml6b250YWwBA3VDAwAAAAAeAAAASG9yaXpvbnRhbCBkaXNwbGF5IHJlc29sdXRpb24uAC8BAEAJdUMAAAAF/////wEB/////wIAAAAVYKkKAgAAAAAABwAAAEVVUmFuZ2UBA3lDAC4ARHlDAAAWAQB2AwEQAAAAAAAAAAAAAAAAAAAA4P/vQAEAdAP/////AQH/////AAAAABVgqQoCAAAAAAAQAAAARW5naW5lZXJpbmdVbml0cwEDekMALgBEekMAABYBAHkDAVUAAAAvAAAAaHR0cDovL3d3dy5vcGNmb3VuZGF0aW9uLm9yZy9VQS91bml0cy91bi9jZWZhY3QAAAAAAwIAAABlbgIAAABweAMCAAAAZW4GAAAAcGl4ZWxzAQB3A/////8BAf////8AAAAANWCJCgIAAAADAAgAAABWZXJ0aWNhbAEDe0MDAAAAABwAAABWZXJ0aWNhbCBkaXNwbGF5IHJlc29sdXRpb24uAC8BAEAJe0MAAAAF/////wEB/////wIAAAAVYKkKAgAAAAAABwAAAEVVUmFuZ2UBA39DAC4ARH9DAAAWAQB2AwEQAAAAAAAAAAAAAAAAAAAA4P/vQAEAdAP/////AQH/////AAAAABVgqQoCAAAAAAAQAAAARW5naW5lZXJpbmdVbml0cwEDgEMALgBEgEMAABYBAHkDAVUAAAAvAAAAaHR0cDovL3d3dy5vcGNmb3VuZGF0aW9uLm9yZy9VQS91bml0cy91bi9jZWZhY3QAAAAAAwIAAABlbgIAAABweAMCAAAAZW4GAAAAcGl4ZWxzAQB3A/////8BAf////8AAAAANWCJCgIAAAADAAkAAABLZXlFbmFibGUBA4FDAwAAAAAQAAAAS2V5IGxvY2sgc3RhdHVzLgAvAD+BQwAAAAH/////AwP/////AAAAADdgiQoCAAAAAwAEAAAAS2V5cwEDgkMDAAAAAE8AAABLZXkgc3RhdGVzIG9mIGFuIEF1dG9tYXRpb24gUGFuZWwuIEEgQiZSIGRldmljZSBjYW4gaGF2ZSB1cCB0byAxMjggbWF0cml4IGtleXMuAC8AP4JDAAAAAwEAAAABAAAAAAAAAAEBAQAAAAAjAQEDh0QAAAAANWCJCgIAAAADAAsAAABLZXlTd2l0Y2hlcwEDA0QDAAAAACQAAABTdGF0ZXMgb2YgdGhlIGtleS1vcGVyYXRlZCBzd2l0Y2hlcy4ALwA/A0QAAAAB/////wEBAQAAAAAjAQEDh0QAAAAAN2CJCgIAAAADAAQAAABMZWRzAQMERAMAAAAATwAAAExFRCBzdGF0ZXMgb2YgYW4gQXV0b21hdGlvbiBQYW5lbC4gQSBCJlIgZGV2aWNlIGNhbiBoYXZlIHVwIHRvIDEyOCBtYXRyaXggTEVEcy4ALwA/BEQAAAADAQAAAAEAAAAAAAAAAwMBAAAAACMBAQOHRAAAAAA1YIkKAgAAAAMABgAAAExpbmtlZAEDhUQDAAAAACMAAABMaW5rZWQgZmxhZyBvZiBhbiBBdXRvbWF0aW9uIFBhbmVsLgAvAD+FRAAAAAH/////AQH/////AAAAADVgiQoCAAAAAwAGAAAATG9ja2VkAQOGRAMAAAAAIwAAAExvY2tlZCBmbGFnIG9mIGFuIEF1dG9tYXRpb24gUGFuZWwuAC8AP4ZEAAAAAf////8DA/////8AAAAA";

        private const string Identification_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGCACgEAAAABAA4AAABJZGVudGlmaWNhdGlvbgEDAUMDAAAAAEYAAABVc2VkIHRvIG9yZ2FuaXplIHBhcmFtZXRlcnMgZm9yIGlkZW50aWZpY2F0aW9uIG9mIHRoaXMgVG9wb2xvZ3lFbGVtZW50AC8BAe0DAUMAAAsAAAAAIwABAzpDACMAAQMWQwAjAAEDGEMAIwABAxNDACMAAQMUQwAjAAEDQUMAIwABAxJDACMAAQMRQwAjAAEDF0MAIwABA0RDACMAAQNlQwAAAAA=";

        private const string Control_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGCACgEAAAACAAcAAABDb250cm9sAQM9QwMAAAAAKAAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3IgY29udHJvbC4ALwEB7QM9QwAAAgAAAAAjAAEDgUMAIwABA4ZEAAAAAA==";

        private const string Configuration_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGCACgEAAAACAA0AAABDb25maWd1cmF0aW9uAQM7QwMAAAAALgAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3IgY29uZmlndXJhdGlvbi4ALwEB7QM7QwAAAQAAAAAjAAEDbkMAAAAA";

        private const string Status_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGCACgEAAAACAAYAAABTdGF0dXMBA0JDAwAAAAAnAAAAVXNlZCB0byBvcmdhbml6ZSBwYXJhbWV0ZXJzIGZvciBzdGF0dXMuAC8BAe0DQkMAAAUAAAAAIwABA+JCACMAAQPoQgAjAAED7kIAIwABA/RCACMAAQOFRAAAAAA=";

        private const string Diagnostics_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGCACgEAAAACAAsAAABEaWFnbm9zdGljcwEDP0MDAAAAACwAAABVc2VkIHRvIG9yZ2FuaXplIHBhcmFtZXRlcnMgZm9yIGRpYWdub3N0aWNzLgAvAQHtAz9DAAACAAAAACMAAQPaQgAjAAEDZkMAAAAA";

        private const string UserInterface_InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////JGCACgEAAAADAA0AAABVc2VySW50ZXJmYWNlAQOHRAMAAAAALwAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3IgdXNlciBpbnRlcmZhY2UuAC8BAe0Dh0QAAAQAAAAAIwABA3RDACMAAQOCQwAjAAEDA0QAIwABAwREAAAAAA==";

        private const string InitializationString = "AwAAAB8AAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvREkvJwAAAGh0dHA6Ly9ici1hdXRvbWF0aW9uLmNvbS9PcGNVYS9CclR5cGVzLycAAABodHRwOi8vYnItYXV0b21hdGlvbi5jb20vT3BjVWEvSE1JL0FESS//////BGCAAgEAAAADABEAAABQYW5lbFR5cGVJbnN0YW5jZQED+kIBA/pC+kIAAP////8SAAAAJGCACgEAAAABAAwAAABQYXJhbWV0ZXJTZXQBA/tCAwAAAAAXAAAARmxhdCBsaXN0IG9mIFBhcmFtZXRlcnMALwA6+0IAAP////8KAAAANWCJCgIAAAADAAcAAABBZGRyZXNzAQNlQwMAAAAAGQAAAFRoZSBhZGRyZXNzIG9mIHRoZSBwYW5lbC4ALgBEZUMAAAAD/////wEB/////wAAAAA1YIkKAgAAAAMAEwAAAEJhY2tsaWdodFN0YXRpc3RpY3MBA2ZDAwAAAAApAAAAQmFja2xpZ2h0IHN0YXRpc3RpY3MgdmFsdWVzIG9mIHRoZSBwYW5lbC4ALwEDu0BmQwAAAQOzP/////8BAf////8CAAAANWCJCgIAAAADAAgAAABPbkN5Y2xlcwEDZ0MDAAAAACgAAABOdW1iZXIgb2YgcG93ZXItb24gY3ljbGVzIG9mIHRoZSBkZXZpY2UuAC8AP2dDAAAAB/////8BAf////8AAAAANWCJCgIAAAADAAcAAABPbkhvdXJzAQNoQwMAAAAAHgAAAE9wZXJhdGluZyBob3VycyBvZiB0aGUgZGV2aWNlLgAvAQBACWhDAAAACv////8BAf////8CAAAAFWCpCgIAAAAAAAcAAABFVVJhbmdlAQNsQwAuAERsQwAAFgEAdgMBEAAAAAAAAAAAAAAAAAAAgP//T0EBAHQD/////wEB/////wAAAAAVYKkKAgAAAAAAEAAAAEVuZ2luZWVyaW5nVW5pdHMBA21DAC4ARG1DAAAWAQB5AwFSAAAALwAAAGh0dHA6Ly93d3cub3BjZm91bmRhdGlvbi5vcmcvVUEvdW5pdHMvdW4vY2VmYWN0UlVIAAMCAAAAZW4BAAAAaAMCAAAAZW4EAAAAaG91cgEAdwP/////AQH/////AAAAADVgiQoCAAAAAwARAAAARGlzcGxheUJyaWdodG5lc3MBA25DAwAAAAAgAAAARGlzcGxheSBicmlnaHRuZXNzIG9mIHRoZSBwYW5lbC4ALwEAQAluQwAAAAP/////AwP/////AgAAABVgqQoCAAAAAAAHAAAARVVSYW5nZQEDckMALgBEckMAABYBAHYDARAAAAAAAAAAAAAAAAAAAAAAAFlAAQB0A/////8BAf////8AAAAAFWCpCgIAAAAAABAAAABFbmdpbmVlcmluZ1VuaXRzAQNzQwAuAERzQwAAFgEAeQMBVQAAAC8AAABodHRwOi8vd3d3Lm9wY2ZvdW5kYXRpb24ub3JnL1VBL3VuaXRzL3VuL2NlZmFjdDFQAAADAgAAAGVuAQAAACUDAgAAAGVuBwAAAHBlcmNlbnQBAHcD/////wEB/////wAAAAA1YIkKAgAAAAMAEQAAAERpc3BsYXlSZXNvbHV0aW9uAQN0QwMAAAAAIAAAAERpc3BsYXkgcmVzb2x1dGlvbiBvZiB0aGUgcGFuZWwuAC8BA8NAdEMAAAEDtD//////AQEBAAAAACMBAQOHRAIAAAA1YIkKAgAAAAMACgAAAEhvcml6b250YWwBA3VDAwAAAAAeAAAASG9yaXpvbnRhbCBkaXNwbGF5IHJlc29sdXRpb24uAC8BAEAJdUMAAAAF/////wEB/////wIAAAAVYKkKAgAAAAAABwAAAEVVUmFuZ2UBA3lDAC4ARHlDAAAWAQB2AwEQAAAAAAAAAAAAAAAAAAAA4P/vQAEAdAP/////AQH/////AAAAABVgqQoCAAAAAAAQAAAARW5naW5lZXJpbmdVbml0cwEDekMALgBEekMAABYBAHkDAVUAAAAvAAAAaHR0cDovL3d3dy5vcGNmb3VuZGF0aW9uLm9yZy9VQS91bml0cy91bi9jZWZhY3QAAAAAAwIAAABlbgIAAABweAMCAAAAZW4GAAAAcGl4ZWxzAQB3A/////8BAf////8AAAAANWCJCgIAAAADAAgAAABWZXJ0aWNhbAEDe0MDAAAAABwAAABWZXJ0aWNhbCBkaXNwbGF5IHJlc29sdXRpb24uAC8BAEAJe0MAAAAF/////wEB/////wIAAAAVYKkKAgAAAAAABwAAAEVVUmFuZ2UBA39DAC4ARH9DAAAWAQB2AwEQAAAAAAAAAAAAAAAAAAAA4P/vQAEAdAP/////AQH/////AAAAABVgqQoCAAAAAAAQAAAARW5naW5lZXJpbmdVbml0cwEDgEMALgBEgEMAABYBAHkDAVUAAAAvAAAAaHR0cDovL3d3dy5vcGNmb3VuZGF0aW9uLm9yZy9VQS91bml0cy91bi9jZWZhY3QAAAAAAwIAAABlbgIAAABweAMCAAAAZW4GAAAAcGl4ZWxzAQB3A/////8BAf////8AAAAANWCJCgIAAAADAAkAAABLZXlFbmFibGUBA4FDAwAAAAAQAAAAS2V5IGxvY2sgc3RhdHVzLgAvAD+BQwAAAAH/////AwP/////AAAAADdgiQoCAAAAAwAEAAAAS2V5cwEDgkMDAAAAAE8AAABLZXkgc3RhdGVzIG9mIGFuIEF1dG9tYXRpb24gUGFuZWwuIEEgQiZSIGRldmljZSBjYW4gaGF2ZSB1cCB0byAxMjggbWF0cml4IGtleXMuAC8AP4JDAAAAAwEAAAABAAAAAAAAAAEBAQAAAAAjAQEDh0QAAAAANWCJCgIAAAADAAsAAABLZXlTd2l0Y2hlcwEDA0QDAAAAACQAAABTdGF0ZXMgb2YgdGhlIGtleS1vcGVyYXRlZCBzd2l0Y2hlcy4ALwA/A0QAAAAB/////wEBAQAAAAAjAQEDh0QAAAAAN2CJCgIAAAADAAQAAABMZWRzAQMERAMAAAAATwAAAExFRCBzdGF0ZXMgb2YgYW4gQXV0b21hdGlvbiBQYW5lbC4gQSBCJlIgZGV2aWNlIGNhbiBoYXZlIHVwIHRvIDEyOCBtYXRyaXggTEVEcy4ALwA/BEQAAAADAQAAAAEAAAAAAAAAAwMBAAAAACMBAQOHRAAAAAA1YIkKAgAAAAMABgAAAExpbmtlZAEDhUQDAAAAACMAAABMaW5rZWQgZmxhZyBvZiBhbiBBdXRvbWF0aW9uIFBhbmVsLgAvAD+FRAAAAAH/////AQH/////AAAAADVgiQoCAAAAAwAGAAAATG9ja2VkAQOGRAMAAAAAIwAAAExvY2tlZCBmbGFnIG9mIGFuIEF1dG9tYXRpb24gUGFuZWwuAC8AP4ZEAAAAAf////8DA/////8AAAAAJGCACgEAAAABAA4AAABJZGVudGlmaWNhdGlvbgEDAUMDAAAAAEYAAABVc2VkIHRvIG9yZ2FuaXplIHBhcmFtZXRlcnMgZm9yIGlkZW50aWZpY2F0aW9uIG9mIHRoaXMgVG9wb2xvZ3lFbGVtZW50AC8BAe0DAUMAAAsAAAAAIwABAzpDACMAAQMWQwAjAAEDGEMAIwABAxNDACMAAQMUQwAjAAEDQUMAIwABAxJDACMAAQMRQwAjAAEDF0MAIwABA0RDACMAAQNlQwAAAAA1YIkKAgAAAAIADAAAAFNlcmlhbE51bWJlcgEDEUMDAAAAAE0AAABJZGVudGlmaWVyIHRoYXQgdW5pcXVlbHkgaWRlbnRpZmllcywgd2l0aGluIGEgbWFudWZhY3R1cmVyLCBhIGRldmljZSBpbnN0YW5jZQAuAEQRQwAAAAz/////AQEBAAAAACMBAQMBQwAAAAA1YKkKAgAAAAIADwAAAFJldmlzaW9uQ291bnRlcgEDEkMDAAAAAGkAAABBbiBpbmNyZW1lbnRhbCBjb3VudGVyIGluZGljYXRpbmcgdGhlIG51bWJlciBvZiB0aW1lcyB0aGUgc3RhdGljIGRhdGEgd2l0aGluIHRoZSBEZXZpY2UgaGFzIGJlZW4gbW9kaWZpZWQALgBEEkMAAAb/////AAb/////AQEBAAAAACMBAQMBQwAAAAA1YKkKAgAAAAIADAAAAE1hbnVmYWN0dXJlcgEDE0MDAAAAADAAAABOYW1lIG9mIHRoZSBjb21wYW55IHRoYXQgbWFudWZhY3R1cmVkIHRoZSBkZXZpY2UALgBEE0MAABUDAAAAAB4AAABCJlIgSW5kdXN0cmlhbCBBdXRvbWF0aW9uIEdtYkgAFf////8BAQEAAAAAIwEBAwFDAAAAADVgiQoCAAAAAgAFAAAATW9kZWwBAxRDAwAAAAAYAAAATW9kZWwgbmFtZSBvZiB0aGUgZGV2aWNlAC4ARBRDAAAAFf////8BAQEAAAAAIwEBAwFDAAAAADVgqQoCAAAAAgAMAAAARGV2aWNlTWFudWFsAQMVQwMAAAAAWgAAAEFkZHJlc3MgKHBhdGhuYW1lIGluIHRoZSBmaWxlIHN5c3RlbSBvciBhIFVSTCB8IFdlYiBhZGRyZXNzKSBvZiB1c2VyIG1hbnVhbCBmb3IgdGhlIGRldmljZQAuAEQVQwAADBwAAABodHRwOi8vd3d3LmJyLWF1dG9tYXRpb24uY29tAAz/////AQH/////AAAAADVgiQoCAAAAAgAOAAAARGV2aWNlUmV2aXNpb24BAxZDAwAAAAAkAAAAT3ZlcmFsbCByZXZpc2lvbiBsZXZlbCBvZiB0aGUgZGV2aWNlAC4ARBZDAAAADP////8BAQEAAAAAIwEBAwFDAAAAADVgqQoCAAAAAgAQAAAAU29mdHdhcmVSZXZpc2lvbgEDF0MDAAAAADUAAABSZXZpc2lvbiBsZXZlbCBvZiB0aGUgc29mdHdhcmUvZmlybXdhcmUgb2YgdGhlIGRldmljZQAuAEQXQwAADAAAAAAADP////8BAQEAAAAAIwEBAwFDAAAAADVgiQoCAAAAAgAQAAAASGFyZHdhcmVSZXZpc2lvbgEDGEMDAAAAACwAAABSZXZpc2lvbiBsZXZlbCBvZiB0aGUgaGFyZHdhcmUgb2YgdGhlIGRldmljZQAuAEQYQwAAAAz/////AQEBAAAAACMBAQMBQwAAAAA1YIkKAgAAAAIADwAAAENvbXBhdGliaWxpdHlJZAEDOkMDAAAAAG0AAABUaGUgY29tcGF0aWJpbGl0eSBJRCBpcyB1c2VkIHRvIGRldGVjdCBoYXJkd2FyZSBjaGFuZ2VzIHRoYXQgYXJlIG9mIHNpZ25pZmljYW5jZSB0byBkZXZpY2Utc3BlY2lmaWMgc29mdHdhcmUuAC4ARDpDAAAABf////8BAQEAAAAAIwEBAwFDAAAAADVgiQoCAAAAAgALAAAAUHJvZHVjdENvZGUBA0FDAwAAAAAKAAAARGV2aWNlIElELgAuAERBQwAAAAf/////AQEBAAAAACMBAQMBQwAAAAA1YIkKAgAAAAIACAAAAFZlbmRvcklkAQNEQwMAAAAAHAAAAE1hbnVmYWN0dXJlciBpZGVudGlmaWNhdGlvbi4ALgBEREMAAAAH/////wEBAQAAAAAjAQEDAUMAAAAAJGCACgEAAAACAA0AAABDb25maWd1cmF0aW9uAQM7QwMAAAAALgAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3IgY29uZmlndXJhdGlvbi4ALwEB7QM7QwAAAQAAAAAjAAEDbkMAAAAAJGCACgEAAAACAAcAAABDb250cm9sAQM9QwMAAAAAKAAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3IgY29udHJvbC4ALwEB7QM9QwAAAgAAAAAjAAEDgUMAIwABA4ZEAAAAACRggAoBAAAAAgALAAAARGlhZ25vc3RpY3MBAz9DAwAAAAAsAAAAVXNlZCB0byBvcmdhbml6ZSBwYXJhbWV0ZXJzIGZvciBkaWFnbm9zdGljcy4ALwEB7QM/QwAAAgAAAAAjAAED2kIAIwABA2ZDAAAAACRggAoBAAAAAgAGAAAAU3RhdHVzAQNCQwMAAAAAJwAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3Igc3RhdHVzLgAvAQHtA0JDAAAFAAAAACMAAQPiQgAjAAED6EIAIwABA+5CACMAAQP0QgAjAAEDhUQAAAAAJGCACgEAAAADAA0AAABVc2VySW50ZXJmYWNlAQOHRAMAAAAALwAAAFVzZWQgdG8gb3JnYW5pemUgcGFyYW1ldGVycyBmb3IgdXNlciBpbnRlcmZhY2UuAC8BAe0Dh0QAAAQAAAAAIwABA3RDACMAAQOCQwAjAAEDA0QAIwABAwREAAAAAA==";

        #endregion
        #endregion
        
        #region Overridden Methods
#if (!OPCUA_EXCLUDE_InitializationStrings)

        /// <remarks />
        protected override void Initialize(ISystemContext context)
        {
            base.Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        /// <remarks />
        protected override void Initialize(ISystemContext context, NodeState source)
        {
            InitializeOptionalChildren(context);
            base.Initialize(context, source);
        }

        /// <remarks />
        protected override void InitializeOptionalChildren(ISystemContext context)
        {
            base.InitializeOptionalChildren(context);

            if (ParameterSet != null)
            {
                ParameterSet.Initialize(context, ParameterSet_InitializationString);
            }

            if (Identification != null)
            {
                Identification.Initialize(context, Identification_InitializationString);
            }

            if (Control != null)
            {
                Control.Initialize(context, Control_InitializationString);
            }

            if (Configuration != null)
            {
                Configuration.Initialize(context, Configuration_InitializationString);
            }

            if (Status != null)
            {
                Status.Initialize(context, Status_InitializationString);
            }

            if (Diagnostics != null)
            {
                Diagnostics.Initialize(context, Diagnostics_InitializationString);
            }

            if (UserInterface != null)
            {
                UserInterface.Initialize(context, UserInterface_InitializationString);
            }
        }
#endif
        #endregion
        
        #region Public Properties
        /// <remarks />
        public FunctionalGroupState UserInterface
        {
            get
            {
                return this.m_userInterface;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_userInterface, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_userInterface = value;
            }
        }
        #endregion
        
        #region Overridden Methods
        /// <remarks />
        public override void GetChildren(
            ISystemContext context,
            IList<BaseInstanceState> children)
        {
            if (this.UserInterface != null)
            {
                children.Add(this.UserInterface);
            }

            base.GetChildren(context, children);
        }

        /// <remarks />
        protected override BaseInstanceState FindChild(
            ISystemContext context,
            QualifiedName browseName, 
            bool createOrReplace,
            BaseInstanceState replacement)
        {
            if (QualifiedName.IsNull(browseName))
            {
                return null;
            }

            BaseInstanceState instance = null;
            switch (browseName.Name)
            {
                case "UserInterface":
                {
                    if (createOrReplace)
                    {
                        if (UserInterface == null)
                        {
                            if (replacement == null)
                            {
                                UserInterface = new FunctionalGroupState(this);
                            }
                            else
                            {
                                UserInterface = (FunctionalGroupState)replacement;
                            }
                        }
                    }
                    instance = this.UserInterface;
                    break;
                }
            }

            if (instance != null)
            {
                return instance;
            }
            return base.FindChild(context, browseName, createOrReplace, replacement);
        }
        #endregion

        #region Private Fields
        private FunctionalGroupState m_userInterface;
        #endregion
    }
}
