/*
 * Finds the controller by trying serial ports one by one and sending a probe packet. Once a
 * checksummed reply is accepted, it works through a queue of commands one at a time. A 50 ms
 * repeating timer drives everything: while disconnected it opens the next port about once a
 * second, and while connected it sends the queue's head command, or a periodic probe when the
 * queue is empty. Each send arms a one-shot timeout, and if that timeout expires it drops the
 * connection and closes the port. Replies arrive on the serial port's event thread; they are
 * parsed into the public properties, passed on through DataReceived, and mark the head command
 * completed so the next tick removes it.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System;
using System.Text;
using System.Timers;
using System.Threading;
using Timer = System.Timers.Timer;
using System.Runtime.Serialization;

namespace SyleNia
{
    /// <summary>
    /// The timer callbacks and the serial receive thread both read and write _currentCommandType,
    /// _commandList and _usb; SendNextCommand, AddCommandInList and ChangeConnect take a lock on
    /// the list.
    /// </summary>
    [DataContract]
    public class SyleNia
    {
        /// <summary>
        /// Carries the raw reply bytes and the command type in force when they arrived; for key and
        /// event lists the bytes are the whole accumulated stream without its ten-byte terminator.
        /// </summary>
        public delegate void DDataReceived(object source, byte[] e, eTypeCommand t);
        public delegate void DConnect(object source);
        public delegate void DDisconnect(object source);

        public event DDataReceived DataReceived;
        public event DConnect Connect;
        public event DDisconnect Disconnect;
        
        /// <summary>
        /// Null while no port is open; a new one is created for each port tried and it is disposed
        /// on timeout or on a read or write failure.
        /// </summary>
        SerialPortIo _usb;

        /// <summary>
        /// One-shot reply timer; its 1000 ms start value is replaced by SetTimeOutInterval before
        /// every send.
        /// </summary>
        private readonly Timer _timeOut;

        /// <summary>
        /// Repeating 50 ms tick, so the 20 ticks counted in _countTickSend make about one second.
        /// </summary>
        private readonly Timer _tmrSend;
        private bool _tmrSendBreak;
        /// <summary>
        /// While true, data that arrives with no command outstanding is forwarded and the idle
        /// probe is not sent; it flips each time a ModeLog command finishes.
        /// </summary>
        private bool modeLog;

        //коллекция для принятия пакета. пакет может быть принять частями
        private MemoryStream _ms;

        /// <summary>
        /// Port names from the last scan; _indexPort is the one being tried, and -1 means the list
        /// is read again on the next tick.
        /// </summary>
        private string[] _ports;
        private int _indexPort;

        /// <summary>
        /// None means idle; any other value means a reply of that type is awaited, and the tick
        /// sends nothing new meanwhile.
        /// </summary>
        private eTypeCommand _currentCommandType;
        /// <summary>
        /// Counts ticks toward the 20-tick action in both the disconnected and connected branches
        /// and is reset whenever that action runs.
        /// </summary>
        private byte _countTickSend;

        /// <summary>
        /// FIFO queue whose head is the command in flight; it is emptied whenever the connection
        /// drops.
        /// </summary>
        private readonly List<CommandDevice> _commandList;
        private eErrorCode _communicationError;

        /// <summary>
        /// Changed only by ChangeConnect, which raises Connect or Disconnect on each real change.
        /// </summary>
        private bool _connection;
        private string _verHw;
        private string _verSw;
        private string _zavNum;
        /// <summary>
        /// Set from a GetTime reply, or as soon as a SetTime command is sent, as seconds counted
        /// from 1 January 2001.
        /// </summary>
        private DateTime _timeDevice;

        public eErrorCode CommunicationError
        {
            get { return _communicationError; }
        }

        public bool Connection
        {
            get { return _connection; }
        }

        public string PortName
        {
            get
            {
                var usb = _usb;
                return usb != null ? usb.PortName : "";
            }
        }

        public string VerHW
        {
            get { return _verHw; }
        }

        public string VerSW
        {
            get { return _verSw; }
        }

        public string ZavNum
        {
            get { return _zavNum; }
        }

        public int CountCommand
        {
            get { return _commandList.Count; }
        }

        public eTypeCommand SendMode
        {
            get { return _currentCommandType; }
        }

        public DateTime TimeDevice
        {
            get { return _timeDevice; }
        }

        /// <summary>
        /// Filled only from a GetSettings reply in AnalyzeResponse, at the byte offsets given
        /// there.
        /// </summary>
        public string Password { get; set; }
        public string TelMaster { get; set; }
        public string TelNotify1 { get; set; }
        public string TelNotify2 { get; set; }
        public string TelNotify3 { get; set; }
        public string TelNotify4 { get; set; }
        public string TelNotify5 { get; set; }
        public string TelNotify6 { get; set; }

        public string BalansNum { get; set; }
        public byte BalansPeriod { get; set; }

        public byte DurationOpen { get; set; }
        public eModeOpen ModeOpen { get; set; }
        public bool AddWithButton { get; set; }

        public string Msg11 { get; set; }
        public string Msg12 { get; set; }
        public string Msg21 { get; set; }
        public string Msg22 { get; set; }
        public string Msg31 { get; set; }
        public string Msg32 { get; set; }

        private enum ParametrModeProg
        {
            None=0,
            Auto = 1,
            Manual = 2,
        }

        /// <summary>
        /// The port search starts at once: _indexPort is -1, and _tmrSend is enabled after
        /// _commandList, its handler and the other fields it reads are set.
        /// </summary>
        public SyleNia()
        {
            _timeOut = new Timer(1000) { Enabled = false, AutoReset = false };
            _timeOut.Elapsed += _timeOut_Tick;
            _indexPort = -1;
            _connection = false;
            _communicationError = eErrorCode.Ok;
            _tmrSend = new Timer(50) { AutoReset = true };
            _tmrSend.Elapsed += _tmrSend_Tick;
            _currentCommandType = eTypeCommand.None;
            _commandList = new List<CommandDevice>();
            _ports = SerialPort.GetPortNames();
            Directory.CreateDirectory(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zentrovia\SyleNia");
            _tmrSend.Enabled = true;
            modeLog = false;
        }
        
        /// <summary>
        /// Stops both timers before disposing the port so that no tick can use or reopen it; errors
        /// from disposing are swallowed.
        /// </summary>
        ~SyleNia()
        {
            _tmrSend.Stop();
            _timeOut.Stop();
            try
            {
                if (_usb != null)
                {
                    _usb.Dispose();
                    _usb = null;
                }
            }
            catch { }
        }

        #region Timer

        /// <summary>
        /// While disconnected this tick runs the port search; while connected and idle it
        /// dispatches the queue or sends the keep-alive probe.
        /// </summary>
        private void _tmrSend_Tick(object sender, ElapsedEventArgs e)
        {
            //запрещаем повторный запуск пока обрабатываетсядля избежания зависаний 
            if (_tmrSendBreak) return;

            if (!_connection)
            {
                // Does nothing when already disconnected; otherwise it clears the queue and raises
                // Disconnect.
                ChangeConnect(false);
                if (_indexPort == -1)
                {
                    //если коллекция пустая то получаем новый список сом портов
                    _ports = SerialPort.GetPortNames();
                    // Rewrites FindLog.txt (append is false) with the fresh port list each time a
                    // scan cycle starts, so the file holds only the latest cycle.
                    using (StreamWriter sw = new StreamWriter(string.Format("{0}\\FindLog.txt", Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zentrovia\SyleNia"), false, Encoding.ASCII))
                    {
                        sw.WriteLine("List ports  " + string.Join("  ", _ports));
                    }
                }

                if (_ports.Length > 0)
                {
                    //счётчик для ожидания попытки открытия порта
                    _countTickSend++;
                    // Acts only on every 20th tick, giving each opened port about one second to
                    // answer. Example with COM1 and COM3: tries index 0, then 1; then index 2
                    // resets to -1, and the next tick rescans.
                    if (_countTickSend == 20)
                    {
                        //выбираем порт из коллекции
                        _indexPort++;
                        if (_indexPort < _ports.Length)
                        {
                            //если порт был открыт - закрываем порт
                            if (_usb != null)
                            {
                                _usb.Dispose();
                                _usb = null;
                            }

                            try
                            {
                                // Each try replaces the previous port object. If construction
                                // fails, the error is logged and the counter reset, and because
                                // _indexPort has already moved, this port is skipped on the next
                                // round.
                                _usb = new SerialPortIo(new SerialPortConfig(_ports[_indexPort], 115200, 8, 63, Parity.None, false, false, 1));
                                _usb.DataReceived += _usb_DataReceived;
                                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\FindLog.txt", Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zentrovia\SyleNia"), true, Encoding.ASCII))
                                {
                                    sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "  " + _usb.PortName + "    open = " + _usb.IsOpen.ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\FindLog.txt", Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zentrovia\SyleNia"), true, Encoding.ASCII))
                                {
                                    sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "  error with port " + _ports[_indexPort] + "   " + ex.Message);
                                }
                                _countTickSend = 0;
                                return;
                            }

                            // Probe packet: byte 2 is the type that GetTypeCommand reads, and
                            // SendCommand overwrites the last byte with the checksum, 0xF2 here
                            // (0xFF minus 4+0+9+0). The connection is made only when the
                            // GetInfoDevice branch of AnalyzeResponse sees byte 2 equal to 9.
                            byte[] buf = new byte[] { 0x04, 0x00, (byte)eTypeCommand.GetInfoDevice, 0x00 };
                            SendCommand(buf);
                        }
                        else
                        {
                            //иначе выбираем первый порт из коллекции, затем снова закрываем/открываем порт
                            _indexPort = -1;
                        }
                        _countTickSend = 0;
                    }
                    if (_countTickSend > 20)
                    {
                        _countTickSend = 0;
                        return;
                    }
                }
            }
            else
            {
                //если свободны, то выбираем команду из коллекции
                if (_currentCommandType == eTypeCommand.None)
                {
                    // Keep-alive: with nothing queued and not in log mode, the probe is resent
                    // about once a second; an unanswered probe times out and drops the connection.
                    if (_commandList.Count == 0)
                    {
                        _countTickSend++;
                        if (_countTickSend == 20)
                        {
                            if (!modeLog)
                            {
                                byte[] buf = new byte[] { 0x04, 0x00, (byte)eTypeCommand.GetInfoDevice, 0x00 };
                                SendCommand(buf);
                            }
                            _countTickSend = 0;
                            return;
                        }
                    }
                    else
                    {
                        SendNextCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Fires when a command gets no complete reply in time. It discards any partial key or
        /// event stream, drops the connection (which clears the queue) and closes the port;
        /// _indexPort is left unchanged, so the search resumes with the following port.
        /// </summary>
        private void _timeOut_Tick(object sender, ElapsedEventArgs e)
        {
            _tmrSendBreak = false;
            ((Timer) sender).Enabled = false;

            if (_ms != null)
            {
                _ms.Close();
                _ms.Dispose();
            }

            ChangeConnect(false);

            if (_usb != null)
            {
                Console.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "  timeOut на порту " + _usb.PortName + "    open = " + _usb.IsOpen.ToString());

                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\FindLog.txt", Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zentrovia\SyleNia"), true, Encoding.ASCII))
                {
                    sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "  timeOut on port " + _usb.PortName + "    open = " + _usb.IsOpen.ToString());
                }
                
                _usb.Dispose();
                _usb = null;
            }
        }

        #endregion

        #region Send_Recive

        /// <summary>
        /// Called from the idle tick and from reply handling; the status checks make a call do
        /// nothing while the head is still Sended.
        /// </summary>
        private void SendNextCommand()
        {
            //события срабатывают параллельно и если одновременно приходят пакеты из timeout и received
            lock (_commandList)
            {
                if (_commandList.Count > 0)
                {
                    //при получении ответа пакета для удаления из коллекции обязательно устанавливаем статус = completed
                    if (_commandList[0].Status == eStatusCommand.Completed)
                    {
                        _commandList.RemoveAt(0);
                    }
                    //если после удаления коллекция пуста то выходим 
                    if (_commandList.Count == 0)
                    {
                        _currentCommandType = eTypeCommand.None;
                        return;
                    }
                    //иначе если команда еще не отправляли - отправляем её, проверки разнесены на случай проблем. 
                    //всё это следствие отработки timeout 
                    if (_commandList[0].Status == eStatusCommand.New)
                    {
                        // Marked Sended before writing, so a second caller under the lock cannot
                        // send it twice; a reply with a bad checksum sets it back to New for a
                        // resend.
                        _commandList[0].Status = eStatusCommand.Sended;
                        SendCommand(_commandList[0].Buf);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when the port is open, the packet is non-empty, its type byte is not
        /// None and the write succeeds.
        /// </summary>
        private bool SendCommand(byte[] command)
        {
            if (_usb.IsOpen && command.Length > 0)
            {
                // The type comes from byte 2, and the checksum is written into the caller's own
                // array, so a queued CommandDevice.Buf is changed in place; a packet needs at
                // least three bytes.
                _currentCommandType = GetTypeCommand(command);

                //перед отправкой выставляем crc в последний байт
                command[command.Count() - 1] = Crc(command);

                if (_currentCommandType != eTypeCommand.None)
                {
                    //устанавливаем состояние для коллекции паказа, при возможной проблеме с передачей, что данные по умолчанию нормальные
                    _communicationError = eErrorCode.Ok;

                    //сбрасываем результирующую выборку
                    if (_ms != null)
                    {
                        _ms.Close();
                        _ms.Dispose();
                    }

                    _ms = new MemoryStream();

                    try
                    {
                        // Waits 50 ms before every write, which also holds up whichever timer or
                        // receive thread made the call.
                        Thread.Sleep(50);
                        Console.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "      Send       usb.IsOpen=" + _usb.IsOpen + "  " + _usb.PortName + "        " + _currentCommandType + "     _commandList.Count = " + _commandList.Count);

                        if (_currentCommandType == eTypeCommand.SetTime)
                        {
                            // The time being sent is read from bytes 3 to 6 in machine byte order
                            // and kept as the device time; for example, 86400 gives 2 January 2001
                            // 00:00:00.
                            uint time = BitConverter.ToUInt32(command, 3);
                            _timeDevice = DateTime.Parse("01.01.2001 00:00:00").AddSeconds(time);
                        }
                        
                        _usb.Write(command, 0, command.Length);
                        // The timeout is armed after the write with the interval for this type; a
                        // complete reply disables it.
                        SetTimeOutInterval();
                        _timeOut.Enabled = true;
                        return true;
                    }
                    catch
                    {
                        //в случае ошибке передачи сбрасываем результат и пробуем переоткрыть соединение
                        _tmrSendBreak = false;
                        // A write failure is handled like a timeout: the connection drops and the
                        // port is closed, so the search starts again.
                        ChangeConnect(false);
                        if (_usb != null)
                        {
                            _usb.Dispose();
                            _usb = null;
                        }
                        return false;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// получение данных из порта
        /// </summary>
        /// <param name="countReadBytes"> за один цикл прочитать такое количество байт </param>
        /// <param name="buf"> результат прочитанных байт </param>
        /// <returns> удачное окончание </returns>
        private bool GetBytesFromUSB(out int countReadBytes, out byte[] buf)
        {
            // Returns whatever is buffered at this moment, which may be only part of a reply; a
            // read failure drops the connection and closes the port, and the caller then ignores
            // the event.
            try
            {
                countReadBytes = _usb.BytesToRead;
                buf = new byte[countReadBytes];
                _usb.Read(buf, 0, countReadBytes);
                return true;
            }
            catch
            {
                //в случае ошибке передачи сбрасываем результат и пробуем переоткрыть соединение
                countReadBytes = 0;
                buf = null;
                _tmrSendBreak = false;
                ChangeConnect(false);
                if (_usb != null)
                {
                    _usb.Dispose();
                    _usb = null;
                }
                return false;
            }
        }

        /// <summary>
        /// Runs on the serial port's event thread, in parallel with both timers.
        /// </summary>
        private void _usb_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //небольшая пауза, что бы магнит успел загрузить пакет в буфер
            if (e.EventType == SerialData.Eof) return;
            // The wait is skipped only while a ModeLog reply is awaited.
            if (_currentCommandType != eTypeCommand.ModeLog) Thread.Sleep(80);

            int countRead;
            byte[] buf;
            if (!GetBytesFromUSB(out countRead, out buf)) return;

            //для событий которые генерит магнит без запроса от ПО - сразу же выводим результат
            switch (_currentCommandType)
            {
                // Data arriving with no command outstanding is passed on only in log mode;
                // otherwise it is discarded.
                case eTypeCommand.None:
                    if (modeLog && DataReceived!=null)
                    {
                        DataReceived(this, buf, _currentCommandType);
                    }
                    break;

                //если получили ответ на запрос событий/ключей, то сразу не выводим на экран, для этого ожидаем всю коллекцию
                case eTypeCommand.GetKeys:
                case eTypeCommand.GetEvents:
                    _ms.Write(buf, 0, buf.Length);

                    //проверим, получен ли полностью пакет
                    int len = 10;
                    // Key and event lists come in pieces and are accumulated in _ms; a list is
                    // complete when its last ten bytes are all 0xFE. No checksum is checked, and
                    // the timeout keeps running, so the whole list must arrive within 5 s (keys)
                    // or 20 s (events).
                    var msBuf = _ms.ToArray();
                    if (msBuf.Length < len) break;
                    var crcBuf = new byte[len];
                    Array.Copy(msBuf, _ms.Length - len, crcBuf, 0, len);
                    string s = BitConverter.ToString(crcBuf).Replace("-", "").ToUpper();

                    if (s == "FEFEFEFEFEFEFEFEFEFE")
                    {
                        if (_currentCommandType == eTypeCommand.GetKeys)
                        {
                            //в списке ключей в конце есть терминатор 0xff  - убираем его
                            if (msBuf.Length >= 44)
                            {
                                // A keys stream of 44 bytes or more is passed on without its ten
                                // terminator bytes.
                                crcBuf = new byte[_ms.Length - len];
                                Array.Copy(msBuf, 0, crcBuf, 0, _ms.Length - len);
                            }
                            if (DataReceived != null) DataReceived(this, crcBuf, _currentCommandType);
                        }

                        if (_currentCommandType == eTypeCommand.GetEvents)
                        {
                            crcBuf = new byte[_ms.Length - len];
                            Array.Copy(msBuf, 0, crcBuf, 0, _ms.Length - len);
                            if (DataReceived != null) DataReceived(this, crcBuf, _currentCommandType);
                        }
                        Console.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "  Response  " + _currentCommandType + "     длина пакета: " + _ms.Length);
                        // The timeout is stopped and the head completed only after the terminator
                        // is seen, so the next tick removes the command.
                        _timeOut.Enabled = false;
                        SetStatusSendedCommand(eStatusCommand.Completed);
                        _currentCommandType = eTypeCommand.None;
                    }             
                    break;

                case eTypeCommand.DelKeys:
                default:
                    // Single-packet replies: the timeout stops on the first chunk, so the whole
                    // reply must come in this one read after the 80 ms wait.
                    _timeOut.Enabled = false;
                    string str = buf.Length < 16 ? BitConverter.ToString(buf) : "";
                    Console.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "  Response  " + _currentCommandType + "  " + str + "     CRC = " + Crc(buf).ToString("X2") + "   длина пакета: " + buf.Length);

                    // AnalyzeResponse returns false only for an empty reply or a bad checksum.
                    if (!AnalyzeResponse(buf))
                    {
                        //иначе команда устанавливается в состояние "ожидание отправки и отправляется повторно"
                        if (_currentCommandType != eTypeCommand.ModeLog)
                        {
                            // Setting the head back to New makes the next idle tick resend it; for
                            // ModeLog, a bad reply instead toggles log mode and completes the
                            // command, as a good one does.
                            SetStatusSendedCommand(eStatusCommand.New);
                            _currentCommandType = eTypeCommand.None;
                        }
                        else
                        {
                            modeLog = !modeLog;
                            SetStatusSendedCommand(eStatusCommand.Completed);
                            _currentCommandType = eTypeCommand.None;
                        }
                    }

                    //после паузы, вызванной отработкой сообщения - сразу же отправляем следующую команду из коллекции
                    if (_tmrSendBreak) SendNextCommand();
                    break;
            }
        }

        /// <summary>
        /// корректный ли порт
        /// </summary>
        /// <param name="buf"> последняя команда полученная из порта</param>
        /// <returns> признак правильности ответа </returns>
        private bool AnalyzeResponse(byte[] buf)
        {
            // Checks the checksum; then, if byte 2 matches the reply code for the awaited type, it
            // stores the fields, raises DataReceived and completes the head command. A checksummed
            // reply with any other byte 2 still returns true and changes nothing.
            if (buf.Length == 0) return false;
            // Crc leaves out the last byte, so comparing its result with that byte checks the
            // whole packet.
            if (buf[buf.Length - 1] != Crc(buf)) return false;

            switch (_currentCommandType)
            {
                case eTypeCommand.GetInfoDevice:
                    if (GetTypeCommand(buf) == eTypeCommand.GetInfoDevice)
                    {
                        // Info reply layout: bytes 3 to 10 hold the software version as text,
                        // bytes 11 to 14 the serial number shown as eight hex digits, and bytes 15
                        // to 18 the hardware version as a decimal number; both numbers are in
                        // machine byte order.
                        _verSw = Encoding.ASCII.GetString(new[] { buf[3], buf[4], buf[5], buf[6], buf[7], buf[8], buf[9], buf[10] });
                        _zavNum = BitConverter.ToUInt32(buf, 11).ToString("X8");
                        _verHw = BitConverter.ToUInt32(buf, 15).ToString();
                        ChangeConnect(true);
                        _currentCommandType = eTypeCommand.None;
                    }
                    break;

                case eTypeCommand.GetSettings:
                    if (GetTypeCommand(buf) == eTypeCommand.GetSettings)
                    {
                        // Settings layout: a 5-byte ASCII password at 3, seven 16-byte phone
                        // numbers covering 8 to 119, a 10-byte balance number at 120, and single
                        // bytes at 130 to 133; Trim removes only whitespace.
                        Password = Encoding.ASCII.GetString(buf, 3, 5).Trim();
                        TelMaster = Encoding.ASCII.GetString(buf, 8, 16).Trim();
                        TelNotify1 = Encoding.ASCII.GetString(buf, 24, 16).Trim();
                        TelNotify2 = Encoding.ASCII.GetString(buf, 40, 16).Trim();
                        TelNotify3 = Encoding.ASCII.GetString(buf, 56, 16).Trim();
                        TelNotify4 = Encoding.ASCII.GetString(buf, 72, 16).Trim();
                        TelNotify5 = Encoding.ASCII.GetString(buf, 88, 16).Trim();
                        TelNotify6 = Encoding.ASCII.GetString(buf, 104, 16).Trim();

                        BalansNum = Encoding.ASCII.GetString(buf, 120, 10).Trim();
                        BalansPeriod = buf[130];

                        DurationOpen = buf[131];
                        ModeOpen = (eModeOpen)buf[132];
                        AddWithButton = buf[133] != 0;

                        // Six 40-byte messages of 20 big-endian UTF-16 characters follow from byte
                        // 134, the last ending at byte 373, so with its checksum the reply is at
                        // least 375 bytes.
                        Msg11 = Encoding.BigEndianUnicode.GetString(buf, 134, 40).Trim();
                        Msg12 = Encoding.BigEndianUnicode.GetString(buf, 174, 40).Trim();
                        Msg21 = Encoding.BigEndianUnicode.GetString(buf, 214, 40).Trim();
                        Msg22 = Encoding.BigEndianUnicode.GetString(buf, 254, 40).Trim();
                        Msg31 = Encoding.BigEndianUnicode.GetString(buf, 294, 40).Trim();
                        Msg32 = Encoding.BigEndianUnicode.GetString(buf, 334, 40).Trim();

                        if (DataReceived != null)
                        {
                            DataReceived(this, buf, _currentCommandType);
                        }

                        SetStatusSendedCommand(eStatusCommand.Completed);
                        _currentCommandType = eTypeCommand.None;
                        // Dispatches the next queued command at once instead of waiting for the
                        // tick.
                        SendNextCommand();
                    }
                    break;

                case eTypeCommand.SetSettings:
                    if (GetTypeCommand(buf) == eTypeCommand.SetSettings)
                    {
                        if (DataReceived != null)
                        {
                            DataReceived(this, buf, _currentCommandType);
                        }

                        SetStatusSendedCommand(eStatusCommand.Completed);
                        _currentCommandType = eTypeCommand.None;
                    }
                    break;

                case eTypeCommand.GetTime:
                    // Device time is a 32-bit count of seconds from 1 January 2001, read from
                    // bytes 3 to 6.
                    if (GetTypeCommand(buf) == eTypeCommand.GetTime)
                    {
                        uint time = BitConverter.ToUInt32(buf, 3);
                        _timeDevice = DateTime.Parse("01.01.2001 00:00:00").AddSeconds(time);

                        if (DataReceived != null)
                        {
                            DataReceived(this, buf, _currentCommandType);
                        }

                        SetStatusSendedCommand(eStatusCommand.Completed);
                        _currentCommandType = eTypeCommand.None;
                    }
                    break;

                case eTypeCommand.SetTime:
                case eTypeCommand.SetKeys:
                    // Either reply code 3 or 5 is accepted for both set commands; DataReceived is
                    // raised only when byte 3 is non-zero, but a refusal completes the head too.
                    if (GetTypeCommand(buf) == eTypeCommand.SetTime || GetTypeCommand(buf) == eTypeCommand.SetKeys)
                    {
                        if (buf[3] > 0)
                        {
                            if (DataReceived != null)
                            {
                                DataReceived(this, buf, _currentCommandType);
                            }
                        }

                        SetStatusSendedCommand(eStatusCommand.Completed);
                        _currentCommandType = eTypeCommand.None;
                    }
                    break;

                case eTypeCommand.DelKeys:
                    if (GetTypeCommand(buf) == eTypeCommand.DelKeys)
                    {
                        if (DataReceived != null)
                        {
                            DataReceived(this, buf, _currentCommandType);
                        }

                        SetStatusSendedCommand(eStatusCommand.Completed);
                        _currentCommandType = eTypeCommand.None;
                    }
                    break;

                case eTypeCommand.ModeLog:
                    if (GetTypeCommand(buf) == eTypeCommand.ModeLog)
                    {
                        if (buf[3] > 0)
                        {
                            modeLog = !modeLog;
                        }
                        SetStatusSendedCommand(eStatusCommand.Completed);
                        _currentCommandType = eTypeCommand.None;
                    }
                    break;
            }
            return true;
        }

        #endregion

        #region другие функции

        /// <summary>
        /// расчёт контрольной суммы
        /// </summary>
        /// <param name="bt">входящая коллекция</param>
        /// <returns></returns>
        public byte Crc(byte[] bt)
        {
            // Checksum over every byte but the last: the low byte of the sum is subtracted from
            // 0xFF. Example: 04 00 09 00 sums to 13, giving 0xF2; a one-byte or empty array gives
            // 0xFF.
            int ch = 0;
            for (int i = 0; i < bt.Length - 1; i++)
            {
                ch += bt[i];
            }
            return (byte)(0xFF - (ch & 0xFF));
        }

        /// <summary>
        /// устанавливаем таймаут на ответ в зависимости от производительности команды в магните
        /// </summary>
        private void SetTimeOutInterval()
        {
            // Intervals in milliseconds: 300 for both time commands, 5000 for both key commands,
            // 20000 for the event log and 500 for every other type.
            switch (_currentCommandType)
            {
                case eTypeCommand.GetTime: _timeOut.Interval = 300; break;
                case eTypeCommand.SetTime: _timeOut.Interval = 300; break;
                case eTypeCommand.GetKeys: _timeOut.Interval = 5000; break;
                case eTypeCommand.SetKeys: _timeOut.Interval = 5000; break;
                case eTypeCommand.GetEvents: _timeOut.Interval = 20000; break;
                default: _timeOut.Interval = 500; break;
            }
        }

        /// <summary>
        /// установка статуса команды после получения от неё ответа
        /// </summary>
        /// <param name="status">новый статус комнады</param>
        private void SetStatusSendedCommand(eStatusCommand status)
        {
            // Changes the head only if it is in flight and of the awaited type, so a stray or late
            // reply cannot complete or requeue a different command.
            if (_commandList.Count > 0 && _commandList[0].Status == eStatusCommand.Sended && _commandList[0].Type==_currentCommandType)
            {
                _commandList[0].Status = status;
            }
        }

        /// <summary>
        /// изменение статуса соединения
        /// </summary>
        /// <param name="curConnect">новый статус</param>
        private void ChangeConnect(bool curConnect)
        {
            // Connect and Disconnect fire only on a real change, since repeated calls with the
            // same value return here.
            if (_connection == curConnect)
            {
                return; //если статус соединения не изменился - выходим
            }
            if (_connection)
            {
                //если было соединение и пропало - обновляем статус, очищаем список команд для обработки, и вызываем эвент об окончании соединения
                _connection = curConnect;
                // Queued commands are dropped on every disconnect and must be added again after
                // reconnecting.
                lock (_commandList)
                {
                    _commandList.Clear();
                }
                if (Disconnect != null)
                {
                    Disconnect(this);
                }
                _tmrSendBreak = false;
            }
            else
            {
                //просто просто обновляем статус соединения и вызываем эвент
                _connection = curConnect;
                if (Connect != null)
                {
                    Connect(this);
                }

                using (StreamWriter sw = new StreamWriter(string.Format("{0}\\FindLog.txt", Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Zentrovia\SyleNia"), true, Encoding.ASCII))
                {
                    // This branch runs only from AnalyzeResponse after a reply has been read, so
                    // _usb is set here.
                    sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss fffff") + "  Find on port " + _usb.PortName + "    open = " + _usb.IsOpen.ToString());
                }
            }
        }

        /// <summary>
        /// добавяление команды в коллекцию
        /// </summary>
        /// <param name="command">новая комнада</param>
        /// <returns></returns>
        public bool AddCommandInList(CommandDevice command)
        {
            //команды добавляем только при наличии соединения
            if (_connection)
            {
                // Commands offered while disconnected are dropped and false is returned; the lock
                // matches the one in SendNextCommand.
                lock (_commandList)
                {
                    _commandList.Add(command);
                }   
                return true;
            }
            return false;
        }

        /// <summary>
        /// расшифровка типа комнады из посылки
        /// </summary>
        /// <param name="command"> отсылаемая команда</param>
        /// <returns></returns>
        public static eTypeCommand GetTypeCommand(byte[] command)
        {
            // The type is byte 2 of the packet cast to eTypeCommand, so the array must have at
            // least three bytes.
            return (eTypeCommand)command[2];
        }

        #endregion

        /// <summary>
        /// HW and SW show as empty until an info reply has been parsed.
        /// </summary>
        public override string ToString()
        {
            return this.GetType().ToString() + ", HW = " + _verHw + ", SW = " + _verSw;
        }
    }
}
