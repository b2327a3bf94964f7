namespace Valvinor.OpcUa.Hmi.Adi
{
    using System.Runtime.Serialization;
    using Opc.Ua;

    #region LedState Enumeration
    #if (!OPCUA_EXCLUDE_LedState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [DataContract(Namespace = Namespaces.BrAdi)]    
    public enum LedState
    {
        [EnumMember(Value = "Off_0")]
        Off = 0,

        [EnumMember(Value = "BlinkSlow_1")]
        BlinkSlow = 1,

        [EnumMember(Value = "BlinkFast_2")]
        BlinkFast = 2,

        [EnumMember(Value = "On_3")]
        On = 3
    }
    #endif
    #endregion
}
