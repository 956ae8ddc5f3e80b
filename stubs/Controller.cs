/*
 * Stand-in for the GSM door controller, which is a device. It hangs on the stand-in serial port
 * named by the setting SYLENIA_CONTROLLER_PORT (an environment variable; empty: no controller
 * attached). Its state outlives the port objects: the 378-byte settings block (at first the
 * factory values of bDefaultSet_Click), 5000 phone slots, its clock (counting from 2001-01-01
 * until it is set), its journal and its log mode. It answers the requests of
 * ../shared/device-protocol.md from that state. Its journal records its start, the computer
 * connecting and going, phones added and removed and settings changed; the setting
 * SYLENIA_CONTROLLER_JOURNAL may name a text file of earlier records (32 hex digits a line) to
 * start from. In log mode it sends a log line every second until log mode is turned off.
 * Plugged = false makes it silent, as if it were unplugged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace SyleNia.Stubs
{
    /// <summary>
    /// Receive buffers written bytes in _input until a whole packet is there: its length is
    /// little-endian in bytes 0 and 1, and its checksum is the last byte, 0xFF minus the low byte
    /// of the sum of all earlier bytes. Answer picks the reply by byte 2 and either frames a body
    /// with Reply the same way or sends raw data ending in ten 0xFE bytes. Send passes bytes to the
    /// port given by Attach and drops them while none is attached. Record appends 16-byte journal
    /// entries stamped with Clock, the last set value plus the seconds since. Receive, Attach,
    /// Detach and the log timer each take the lock on this instance.
    /// </summary>
    public class Controller
    {
        private const int SlotCount = 5000;
        private const int SettingsLength = 378;
        private static readonly DateTime epoch = new DateTime(2001, 1, 1);
        private static Controller instance;

        private readonly string _portName;
        private readonly byte[] _settings = new byte[SettingsLength];
        private readonly byte[][] _slots = new byte[SlotCount][];
        private readonly List<byte[]> _journal = new List<byte[]>();
        private readonly List<byte> _input = new List<byte>();
        private readonly Timer _logTimer;
        private DateTime _clockSetAt = DateTime.Now;
        private uint _clockAtSet;
        private SerialPort _port;

        public bool Plugged { get; set; }

        public static Controller Instance
        {
            get
            {
                lock (typeof(Controller))
                {
                    return instance ?? (instance = new Controller());
                }
            }
        }

        private Controller()
        {
            Plugged = true;
            _portName = Environment.GetEnvironmentVariable("SYLENIA_CONTROLLER_PORT");
            _logTimer = new Timer(state => SendLogLine());

            // заводские настройки, как их задаёт bDefaultSet_Click
            Text("00000").CopyTo(_settings, 3);
            for (int i = 8; i < 130; i++)
            {
                _settings[i] = (byte)' ';
            }
            Text("*102#").CopyTo(_settings, 120);
            _settings[130] = 7;
            _settings[131] = 1;
            Encoding.BigEndianUnicode.GetBytes(new string(' ', 120)).CopyTo(_settings, 134);

            for (int i = 0; i < SlotCount; i++)
            {
                _slots[i] = Enumerable.Repeat((byte)0xFF, 8).Concat(Enumerable.Repeat((byte)' ', 24)).ToArray();
            }

            string journalFile = Environment.GetEnvironmentVariable("SYLENIA_CONTROLLER_JOURNAL");
            if (!string.IsNullOrEmpty(journalFile))
            {
                foreach (string line in File.ReadAllLines(journalFile).Select(l => l.Trim()).Where(l => l.Length == 32))
                {
                    _journal.Add(Enumerable.Range(0, 16).Select(i => byte.Parse(line.Substring(i * 2, 2), NumberStyles.HexNumber)).ToArray());
                }
            }
            Record(3);
        }

        private uint Clock
        {
            get { return _clockAtSet + (uint)(DateTime.Now - _clockSetAt).TotalSeconds; }
        }

        /// <summary>
        /// A port was opened: the controller answers on it when it hangs on that port.
        /// </summary>
        internal Controller Attach(SerialPort port)
        {
            if (string.IsNullOrEmpty(_portName) || port.PortName != _portName)
            {
                return null;
            }
            lock (this)
            {
                _port = port;
                _input.Clear();
                if (Plugged)
                {
                    Record(8, 1);
                }
            }
            return this;
        }

        internal void Detach(SerialPort port)
        {
            lock (this)
            {
                if (_port != port)
                {
                    return;
                }
                _port = null;
                if (Plugged)
                {
                    Record(8, 0);
                }
            }
        }

        /// <summary>
        /// Bytes written by the program; every whole packet with a good checksum is answered.
        /// </summary>
        internal void Receive(byte[] data)
        {
            lock (this)
            {
                if (!Plugged)
                {
                    return;
                }
                _input.AddRange(data);
                while (_input.Count >= 4)
                {
                    int length = _input[0] | (_input[1] << 8);
                    if (length < 4)
                    {
                        _input.Clear();
                        break;
                    }
                    if (_input.Count < length)
                    {
                        break;
                    }
                    byte[] packet = _input.Take(length).ToArray();
                    _input.RemoveRange(0, length);
                    if (packet[length - 1] == Crc(packet))
                    {
                        Answer(packet);
                    }
                }
            }
        }

        private void Answer(byte[] packet)
        {
            switch ((eTypeCommand)packet[2])
            {
                case eTypeCommand.GetInfoDevice:
                    byte[] info = new byte[16];
                    Text("GSM 1.05").CopyTo(info, 0);
                    BitConverter.GetBytes(0x0017A3C5u).CopyTo(info, 8);
                    BitConverter.GetBytes(2u).CopyTo(info, 12);
                    Reply(packet[2], info);
                    break;

                case eTypeCommand.GetSettings:
                    Reply(packet[2], _settings.Skip(3).Take(SettingsLength - 4).ToArray());
                    break;

                case eTypeCommand.SetSettings:
                    if (packet.Length != SettingsLength)
                    {
                        Reply(packet[2], 0);
                        break;
                    }
                    RecordSettingsChanges(packet);
                    Array.Copy(packet, 3, _settings, 3, SettingsLength - 4);
                    Reply(packet[2], 1);
                    break;

                case eTypeCommand.GetTime:
                    Reply(packet[2], BitConverter.GetBytes(Clock));
                    break;

                case eTypeCommand.SetTime:
                    _clockAtSet = BitConverter.ToUInt32(packet, 3);
                    _clockSetAt = DateTime.Now;
                    Reply(packet[2], 1);
                    break;

                case eTypeCommand.SetKeys:
                    int count = (packet.Length - 4) / 34;
                    if (packet.Length != 4 + count * 34 || count > 30 || Enumerable.Range(0, count).Any(i => BitConverter.ToUInt16(packet, 3 + i * 34) >= SlotCount))
                    {
                        Reply(packet[2], 0);
                        break;
                    }
                    for (int i = 0; i < count; i++)
                    {
                        int slot = BitConverter.ToUInt16(packet, 3 + i * 34);
                        byte[] phone = packet.Skip(5 + i * 34).Take(8).ToArray();
                        byte[] old = _slots[slot].Take(8).ToArray();
                        if (!phone.SequenceEqual(old))
                        {
                            bool removed = phone.All(b => b == 0xFF);
                            Record(10, new[] { (byte)(removed ? 10 : 9) }.Concat(removed ? old : phone).ToArray());
                        }
                        Array.Copy(packet, 5 + i * 34, _slots[slot], 0, 32);
                    }
                    Reply(packet[2], 1);
                    break;

                case eTypeCommand.GetKeys:
                    Send(Enumerable.Range(0, SlotCount).SelectMany(i => BitConverter.GetBytes((ushort)i).Concat(_slots[i])).Concat(Terminator()).ToArray());
                    break;

                case eTypeCommand.GetEvents:
                    int first = BitConverter.ToUInt16(packet, 3);
                    int number = BitConverter.ToUInt16(packet, 5);
                    Send(_journal.Skip(first).Take(number).SelectMany(r => r).Concat(Terminator()).ToArray());
                    break;

                case eTypeCommand.ModeLog:
                    bool on = packet[3] != 0;
                    _logTimer.Change(on ? 1000 : Timeout.Infinite, on ? 1000 : Timeout.Infinite);
                    Reply(packet[2], 1);
                    break;
            }
        }

        /// <summary>
        /// Each changed setting that has a journal code gets a configuration record (type 10).
        /// </summary>
        private void RecordSettingsChanges(byte[] packet)
        {
            for (int n = 0; n < 7; n++)
            {
                int offset = n == 0 ? 8 : 8 + n * 16;
                if (Changed(packet, offset, 16))
                {
                    Record(10, new[] { (byte)(n == 0 ? 8 : n) }.Concat(Bcd(Encoding.ASCII.GetString(packet, offset, 16).Trim())).ToArray());
                }
            }
            if (Changed(packet, 120, 10))
            {
                Record(10, new byte[] { 7 }.Concat(packet.Skip(120).Take(10)).ToArray());
            }
            if (Changed(packet, 131, 1))
            {
                Record(10, 12, packet[131]);
            }
            if (Changed(packet, 132, 1))
            {
                Record(10, 13, packet[132]);
            }
            if (Changed(packet, 130, 1))
            {
                Record(10, 14, packet[130]);
            }
            if (Changed(packet, 3, 5))
            {
                Record(10, new byte[] { 15 }.Concat(packet.Skip(3).Take(5)).ToArray());
            }
            if (Changed(packet, 133, 1))
            {
                Record(10, 16, packet[133]);
            }
        }

        private bool Changed(byte[] packet, int offset, int length)
        {
            return !packet.Skip(offset).Take(length).SequenceEqual(_settings.Skip(offset).Take(length));
        }

        private void SendLogLine()
        {
            lock (this)
            {
                if (Plugged)
                {
                    int phones = _slots.Count(s => s[0] != 0xFF);
                    Send(Text(string.Format("{0:dd.MM.yyyy HH:mm:ss} phones {1}, events {2}\r\n", epoch.AddSeconds(Clock), phones, _journal.Count)));
                }
            }
        }

        private void Record(byte type, params byte[] data)
        {
            byte[] record = new byte[16];
            BitConverter.GetBytes(Clock).CopyTo(record, 0);
            record[4] = type;
            Array.Copy(data, 0, record, 5, Math.Min(data.Length, 11));
            _journal.Add(record);
        }

        private void Reply(byte type, params byte[] body)
        {
            byte[] packet = new byte[body.Length + 4];
            BitConverter.GetBytes((ushort)packet.Length).CopyTo(packet, 0);
            packet[2] = type;
            body.CopyTo(packet, 3);
            packet[packet.Length - 1] = Crc(packet);
            Send(packet);
        }

        private void Send(byte[] data)
        {
            if (_port != null)
            {
                _port.Deliver(data);
            }
        }

        private static byte[] Terminator()
        {
            return Enumerable.Repeat((byte)0xFE, 10).ToArray();
        }

        private static byte[] Text(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        /// <summary>
        /// A phone as the journal stores it: one digit a nibble, '+' as A, padded with F.
        /// </summary>
        private static byte[] Bcd(string phone)
        {
            string hex = new string(phone.Where(c => char.IsDigit(c) || c == '+').Take(16).ToArray()).Replace('+', 'A').PadRight(16, 'F');
            return Enumerable.Range(0, 8).Select(i => byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber)).ToArray();
        }

        private static byte Crc(byte[] packet)
        {
            int sum = 0;
            for (int i = 0; i < packet.Length - 1; i++)
            {
                sum += packet[i];
            }
            return (byte)(0xFF - (sum & 0xFF));
        }
    }
}
