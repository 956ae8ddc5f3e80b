  /*
   * Event handlers of the main form that queue small command packets on the device, edit and track
   * the phone table GridTel, search GridTel and GridEvents, and move data to and from files. Every
   * packet is built the same way: bytes 0–1 hold the whole buffer length from BitConverter, byte 2
   * the command, then the payload. Edits to GridTel mark a row by setting its Tag to true,
   * colouring the cell SystemColors.Info and enabling btnWriteTelephones. The fields predVal and
   * tb carry state from CellBeginEdit through tmrUpdateTb_Tick to CellEndEdit, and _events is the
   * full list that the event grid is rebuilt from.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using System.Drawing;
  using System.IO;
  using System.Text;
  using System.Globalization;
  using System.Xml.Serialization;
  using SyleNia.Properties;
  using OfficeOpenXml;

  namespace SyleNia
  {
      public sealed partial class fMain : Form
      {
        /// <summary>
        /// Sends a 4-byte GET_TIME request with no payload. The reply is handled wherever the
        /// device raises DataReceived.
        /// </summary>
        private void bGetTime_Click(object sender, EventArgs e)
        {
            // Получить
            byte[] buf = new byte[4] { 0x00, 0x00, (byte)eCommand.GET_TIME, 0x00 };
            // The length counts every byte of the buffer. In the machine's byte order, a 4-byte
            // packet starts 04 00 on little-endian hardware.
            Array.Copy(BitConverter.GetBytes((UInt16)buf.Length), 0, buf, 0, 2);
            device.AddCommandInList(new CommandDevice(buf));
        }

        private void bSetTime_Click(object sender, EventArgs e)
        {
            // Скопировать
            byte[] buf = new byte[8] {  0x00, 0x00, //размер
                                        (byte)eTypeCommand.SetTime, //id пакета
                                        0x00, 0x00, 0x00, 0x00, //абсолютное время
                                        0x00 };
            // Local time in whole seconds since 1 January 2001, with the fraction truncated by the
            // cast. For example, 2 January 2001 00:00:30 gives 86430.
            UInt32 t = (UInt32)DateTime.Now.Subtract(DateTime.Parse("01.01.2001 00:00:00")).TotalSeconds;
            // The 4 time bytes fill positions 3–6, between the command byte and the last byte. The
            // length written next is 8.
            Array.Copy(BitConverter.GetBytes(t), 0, buf, 3, 4);
            Array.Copy(BitConverter.GetBytes((UInt16)buf.Length), 0, buf, 0, 2);
            device.AddCommandInList(new CommandDevice(buf));
        }

        /// <summary>
        /// Any change to a settings control enables the write button. Some controls also switch the
        /// state of related controls.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            btnWriteParametrs.Enabled = true;

            if (((Control)sender).Name == "chkOnOffBalans")
            {
                gbBalans.Enabled = chkOnOffBalans.Checked;
                chkOnOffBalans.Text = chkOnOffBalans.Checked ? Resources.fMain_fMain_Load_включен : Resources.fMain_fMain_Load_выключен;
                gbBalans.Text = chkOnOffBalans.Checked ? Resources.fMain_control_Changed_Запрос_баланса__________________ : Resources.fMain_fMain_Load_Запрос_баланса_____________________;
                // Turning balance requests on with an empty number fills in "*100#", so the field
                // is never left empty while enabled.
                if (chkOnOffBalans.Checked && tbBalansNum.Text == "")
                    tbBalansNum.Text = "*100#";
            }

            // A notify phone field N controls the three checkboxes chb1N, chb2N and chb3N.
            // Clearing the number disables them, and chb_EnabledChanged then unchecks them.
            if (((Control)sender).Name == "tbTelNotify1")
                chb11.Enabled = chb21.Enabled = chb31.Enabled = ((Control)sender).Text != "";
            if (((Control)sender).Name == "tbTelNotify2")
                chb12.Enabled = chb22.Enabled = chb32.Enabled = ((Control)sender).Text != "";
            if (((Control)sender).Name == "tbTelNotify3")
                chb13.Enabled = chb23.Enabled = chb33.Enabled = ((Control)sender).Text != "";
            if (((Control)sender).Name == "tbTelNotify4")
                chb14.Enabled = chb24.Enabled = chb34.Enabled = ((Control)sender).Text != "";
            if (((Control)sender).Name == "tbTelNotify5")
                chb15.Enabled = chb25.Enabled = chb35.Enabled = ((Control)sender).Text != "";
            if (((Control)sender).Name == "tbTelNotify6")
                chb16.Enabled = chb26.Enabled = chb36.Enabled = ((Control)sender).Text != "";
        }

        /// <summary>
        /// A checkbox that becomes disabled loses its check. This does not happen while
        /// flagIgnoreEnabled is set, when the check state is kept.
        /// </summary>
        private void chb_EnabledChanged(object sender, EventArgs e)
        {
            if (!((CheckBox)sender).Enabled && !flagIgnoreEnabled)
                ((CheckBox)sender).Checked = false;
        }

        /// <summary>
        /// Key filters chosen by control name. Code 8 is Backspace and is always let through. Any
        /// control whose name contains "Tel" takes only digits and '+'.
        /// </summary>
        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((Control)sender).Name == "tbPassword" && !Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            if (((Control)sender).Name == "tbBalansNum" && !Char.IsDigit(e.KeyChar) && e.KeyChar != '*' && e.KeyChar != '#' && e.KeyChar != 8) e.Handled = true;
            if (((Control)sender).Name.Contains("Tel") && !char.IsDigit(e.KeyChar) && e.KeyChar != '+' && e.KeyChar != 8) e.Handled = true;
        }

        /// <summary>
        /// Together with find_Leave, this shows the resource prompt text in grey while a search box
        /// is empty, and clears it on entry.
        /// </summary>
        private void find_Enter(object sender, EventArgs e)
        {
            if (((Control)sender).Text == Resources.fMain_find_Enter_Введите_строку_поиска______)
            {
                ((Control)sender).Text = "";
                ((Control)sender).ForeColor = SystemColors.WindowText;
            }
        }

        private void find_Leave(object sender, EventArgs e)
        {
            if (((Control)sender).Text == "")
            {
                ((Control)sender).Text = Resources.fMain_find_Enter_Введите_строку_поиска______;
                ((Control)sender).ForeColor = SystemColors.GrayText;
            }
        }

        /// <summary>
        /// The button is disabled for the whole run so a second click cannot start a search over
        /// the grid while it is being filled.
        /// </summary>
        private void bGo_Click(object sender, EventArgs e)
        {
            ((Control)sender).Enabled = false;
            // Each search button's Tag holds the grid it searches.
            DataGridView grid = (DataGridView)((Control)sender).Tag;
            tsProgressBar.Visible = true;
            statusBar.Refresh();
            // Window redraw is locked and the grid hidden while rows change, then restored in the
            // reverse order at the end. Without this, each row change would repaint.
            LockWindowUpdate(grid.Handle);
            grid.Visible = false;

            if (grid.Name == "GridTel")
            {
                String str = tbFind.Text;
                // GridTel is filtered in place by hiding rows. A row stays visible if the phone or
                // description column contains the text, ignoring case through ToUpper. The prompt
                // text or an empty box shows every row.
                if (str != Resources.fMain_find_Enter_Введите_строку_поиска______ && str != "")
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Visible = ((String)row.Cells[2].Value).ToUpper().Contains(str.ToUpper()) || ((String)row.Cells[3].Value).ToUpper().Contains(str.ToUpper());
                else
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Visible = true;
            }
            else if (grid.Name == "GridEvents")
            {
                String str = tbFindEvent.Text;
                // GridEvents is rebuilt from _events instead of hidden row by row. Its rows
                // therefore always come from the full list, and an empty query restores it.
                grid.Rows.Clear();
                foreach (Event ev in _events)
                    if (str != Resources.fMain_find_Enter_Введите_строку_поиска______ && str != "")
                    {
                        if (ev.EventTime.ToUpper().Contains(str.ToUpper()) || ev.EventId.ToUpper().Contains(str.ToUpper()) || ev.Description.ToUpper().Contains(str.ToUpper()))
                            grid.Rows.Add(ev.EventTime, ev.EventId, ev.Description);
                    }
                    else
                        grid.Rows.Add(ev.EventTime, ev.EventId, ev.Description);
                // Shows the number of rows now in GridEvents.
                label6.Text = Resources.fMain_device_DataReceived_Записей_ + GridEvents.Rows.Count;
            }

            grid.Visible = true;
            LockWindowUpdate(IntPtr.Zero);
            tsProgressBar.Visible = false;
            statusBar.Refresh();

            ((Control)sender).Enabled = true;
        }

        /// <summary>
        /// Clears a search and restores the full grid. It uses the same redraw lock and hide/show
        /// order as bGo_Click.
        /// </summary>
        private void delFind_Click(object sender, EventArgs e)
        {
            ((Control)sender).Enabled = false;
            // Two Tags are followed: the clear button's Tag is its search TextBox, and that box's
            // Tag is the grid.
            TextBox tb = (TextBox)((Control)sender).Tag;
            DataGridView grid = (DataGridView)tb.Tag;

            tb.Text = Resources.fMain_find_Enter_Введите_строку_поиска______;
            tb.ForeColor = SystemColors.GrayText;

            tsProgressBar.Visible = true;
            statusBar.Refresh();
            LockWindowUpdate(grid.Handle);
            grid.Visible = false;

            if (grid.Name == "GridTel")
                foreach (DataGridViewRow row in grid.Rows)
                    row.Visible = true;
            if (grid.Name == "GridEvents")
            {
                grid.Rows.Clear();
                foreach (Event ev in _events)
                    grid.Rows.Add(ev.EventTime, ev.EventId, ev.Description);
            }
            // This runs for both grids and always shows the GridEvents row count.
            label6.Text = Resources.fMain_device_DataReceived_Записей_ + GridEvents.Rows.Count;

            grid.Visible = true;
            LockWindowUpdate(IntPtr.Zero);
            tsProgressBar.Visible = false;
            statusBar.Refresh();

            ((Control)sender).Enabled = true;
        }

        /// <summary>
        /// Enter and Escape are passed on to the matching button handlers, with the button as
        /// sender, so the Tag lookups inside them work as for a click.
        /// </summary>
        private void tbFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (((Control)sender).Name == "tbFind")
                    bGo_Click(bGoTel, new EventArgs());
                if (((Control)sender).Name == "tbFindEvent")
                    bGo_Click(bGoEvents, new EventArgs());
            }

            if (e.KeyCode == Keys.Escape)
            {
                if (((Control)sender).Name == "tbFind")
                    delFind_Click(bDelFind, new EventArgs());
                if (((Control)sender).Name == "tbFindEvent")
                    delFind_Click(bDelFindEvent, new EventArgs());
            }
        }

        private void GridTel_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The value before editing is saved so CellEndEdit can tell whether the user actually
            // changed it.
            predVal = (string)GridTel.CurrentCell.Value;

            if (e.ColumnIndex == 2) // Телефон
            {
                // For the phone column, a borderless TextBox is laid over the cell. It takes at
                // most 16 characters and filters keys through tb_KeyPress. The BackColor is copied
                // so the box matches the cell.
                tb = new TextBox() { AutoSize = false, Multiline = false, MaxLength = 16, Enabled = true, TabIndex = 1, BorderStyle = BorderStyle.None, Padding = new Padding(4, 6, 4, 4), BackColor = GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor };
                GridTel.Controls.Add(tb);
                // The box is inset by 3 pixels on each side: 6 is taken off the cell's width and
                // height, and the position is shifted right 3 and down 4.
                tb.Size = new Size(GridTel.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size.Width - 6, GridTel.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size.Height - 6);
                tb.Location = new Point(GridTel.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location.X + 3, GridTel.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location.Y + 4);
                tb.Visible = true;
                tb.KeyPress += tb_KeyPress;
                tb.Leave += new EventHandler(tb_Leave);
                // Filling and focusing tb is left to the timer's first tick, after the grid has
                // started its own edit.
                tmrUpdateTb.Start();
            }
        }

        /// <summary>
        /// A non-empty number with fewer than 6 characters, not counting '+', is shown as a warning
        /// and then cleared in both tb and the cell. For example, "+1234" becomes "1234", has 4
        /// characters, and is cleared.
        /// </summary>
        private void tb_Leave(object sender, EventArgs e)
        {
            if (tb.Text.Length > 0)
                if (tb.Text.Replace("+", "").Length < 6)
                {
                    tb.Visible = false;
                    GridTel.CurrentCell.Value = tb.Text;
                    MessageBox.Show(Resources.fMain_tb_Leave_, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                    tb.Text = "";
                    GridTel.CurrentCell.Value = tb.Text;
                }
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '+' && e.KeyChar != 8) e.Handled = true;
        }

        /// <summary>
        /// Disabling itself first makes the timer fire once per edit.
        /// </summary>
        private void tmrUpdateTb_Tick(object sender, EventArgs e)
        {
            tmrUpdateTb.Enabled = false;

            // Only digits and '+' are kept from the text typed so far. For example, "8 (912) 3"
            // becomes "89123". If nothing was typed, the box takes the cell's stored value
            // instead.
            if ((string)GridTel.CurrentCell.EditedFormattedValue != "")
            {
                String tel = "";
                for (int i = 0; i < ((string)GridTel.CurrentCell.EditedFormattedValue).Length; i++)
                {
                    Char ch = ((string)GridTel.CurrentCell.EditedFormattedValue)[i];
                    if (Char.IsDigit(ch) || ch == '+')
                        tel += ch.ToString();
                }
                tb.Text = tel;
            }
            else
                tb.Text = (string)GridTel.CurrentCell.Value;
            tb.Focus();
            // If nothing new was typed, the whole value is selected so typing replaces it.
            // Otherwise the caret goes to the end so typing continues the input.
            if ((string)GridTel.CurrentCell.EditedFormattedValue == (string)GridTel.CurrentCell.Value)
                tb.SelectAll();
            else
            {
                tb.SelectionLength = 0;
                tb.SelectionStart = tb.Text.Length;
            }
        }

        private void GridTel_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2) // Телефон (доп. действия)
            {
                // The overlay's text becomes the cell value. The box is then removed and disposed,
                // and tb is set to null, so every phone edit creates a new one.
                GridTel.CurrentCell.Value = tb.Text;
                tb.Visible = false;
                GridTel.Controls.Remove(tb);
                tb.Dispose();
                tb = null;
            }

            // Only a real change to the value marks the row for writing. Reopening a cell and
            // leaving it unchanged leaves the Tag and colour as they were.
            if (predVal != (string)GridTel.CurrentCell.Value)
            {
                btnWriteTelephones.Enabled = true;
                GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = SystemColors.Info;
                GridTel.Rows[e.RowIndex].Tag = true; // ячейка обновлена
            }
        }

        private void GridTel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in column 1 clears the row's phone (column 2) and description (column 3)
            // after confirmation. The question names the row by column 0. Rows that are already
            // empty are not asked about.
            if (e.ColumnIndex == 1)
                if ((string)GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value != "" || (string)GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value != "")
                    if (MessageBox.Show(Resources.fMain_GridTel_CellContentClick_ + GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value + "?", Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = "";
                        GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Style.BackColor = SystemColors.Info;
                        GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = "";
                        GridTel.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Style.BackColor = SystemColors.Info;
                        GridTel.Rows[e.RowIndex].Tag = true;
                        btnWriteTelephones.Enabled = true;
                    }
        }

        private void GridTel_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on column 1's header clears every row with content and marks each one
            // changed. Rows that are already empty are left untouched.
            if (e.ColumnIndex == 1)
                if (MessageBox.Show(Resources.fMain_GridTel_ColumnHeaderMouseClick_Очистить_содержимое_всех_ячеек_, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    foreach (DataGridViewRow row in GridTel.Rows)
                        if ((string)row.Cells[2].Value != "" || (string)row.Cells[3].Value != "")
                        {
                            row.Cells[2].Value = "";
                            row.Cells[2].Style.BackColor = SystemColors.Info;
                            row.Cells[3].Value = "";
                            row.Cells[3].Style.BackColor = SystemColors.Info;
                            row.Tag = true;
                            btnWriteTelephones.Enabled = true;
                        }
        }

        private void fMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+L sends ModeLog with byte 3 set to 1 and shows the log window modally.
            // ShowDialog blocks until the window closes. logForm_FormClosed then queues the
            // matching ModeLog packet with byte 3 set to 0, before Dispose is called.
            if (e.KeyCode == Keys.L && e.Control)
            {
                byte[] buf = new byte[5] { 0x00, 0x00, (byte)eTypeCommand.ModeLog, 0x01, 0x00 };
                Array.Copy(BitConverter.GetBytes((UInt16)buf.Length), 0, buf, 0, 2);
                device.AddCommandInList(new CommandDevice(buf));
                fLog logForm = new fLog(device);
                logForm.FormClosed += logForm_FormClosed;
                logForm.ShowDialog();
                logForm.Dispose();
            }
        }

        private void GridTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                this.DeleteKeys();
        }

        private void DeleteKeys()
        {
            bool flag = false;
            // This first pass only detects whether any selected cell lies in a row with content.
            // If none does, the method returns without asking.
            foreach (DataGridViewCell cell in GridTel.SelectedCells.Cast<DataGridViewCell>().Where(cl => (string)GridTel.Rows[cl.RowIndex].Cells[2].Value != "" || (string)GridTel.Rows[cl.RowIndex].Cells[3].Value != ""))
                flag = true;

            if (!flag)
                return;

            // A row with several selected cells is cleared on the first of them. For its other
            // cells the content check fails, so the row is handled once.
            if (MessageBox.Show(Resources.fMain_GridTel_KeyDown_Удалить_все_выделенные_строки, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
                foreach (DataGridViewCell cell in GridTel.SelectedCells)
                    if ((string)GridTel.Rows[cell.RowIndex].Cells[2].Value != "" || (string)GridTel.Rows[cell.RowIndex].Cells[3].Value != "")
                    {
                        GridTel.Rows[cell.RowIndex].Cells[2].Value = "";
                        GridTel.Rows[cell.RowIndex].Cells[2].Style.BackColor = SystemColors.Info;
                        GridTel.Rows[cell.RowIndex].Cells[3].Value = "";
                        GridTel.Rows[cell.RowIndex].Cells[3].Style.BackColor = SystemColors.Info;
                        GridTel.Rows[cell.RowIndex].Tag = true;
                        btnWriteTelephones.Enabled = true;
                    }
        }

        private void logForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Same 5-byte ModeLog packet as the one Ctrl+L sends, but byte 3 is 0.
            byte[] buf = new byte[5] { 0x00, 0x00, (byte)eTypeCommand.ModeLog, 0x00, 0x00 };
            Array.Copy(BitConverter.GetBytes((UInt16)buf.Length), 0, buf, 0, 2);
            device.AddCommandInList(new CommandDevice(buf));
        }

        private void bExportKey_Click(object sender, EventArgs e)
        {
            GridTel.Focus();

            if (MessageBox.Show(Resources.fMain_bExportKey_Click_Выгрузить_таблицу_номеров_доступа_в_текстовый_файл_, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveFileDialog fdlg = new SaveFileDialog()
                {
                    Filter = Resources.fMain_bExportKey_Click_Текстовые_файлы,
                    AddExtension = true,
                    CheckFileExists = false,
                    CheckPathExists = true,
                    RestoreDirectory = true,
                    ShowHelp = false,
                    CreatePrompt = true,
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                };

                if (fdlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Written in the installed UI culture's ANSI code page, which is the same
                    // encoding bImportKey_Click reads with.
                    TextWriter tw = new StreamWriter(fdlg.FileName, false, Encoding.GetEncoding(CultureInfo.InstalledUICulture.TextInfo.ANSICodePage));

                    tw.WriteLine("Id;TypeId;Description;Owner;TypeKey;Part;Zones");
                    // After the fixed header, there is one line per grid row. The phone goes into
                    // the Id field and the description into the Description field, with ';' in
                    // values changed to ','. Empty rows are written as six semicolons, so a row's
                    // line position is kept for import.
                    foreach (DataGridViewRow row in GridTel.Rows)
                        if ((string)row.Cells[2].Value != "" || (string)row.Cells[3].Value != "")
                            tw.WriteLine(((string)row.Cells[2].Value).Replace(";", ",") + ";" + ";" + ((string)row.Cells[3].Value).Replace(";", ",") + ";;;;");
                        else
                            tw.WriteLine(";;;;;;");

                    tw.Flush();
                    tw.Close();

                    MessageBox.Show(Resources.fMain_bExportKey_Click_Таблица_номеров_доступа_выгружена_в_текстовый_файл + Environment.NewLine + fdlg.FileName + ".", Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                }
            }
        }

        private void bImportKey_Click(object sender, EventArgs e)
        {
            GridTel.Focus();

            if (MessageBox.Show(Resources.fMain_bImportKey_Click_В_результате_импорта_таблица_номеров_доступа_будет_очищена_и_заполнится_значениями_из_текстового_файла_ + Environment.NewLine + Environment.NewLine + Resources.fMain_bImportKey_Click_Загрузить_таблицу_номеров_доступа_из_текстового_файла_, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                OpenFileDialog fdlg = new OpenFileDialog()
                {
                    Filter = Resources.fMain_bExportKey_Click_Текстовые_файлы,
                    AddExtension = true,
                    CheckFileExists = true,
                    CheckPathExists = true,
                    RestoreDirectory = true,
                    ShowHelp = false,
                    Multiselect = false,
                    ShowReadOnly = false,
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                };

                if (fdlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The import relies on line position. The header line is checked, and then
                    // data line n (counting from 1) goes into row n-1. Lines without exactly 7
                    // fields, or with empty Id and Description, leave their row cleared.
                    TextReader tr = new StreamReader(fdlg.FileName, Encoding.GetEncoding(CultureInfo.InstalledUICulture.TextInfo.ANSICodePage));
                    int i = 0;
                    while (tr.Peek() >= 0)
                    {
                        string str = tr.ReadLine();
                        // A wrong first line shows a message and stops before the grid is touched.
                        if (i == 0)
                            if (str != "Id;TypeId;Description;Owner;TypeKey;Part;Zones")
                            {
                                MessageBox.Show(Resources.fMain_bImportKey_Click_Файл_ + fdlg.FileName + Environment.NewLine + Resources.fMain_bImportKey_Click__не_содержит_списка_номеров_доступа_, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                                break;
                            }
                        if (i == 0)
                        {
                            // After a valid header, an empty grid gets 5000 blank rows numbered
                            // 1–5000. Otherwise every row with content is cleared and marked
                            // changed. Either way, the file then fills the grid from scratch.
                            if (GridTel.Rows.Count == 0) // создание копии
                            {
                                for (int k = 0; k < 5000; k++)
                                {
                                    int index = GridTel.Rows.Add(k + 1, null, "", "");
                                    GridTel.Rows[index].Tag = false;
                                    GridTel.Rows[index].Cells[2].Style.BackColor = SystemColors.Info;
                                    GridTel.Rows[index].Cells[3].Style.BackColor = SystemColors.Info;
                                    btnWriteTelephones.Enabled = true;
                                }
                            }
                            else // очитска текущих значений
                                foreach (DataGridViewRow row in GridTel.Rows.Cast<DataGridViewRow>().Where(r => (String)r.Cells[2].Value != "" || (String)r.Cells[3].Value != ""))
                                {
                                    row.Cells[2].Value = "";
                                    row.Cells[2].Style.BackColor = SystemColors.Info;
                                    row.Cells[3].Value = "";
                                    row.Cells[3].Style.BackColor = SystemColors.Info;
                                    row.Tag = true; // ячейка обновлена
                                    btnWriteTelephones.Enabled = true;
                                }
                        }
                        if (i > 5000)
                            break;
                        i++;

                        if (str != null)
                        {
                            string[] tokens = str.Split(';');

                            if (tokens[0] != "Id" && tokens.Length == 7)
                                if (tokens[0] != "" || tokens[2] != "")
                                {
                                    // i has already been incremented. The first data line is read
                                    // with i = 2 and goes into row 0.
                                    DataGridViewRow row = GridTel.Rows[i - 2];
                                    // Only digits and '+' are kept from the Id field. For example,
                                    // "+7 (912)" becomes "+7912".
                                    row.Cells[2].Value = tokens[0].Where(ch => Char.IsDigit(ch) || ch == '+').Aggregate("", (current, ch) => current + ch.ToString());
                                    row.Cells[2].Style.BackColor = SystemColors.Info;
                                    row.Cells[3].Value = tokens[2];
                                    row.Cells[3].Style.BackColor = SystemColors.Info;
                                    row.Tag = true;
                                    btnWriteTelephones.Enabled = true;
                                }
                        }
                    }
                    tr.Close();
                }
            }
        }

        private void bExportEvent_Click(object sender, EventArgs e)
        {
            GridEvents.Focus();

            if (MessageBox.Show(Resources.fMain_bExportEvent_Click_Выгрузить_журнал_событий_в_текстовый_файл_, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveFileDialog fdlg = new SaveFileDialog()
                {
                    Filter = Resources.fMain_bExportEvent_Click_Файлы_с_разделителями____csv____csv_Файлы_Excel____xls____xls,
                    DefaultExt = "xlsx",
                    AddExtension = true,
                    CheckFileExists = false,
                    CheckPathExists = true,
                    RestoreDirectory = true,
                    ShowHelp = false,
                    CreatePrompt = true,
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                };

                if (fdlg.ShowDialog(this) == DialogResult.OK)
                {
                    // A name ending in ".csv" gets semicolon-separated text with no header. Any
                    // other name is written as an Excel workbook through EPPlus.
                    if (fdlg.FileName.Substring(fdlg.FileName.Length - 4) == ".csv")
                    {
                        TextWriter tw = new StreamWriter(fdlg.FileName, false, Encoding.GetEncoding(CultureInfo.InstalledUICulture.TextInfo.ANSICodePage));

                        // Rows are taken from GridEvents as shown, so after a search only the
                        // matching events are exported.
                        foreach (DataGridViewRow row in GridEvents.Rows)
                            tw.WriteLine(((string)row.Cells[0].Value).Replace(";", ",") + ";" + ((string)row.Cells[1].Value).Replace(";", ",") + ";" + ((string)row.Cells[2].Value).Replace(";", ","));

                        tw.Flush();
                        tw.Close();
                    }
                    else
                    {
                        ExcelPackage excel = new ExcelPackage();
                        try
                        {
                            ExcelWorksheet worksheet = excel.Workbook.Worksheets.Add(Resources.fMain_bExportEvent_Click_Журнал_событий);

                            // The grid rows are turned back into Event objects. LoadFromCollection
                            // then writes them into the sheet starting at cell A1.
                            List<Event> eventArr = GridEvents.Rows.Cast<DataGridViewRow>().Select(r => new Event((string)r.Cells[0].Value, (string)r.Cells[1].Value, (string)r.Cells[2].Value)).ToList();
                            worksheet.Cells[1, 1].LoadFromCollection(eventArr);

                            excel.SaveAs(new FileInfo(fdlg.FileName));
                        }
                        finally
                        {
                            if (excel != null)
                                excel.Dispose();
                        }
                    }

                    MessageBox.Show(Resources.fMain_bExportEvent_Click_Журнал_событий_выгружен_в_текстовый_файл + Environment.NewLine + fdlg.FileName + ".", Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// The timer is stopped while the count runs and started again afterwards. Each export
        /// button is enabled only when its grid has something to export.
        /// </summary>
        private void tmrInterface_Tick(object sender, EventArgs e)
        {
            tmrInterface.Stop();

            int count = GridTel.Rows.Cast<DataGridViewRow>().Count(r => (String)r.Cells[2].Value != "" || (String)r.Cells[3].Value != "");
            bExportKey.Enabled = count > 0;
            bExportEvent.Enabled = GridEvents.Rows.Count > 0;

            tmrInterface.Start();
        }

        private void btnDelTelephones_Click(object sender, EventArgs e)
        {
            // Focus moves to GridTel first, then the same path as the Delete key is used on its
            // selected cells.
            GridTel.Focus();
            this.DeleteKeys();
        }
      }
  }
