/*
 * TryGetPortName ignores the port, sets Message to an empty string and always returns true.
 */
using System;

using BFDX.IO.Ports.Protocol_v1;

internal sealed class PortHelper
{
    internal static Boolean TryGetPortName(
        ProSerialPort serialPort,
        out String Message)
    {
        Message = String.Empty;

        return true;
    }
}
