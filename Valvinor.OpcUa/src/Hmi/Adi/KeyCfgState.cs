namespace Valvinor.OpcUa.Hmi.Adi
{
    using System.Runtime.Serialization;
    using Opc.Ua;

    #region KeyCfgState Enumeration
    #if (!OPCUA_EXCLUDE_KeyCfgState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [DataContract(Namespace = Namespaces.BrAdi)]    
    public enum KeyCfgState
    {
        [EnumMember(Value = "Invalid_0")]
        Invalid = 0,

        [EnumMember(Value = "Valid_1")]
        Valid = 1
    }
    #endif
    #endregion
}
