namespace Valvinor.OpcUa.Hmi.Adi
{
    using Opc.Ua;
    /// <summary>
    /// A method used to handle method calls.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="method">The method being called.</param>
    /// <param name="objectId">The object id.</param>
    /// <param name="input">The input arguments.</param>
    /// <param name="output">The output arguments.</param>
    /// <returns>The result of the call.</returns>
    public delegate ServiceResult GetDeviceInfoMethodStateMethodCallHandler(
        ISystemContext context,
        MethodState method,
        NodeId objectId,
        string input,
        ref string output);
}
