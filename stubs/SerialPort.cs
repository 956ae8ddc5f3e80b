/*
 * Stand-in for System.IO.Ports.SerialPort, compiled into the program when it is not built on
 * Windows (on Windows the real one stays): Mono's SerialPort cannot carry the controller's link.
 * It offers the ports COM1 and COM2. The controller stand-in (Controller.cs) hangs on the port its
 * setting names; the other port is silent. A port can be open once at a time. Bytes written go to
 * the controller; what it sends back is buffered, and DataReceived is raised on the port's own
 * thread a few milliseconds after bytes have arrived, never inside Write. Only the members the
 * program uses are here.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using SyleNia.Stubs;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
        public SerialDataReceivedEventArgs(SerialData eventType)
        {
            EventType = eventType;
        }

        public SerialData EventType { get; private set; }
    }

    public class SerialPort
    {
        private static readonly string[] portNames = { "COM1", "COM2" };
        private static readonly List<string> openPorts = new List<string>();

        private readonly List<byte> _received = new List<byte>();
        private readonly AutoResetEvent _arrived = new AutoResetEvent(false);
        private Controller _controller;
        private bool _isOpen;

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public byte ParityReplace { get; set; }
        public bool RtsEnable { get; set; }
        public bool DtrEnable { get; set; }
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public int ReceivedBytesThreshold { get; set; }
        public int ReadBufferSize { get; set; }
        public Stream BaseStream { get; private set; }

        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort()
        {
            ReceivedBytesThreshold = 1;
            ReadBufferSize = 4096;
        }

        /// <summary>
        /// Always the same two names, whatever the machine has, unlike the library, which lists the
        /// serial ports present on the system.
        /// </summary>
        public static string[] GetPortNames()
        {
            return (string[])portNames.Clone();
        }

        public bool IsOpen
        {
            get { return _isOpen; }
        }

        public int BytesToRead
        {
            get
            {
                lock (_received)
                {
                    return _received.Count;
                }
            }
        }

        /// <summary>
        /// Opening a port that this same object already holds open throws
        /// UnauthorizedAccessException here, because its name is still in openPorts, whereas the
        /// library throws InvalidOperationException for a port that is already open.
        /// </summary>
        public void Open()
        {
            lock (openPorts)
            {
                if (Array.IndexOf(portNames, PortName) < 0)
                {
                    throw new IOException("The port '" + PortName + "' does not exist.");
                }
                if (openPorts.Contains(PortName))
                {
                    throw new UnauthorizedAccessException("Access to the port '" + PortName + "' is denied.");
                }
                openPorts.Add(PortName);
            }
            _isOpen = true;
            BaseStream = new PortStream(this);
            new Thread(RaiseDataReceived) { IsBackground = true, Name = PortName }.Start();
            _controller = Controller.Instance.Attach(this);
        }

        public void Close()
        {
            if (!_isOpen)
            {
                return;
            }
            _isOpen = false;
            _arrived.Set();
            lock (openPorts)
            {
                openPorts.Remove(PortName);
            }
            if (_controller != null)
            {
                _controller.Detach(this);
            }
        }

        public void DiscardInBuffer()
        {
            lock (_received)
            {
                _received.Clear();
            }
        }

        public void DiscardOutBuffer()
        {
            // исходящие байты сразу уходят контроллеру, буфера нет
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!_isOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            byte[] data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            if (_controller != null)
            {
                _controller.Receive(data);
            }
        }

        public void Write(string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            Write(data, 0, data.Length);
        }

        /// <summary>
        /// Returns at once, with 0 when nothing is buffered, unlike the library, whose Read waits
        /// for at least one byte until ReadTimeout runs out and then throws TimeoutException.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (!_isOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            lock (_received)
            {
                count = Math.Min(count, _received.Count);
                _received.CopyTo(0, buffer, offset, count);
                _received.RemoveRange(0, count);
                return count;
            }
        }

        /// <summary>
        /// ReadTimeout starts at 0 here, while the library's default is infinite (-1); with 0 or -1
        /// this loop never runs and TimeoutException is thrown without looking at the buffer,
        /// whereas the library waits for ever on -1.
        /// </summary>
        public string ReadTo(string value)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ReadTimeout);
            while (DateTime.Now < end)
            {
                lock (_received)
                {
                    string text = Encoding.ASCII.GetString(_received.ToArray());
                    int index = text.IndexOf(value, StringComparison.Ordinal);
                    if (index >= 0)
                    {
                        _received.RemoveRange(0, index + value.Length);
                        return text.Substring(0, index);
                    }
                }
                Thread.Sleep(10);
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// Called by the controller: the bytes it sends arrive in the receive buffer.
        /// </summary>
        internal void Deliver(byte[] data)
        {
            lock (_received)
            {
                _received.AddRange(data);
            }
            _arrived.Set();
        }

        private void RaiseDataReceived()
        {
            while (true)
            {
                _arrived.WaitOne();
                // как по USB: байты доходят до программы через несколько миллисекунд после отправки
                Thread.Sleep(5);
                if (!_isOpen)
                {
                    return;
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null && BytesToRead >= ReceivedBytesThreshold)
                {
                    handler(this, new SerialDataReceivedEventArgs(SerialData.Chars));
                }
            }
        }

        private sealed class PortStream : Stream
        {
            private readonly SerialPort _port;

            public PortStream(SerialPort port)
            {
                _port = port;
            }

            public override bool CanRead { get { return _port.IsOpen; } }
            public override bool CanWrite { get { return _port.IsOpen; } }
            public override bool CanSeek { get { return false; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position
            {
                get { throw new NotSupportedException(); }
                set { throw new NotSupportedException(); }
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                return _port.Read(buffer, offset, count);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                _port.Write(buffer, offset, count);
            }

            public override void Flush()
            {
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                throw new NotSupportedException();
            }

            public override void SetLength(long value)
            {
                throw new NotSupportedException();
            }

            protected override void Dispose(bool disposing)
            {
                _port.Close();
                base.Dispose(disposing);
            }
        }
    }
}
