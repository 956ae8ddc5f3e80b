/*
 * Opens a serial port from a SerialPortConfig, clears its buffers, and offers line and byte reads
 * and writes plus a relayed DataReceived event. The constructor's error path and Dispose both end
 * in SafeDisconnect. SafeDisconnect first stops the event-loop thread inside the port's underlying
 * stream by reflection, then closes the stream and the port while discarding their exceptions.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Reflection;

namespace SyleNia
{
    public class SerialPortIo : ISerialPortIo, IDisposable
    {
        private readonly SerialPort _port;
        /// <summary>
        /// The stream behind the open port, kept so SafeDisconnect can stop its event loop and
        /// close it directly.
        /// </summary>
        private readonly Stream _internalSerialStream;

        public delegate void DDataReceived(object sender, SerialDataReceivedEventArgs e);
        public event DDataReceived DataReceived;

        public SerialPortIo(SerialPortConfig portConfig)
        {
            if (portConfig == null)
            {
                throw new ArgumentNullException("portConfig");
            }

            // Runs before the SerialPort is created or opened, given only the port name.
            SerialPortFixer.Execute(portConfig.Name);

            var portTemp = new SerialPort
            {
                PortName = portConfig.Name,
                BaudRate = portConfig.BaudRate,
                Parity = portConfig.Parity,
                DataBits = portConfig.DataBits,
                ParityReplace = portConfig.ParityReplace,
                RtsEnable = portConfig.RtsEnable,
                DtrEnable = portConfig.DtrEnable,
                ReadTimeout = 5000,
                WriteTimeout = 5000,
                ReceivedBytesThreshold = portConfig.ReceivedBytesThreshold
            };

            portTemp.DataReceived += port_DataReceived;
            // This must come before Open, because the buffer size cannot change while the port is
            // open. With the default of 4096 bytes it gives 819,200.
            portTemp.ReadBufferSize *= 200;

            // If Open itself throws, the exception leaves the constructor without the cleanup
            // below.
            portTemp.Open();
            try
            {
                _internalSerialStream = portTemp.BaseStream;
                _port = portTemp;
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
            }
            catch (Exception)
            {
                // The stream comes from the field or, failing that, from SerialPort's private
                // internalSerialStream field by reflection. If that field does not exist, the
                // original exception is rethrown without cleanup. Otherwise the port is shut down
                // and the exception rethrown.
                var internalSerialStream = _internalSerialStream;
                if (internalSerialStream == null)
                {
                    var fieldInfo = typeof(SerialPort).GetField("internalSerialStream", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fieldInfo == null)
                    {
                        throw;
                    }
                    internalSerialStream = (Stream)fieldInfo.GetValue(portTemp);
                }
                SafeDisconnect(portTemp, internalSerialStream);
                throw;
            }
        }

        /// <summary>
        /// Relays the port's event with this wrapper as sender, so handlers see this object rather
        /// than the raw SerialPort.
        /// </summary>
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var dataReceived = DataReceived;
            if (dataReceived != null)
            {
                dataReceived(this, e);
            }
        }

        public bool IsOpen { get { return _port.IsOpen; } }
        public int BytesToRead { get { return _port.BytesToRead; } }
        public int ReceivedBytesThreshold
        {
            get { return _port.ReceivedBytesThreshold; }
            set { _port.ReceivedBytesThreshold = value; }
        }

        public string PortName { get { return _port.PortName; } }

        /// <summary>
        /// Blocks until Environment.NewLine arrives or the 5000 ms ReadTimeout passes, then returns
        /// the text before it without the terminator.
        /// </summary>
        public string ReadLine()
        {
            return _port.ReadTo(Environment.NewLine);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            return _port.Read(buffer, offset, count);
        }

        /// <summary>
        /// Ends the text with a carriage return alone, not with the terminator ReadLine waits for.
        /// </summary>
        public void WriteLine(string text)
        {
            _port.Write(text);
            _port.Write("\r");
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            _port.Write(buffer, offset, count);
        }


        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Runs SafeDisconnect on every call, whatever the value of disposing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            SafeDisconnect(_port, _internalSerialStream);
            if (disposing)
            {
                System.GC.SuppressFinalize(this);
            }
        }

        private static void SafeDisconnect(SerialPort port, Stream internalSerialStream)
        {
            // Keeps the finalizers of the port and the stream from running their own shutdown
            // after this one.
            System.GC.SuppressFinalize(port);
            System.GC.SuppressFinalize(internalSerialStream);

            // The event loop must end before the stream closes. Each Close has its own try block,
            // so a failure in one still lets the other run.
            ShutdownEventLoopHandler(internalSerialStream);
            try
            {
                internalSerialStream.Close();
            }
            catch (Exception)
            {

            }
            try
            {
                port.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets the event runner's private endEventLoop flag. It then keeps setting
        /// waitCommEventWaitHandle to wake the loop, waiting up to 2000 ms each time for
        /// eventLoopEndedSignal, and repeats until the loop reports that it has ended. A missing
        /// field returns early, and any exception is discarded.
        /// </summary>
        private static void ShutdownEventLoopHandler(Stream internalSerialStream)
        {
            try
            {
                var internalSerialStreamType = internalSerialStream.GetType();
                var eventRunnerField = internalSerialStreamType.GetField("eventRunner", BindingFlags.Instance | BindingFlags.NonPublic);
                if (eventRunnerField == null)
                {
                    return;
                }
                var eventRunnerInstance = eventRunnerField.GetValue(internalSerialStream);
                var eventRunnerInstanceType = eventRunnerInstance.GetType();
                var endEventLoopField = eventRunnerInstanceType.GetField("endEventLoop", BindingFlags.Instance | BindingFlags.NonPublic);
                var eventLoopEndedSignalField = eventRunnerInstanceType.GetField("eventLoopEndedSignal", BindingFlags.Instance | BindingFlags.NonPublic);
                var waitCommEventWaitHandleField = eventRunnerInstanceType.GetField("waitCommEventWaitHandle", BindingFlags.Instance | BindingFlags.NonPublic);
                if (endEventLoopField == null || eventLoopEndedSignalField == null || waitCommEventWaitHandleField == null)
                {
                    return;
                }
                var eventLoopEndedSignal = (System.Threading.WaitHandle)eventLoopEndedSignalField.GetValue(eventRunnerInstance);
                var waitCommEventWaitHandle = (System.Threading.ManualResetEvent)waitCommEventWaitHandleField.GetValue(eventRunnerInstance);
                endEventLoopField.SetValue(eventRunnerInstance, true);
                do
                {
                    waitCommEventWaitHandle.Set();
                } while (!eventLoopEndedSignal.WaitOne(2000));
            }
            catch (Exception)
            {

            }
        }
    }
}
