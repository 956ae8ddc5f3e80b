/*
 * The access phone list with the controller connected.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SyleNia.Tests
{
    /// <summary>
    /// These tests share the connected program with the other "Connected" tests. Most tests edit
    /// their own row numbers (4–9, 19, 29, 39), although clearing all cells in Phones_EditAndClear
    /// also wipes rows other tests filled.
    /// </summary>
    [Collection("Connected")]
    public class PhonesTests
    {
        private readonly ConnectedProgram program;
        private readonly DataGridView grid;

        /// <summary>
        /// The grid is looked up once per test instance. The phone tab is shown and old message
        /// texts are cleared before each test.
        /// </summary>
        public PhonesTests(ConnectedProgram program)
        {
            this.program = program;
            grid = program.Get<DataGridView>("GridTel");
            program.Show("tPage2");
            Ui.ClearMessages();
        }

        /// <summary>
        /// Column 2 holds the phone number and column 3 the description; cell values are read as
        /// strings on the UI thread.
        /// </summary>
        private string Cell(int row, int column)
        {
            return Ui.Run(() => (string)grid.Rows[row].Cells[column].Value);
        }

        /// <summary>
        /// Typing into a phone cell goes through the text box that GridTel_CellBeginEdit lays over it.
        /// </summary>
        private TextBox BeginPhoneEdit(int row)
        {
            // Per the summary above, starting an edit in the phone column lays fMain's "tb" text
            // box over the cell. The helper waits up to 2 seconds for tmrUpdateTb to stop before
            // it returns that box.
            Ui.Run(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[2];
                grid.BeginEdit(true);
            });
            Assert.True(Ui.WaitFor(() => !program.Get<System.Windows.Forms.Timer>("tmrUpdateTb").Enabled, 2));
            return program.Get<TextBox>("tb");
        }

        private void EditPhone(int row, string phone)
        {
            TextBox tb = BeginPhoneEdit(row);
            Ui.Run(() =>
            {
                tb.Text = phone;
                // EndEdit in the same UI call ends the edit right after the number is typed into
                // the box.
                grid.EndEdit();
            });
        }

        private void EditDescription(int row, string description)
        {
            // The description column has no overlay, so the text goes straight into the grid's own
            // editing control.
            Ui.Run(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[3];
                grid.BeginEdit(true);
                grid.EditingControl.Text = description;
                grid.EndEdit();
            });
        }

        private int VisibleRows()
        {
            // Counts rows that are visible; the filter tests expect 5000 after clearing the
            // filter, so filtering hides rows rather than removing them.
            return Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
        }

        [Fact]
        public void Phones_EditAndClear()
        {
            EditPhone(4, "+79001112205");
            EditDescription(4, "Ivanov");
            Assert.Equal(new[] { "+79001112205", "Ivanov" }, new[] { Cell(4, 2), Cell(4, 3) });
            // An edited row gets Tag true, the write button is enabled, and the phone cell turns
            // SystemColors.Info; after a successful write Tag goes back to false.
            Assert.True(Ui.Run(() => (bool)grid.Rows[4].Tag && program.Get<Button>("btnWriteTelephones").Enabled));
            Assert.Equal(SystemColors.Info, Ui.Run(() => grid.Rows[4].Cells[2].Style.BackColor));

            // Only the phone cell of row 4 is selected, yet after the Delete prompt is answered
            // Yes both the phone and the description are empty, so the whole row is cleared.
            Ui.Run(() =>
            {
                grid.ClearSelection();
                grid.Rows[4].Cells[2].Selected = true;
            });
            program.Call("GridTel_KeyDown", grid, new KeyEventArgs(Keys.Delete));
            Assert.Contains("Удалить все выделенные строки", Ui.Messages());
            Assert.Equal(new[] { "", "" }, new[] { Cell(4, 2), Cell(4, 3) });

            EditPhone(6, "+79001112207");
            Ui.Run(() =>
            {
                grid.ClearSelection();
                grid.Rows[6].Cells[3].Selected = true;
            });
            // The button clears the row even when only its description cell is selected.
            program.Click("btnDelTelephones");
            Assert.Equal("", Cell(6, 2));

            EditPhone(7, "+79001112208");
            // Row index -1 makes this a click on the header of column 1; after the prompt is
            // answered, no row keeps a phone or a description.
            program.Call("GridTel_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Contains("Очистить содержимое всех ячеек?", Ui.Messages());
            Assert.Equal(0, Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Count(r => (string)r.Cells[2].Value != "" || (string)r.Cells[3].Value != "")));
        }

        [Fact]
        public void EditPhone_ShorterThanSixDigits_IsRefusedAndCleared()
        {
            TextBox tb = BeginPhoneEdit(5);
            // "+12345" has five digits, one short of the six required, so leaving the box shows
            // the warning and the cell stays empty.
            Ui.Run(() => tb.Text = "+12345");
            // The test never moves focus, so the Leave handler is called directly.
            program.Call("tb_Leave", tb, EventArgs.Empty);
            Ui.Run(() => grid.EndEdit());
            Assert.Contains("Номер телефона должен содержать не менее 6 цифр.", Ui.Messages());
            Assert.Equal("", Cell(5, 2));
        }

        [Fact]
        public void WritePhones_DeviceKeepsThem()
        {
            EditPhone(19, "+79007654321");
            EditDescription(19, "Petrov");
            program.Click("btnWriteTelephones");
            // Writing the phone list can take longer than the other writes, hence the 60-second
            // wait; success resets the row's Tag to false.
            Assert.True(Ui.WaitMessage("Номера доступа успешно записаны в устройство.", 60));
            Assert.False(Ui.Run(() => (bool)grid.Rows[19].Tag));

            // Blanking the cell locally means the refresh below can only fill it from what the
            // device kept.
            Ui.Run(() => grid.Rows[19].Cells[2].Value = "");
            program.Click("bKeysRefresh");
            Assert.True(Ui.WaitFor(() => program.Get<Button>("bKeysRefresh").Enabled, 20));
            Assert.Equal(new[] { "+79007654321", "Petrov" }, new[] { Cell(19, 2), Cell(19, 3) });
        }

        [Fact]
        public void WritePhones_NotConfirmedInTime_ShowsTimeoutMessage()
        {
            var timeOut = program.Get<System.Windows.Forms.Timer>("timeOutSetKeys");
            EditPhone(29, "+79003330029");
            // With a 1 ms interval, the write's timeout fires before the device can confirm. The
            // finally block sets the interval to 200000 so a failed assert cannot leave the short
            // timeout for later tests that share the program.
            Ui.Run(() => timeOut.Interval = 1);
            try
            {
                program.Click("btnWriteTelephones");
                Assert.True(Ui.WaitMessage("Номера доступа незаписаны в устройство.", 5));
                Assert.True(Ui.Run(() => program.Get<Button>("btnWriteTelephones").Enabled));
            }
            finally
            {
                Ui.Run(() => timeOut.Interval = 200000);
            }
        }

        [Fact]
        public void WritePhones_RefusedByDevice_QueueGoesOn()
        {
            // запись в слот 5000, которого нет: контроллер отвечает «не записано»
            byte[] refused = new byte[38];
            refused[0] = 38;
            refused[2] = (byte)eCommand.SET_KEYS;
            // The frame is 38 bytes: byte 0 is 38, byte 2 is the SET_KEYS command, and bytes 3–4
            // hold slot 5000 as a little-endian ushort. Each frame in these tests has its length
            // as its first byte.
            BitConverter.GetBytes((ushort)5000).CopyTo(refused, 3);
            program.Device.AddCommandInList(new CommandDevice(refused));
            // A GET_TIME is queued after the refused write; the queue emptying within 5 seconds,
            // with the connection still up, shows the refusal did not stall the commands after it.
            program.Device.AddCommandInList(new CommandDevice(new byte[] { 4, 0, (byte)eCommand.GET_TIME, 0 }));
            Assert.True(Ui.WaitFor(() => program.Device.CountCommand == 0, 5));
            Assert.True(program.Device.Connection);
        }

        [Fact]
        public void PhonesFile_ExportImportAndRefuse()
        {
            string file = Path.Combine(Path.GetTempPath(), "sylenia-phones.txt");
            File.Delete(file);
            EditPhone(9, "+79001010010");
            Assert.True(Ui.WaitFor(() => program.Get<Button>("bExportKey").Enabled, 2));
            Ui.Files.Enqueue(file);
            program.Click("bExportKey");
            Assert.True(Ui.WaitMessage("Таблица номеров доступа выгружена в текстовый файл", 5));
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding(CultureInfo.InstalledUICulture.TextInfo.ANSICodePage));
            Assert.Equal(5001, lines.Length);
            Assert.Equal("Id;TypeId;Description;Owner;TypeKey;Part;Zones", lines[0]);
            Assert.Equal("+79001010010;;;;;;", lines[10]);

            // The number is changed after the export, so the import must bring back the exported
            // number and mark the row as changed.
            EditPhone(9, "+79009999999");
            Ui.Files.Enqueue(file);
            program.Click("bImportKey");
            Assert.Equal("+79001010010", Cell(9, 2));
            Assert.True(Ui.Run(() => (bool)grid.Rows[9].Tag));

            string wrong = Path.Combine(Path.GetTempPath(), "sylenia-wrong.txt");
            // A single data line without the header line is refused, and row 9 keeps its number.
            File.WriteAllLines(wrong, new[] { "+79001010010;;;;;;" });
            Ui.ClearMessages();
            Ui.Files.Enqueue(wrong);
            program.Click("bImportKey");
            Assert.True(Ui.WaitMessage("не содержит списка номеров доступа.", 5));
            Assert.Equal("+79001010010", Cell(9, 2));
        }

        [Fact]
        public void PhonesFilter_FindAndClear()
        {
            EditPhone(39, "+79004440040");
            TextBox find = program.Get<TextBox>("tbFind");
            Ui.Run(() => find.Text = "4440040");
            // The search text matches only row 39. Escape clears the filter and puts the hint text
            // back in the box. Return filters the same way as bGoTel, and bDelFind shows all 5000
            // rows again.
            program.Click("bGoTel");
            Assert.Equal(1, VisibleRows());

            program.Call("tbFind_KeyUp", find, new KeyEventArgs(Keys.Escape));
            Assert.Equal(5000, VisibleRows());
            Assert.Equal("Введите строку поиска  ....", Ui.Run(() => find.Text));

            Ui.Run(() => find.Text = "4440040");
            program.Call("tbFind_KeyUp", find, new KeyEventArgs(Keys.Return));
            Assert.Equal(1, VisibleRows());
            program.Click("bDelFind");
            Assert.Equal(5000, VisibleRows());
        }
    }
}
