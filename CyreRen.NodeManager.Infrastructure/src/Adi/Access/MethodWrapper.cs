/*
 * Bridges OPC UA variable reads and writes to a native panel and hardware interop library. Each
 * reader parses the string fields of an EventMethod (Device, Value, Module, Item) into native
 * arguments, calls NativeMethods and wraps the result in a DataValue whose status comes from
 * ExecuteCorrect and GetStatusCode. Calls that act on the selected panel first call AdiSelectPanel
 * and hold _lockObject over both steps, because that selection is state shared by every caller.
 * Many readers switch on the node's data type identifier to pick a native overload; WithDefault
 * variants replace bad results with empty or zero values, and struct readers assemble composite
 * values from child variables.
 */
using System;
using System.Runtime.InteropServices;
using BR.Adi.Interop;
using Valvinor.OpcUa.Hmi.Adi;
using CyreRen.NodeManager.Application.Interfaces;
using CyreRen.NodeManager.Application.Models;
using Microsoft.Extensions.Logging;
using Opc.Ua;

namespace CyreRen.NodeManager.Infrastructure.Adi.Access
{
    /// <summary>
    /// Adapter with no state of its own beyond the lock; each public method maps one node read or
    /// write onto one or two native calls, and readers report native failures through the status
    /// code rather than by throwing.
    /// </summary>
    public class MethodWrapper : IMethodWrapper
    {
        private readonly ILogger _logger;
        /// <summary>
        /// One lock per instance, held across AdiSelectPanel and the call that follows it so
        /// another thread cannot switch panels between the two steps; C# lock is re-entrant, so a
        /// method already holding it can call another method that takes it again.
        /// </summary>
        private readonly object _lockObject;

        public MethodWrapper(ILogger logger)
        {
            _logger = logger;
            _lockObject = new object();
        }

        #region Panel

        /// <summary>
        /// Device is parsed before the lock is taken, so a non-numeric or out-of-range value fails
        /// fast without touching native state: "3" gives panel 3, while "256" throws
        /// OverflowException and "x" throws FormatException.
        /// </summary>
        public DataValue AdiIsPanelLocked(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);

            // Selection and query must happen as one unit; without the lock a concurrent reader
            // could select a different panel and this query would answer for that panel instead.
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);

