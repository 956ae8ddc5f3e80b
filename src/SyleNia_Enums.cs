/*
 * Enumerations shared by SyleNia and fMain: the packet types (byte 2 of every packet), the command
 * codes fMain writes into that byte, a queued command's send status, the communication error and
 * the three open modes of cmbModeOpen.
 */
namespace SyleNia
{
    /// <summary>
    /// Тип пакета: значение байта 2 запроса и ответа.
    /// </summary>
    public enum eTypeCommand : byte
    {
        None = 0,
        SetSettings = 1,
        GetSettings = 2,
        SetTime = 3,
        GetTime = 4,
        SetKeys = 5,
        GetKeys = 6,
        GetEvents = 7,
        DelKeys = 8,
        GetInfoDevice = 9,
        ModeLog = 10,
    }

    /// <summary>
    /// Коды команд, которые fMain записывает в байт 2; те же числа, что и в eTypeCommand.
    /// </summary>
    public enum eCommand : byte
    {
        SET_SETTINGS = 1,
        GET_SETTINGS = 2,
        GET_TIME = 4,
        SET_KEYS = 5,
        GET_KEYS = 6,
        GET_EVENT = 7,
    }

    public enum eStatusCommand
    {
        New,
        Sended,
        Completed,
    }

    public enum eErrorCode
    {
        Ok,
    }

    /// <summary>
    /// Режим открытия, в порядке строк cmbModeOpen.
    /// </summary>
    public enum eModeOpen : byte
    {
        OpenIfInMemory = 0,
        OpenAlways = 1,
        OpenAlwaysAndRemember = 2,
    }
}
