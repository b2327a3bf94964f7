namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    /// <summary>
    /// A class that declares constants for all Methods in the Model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class Methods
    {
        /// <summary>
        /// The identifier for the GenerateNodeSetFile Method.
        /// </summary>
        public const uint GenerateNodeSetFile = 15018;

        /// <summary>
        /// The identifier for the PcModuleType_Lock_InitLock Method.
        /// </summary>
        public const uint PcModuleType_Lock_InitLock = 16623;

        /// <summary>
        /// The identifier for the PcModuleType_Lock_RenewLock Method.
        /// </summary>
        public const uint PcModuleType_Lock_RenewLock = 16626;

        /// <summary>
        /// The identifier for the PcModuleType_Lock_ExitLock Method.
        /// </summary>
        public const uint PcModuleType_Lock_ExitLock = 16628;

        /// <summary>
        /// The identifier for the PcModuleType_Lock_BreakLock Method.
        /// </summary>
        public const uint PcModuleType_Lock_BreakLock = 16630;

        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_InitLock = 16662;

        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_RenewLock = 16665;

        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_ExitLock = 16667;

        /// <summary>
        /// The identifier for the PcModuleType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public const uint PcModuleType_CPIdentifier_Lock_BreakLock = 16669;

        /// <summary>
        /// The identifier for the SystemUnitType_Lock_InitLock Method.
        /// </summary>
        public const uint SystemUnitType_Lock_InitLock = 16794;

        /// <summary>
        /// The identifier for the SystemUnitType_Lock_RenewLock Method.
        /// </summary>
        public const uint SystemUnitType_Lock_RenewLock = 16797;

        /// <summary>
        /// The identifier for the SystemUnitType_Lock_ExitLock Method.
        /// </summary>
        public const uint SystemUnitType_Lock_ExitLock = 16799;

        /// <summary>
        /// The identifier for the SystemUnitType_Lock_BreakLock Method.
        /// </summary>
        public const uint SystemUnitType_Lock_BreakLock = 16801;

        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_InitLock = 16833;

        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_RenewLock = 16836;

        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_ExitLock = 16838;

        /// <summary>
        /// The identifier for the SystemUnitType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public const uint SystemUnitType_CPIdentifier_Lock_BreakLock = 16840;

        /// <summary>
        /// The identifier for the SystemUnitType_MethodSet_GenerateNodeSetFile Method.
        /// </summary>
        public const uint SystemUnitType_MethodSet_GenerateNodeSetFile = 16951;

        /// <summary>
        /// The identifier for the PanelModuleType_Lock_InitLock Method.
        /// </summary>
        public const uint PanelModuleType_Lock_InitLock = 17053;

        /// <summary>
        /// The identifier for the PanelModuleType_Lock_RenewLock Method.
        /// </summary>
        public const uint PanelModuleType_Lock_RenewLock = 17056;

        /// <summary>
        /// The identifier for the PanelModuleType_Lock_ExitLock Method.
        /// </summary>
        public const uint PanelModuleType_Lock_ExitLock = 17058;

        /// <summary>
        /// The identifier for the PanelModuleType_Lock_BreakLock Method.
        /// </summary>
        public const uint PanelModuleType_Lock_BreakLock = 17060;

        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_InitLock = 17092;

        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_RenewLock = 17095;

        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_ExitLock = 17097;

        /// <summary>
        /// The identifier for the PanelModuleType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public const uint PanelModuleType_CPIdentifier_Lock_BreakLock = 17099;

        /// <summary>
        /// The identifier for the PanelType_Lock_InitLock Method.
        /// </summary>
        public const uint PanelType_Lock_InitLock = 17160;

        /// <summary>
        /// The identifier for the PanelType_Lock_RenewLock Method.
        /// </summary>
        public const uint PanelType_Lock_RenewLock = 17163;

        /// <summary>
        /// The identifier for the PanelType_Lock_ExitLock Method.
        /// </summary>
        public const uint PanelType_Lock_ExitLock = 17165;

        /// <summary>
        /// The identifier for the PanelType_Lock_BreakLock Method.
        /// </summary>
        public const uint PanelType_Lock_BreakLock = 17167;

        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_InitLock Method.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_InitLock = 17199;

        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_RenewLock Method.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_RenewLock = 17202;

        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_ExitLock Method.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_ExitLock = 17204;

        /// <summary>
        /// The identifier for the PanelType_CPIdentifier_Lock_BreakLock Method.
        /// </summary>
        public const uint PanelType_CPIdentifier_Lock_BreakLock = 17206;
    }
}
