namespace SyleNia.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SyleNia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string fLog_InitializeComponent_Байтовый_массив {
            get {
                return ResourceManager.GetString("fLog_InitializeComponent_Байтовый_массив", resourceCulture);
            }
        }
        
        internal static string fLog_InitializeComponent_Дата_время {
            get {
                return ResourceManager.GetString("fLog_InitializeComponent_Дата_время", resourceCulture);
            }
        }
        
        internal static string fLog_InitializeComponent_Журнал_работы_устройства {
            get {
                return ResourceManager.GetString("fLog_InitializeComponent_Журнал_работы_устройства", resourceCulture);
            }
        }
        
        internal static string fLog_InitializeComponent_Закрыть {
            get {
                return ResourceManager.GetString("fLog_InitializeComponent_Закрыть", resourceCulture);
            }
        }
        
        internal static string fLog_InitializeComponent_Текст {
            get {
                return ResourceManager.GetString("fLog_InitializeComponent_Текст", resourceCulture);
            }
        }
        
        internal static string fMain_bExportEvent_Click_Выгрузить_журнал_событий_в_текстовый_файл_ {
            get {
                return ResourceManager.GetString("fMain_bExportEvent_Click_Выгрузить_журнал_событий_в_текстовый_файл_", resourceCulture);
            }
        }
        
        internal static string fMain_bExportEvent_Click_Журнал_событий {
            get {
                return ResourceManager.GetString("fMain_bExportEvent_Click_Журнал_событий", resourceCulture);
            }
        }
        
        internal static string fMain_bExportEvent_Click_Журнал_событий_выгружен_в_текстовый_файл {
            get {
                return ResourceManager.GetString("fMain_bExportEvent_Click_Журнал_событий_выгружен_в_текстовый_файл", resourceCulture);
            }
        }
        
        internal static string fMain_bExportEvent_Click_Файлы_с_разделителями____csv____csv_Файлы_Excel____xls____xls {
            get {
                return ResourceManager.GetString("fMain_bExportEvent_Click_Файлы_с_разделителями____csv____csv_Файлы_Excel____xls____xls", resourceCulture);
            }
        }
        
        internal static string fMain_bExportKey_Click_Выгрузить_таблицу_номеров_доступа_в_текстовый_файл_ {
            get {
                return ResourceManager.GetString("fMain_bExportKey_Click_Выгрузить_таблицу_номеров_доступа_в_текстовый_файл_", resourceCulture);
            }
        }
        
        internal static string fMain_bExportKey_Click_Таблица_номеров_доступа_выгружена_в_текстовый_файл {
            get {
                return ResourceManager.GetString("fMain_bExportKey_Click_Таблица_номеров_доступа_выгружена_в_текстовый_файл", resourceCulture);
            }
        }
        
        internal static string fMain_bExportKey_Click_Текстовые_файлы {
            get {
                return ResourceManager.GetString("fMain_bExportKey_Click_Текстовые_файлы", resourceCulture);
            }
        }
        
        internal static string fMain_bImportKey_Click__не_содержит_списка_номеров_доступа_ {
            get {
                return ResourceManager.GetString("fMain_bImportKey_Click__не_содержит_списка_номеров_доступа_", resourceCulture);
            }
        }
        
        internal static string fMain_bImportKey_Click_В_результате_импорта_таблица_номеров_доступа_будет_очищена_и_заполнится_значениями_из_текстового_файла_ {
            get {
                return ResourceManager.GetString("fMain_bImportKey_Click_В_результате_импорта_таблица_номеров_доступа_будет_очищена_и_заполнится_значениями_из_текстового_файла_", resourceCulture);
            }
        }
        
        internal static string fMain_bImportKey_Click_Загрузить_таблицу_номеров_доступа_из_текстового_файла_ {
            get {
                return ResourceManager.GetString("fMain_bImportKey_Click_Загрузить_таблицу_номеров_доступа_из_текстового_файла_", resourceCulture);
            }
        }
        
        internal static string fMain_bImportKey_Click_Файл_ {
            get {
                return ResourceManager.GetString("fMain_bImportKey_Click_Файл_", resourceCulture);
            }
        }
        
        internal static string fMain_btnWriteTelephones_Click_Запись_номеров_в_устройство____ {
            get {
                return ResourceManager.GetString("fMain_btnWriteTelephones_Click_Запись_номеров_в_устройство____", resourceCulture);
            }
        }
        
        internal static string fMain_control_Changed_Запрос_баланса__________________ {
            get {
                return ResourceManager.GetString("fMain_control_Changed_Запрос_баланса__________________", resourceCulture);
            }
        }
        
        internal static string fMain_device_Connect_Чтение_параметров____ {
            get {
                return ResourceManager.GetString("fMain_device_Connect_Чтение_параметров____", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived____по_SMS {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived____по_SMS", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived____по_кнопке {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived____по_кнопке", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived__дн__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived__дн__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Включение_реле_2 {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Включение_реле_2", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Внимание_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Внимание_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Восстановление_сети_GSM {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Восстановление_сети_GSM", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Вход_в_режим {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Вход_в_режим", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Вывод_журнала_событий____ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Вывод_журнала_событий____", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Выключение_реле_2 {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Выключение_реле_2", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Выход_из_режима {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Выход_из_режима", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Добавлен_телефон {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Добавлен_телефон", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Добавление_телефона_доступа__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Добавление_телефона_доступа__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_доступ_закрыт {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_доступ_закрыт", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_доступ_открыт {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_доступ_открыт", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_замкнут {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_замкнут", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Записей_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Записей_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Запрос_баланса {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Запрос_баланса", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Звонок_на_прибор {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Звонок_на_прибор", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_длительности_открытия__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_длительности_открытия__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_номера_запроса_баланса__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_номера_запроса_баланса__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_пароля_доступа__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_пароля_доступа__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_периода_передачи_тестового_сообщения__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_периода_передачи_тестового_сообщения__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_режима_открытия__Открывать_всегда_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_режима_открытия__Открывать_всегда_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_режима_открытия__Открывать_всегда_и_записывать_в_память_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_режима_открытия__Открывать_всегда_и_записывать_в_память_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_режима_открытия__Открывать_при_наличии_в_памяти_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_режима_открытия__Открывать_при_наличии_в_памяти_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_состояния_входа {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_состояния_входа", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_телефона_администратора__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_телефона_администратора__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_телефона_оповещения_1__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_телефона_оповещения_1__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_телефона_оповещения_2__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_телефона_оповещения_2__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_телефона_оповещения_3__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_телефона_оповещения_3__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_телефона_оповещения_4__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_телефона_оповещения_4__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_телефона_оповещения_5__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_телефона_оповещения_5__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Изменение_телефона_оповещения_6__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Изменение_телефона_оповещения_6__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Номера_доступа_успешно_записаны_в_устройство_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Номера_доступа_успешно_записаны_в_устройство_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Отключение_компьютера {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Отключение_компьютера", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Отключение_передачи_тестового_сообщения {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Отключение_передачи_тестового_сообщения", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Параметры_незаписаны_в_устройство_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Параметры_незаписаны_в_устройство_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Параметры_успешно_записаны_в_устройство_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Параметры_успешно_записаны_в_устройство_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Подключение_компьютера {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Подключение_компьютера", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Получена_команда_конфигурирования {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Получена_команда_конфигурирования", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Получена_команда_управления {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Получена_команда_управления", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Потеря_сети_GSM {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Потеря_сети_GSM", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Работа_по_USB {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Работа_по_USB", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_разомкнут {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_разомкнут", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Режим_добавления_по_кнопке {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Режим_добавления_по_кнопке", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Режима_добавление_по_кнопке_ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Режима_добавление_по_кнопке_", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Старт_прибора {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Старт_прибора", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Удаление_всех_телефонов_доступа {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Удаление_всех_телефонов_доступа", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Удаление_телефона_доступа__ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Удаление_телефона_доступа__", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Чтение_журнала_событий____ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Чтение_журнала_событий____", resourceCulture);
            }
        }
        
        internal static string fMain_device_DataReceived_Чтение_ключей____ {
            get {
                return ResourceManager.GetString("fMain_device_DataReceived_Чтение_ключей____", resourceCulture);
            }
        }
        
        internal static string fMain_device_Disconnect_Поиск_устройства____ {
            get {
                return ResourceManager.GetString("fMain_device_Disconnect_Поиск_устройства____", resourceCulture);
            }
        }
        
        internal static string fMain_find_Enter_Введите_строку_поиска______ {
            get {
                return ResourceManager.GetString("fMain_find_Enter_Введите_строку_поиска______", resourceCulture);
            }
        }
        
        internal static string fMain_fMain_Load__Конфигуратор_Лидер_GSM___v__ {
            get {
                return ResourceManager.GetString("fMain_fMain_Load__Конфигуратор_Лидер_GSM___v__", resourceCulture);
            }
        }
        
        internal static string fMain_fMain_Load__параметры__телефоны_и_синхронизация_времени_ {
            get {
                return ResourceManager.GetString("fMain_fMain_Load__параметры__телефоны_и_синхронизация_времени_", resourceCulture);
            }
        }
        
        internal static string fMain_fMain_Load_включен {
            get {
                return ResourceManager.GetString("fMain_fMain_Load_включен", resourceCulture);
            }
        }
        
        internal static string fMain_fMain_Load_выключен {
            get {
                return ResourceManager.GetString("fMain_fMain_Load_выключен", resourceCulture);
            }
        }
        
        internal static string fMain_fMain_Load_Запрос_баланса___________________ {
            get {
                return ResourceManager.GetString("fMain_fMain_Load_Запрос_баланса___________________", resourceCulture);
            }
        }
        
        internal static string fMain_fMain_Load_Запрос_баланса_____________________ {
            get {
                return ResourceManager.GetString("fMain_fMain_Load_Запрос_баланса_____________________", resourceCulture);
            }
        }
        
        internal static string fMain_fMain_Load_Полное_программирование_устройства_ {
            get {
                return ResourceManager.GetString("fMain_fMain_Load_Полное_программирование_устройства_", resourceCulture);
            }
        }
        
        internal static string fMain_GridTel_CellContentClick_ {
            get {
                return ResourceManager.GetString("fMain_GridTel_CellContentClick_", resourceCulture);
            }
        }
        
        internal static string fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM {
            get {
                return ResourceManager.GetString("fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM", resourceCulture);
            }
        }
        
        internal static string fMain_GridTel_ColumnHeaderMouseClick_Очистить_содержимое_всех_ячеек_ {
            get {
                return ResourceManager.GetString("fMain_GridTel_ColumnHeaderMouseClick_Очистить_содержимое_всех_ячеек_", resourceCulture);
            }
        }
        
        internal static string fMain_GridTel_KeyDown_Удалить_все_выделенные_строки {
            get {
                return ResourceManager.GetString("fMain_GridTel_KeyDown_Удалить_все_выделенные_строки", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_NUM {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_NUM", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_В_компьютере {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_В_компьютере", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_В_устройстве {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_В_устройстве", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Введите_строку_поиска______ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Введите_строку_поиска______", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Введите_строку_поиска_в_таблице_журнала_событий {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Введите_строку_поиска_в_таблице_журнала_событий", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Введите_строку_поиска_в_таблице_номеров_доступа {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Введите_строку_поиска_в_таблице_номеров_доступа", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Вход_1_Сообщения {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Вход_1_Сообщения", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Вход_2_Сообщения {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Вход_2_Сообщения", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Вход_3_Сообщения {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Вход_3_Сообщения", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Дата___Время {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Дата___Время", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Дата_и_время {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Дата_и_время", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_длительность_сигнала__сек__ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_длительность_сигнала__сек__", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Добавлять_управляющий_телефон_в_память_при_нажатой_кнопке__PROG_ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Добавлять_управляющий_телефон_в_память_при_нажатой_кнопке__PROG_", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Журнал_событий {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Журнал_событий", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Записать_в_устройство_телефоны {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Записать_в_устройство_телефоны", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Записать_всё {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Записать_всё", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Записать_параметры {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Записать_параметры", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Записать_телефоны {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Записать_телефоны", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Запрос_баланса_____________________ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Запрос_баланса_____________________", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Запросить_время_из_устройства {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Запросить_время_из_устройства", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Импорт_из_файла {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Импорт_из_файла", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Индикатор_подключения_устройства_по_USB {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Индикатор_подключения_устройства_по_USB", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Лидер_GSM {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Лидер_GSM", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_номер_запроса__например___100__ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_номер_запроса__например___100__", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Номер_телефона {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Номер_телефона", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Номер_телефона_по_которому_устройство_выполнит_открытие {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Номер_телефона_по_которому_устройство_выполнит_открытие", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Номер_ячейки {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Номер_ячейки", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Номера_доступа {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Номера_доступа", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Описание {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Описание", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Открывать_всегда {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Открывать_всегда", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Открывать_всегда_и_записывать_в_память {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Открывать_всегда_и_записывать_в_память", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Открывать_при_наличии_в_памяти {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Открывать_при_наличии_в_памяти", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Отменить_фильтр {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Отменить_фильтр", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_отправлять_на_телефоны__ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_отправлять_на_телефоны__", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Очистка_содержимого_ячейки {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Очистка_содержимого_ячейки", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Параметры {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Параметры", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_пароль_доступа {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_пароль_доступа", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Перечитать_номера_доступа {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Перечитать_номера_доступа", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Перечитать_параметры {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Перечитать_параметры", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_период_передачи_баланса__дней_ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_период_передачи_баланса__дней_", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Поиск_устройства____ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Поиск_устройства____", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_при_замыкании {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_при_замыкании", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_при_звонке_на_устройство {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_при_звонке_на_устройство", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_при_размыкании {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_при_размыкании", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Применить_фильтр {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Применить_фильтр", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Синхронизировать_время_с_компьютером {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Синхронизировать_время_с_компьютером", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Событие {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Событие", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Считать_журнал_событий {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Считать_журнал_событий", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Считать_журнал_событий_из_устройства {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Считать_журнал_событий_из_устройства", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Текстовая_метка_номера_телефона {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Текстовая_метка_номера_телефона", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_телефон_администратора__мастер_ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_телефон_администратора__мастер_", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Телефоны_оповещения {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Телефоны_оповещения", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Удаленное_конфигурирование {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Удаленное_конфигурирование", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Управляющий_сигнал__открывание_ {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Управляющий_сигнал__открывание_", resourceCulture);
            }
        }
        
        internal static string fMain_InitializeComponent_Экспорт_в_файл {
            get {
                return ResourceManager.GetString("fMain_InitializeComponent_Экспорт_в_файл", resourceCulture);
            }
        }
        
        internal static string fMain_tb_Leave_ {
            get {
                return ResourceManager.GetString("fMain_tb_Leave_", resourceCulture);
            }
        }
        
        internal static string fMain_timeOutSetKeys_Tick_Номера_доступа_незаписаны_в_устройство_ {
            get {
                return ResourceManager.GetString("fMain_timeOutSetKeys_Tick_Номера_доступа_незаписаны_в_устройство_", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap cytelin {
            get {
                object obj = ResourceManager.GetObject("cytelin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap usb_c21 {
            get {
                object obj = ResourceManager.GetObject("usb_c21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap usb_o11 {
            get {
                object obj = ResourceManager.GetObject("usb_o11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
