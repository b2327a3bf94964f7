// Stands in for the OPC UA SDK (Opc.Ua.Core): StatusCodes (values of the OPC UA specification), ServiceResult and ServiceResultException.
using System;
using System.Reflection;

namespace Opc.Ua
{
    public static partial class StatusCodes
    {
        public const uint Good = 0x00000000;
        public const uint Bad = 0x80000000;
        public const uint BadUnexpectedError = 0x80010000;
        public const uint BadInternalError = 0x80020000;
        public const uint BadOutOfMemory = 0x80030000;
        public const uint BadCommunicationError = 0x80050000;
        public const uint BadEncodingError = 0x80060000;
        public const uint BadDecodingError = 0x80070000;
        public const uint BadTimeout = 0x800A0000;
        public const uint BadRequestCancelledByClient = 0x802C0000;
        public const uint BadNodeIdInvalid = 0x80330000;
        public const uint BadNodeIdUnknown = 0x80340000;
        public const uint BadAttributeIdInvalid = 0x80350000;
        public const uint BadNotWritable = 0x803B0000;
        public const uint BadNotSupported = 0x803D0000;
        public const uint BadNotFound = 0x803E0000;
        public const uint BadNotImplemented = 0x80400000;
        public const uint BadMethodInvalid = 0x80750000;
        public const uint BadRequestTimeout = 0x80850000;
        public const uint BadNotConnected = 0x808A0000;
        public const uint BadDeviceFailure = 0x808B0000;
        public const uint BadOutOfService = 0x808D0000;
        public const uint BadDataUnavailable = 0x809E0000;
        public const uint BadNoDataAvailable = 0x80B10000;
        public const uint BadWouldBlock = 0x80B50000;
        public const uint BadNotExecutable = 0x81110000;

        /// <summary>The constant's name for a code, or null.</summary>
        public static string GetName(uint code)
        {
            foreach (FieldInfo field in typeof(StatusCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (field.IsLiteral && (uint)field.GetRawConstantValue() == code) return field.Name;
            return null;
        }
    }

    public partial class ServiceResult
    {
        public static readonly ServiceResult Good = new ServiceResult(StatusCodes.Good);

        public ServiceResult(StatusCode code) { StatusCode = code; }

        public StatusCode StatusCode { get; }

        /// <summary>A null result counts as Good.</summary>
        public static bool IsGood(ServiceResult result) => result == null || StatusCode.IsGood(result.StatusCode);
        public static bool IsBad(ServiceResult result) => result != null && StatusCode.IsBad(result.StatusCode);

        public static implicit operator ServiceResult(uint code) => new ServiceResult(code);

        public override string ToString() => StatusCode.ToString();
    }

    public partial class ServiceResultException : Exception
    {
        /// <summary>
        /// This stub drops the status code and the exception carries only the message, unlike the
        /// SDK's ServiceResultException, which keeps the code in its StatusCode and Result.
        /// </summary>
        public ServiceResultException(uint statusCode, string message) : base(message) { }
    }
}
