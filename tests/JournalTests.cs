/*
 * The event journal with the controller connected.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace SyleNia.Tests
{
    [Collection("Connected")]
    public class JournalTests
    {
        private readonly ConnectedProgram program;
        private readonly DataGridView grid;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts on the page tPage3 with
        /// the messages recorded by Ui cleared beforehand.
        /// </summary>
        public JournalTests(ConnectedProgram program)
        {
            this.program = program;
            grid = program.Get<DataGridView>("GridEvents");
            program.Show("tPage3");
            Ui.ClearMessages();
        }

        /// <summary>
        /// Reads the first three cells of every grid row as strings, on the UI thread through
        /// Ui.Run; the asserts below treat them as time, event type and details.
        /// </summary>
        private string[][] Rows()
        {
            return Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value, (string)r.Cells[2].Value }).ToArray());
        }

        /// <summary>
        /// The grid is emptied first so that Rows.Count &gt; 0 can only come true from this read;
        /// waiting for the tabs to be enabled again makes sure the read has finished.
        /// </summary>
        private void ReadJournal()
        {
            Ui.Run(() => grid.Rows.Clear());
            program.Click("btnReadJournal");
            Assert.True(Ui.WaitFor(() => program.Get<TabControl>("tabs").Enabled && grid.Rows.Count > 0, 20));
        }

        [Fact]
        public void Journal_ReadAndDecoded()
        {
            ReadJournal();
            string[][] rows = Rows();
            // The controller clock counts seconds from 2001-01-01, so a record with clock 86400
            // shows as 2001-01-02 at midnight, formatted in the current culture.
            string day = new DateTime(2001, 1, 2).ToString(CultureInfo.CurrentCulture);
            Assert.Equal(new[] { day, "Звонок на прибор", "+79001112233 - доступ открыт" }, rows[0]);
            Assert.Equal(new[] { day, "Изменение состояния входа", "№2 - разомкнут" }, rows[1]);
            Assert.Equal("Старт прибора", rows[2][1]);
            // The connect record (type 8, data 1) is written whenever a port is attached to the
            // controller, so its position in the list is not fixed and it is looked up with
            // Contains.
            Assert.Contains(rows, r => r[1] == "Работа по USB" && r[2] == "Подключение компьютера");
            Assert.Equal("Записей:" + rows.Length, Ui.Run(() => program.Get<Label>("label6").Text));
        }

        [Fact]
        public void Journal_EachRecordTypeDecoded_EmptyRecordsSkipped()
        {
            Func<byte, string, byte[]> record = (type, data) =>
                BitConverter.GetBytes(86400u).Concat(new[] { type }).Concat(Enumerable.Range(0, 11).Select(i => byte.Parse(data.PadRight(22, '0').Substring(i * 2, 2), NumberStyles.HexNumber))).ToArray();
            // There are 13 records, but only 12 rows are expected: the type 255 record gives no
            // row, while the unknown type 42 still gets a row showing its number and empty
            // details.
            byte[] journal = new[]
            {
                record(6, "01A79001112233FFFF"),
                record(7, "01"),
                record(8, "00"),
                record(9, "79001112244FFFFF01"),
                record(255, ""),
                record(10, "03A79001112255FFFF"),
                record(10, "07" + BitConverter.ToString(Encoding.ASCII.GetBytes("*100#     ")).Replace("-", "")),
                record(10, "0D02"),
                record(10, "0E00"),
                record(10, "0E07"),
                record(10, "0F" + BitConverter.ToString(Encoding.ASCII.GetBytes("12345")).Replace("-", "")),
                record(10, "1001"),
                record(42, ""),
            }.SelectMany(r => r).ToArray();

            program.Call("device_DataReceived", program.Device, journal, eTypeCommand.GetEvents);
            Assert.True(Ui.WaitFor(() => grid.Rows.Count == 12, 5));
            Assert.Equal(new[]
            {
                "Получена команда управления: Включение реле 2 (+79001112233)",
                "Режим добавления по кнопке: Вход в режим",
                "Работа по USB: Отключение компьютера",
                "Добавлен телефон: 79001112244 - по SMS",
                "Получена команда конфигурирования: Изменение телефона оповещения 3 (+79001112255)",
                "Получена команда конфигурирования: Изменение номера запроса баланса (*100#     )",
                "Получена команда конфигурирования: Изменение режима открытия (Открывать всегда и записывать в память)",
                "Получена команда конфигурирования: Отключение передачи тестового сообщения",
                "Получена команда конфигурирования: Изменение периода передачи тестового сообщения (7 дн.)",
                "Получена команда конфигурирования: Изменение пароля доступа (12345)",
                "Получена команда конфигурирования: Режима добавление по кнопке включен",
                "42: ",
            }, Rows().Select(r => r[1] + ": " + r[2]));
        }

        [Fact]
        public void JournalFilter_FindAndClear()
        {
            ReadJournal();
            int all = Rows().Length;
            TextBox find = program.Get<TextBox>("tbFindEvent");
            // The lower-case search text finds rows whose type starts with a capital letter, so
            // the filter has to ignore case; label6 then counts only the filtered rows.
            Ui.Run(() => find.Text = "звонок");
            program.Click("bGoEvents");
            Assert.Equal(new[] { "Звонок на прибор" }, Rows().Select(r => r[1]).Distinct());
            Assert.Equal("Записей:" + Rows().Length, Ui.Run(() => program.Get<Label>("label6").Text));

            // Escape in the search box brings all rows back, and Return applies the filter just as
            // bGoEvents does.
            program.Call("tbFind_KeyUp", find, new KeyEventArgs(Keys.Escape));
            Assert.Equal(all, Rows().Length);

            Ui.Run(() => find.Text = "разомкнут");
            program.Call("tbFind_KeyUp", find, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "№2 - разомкнут" }, Rows().Select(r => r[2]));
            program.Click("bDelFindEvent");
            Assert.Equal(all, Rows().Length);
        }

        [Fact]
        public void JournalExport_CsvAndExcel()
        {
            ReadJournal();
            string[][] rows = Rows();
            // The export button is only clicked once it has become enabled after the read.
            Assert.True(Ui.WaitFor(() => program.Get<Button>("bExportEvent").Enabled, 2));

            string csv = Path.Combine(Path.GetTempPath(), "sylenia-events.csv");
            // Ui.Files supplies the name the save dialog returns; deleting the file first means
            // the later check sees a file written by this export and not an earlier run.
            File.Delete(csv);
            Ui.Files.Enqueue(csv);
            program.Click("bExportEvent");
            Assert.True(Ui.WaitMessage("Журнал событий выгружен в текстовый файл", 5));
            // Each CSV line is the three cells of one row joined by ';', written in the system's
            // ANSI code page.
            Assert.Equal(rows.Select(r => string.Join(";", r)), File.ReadAllLines(csv, Encoding.GetEncoding(CultureInfo.InstalledUICulture.TextInfo.ANSICodePage)));

            // тип «Файлы Excel» и имя без расширения: диалог дописывает расширение книги xlsx
            string xls = Path.Combine(Path.GetTempPath(), "sylenia-events.xlsx");
            File.Delete(xls);
            Ui.FileType = 2;
            Ui.Files.Enqueue(Path.ChangeExtension(xls, null));
            program.Click("bExportEvent");
            // The dialog gets the name without an extension, so the .xlsx file existing shows that
            // the extension was added.
            Assert.True(Ui.WaitFor(() => File.Exists(xls), 5));
            using (var excel = new ExcelPackage(new FileInfo(xls)))
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets["Журнал событий"];
                // The sheet has as many rows as the grid and its first row equals the first grid
                // row, so no header row is written.
                Assert.Equal(rows.Length, sheet.Dimension.Rows);
                Assert.Equal(rows[0], new[] { sheet.Cells[1, 1].Text, sheet.Cells[1, 2].Text, sheet.Cells[1, 3].Text });
            }
        }
    }
}
