/*
 * What SyleNia needs of an open serial link: its state, its name, and byte reads and writes.
 */
namespace SyleNia
{
    public interface ISerialPortIo
    {
        bool IsOpen { get; }
        int BytesToRead { get; }
        string PortName { get; }
        int Read(byte[] buffer, int offset, int count);
        void Write(byte[] buffer, int offset, int count);
    }
}
