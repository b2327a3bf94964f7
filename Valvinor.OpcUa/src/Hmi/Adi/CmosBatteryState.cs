namespace Valvinor.OpcUa.Hmi.Adi
{
    using System.Runtime.Serialization;
    using Opc.Ua;

    #region CmosBatteryState Enumeration
    #if (!OPCUA_EXCLUDE_CmosBatteryState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [DataContract(Namespace = Namespaces.BrAdi)]    
    public enum CmosBatteryState
    {
        [EnumMember(Value = "Unknown_0")]
        Unknown = 0,

        [EnumMember(Value = "Good_1")]
        Good = 1,

        [EnumMember(Value = "Bad_2")]
        Bad = 2
    }
    #endif
    #endregion
}
