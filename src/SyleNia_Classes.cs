/*
 * Plain data holders: a queued device command with its send status, a phone-number key with an
 * edit flag, and one log event kept as text.
 */
using System;

namespace SyleNia
{
    /// <summary>
    /// Its type is read from byte 2 once, at construction; Buf is the array the caller passed, and
    /// SendCommand writes the checksum into its last byte.
    /// </summary>
    public class CommandDevice
    {
        public byte[] Buf;
        private eTypeCommand _type; //Тип команды
        /// <summary>
        /// Moved from New to Sended to Completed by SyleNia as the command is sent and answered; a
        /// bad reply puts it back to New.
        /// </summary>
        public eStatusCommand Status; //Состояние команды

        public CommandDevice(byte[] buf)
        {
            Buf = buf;
            _type = SyleNia.GetTypeCommand(buf);
            Status = eStatusCommand.New;
        }

        public eTypeCommand Type
        {
            get { return _type; }
        }
    }

    public class TelephoneKey
    {
        public string Telephone { get; set; }
        public string Description { get; set; }

        private uint number;
        public uint Number
        {
            get { return number; }
        }
        public bool IsEdit { get; set; }

        public TelephoneKey(uint num, string tel, string descr)
        {
            number = num;
            Telephone = tel;
            Description = descr;
            IsEdit = false;
        }
    }

    public class Event
    {
        private string eventTime;
        private string eventId;
        private string descr;

        public string EventTime
        {
            get { return eventTime; }
        }

        public string EventId
        {
            get { return eventId; }
        }

        public string Description
        {
            get { return descr; }
        }

        public Event(string dt, string e, string d)
        {
            eventTime = dt;
            eventId = e;
            descr = d;
        }
    }
}
