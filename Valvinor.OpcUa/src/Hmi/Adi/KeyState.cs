namespace Valvinor.OpcUa.Hmi.Adi
{
    using System.Runtime.Serialization;
    using Opc.Ua;

    #region KeyState Enumeration
    #if (!OPCUA_EXCLUDE_KeyState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    [DataContract(Namespace = Namespaces.BrAdi)]    
    public enum KeyState
    {
        [EnumMember(Value = "Released_0")]
        Released = 0,

        [EnumMember(Value = "Pressed_1")]
        Pressed = 1
    }
    #endif
    #endregion
}