                // The native call runs as the argument, so ExecuteCorrect executes immediately
                // afterwards with no other platform call in between, which keeps the last native
                // error belonging to this call; value is whatever the out parameter holds even
                // when the call failed.
                var statusCode = ExecuteCorrect(NativeMethods.AdiIsPanelLocked(out var value));
                return new DataValue(value, statusCode);
            }
        }

        /// <summary>
        /// Same select-then-query pattern as AdiIsPanelLocked, returning the raw key switch value
        /// with the mapped status code.
        /// </summary>
        public DataValue AdiGetKeySwitches(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);

                var statusCode = ExecuteCorrect(NativeMethods.AdiGetKeySwitches(out var value));
                return new DataValue(value, statusCode);
            }
        }

        /// <summary>
        /// Reports whether keys are enabled on the panel named by Device; the counterpart of
        /// AdiEnableKeys below, which uses the same selection step.
        /// </summary>
        public DataValue AdiAreKeysEnabled(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);

                var statusCode = ExecuteCorrect(NativeMethods.AdiAreKeysEnabled(out var value));
                return new DataValue(value, statusCode);
            }
        }

        /// <summary>
        /// Reads the brightness of the selected panel; AdiSetDisplayBrightness writes the same
        /// setting under the same lock.
        /// </summary>
        public DataValue AdiGetDisplayBrightness(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);

                var statusCode = ExecuteCorrect(NativeMethods.AdiGetDisplayBrightness(out var value));
                return new DataValue(value, statusCode);
            }
        }

        /// <summary>
        /// Here Value carries the key layer, not a key name, so it must parse as a byte just like
        /// Device; both parses happen before the lock.
        /// </summary>
        public DataValue AdiGetKey(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);
            byte layer = byte.Parse(method.Value);

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);
                var statusCode = ExecuteCorrect(NativeMethods.AdiGetKey(layer, out var value));
                // The native key value is converted to an int and then cast to KeyState, so the
                // number is kept as is: a native value of 2 becomes the KeyState whose underlying
                // value is 2, whether or not that member is defined.
                return new DataValue()
                {
                    Value = (KeyState)Convert.ToInt32(value),
                    StatusCode = statusCode
                };
            }
        }

        /// <summary>
        /// Value carries the LED number; the layer is not taken from the request but read from the
        /// panel itself.
        /// </summary>
        public DataValue AdiGetLed(BaseVariableState node, EventMethod method)
        {
            byte ledNumber = byte.Parse(method.Value);
            byte deviceNumber = byte.Parse(method.Device);

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);
                // Runs after AdiSelectPanel so the key layer read is that of the requested panel;
                // the LED is then queried on that layer.
                NativeMethods.AdiGetKeyLayer(out var layer);
                BR.Adi.Interop.LedState ledState = default;
                // ledState starts at its default and is passed by reference, so it is filled by
                // the native call; the status reflects only AdiGetLed, not the layer query.
                var statusCode = ExecuteCorrect(NativeMethods.AdiGetLed(layer, ledNumber, ref ledState));
                // The interop LedState is converted through its integer value into the OPC UA
                // model's LedState, so both enums share numbers, e.g. interop value 1 becomes
                // model value 1.
                return new DataValue()
                {
                    Value = (Valvinor.OpcUa.Hmi.Adi.LedState)Convert.ToInt32(ledState),
                    StatusCode = statusCode
                };
            }
        }

        /// <summary>
        /// Selects Device and then reads back which panel is selected, inside one lock so no other
        /// selection can intervene between the two calls.
        /// </summary>
        public DataValue AdiGetSelectedPanel(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);

                var statusCode = ExecuteCorrect(NativeMethods.AdiGetSelectedPanel(out var value));
                return new DataValue()
                {
                    Value = value,
                    StatusCode = statusCode
                };
            }
        }

        /// <summary>
        /// Neither selects a panel nor takes the lock, and ignores Device; the value comes straight
        /// from the native call.
        /// </summary>
        public DataValue AdiGetPanelLockTime(BaseVariableState node, EventMethod method)
        {
            var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelLockTime(out var seconds));
            return new DataValue()
            {
                Value = seconds,
                StatusCode = statusCode
            };
        }

        /// <summary>
        /// Like AdiGetPanelLockTime, a single native read with no panel selection; the out id is
        /// returned with the mapped status.
        /// </summary>
        public DataValue AdiGetUserSerialId(BaseVariableState node, EventMethod method)
        {
            var statusCode = ExecuteCorrect(NativeMethods.AdiGetUserSerialId(out var id));
            return new DataValue()
            {
                Value = id,
                StatusCode = statusCode
            };
        }

        /// <summary>
        /// Reads the PANEL_PARA hardware value through the string overload of AdiGetHardwareValue,
        /// without selecting a panel or locking.
        /// </summary>
        public DataValue AdiGetDeviceType(BaseVariableState node, EventMethod method)
        {
            var statusCode = ExecuteCorrect(NativeMethods.AdiGetHardwareValue(HardwareValue.PANEL_PARA, out string value));
            return new DataValue()
            {
                Value = value,
                StatusCode = statusCode
            };
        }

        /// <summary>
        /// The 16-byte buffer is allocated outside the lock and filled by the native call; the same
        /// array is returned on success and on failure, in which case it starts as 16 zeros.
        /// </summary>
        public DataValue AdiGetKeyMatrix(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);
            var matrix = new byte[16];

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);
                var statusCode = ExecuteCorrect(NativeMethods.AdiGetKeyMatrix(matrix));
                return new DataValue()
                {
                    Value = matrix,
                    StatusCode = statusCode
                };
            }
        }

        /// <summary>
        /// Uses a 32-byte buffer and, like AdiGetLed, asks the selected panel for its current key
        /// layer first, so the matrix returned is for that layer.
        /// </summary>
        public DataValue AdiGetLedMatrix(BaseVariableState node, EventMethod method)
        {
            byte deviceNumber = byte.Parse(method.Device);
            var matrix = new byte[32];

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(deviceNumber);
                NativeMethods.AdiGetKeyLayer(out var layer);
                var statusCode = ExecuteCorrect(NativeMethods.AdiGetLedMatrix(layer, matrix));
                return new DataValue()
                {
                    Value = matrix,
                    StatusCode = statusCode
                };
            }
        }

        // Hmi
        public DataValue AdiGetKeyCfgValue(BaseVariableState node, EventMethod method)
        {
            // The parse result is ignored: if Value names no KeyCfgValue member and is not a
            // number, val keeps the enum's zero value and that entry is queried instead.
            Enum.TryParse(method.Value, out KeyCfgValue val);

            // The node's built-in data type identifier decides which native overload runs and what
            // type the value has: 12 String, 1 Boolean, or the KeyCfgState enumeration. Any other
            // type throws.
            switch (node.DataType.Identifier)
            {
                case 12u://String
                    {
                        // String overload of the native getter; the out string goes into the
                        // DataValue unchanged, including when the call failed.
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetKeyCfgValue(val, out string value));
                        return new DataValue()
                        {
                            Value = value,
                            StatusCode = statusCode
                        };
                    }

                // DataTypes.KeyCfgState is a model-specific identifier compared against the same
                // Identifier; the native bool is turned into 0 or 1 and cast to the enum, so true
                // becomes KeyCfgState value 1.
                case DataTypes.KeyCfgState:
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetKeyCfgValue(val, out bool value));
                        return new DataValue()
                        {
                            Value = (Valvinor.OpcUa.Hmi.Adi.KeyCfgState)Convert.ToInt32(value),
                            StatusCode = statusCode
                        };
                    }

                case 1u://Boolean
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetKeyCfgValue(val, out bool value));
                        return new DataValue(value, statusCode);
                    }
            }

            // No panel is selected and no lock is taken in this method, so the throw is reached
            // directly for any data type without a case above.
            throw new NotImplementedException();
        }

        public DataValue AdiGetStatisticsValue(BaseVariableState node, EventMethod method)
        {
            // An unknown statistic name silently becomes the enum's zero value; Device, by
            // contrast, throws on bad input.
            Enum.TryParse(method.Value, out StatisticsValue val);
            byte device = byte.Parse(method.Device);

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);


                // The switch runs while the panel selection is held, so both overload calls see
                // the requested device.
                switch (node.DataType.Identifier)
                {
                    case 7u://UInt32
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetStatisticsValue(val, out uint value));
                            return new DataValue(value, statusCode);
                        }

                    case 10u://Float
                        {
                            // Float nodes are still read through the uint overload and converted:
                            // 1234 becomes 1234.0f, but above 2^24 precision is lost, e.g.
                            // 16777217 becomes 16777216.0f.
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetStatisticsValue(val, out uint value));
                            return new DataValue((float)value, statusCode);
                        }
                }
            }

            // Reached for any other data type; leaving the lock block releases the lock before the
            // exception propagates.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Selects the panel and then calls AdiGetFirmwareValue, which re-enters the same lock on
        /// this thread and selects the same device again, so the whole read is one atomic unit.
        /// </summary>
        public DataValue AdiGetFirmwareValueWithDefault(BaseVariableState node, EventMethod method)
        {
            byte device = byte.Parse(method.Device);
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                var result = AdiGetFirmwareValue(node, method);
                // A bad read is replaced by an empty string built with the DataValue constructor,
                // whose status stays at its default Good, so clients see "" instead of an error.
                if (StatusCode.IsBad(result.StatusCode))
                {
                    return new DataValue("");
                }
                return result;
            }
        }


        public DataValue AdiGetFirmwareValue(BaseVariableState node, EventMethod method)
        {
            // FirmwareValue is parsed from Value the same way as the other enum selectors; an
            // unknown name falls back to the zero member.
            Enum.TryParse(method.Value, out FirmwareValue val);
            byte device = byte.Parse(method.Device);

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                var statusCode = ExecuteCorrect(NativeMethods.AdiGetFirmwareValue(val, out string value));
                return new DataValue()
                {
                    Value = value,
                    StatusCode = statusCode
                };
            }
        }
        #endregion

        #region Hardware

        /// <summary>
        /// Voltage is read without selecting a panel or locking, so Device is not consulted; the
        /// int result is returned with the mapped status.
        /// </summary>
        public DataValue AdiGetVoltage(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out VoltageValue val);
            var statusCode = ExecuteCorrect(NativeMethods.AdiGetVoltage(val, out int value));
            return new DataValue()
            {
                Value = value,
                StatusCode = statusCode
            };
        }

        /// <summary>
        /// Temperature is tied to the selected panel, so this read selects Device under the lock;
        /// the native result is widened to float for the node.
        /// </summary>
        public DataValue AdiGetTemperature(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out TemperatureValue val);
            byte device = byte.Parse(method.Device);

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                var statusCode = ExecuteCorrect(NativeMethods.AdiGetTemperature(val, out var value));
                return new DataValue()
                {
                    Value = (float)value,
                    StatusCode = statusCode
                };
            }
        }

        public DataValue AdiGetHardwareValue(BaseVariableState node, EventMethod method)
        {
            // Here the parsed enum is named value and the result variables carry their own names,
            // so the two are not confused in the cases below.
            Enum.TryParse(method.Value, out HardwareValue value);
            byte device = byte.Parse(method.Device);

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                // Only the data type decides between the int and bool overloads; the HardwareValue
                // chosen by Value must match that type on the native side.
                switch (node.DataType.Identifier)
                {
                    // CmosBatteryState is treated the same as Int32, so that data type is served by
                    // the int overload.
                    case 6u://Int32
                    case DataTypes.CmosBatteryState:
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetHardwareValue(value, out int intVarVal));
                            return new DataValue()
                            {
                                Value = intVarVal,
                                StatusCode = statusCode
                            };
                        }

                    // Boolean nodes use the bool overload; a failed call still returns the bool
                    // out value with a bad status.
                    case 1u://Boolean
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetHardwareValue(value, out bool boolVarVal));
                            return new DataValue()
                            {
                                Value = boolVarVal,
                                StatusCode = statusCode
                            };
                        }
                }
            }

            // Thrown after the lock is released, for any data type other than Int32,
            // CmosBatteryState or Boolean.
            throw new NotImplementedException();

        }

        /// <summary>
        /// Same structure as AdiGetFirmwareValueWithDefault: select, delegate to AdiGetFactoryValue
        /// under the re-entered lock, then substitute a default if the read was bad.
        /// </summary>
        public DataValue AdiGetFactoryValueWithDefault(BaseVariableState node, EventMethod method)
        {
            byte device = byte.Parse(method.Device);
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                var result = AdiGetFactoryValue(node, method);

                // The default depends on the node's type: an empty LocalizedText, an empty string,
                // or zero.
                switch (node.DataType.Identifier)
                {
                    case 21u://LocalizedText
                        if (StatusCode.IsBad(result.StatusCode))
                        {
                            return new DataValue(new LocalizedText(""));
                        }
                        return result;
                    case 12u://String
                        if (StatusCode.IsBad(result.StatusCode))
                        {
                            return new DataValue("");
                        }
                        return result;
                    case 5u://UInt16
                    case 7u://UInt32
                        if (StatusCode.IsBad(result.StatusCode))
                        {
                            // The zero default is an int boxed into the DataValue, the same for
                            // UInt16 and UInt32 nodes, with status left at Good.
                            return new DataValue(0);
                        }
                        return result;
                }
            }
            // Int16, which AdiGetFactoryValue does handle, has no case here, so an Int16 node is
            // read and then ends at this throw; any other type throws first inside
            // AdiGetFactoryValue.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads a factory entry of the panel named by Device, choosing the native overload by the
        /// node's data type.
        /// </summary>
        public DataValue AdiGetFactoryValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out FactoryValue val);
            byte device = byte.Parse(method.Device);

            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                switch (node.DataType.Identifier)
                {
                    case 12u://String
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetFactoryValue(val, out string value));
                            return new DataValue()
                            {
                                Value = value,
                                StatusCode = statusCode
                            };
                        }

                    // Uses the same string overload as the String case and wraps the text in a
                    // LocalizedText with no locale.
                    case 21u://LocalizedText
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetFactoryValue(val, out string value));
                            return new DataValue()
                            {
                                Value = new LocalizedText(value),
                                StatusCode = statusCode
                            };
                        }

                    // UInt16, UInt32 and Int16 nodes each get their own native overload, so the
                    // value reaches the DataValue with the node's exact integer type.
                    case 5u://UInt16
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetFactoryValue(val, out ushort value));
                            return new DataValue()
                            {
                                Value = value,
                                StatusCode = statusCode
                            };
                        }

                    case 7u://UInt32
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetFactoryValue(val, out uint value));
                            return new DataValue()
                            {
                                Value = value,
                                StatusCode = statusCode
                            };
                        }

                    case 4u://Int16
                        {
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetFactoryValue(val, out short value));
                            return new DataValue()
                            {
                                Value = value,
                                StatusCode = statusCode
                            };
                        }
                }
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Module readers take Module and Item instead of selecting a panel, so they neither call
        /// AdiSelectPanel nor lock; Module goes through Enum.TryParse while Item must be a byte.
        /// </summary>
        public DataValue AdiGetModuleTemperatureValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleTemperatureValue val);
            Enum.TryParse(method.Module, out ModuleNumber module);
            byte item = byte.Parse(method.Item);

            var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleTemperatureValue(val, module, item, out var value));
            return new DataValue()
            {
                Value = value,
                StatusCode = statusCode
            };
        }

        /// <summary>
        /// Firmware strings for a module bypass ExecuteCorrect: the native bool is checked directly
        /// and the last native error is never consulted.
        /// </summary>
        public DataValue AdiGetModuleFirmwareValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleFirmwareValue val);
            Enum.TryParse(method.Module, out ModuleNumber module);
            byte item = byte.Parse(method.Item);

            if (NativeMethods.AdiGetModuleFirmwareValue(val, module, item, out var value))
            {
                // On success the native string is returned with Good.
                return new DataValue()
                {
                    Value = value,
                    StatusCode = StatusCodes.Good
                };
            }

            // On failure the result is an empty string that is still marked Good, so a client
            // cannot tell a failed read from an empty firmware value.
            return new DataValue()
            {
                Value = "",
                StatusCode = StatusCodes.Good
            };
        }

        /// <summary>
        /// Same module addressing as the other module readers; the data type picks among string,
        /// LocalizedText, UInt16 and UInt32 overloads, and anything else throws.
        /// </summary>
        public DataValue AdiGetModuleFactoryValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleFactoryValue val);
            Enum.TryParse(method.Module, out ModuleNumber module);
            byte item = byte.Parse(method.Item);

            switch (node.DataType.Identifier)
            {
                case 12u://String
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleFactoryValue(val, module, item, out string value));
                        return new DataValue()
                        {
                            Value = value,
                            StatusCode = statusCode
                        };
                    }

                case 21u://LocalizedText
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleFactoryValue(val, module, item, out string value));
                        return new DataValue()
                        {
                            Value = new LocalizedText(value),
                            StatusCode = statusCode
                        };
                    }

                case 5u://UInt16
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleFactoryValue(val, module, item, out ushort value));
                        return new DataValue()
                        {
                            Value = value,
                            StatusCode = statusCode
                        };
                    }

                case 7u://UInt32
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleFactoryValue(val, module, item, out uint value));
                        return new DataValue()
                        {
                            Value = value,
                            StatusCode = statusCode
                        };
                    }
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls AdiGetModuleFactoryValue without any lock, since module reads do not depend on
        /// panel selection, then replaces bad results with a type-specific default.
        /// </summary>
        public DataValue AdiGetModuleFactoryValueWithDefault(BaseVariableState node, EventMethod method)
        {
            // Unsupported types throw inside AdiGetModuleFactoryValue before this switch is
            // reached, so the throw at the end is reached only when the two switches disagree.
            var result = AdiGetModuleFactoryValue(node, method);
            switch (node.DataType.Identifier)
            {
                case 12u://String
                    if (StatusCode.IsBad(result.StatusCode))
                    {
                        return new DataValue("");
                    }
                    return result;
                case 21u://LocalizedText
                    if (StatusCode.IsBad(result.StatusCode))
                    {
                        return new DataValue(new LocalizedText(""));
                    }
                    return result;
                case 5u://UInt16
                case 7u://UInt32
                    if (StatusCode.IsBad(result.StatusCode))
                    {
                        return new DataValue(0);
                    }
                    return result;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// UInt32 and Float nodes each have their own native overload here, unlike
        /// AdiGetStatisticsValue, which converts a uint.
        /// </summary>
        public DataValue AdiGetModuleStatisticsValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleStatisticsValue val);
            Enum.TryParse(method.Module, out ModuleNumber module);
            byte item = byte.Parse(method.Item);

            switch (node.DataType.Identifier)
            {
                case 7u://UInt32
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleStatisticsValue(val, module, item, out uint value));
                        return new DataValue(value, statusCode);
                    }
                case 10u://Float
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleStatisticsValue(val, module, item, out float value));
                        return new DataValue(value, statusCode);
                    }
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Fan values are read per module and item; the data type chooses among three native
        /// overloads.
        /// </summary>
        public DataValue AdiGetModuleFanValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleFanValue val);
            Enum.TryParse(method.Module, out ModuleNumber module);
            byte item = byte.Parse(method.Item);

            switch (node.DataType.Identifier)
            {
                case 5u://UInt16
                    {
                        // UInt16 nodes use the short overload and cast the result; in the default
                        // unchecked context a native -1 becomes 65535 and 32767 stays 32767.
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleFanValue(val, module, item, out short value));
                        return new DataValue((ushort)value, statusCode);
                    }

                case 7u://UInt32
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleFanValue(val, module, item, out uint value));
                        return new DataValue(value, statusCode);
                    }

                case 10u://Float
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetModuleFanValue(val, module, item, out float value));
                        return new DataValue(value, statusCode);
                    }
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Panel module readers pass Device directly to the native call, so they neither select a
        /// panel nor take the lock.
        /// </summary>
        public DataValue AdiGetPanelModuleFactoryValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleFactoryValue val);
            byte device = byte.Parse(method.Device);
            Enum.TryParse(method.Module, out PanelModuleNumber panelModule);
            byte item = byte.Parse(method.Item);

            switch (node.DataType.Identifier)
            {
                case 12u://String
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleFactoryValue(val, device, panelModule, item, out string value));
                        return new DataValue(value, statusCode);
                    }

                case 21u://LocalizedText
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleFactoryValue(val, device, panelModule, item, out string value));
                        // LocalizedText is built from the native string even when the read failed,
                        // in which case the status code carries the failure.
                        return new DataValue(new LocalizedText(value), statusCode);
                    }

                case 5u://UInt16
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleFactoryValue(val, device, panelModule, item, out ushort value));
                        return new DataValue(value, statusCode);
                    }

                case 7u://UInt32
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleFactoryValue(val, device, panelModule, item, out uint value));
                        return new DataValue(value, statusCode);
                    }
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Delegates to AdiGetPanelModuleFactoryValue and swaps bad results for "", an empty
        /// LocalizedText or int zero, each with Good status.
        /// </summary>
        public DataValue AdiGetPanelModuleFactoryValueWithDefault(BaseVariableState node, EventMethod method)
        {
            var result = AdiGetPanelModuleFactoryValue(node, method);
            switch (node.DataType.Identifier)
            {
                case 12u://String
                    if (StatusCode.IsBad(result.StatusCode))
                    {
                        return new DataValue("");
                    }
                    return result;
                case 21u://LocalizedText
                    if (StatusCode.IsBad(result.StatusCode))
                    {
                        return new DataValue(new LocalizedText(""));
                    }
                    return result;
                case 5u://UInt16
                case 7u://UInt32
                    if (StatusCode.IsBad(result.StatusCode))
                    {
                        return new DataValue(0);
                    }
                    return result;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only String nodes are supported for panel module firmware; every other type throws
        /// NotImplementedException.
        /// </summary>
        public DataValue AdiGetPanelModuleFirmwareValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleFirmwareValue val);
            byte device = byte.Parse(method.Device);
            Enum.TryParse(method.Module, out PanelModuleNumber panelModule);
            byte item = byte.Parse(method.Item);

            switch (node.DataType.Identifier)
            {
                case 12u://String
                    {
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleFirmwareValue(val, device, panelModule, item, out string value));
                        return new DataValue(value, statusCode);
                    }
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Bad firmware reads become an empty string with Good status; since only String passes the
        /// inner reader, the throw below is reached only if the two switches disagree.
        /// </summary>
        public DataValue AdiGetPanelModuleFirmwareValueWithDefault(BaseVariableState node, EventMethod method)
        {
            var result = AdiGetPanelModuleFirmwareValue(node, method);
            switch (node.DataType.Identifier)
            {
                case 12u://String
                    if (StatusCode.IsBad(result.StatusCode))
                    {
                        return new DataValue("");
                    }
                    return result;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads a panel module statistic, falling back to the device-level counters for one
        /// specific combination when the native panel module call throws.
        /// </summary>
        public DataValue AdiGetPanelModuleStatisticsValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleStatisticsValue val);
            byte device = byte.Parse(method.Device);
            Enum.TryParse(method.Module, out PanelModuleNumber panelModule);
            byte item = byte.Parse(method.Item);

            switch (node.DataType.Identifier)
            {
                case 7u://UInt32
                    {
                        try
                        {
                            // A false return is mapped to a status code here and does not trigger
                            // the fallback; only an exception thrown by the native call does.
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleStatisticsValue(val, device, panelModule, item, out uint value));
                            return new DataValue(value, statusCode);
                        }
                        catch (System.Exception)
                        {
                            // The fallback applies only to on-hours of the panel module itself at
                            // item 1; any other combination rethrows the original exception.
                            if (val == ModuleStatisticsValue.ADI_MODULE_ON_HOURS && panelModule == PanelModuleNumber.ADI_PANEL_MODULE_NUMBER_PANEL && item == 1)
                            {
                                // Reads the device-level on-hours counter without selecting a
                                // panel or taking the lock.
                                var statusCode = ExecuteCorrect(NativeMethods.AdiGetStatisticsValue(StatisticsValue.ADI_DEVICE_ON_HOURS, out uint value));
                                return new DataValue(value, statusCode);
                            }
                        	// A bare throw rethrows the caught exception with its original stack
                        	// trace.
                        	throw;
                        }
                    }
                case 10u://Float
                    try
                    {
                        // Float nodes use the float overload of the panel module call; the
                        // fallback below covers on-cycles instead of on-hours.
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleStatisticsValue(val, device, panelModule, item, out float value));
                        return new DataValue(value, statusCode);
                    }
                    catch (System.Exception)
                    {
                        if (val == ModuleStatisticsValue.ADI_MODULE_ON_CYCLES && panelModule == PanelModuleNumber.ADI_PANEL_MODULE_NUMBER_PANEL && item == 1)
                        {
                            // The device-level on-cycles counter is read through the uint
                            // overload, so in this fallback the DataValue holds a uint even though
                            // the node is Float.
                            var statusCode = ExecuteCorrect(NativeMethods.AdiGetStatisticsValue(StatisticsValue.ADI_DEVICE_ON_CYCLES, out uint value));
                            return new DataValue(value, statusCode);
                        }
                        throw;
                    }
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads a panel module temperature directly with Device as an argument, and only the
        /// fallback path needs panel selection.
        /// </summary>
        public DataValue AdiGetPanelModuleTemperatureValue(BaseVariableState node, EventMethod method)
        {
            Enum.TryParse(method.Value, out ModuleTemperatureValue val);
            byte device = byte.Parse(method.Device);
            Enum.TryParse(method.Module, out PanelModuleNumber panelModule);
            byte item = byte.Parse(method.Item);
            try
            {
                var statusCode = ExecuteCorrect(NativeMethods.AdiGetPanelModuleTemperatureValue(val, device, panelModule, item, out float value));
                return new DataValue(value, statusCode);
            }
            catch (System.Exception)
            {
                // The lock is taken only in the catch block, because only the fallback relies on
                // the selected panel; the first attempt passes Device explicitly.
                lock (_lockObject)
                {
                    // Unlike the statistics fallbacks, this one matches item 0 and only the
                    // maximum temperature of the panel module itself.
                    if (val == ModuleTemperatureValue.ADI_MODULE_TEMPERATURE_MAXIMUM && panelModule == PanelModuleNumber.ADI_PANEL_MODULE_NUMBER_PANEL && item == 0)
                    {
                        NativeMethods.AdiSelectPanel(device);
                        // The panel's internal high temperature arrives as an sbyte and is widened
                        // to float, so -5 becomes -5.0f and 70 becomes 70.0f.
                        var statusCode = ExecuteCorrect(NativeMethods.AdiGetTemperature(TemperatureValue.ADI_PANEL_INT_HIGH, out sbyte value));
                        return new DataValue((float)value, statusCode);
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Value holds an integer bit mask, parsed with int.Parse, which throws on non-numeric
        /// text; the UPS status word is read once and tested against that mask.
        /// </summary>
        public DataValue GetUpsStatus(BaseVariableState node, EventMethod method)
        {
            var value = int.Parse(method.Value);
            var statusCode = ExecuteCorrect(NativeMethods.AdiGetHardwareValue(HardwareValue.UpsStatus, out int status));
            // The result is true when any masked bit is set: with status 0b0101, mask 4 gives 4
            // and so true, while mask 2 gives 0 and so false.
            return new DataValue(Convert.ToBoolean(status & value), statusCode);
        }

        /// <summary>
        /// Builds the UPS status structure by reading each child variable of the node through its
        /// own read handler, so it reflects whatever those children report.
        /// </summary>
        public DataValue GetUpsStatusStruct(BaseVariableState node, EventMethod method)
        {
            object powerOk = null;
            object batterySettingsFailure = null;
            object onBattery = null;
            object lowBatteryLevel = null;
            object batteryPolarityReversed = null;
            object batteryFailure = null;
            object shutdownActive = null;
            object overCurrent = null;
            object factorySettingsFailure = null;
            object userSettingsFailure = null;
            object batteryTemperatureExceeded = null;

            // The reads run in order and the || chain stops at the first bad result, so the
            // remaining children are not read after a failure.
            if (ServiceResult.IsBad(RaiseReadEvent(node, "/PowerOk", ref powerOk)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/BatterySettingsFailure", ref batterySettingsFailure)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/OnBattery", ref onBattery)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/LowBatteryLevel", ref lowBatteryLevel)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/BatteryPolarityReversed", ref batteryPolarityReversed)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/BatteryFailure", ref batteryFailure)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/ShutdownActive", ref shutdownActive)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/OverCurrent", ref overCurrent)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/FactorySettingsFailure", ref factorySettingsFailure)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/UserSettingsFailure", ref userSettingsFailure)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/BatteryTemperatureExceeded", ref batteryTemperatureExceeded)))
            {
                // A single failed child makes the whole structure unavailable, with no partial
                // value.
                return new DataValue
                {
                    Value = null,
                    StatusCode = StatusCodes.BadDataUnavailable
                };
            }

            // Each child must exist and yield a boxed bool, because each object is unboxed here; a
            // missing child leaves null, since RaiseReadEvent then reports Good without setting
            // the value.
            var value = new UpsStatusDataType
            {
                PowerOk = (bool)powerOk,
                BatterySettingsFailure = (bool)batterySettingsFailure,
                OnBattery = (bool)onBattery,
                LowBatteryLevel = (bool)lowBatteryLevel,
                BatteryPolarityReversed = (bool)batteryPolarityReversed,
                BatteryFailure = (bool)batteryFailure,
                ShutdownActive = (bool)shutdownActive,
                OverCurrent = (bool)overCurrent,
                FactorySettingsFailure = (bool)factorySettingsFailure,
                UserSettingsFailure = (bool)userSettingsFailure,
                BatteryTemperatureExceeded = (bool)batteryTemperatureExceeded
            };
            return new DataValue
            {
                Value = value,
                StatusCode = StatusCodes.Good
            };
        }

        /// <summary>
        /// Same pattern as GetUpsStatusStruct with two children; each must yield a boxed ushort for
        /// the casts below.
        /// </summary>
        public DataValue GetDisplayResolutionStruct(BaseVariableState node, EventMethod method)
        {
            object horizontal = null;
            object vertical = null;
            if (ServiceResult.IsBad(RaiseReadEvent(node, "/Horizontal", ref horizontal)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/Vertical", ref vertical)))
            {
                return new DataValue
                {
                    Value = null,
                    StatusCode = StatusCodes.BadDataUnavailable
                };
            }
            // Unboxing requires the exact type, so a child that returns an int instead of a ushort
            // makes this cast throw InvalidCastException.
            var value = new DisplayResolutionDataType
            {
                Horizontal = (ushort)horizontal,
                Vertical = (ushort)vertical
            };

            return new DataValue
            {
                Value = value,
                StatusCode = StatusCodes.Good
            };
        }

        /// <summary>
        /// OnHours must come back as a boxed float and OnCycles as a boxed uint, which matches what
        /// AdiGetPanelModuleStatisticsValue returns for its Float and UInt32 cases on success.
        /// </summary>
        public DataValue GetStatisticsStruct(BaseVariableState node, EventMethod method)
        {
            object onHours = null;
            object onCycles = null;
            if (ServiceResult.IsBad(RaiseReadEvent(node, "/OnHours", ref onHours)) ||
                ServiceResult.IsBad(RaiseReadEvent(node, "/OnCycles", ref onCycles)))
            {
                return new DataValue
                {
                    Value = null,
                    StatusCode = StatusCodes.BadDataUnavailable
                };
            }

            var value = new StatisticsValuesDataType
            {
                OnHours = (float)onHours,
                OnCycles = (uint)onCycles
            };

            return new DataValue
            {
                Value = value,
                StatusCode = StatusCodes.Good
            };
        }

        public DataValue GetKeyCfgStruct(BaseVariableState node, EventMethod method)
        {
            object buildDate = null;
            object userInfo = null;
            object version = null;
            object state = null;

            // Unlike the other struct readers, results are ignored and missing or failed children
            // fall back to empty strings and the Invalid state, so this struct is always reported Good.
            RaiseReadEvent(node, "/BuildDate", ref buildDate);
            RaiseReadEvent(node, "/UserInfo", ref userInfo);
            RaiseReadEvent(node, "/Version", ref version);
            RaiseReadEvent(node, "/State", ref state);

            // Each null child, whether missing or failed, is replaced so that the casts below
            // always receive a string or a KeyCfgState.
            if (buildDate == null)
            {
                buildDate = "";
            }
            if (userInfo == null)
            {
                userInfo = "";
            }
            if (version == null)
            {
                version = "";
            }
            if (state == null)
            {
                state = Valvinor.OpcUa.Hmi.Adi.KeyCfgState.Invalid;
            }

            // State must already be the model's KeyCfgState, as GetKeyCfgValue produces for
            // KeyCfgState nodes; a different boxed type would make this cast throw.
            var value = new KeyCfgValuesDataType
            {
                BuildDate = (string)buildDate,
                State = (Valvinor.OpcUa.Hmi.Adi.KeyCfgState)state,
                UserInfo = (string)userInfo,
                Version = (string)version
            };
            return new DataValue
            {
                Value = value,
                StatusCode = StatusCodes.Good
            };
        }

        /// <summary>
        /// Value names the LED and Device the panel; the new state comes from the written object,
        /// and the LED is set on the panel's current key layer, as in AdiGetLed.
        /// </summary>
        public void AdiSetLed(BaseVariableState node, EventMethod method, object value)
        {
            byte device = byte.Parse(method.Device);
            byte ledNumber = byte.Parse(method.Value);
            // The written object is turned into text and parsed, so both a member name and a
            // number work: a boxed 2 becomes "2" and then LedState value 2, while unparsable text
            // leaves the zero member.
            Enum.TryParse(value.ToString(), out BR.Adi.Interop.LedState ledState);
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                // The layer is read after selection, so it belongs to the panel that receives the
                // write.
                NativeMethods.AdiGetKeyLayer(out var layer);
                NativeMethods.AdiSetLed(layer, ledNumber, ledState);
            }
        }

        public void AdiSetLedMatrix(BaseVariableState node, EventMethod method, object value)
        {
            byte device = byte.Parse(method.Device);
            // The written value must already be a byte[]; any other type throws
            // InvalidCastException before the lock is taken.
            var matrix = (byte[])value;
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                NativeMethods.AdiGetKeyLayer(out var layer);
                NativeMethods.AdiSetLedMatrix(layer, matrix);
            }
        }

        /// <summary>
        /// Unboxing needs a boxed int exactly; a boxed long or uint throws InvalidCastException. No
        /// panel is selected for this setting.
        /// </summary>
        public void AdiSetPanelLockTime(BaseVariableState node, EventMethod method, object value)
        {
            NativeMethods.AdiSetPanelLockTime((int)value);
        }

        /// <summary>
        /// The written value must be a boxed uint; like AdiGetUserSerialId, this neither selects a
        /// panel nor locks.
        /// </summary>
        public void AdiSetUserSerialId(BaseVariableState node, EventMethod method, object value)
        {
            NativeMethods.AdiSetUserSerialId((uint)value);
        }

        public void AdiSetDisplayBrightness(BaseVariableState node, EventMethod method, object value)
        {
            byte device = byte.Parse(method.Device);
            // The written value must be a boxed byte, so the brightness range is 0 to 255 by type.
            var brightness = (byte)value;
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                NativeMethods.AdiSetDisplayBrightness(brightness);
            }
        }

        public void AdiEnableKeys(BaseVariableState node, EventMethod method, object value)
        {
            byte device = byte.Parse(method.Device);
            // The bool is passed straight through, so true enables the keys and false disables
            // them on the selected panel.
            var enable = (bool)value;
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                NativeMethods.AdiEnableKeys(enable);
            }
        }

        public void AdiLockPanel(BaseVariableState node, EventMethod method, object value)
        {
            byte device = byte.Parse(method.Device);
            var lockPanel = (bool)value;
            // The mode is fixed to permanent for every write; the written bool only chooses
            // between locking and unlocking.
            var mode = PanelLockMode.ADI_PANEL_LOCK_MODE_PERMANENT;
            lock (_lockObject)
            {
                NativeMethods.AdiSelectPanel(device);
                NativeMethods.AdiLockPanel(lockPanel, mode);
            }
        }
        #endregion

        #region Private

        /// <summary>
        /// Reads one child variable of a struct node by calling the child's own simple read
        /// handler, returning its result and filling value by reference.
        /// </summary>
        private ServiceResult RaiseReadEvent(BaseVariableState node, string symbolicPath, ref object value)
        {
            var result = ServiceResult.Good;
            // The child is looked up by symbolic name with no system context; callers pass paths
            // starting with "/".
            var subVariable = (BaseVariableState)node.FindChildBySymbolicName(null, symbolicPath);
            if (subVariable != null)
            {
                // The child's read handler is invoked directly with the child itself as the node,
                // so the struct gets the same value and result as a direct read of that child.
                result = subVariable.OnSimpleReadValue(null, subVariable, ref value);
            }

            // When no child matches, the result stays Good and value is left as passed in, which
            // is null at every call site.
            return result;
        }

        /// <summary>
        /// Turns the native boolean result into a status: true gives Good, false looks up the
        /// native error; it must be called right after the native call so no other call replaces
        /// that error.
        /// </summary>
        private StatusCode ExecuteCorrect(bool succeeded)
        {
            if (!succeeded)
                return GetStatusCode();
            return StatusCodes.Good;
        }

        /// <summary>
        /// Marshal.GetLastWin32Error returns the error code kept from the latest platform invoke
        /// call on this thread, and this switch maps it to an OPC UA status.
        /// </summary>
        private StatusCode GetStatusCode()
        {
            // Several codes share a status, e.g. 0x15, 0x1F, 0xAA and 0x45D all give
            // BadDeviceFailure; 0x79 gives BadTimeout, and an unlisted code such as 0x99 falls to
            // BadUnexpectedError.
            switch (Marshal.GetLastWin32Error())
            {
                case 0x1:       return StatusCodes.BadNotImplemented;
                case 0x5:       return StatusCodes.BadNoDataAvailable;
                case 0x6:       return StatusCodes.BadInternalError;
                case 0x8:       return StatusCodes.BadOutOfMemory;
                case 0xD:       return StatusCodes.BadEncodingError;
                case 0x15:      return StatusCodes.BadDeviceFailure;
                case 0x16:      return StatusCodes.BadCommunicationError;
                case 0x17:      return StatusCodes.BadEncodingError;
                case 0x1F:      return StatusCodes.BadDeviceFailure;
                case 0x21:      return StatusCodes.BadWouldBlock;
                case 0x32:      return StatusCodes.BadNotSupported;
                case 0x37:      return StatusCodes.BadOutOfService;
                case 0x57:      return StatusCodes.BadInternalError;
                case 0x6E:      return StatusCodes.BadOutOfService;
                case 0x78:      return StatusCodes.BadNotImplemented;
                case 0x79:      return StatusCodes.BadTimeout;
                case 0x7A:      return StatusCodes.BadInternalError;
                case 0x7E:      return StatusCodes.BadNotFound;
                case 0xAA:      return StatusCodes.BadDeviceFailure;
                case 0x45D:     return StatusCodes.BadDeviceFailure;
                case 0x48F:     return StatusCodes.BadNotConnected;
                case 0x4C7:     return StatusCodes.BadRequestCancelledByClient;
                case 0x4D3:     return StatusCodes.BadRequestTimeout;
                // Catches every code not listed above, including 0, so a failed call always yields
                // a bad status rather than Good.
                default:        return StatusCodes.BadUnexpectedError;
            }
        }
        #endregion
    }
}
