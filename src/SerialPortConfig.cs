/*
 * The settings SerialPortIo opens a port with, given once to the constructor.
 */
using System.IO.Ports;

namespace SyleNia
{
    /// <summary>
    /// Each property has a private setter that only the constructor sets, so a built config keeps
    /// the values it was given and can be handed around without copying.
    /// </summary>
    public class SerialPortConfig
    {
        public string Name { get; private set; }
        public int BaudRate { get; private set; }
        public int DataBits { get; private set; }
        public byte ParityReplace { get; private set; }
        public Parity Parity { get; private set; }
        public bool RtsEnable { get; private set; }
        public bool DtrEnable { get; private set; }
        public int ReceivedBytesThreshold { get; private set; }

        /// <summary>
        /// Values are stored exactly as passed, and nothing here checks their ranges. The port
        /// name, baud rate, data bits, parity and threshold are taken as given by the caller.
        /// </summary>
        public SerialPortConfig(string name, int baudRate, int dataBits, byte parityReplace, Parity parity, bool rtsEnable, bool dtrEnable, int receivedBytesThreshold)
        {
            Name = name;
            BaudRate = baudRate;
            DataBits = dataBits;
            ParityReplace = parityReplace;
            Parity = parity;
            RtsEnable = rtsEnable;
            DtrEnable = dtrEnable;
            ReceivedBytesThreshold = receivedBytesThreshold;
        }
    }
}
