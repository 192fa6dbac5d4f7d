/*
 * Holds serial-line settings as plain mutable properties. The parameterless constructor supplies
 * defaults, and the other copies each argument unchanged with no range or consistency checks.
 */
using System;
using System.IO.Ports;

namespace LORREVEX.Framework.Hardware
{
    public class RS232Parameter
    {
        public RS232Parameter()
        {
            // Flow control, stop bits and parity default to zero, with 8 data bits, 921600 baud,
            // and RTS and DTR both off.
            FlowControl = 0;
            StopBits = 0;
            Parity = 0;
            DataBits = 8;
            BaudRate = 921600;
            RtsEnabled = false;
            DtrEnabled = false;
        }

        /// <summary>
        /// Arguments come in the same order as the properties declared below.
        /// </summary>
        public RS232Parameter(uint baudRate, byte dataBits, byte parity,
                              byte stopBits, ushort flowControl, bool rtsEnabled,
                              bool dtrEnabled)
        {
            BaudRate = baudRate;
            DataBits = dataBits;
            Parity = parity;
            StopBits = stopBits;
            FlowControl = flowControl;
            RtsEnabled = rtsEnabled;
            DtrEnabled = dtrEnabled;
        }

        public UInt32 BaudRate { get; set; }
        public byte DataBits { get; set; }
        public byte Parity { get; set; }
        public byte StopBits { get; set; }
        public UInt16 FlowControl { get; set; }
        public bool RtsEnabled { get; set; }
        public bool DtrEnabled { get; set; }
    }
}
