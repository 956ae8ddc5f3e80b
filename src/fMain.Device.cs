/*
 * Connects the main form to the device protocol in both directions. Button handlers and
 * ChangeConnect build command packets and queue them on device: a two-byte length, the command
 * code at byte 2, then the payload. device_DataReceived decodes each response by command type and
 * updates the grids, fields and status bar through BeginInvoke. The firstSettings, firstKeys and
 * firstTime flags record which reads have completed, so a reconnect requests only the rest;
 * bKeyPress and bParamPress tell a response handler to restore the UI that a refresh button
 * disabled. Key writes go out in packets of up to 30 records, and countSendSetKeys with
 * timeOutSetKeys tracks their acknowledgments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Collections;
using SyleNia.Properties;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace SyleNia
{
    public sealed partial class fMain : Form
    {
        #region Event DataReceived

        /// <summary>
        /// Receives a response payload e for command type t. A case with a first flag sets it at
        /// once on the calling thread, and all control work is queued with BeginInvoke so it runs
        /// on the form's thread. DelKeys and GetInfoDevice replies are accepted and ignored, and
        /// any other type matches no case and has no effect.
        /// </summary>
        private void device_DataReceived(object source, byte[] e, eTypeCommand t)
        {
            switch (t)
            {
                #region GetKeys

                case eTypeCommand.GetKeys:
                    {
                        // The flag is raised before the UI work is queued, so a later
                        // ChangeConnect sees the keys as read and does not request them again.
                        firstKeys = true;
                        BeginInvoke(new Action(() =>
                        {
                            // Rows are cleared before the sort and refilled after it; the sort on
                            // column 0 ascending fixes the grid's sort column and direction for
                            // the rows added below.
                            GridTel.Rows.Clear();
                            GridTel.Invalidate();
                            GridTel.Sort(GridTel.Columns[0], ListSortDirection.Ascending);
                            // The payload is a run of 34-byte key records: a 2-byte slot index at
                            // +0, an 8-byte packed phone number at +2 and a 24-byte name at +10.
                            // Integer division ignores a trailing partial record, so a 70-byte
                            // payload gives 2 records.
                            for (int i = 0; i < e.Length / 34; i++)
                            {
                                // Slot values of 5000 or more add no row.
                                if (BitConverter.ToUInt16(e, i * 34) >= 5000)
                                {
                                    continue;
                                }

                                // Column 0 shows the slot index plus one, so slot 0 appears as 1.
                                // The 8 number bytes become 16 hex digits, with nibble A shown as
                                // '+' and every F nibble dropped as padding: bytes 79 12 34 56 78
                                // 9F FF FF give "79123456789FFFFF" and then "79123456789". The
                                // name is decoded with the current UI culture's ANSI code page,
                                // then trimmed and stripped of '?'. Tag false marks each loaded
                                // row, and btnWriteTelephones_Click checks Tag when the device
                                // serial matches.
                                GridTel.Rows[GridTel.Rows.Add((BitConverter.ToUInt16(e, i * 34) + 1), null,
                                    BitConverter
                                        .ToString(e,
                                            i * 34 + 2,
                                            8)
                                        .Replace("-", "")
                                        .ToUpper()
                                        .Replace("A", "+")
                                        .Replace("F", ""),
                                    Encoding.GetEncoding(CultureInfo.CurrentUICulture.TextInfo.ANSICodePage)
                                        .GetString(e, i * 34 + 10, 24).Trim().Replace("?", ""))].Tag = false;
                            }

                            GridTel.Invalidate();

                            // Shrinking the grid by 3 pixels and restoring its width raises a
                            // resize, so the grid lays itself out again after the bulk add.
                            var w = GridTel.Width;
                            GridTel.Width = w - 3;
                            GridTel.Width = w;
                            // Records which device serial the list came from.
                            // btnWriteTelephones_Click compares it with the connected device to
                            // choose between sending tagged rows only and sending all rows.
                            readKeyFromSn = device.ZavNum;

                            // The status text moves on to the journal stage that follows the key
                            // read.
                            tsLablPrBar.Text = Resources.fMain_device_DataReceived_Чтение_журнала_событий____;

                            tabs.Visible = true;
                            tabs.Enabled = true;

                            pictureBox.Visible = true;

                            // bKeyPress is set by bKeysRefresh_Click and by ChangeConnect when it
                            // queues the first reads. Only then does this reply end the progress
                            // display and re-enable the refresh button, and the write button is
                            // left disabled after a fresh read.
                            if (bKeyPress)
                            {
                                bKeyPress = false;

                                tabs.Enabled = true;
                                tsLablPrBar.Visible = tsProgressBar.Visible = false;
                                bKeysRefresh.Enabled = true;
                                btnWriteTelephones.Enabled = false;
                            }
                        }));
                    }
                    break;

                #endregion GetKeys

                #region SetKeys

                case eTypeCommand.SetKeys:
                    {
                        BeginInvoke(new Action(() =>
                        {
                            // Each SET_KEYS acknowledgment whose byte 3 is 1 settles one packet
                            // sent by btnWriteTelephones_Click. Any other value leaves the count
                            // unchanged, so completion is not reported for that packet.
                            if (e[3] == 1)
                            {
                                countSendSetKeys--;
                            }

                            // Completion is declared only once every packet is acknowledged: with
                            // three packets sent, the third acknowledgment takes the count from 1
                            // to 0. Stopping the timer here keeps timeOutSetKeys_Tick from also
                            // reporting a failure.
                            if (countSendSetKeys == 0)
                            {
                                timeOutSetKeys.Stop();
                                // Every row goes back to the window background and Tag false,
                                // marking the grid as matching the device.
                                foreach (DataGridViewRow row in GridTel.Rows)
                                {
                                    row.Cells[2].Style.BackColor = SystemColors.Window;
                                    row.Cells[3].Style.BackColor = SystemColors.Window;
                                    row.Tag = false;
                                }

                                tabs.Enabled = true;
                                tsLablPrBar.Visible = tsProgressBar.Visible = false;

                                MessageBox.Show(Resources.fMain_device_DataReceived_Номера_доступа_успешно_записаны_в_устройство_,
                                    Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                            }
                        }));
                    }
                    break;

                #endregion SetKeys

                #region GetSettings

                case eTypeCommand.GetSettings:
                    {
                        // As with keys, the flag is raised before the UI update is queued, so
                        // ChangeConnect will not request settings again.
                        firstSettings = true;
                        BeginInvoke(new Action(() =>
                        {
                            // The status text moves on to the key read that follows settings.
                            tsLablPrBar.Text = Resources.fMain_device_DataReceived_Чтение_ключей____;

                            // Text and number fields come from properties the device object has
                            // already parsed. The notify checkboxes below are read straight from
                            // payload bytes 374 to 376.
                            tbPassword.Text = device.Password;
                            tbTelMaster.Text = device.TelMaster;
                            tbTelNotify1.Text = device.TelNotify1;
                            tbTelNotify2.Text = device.TelNotify2;
                            tbTelNotify3.Text = device.TelNotify3;
                            tbTelNotify4.Text = device.TelNotify4;
                            tbTelNotify5.Text = device.TelNotify5;
                            tbTelNotify6.Text = device.TelNotify6;
                            tbBalansNum.Text = device.BalansNum;

                            // A period of 0 means the balance request is off. In that case the
                            // numeric box keeps its previous value, because 0 is never written to
                            // it.
                            chkOnOffBalans.Checked = device.BalansPeriod != 0;
                            if (chkOnOffBalans.Checked)
                            {
                                nudBalansPeriod.Value = device.BalansPeriod;
                            }

                            nudDurationOpen.Value = device.DurationOpen;
                            // The mode byte is used directly as the combo index, matching
                            // btnWriteParametrs_Click, which writes SelectedIndex back into byte
                            // 132.
                            cmbModeOpen.SelectedIndex = (int)device.ModeOpen;

                            chkAddWithButton.Checked = device.AddWithButton;

                            tbMsg11.Text = device.Msg11;
                            tbMsg12.Text = device.Msg12;
                            tbMsg21.Text = device.Msg21;
                            tbMsg22.Text = device.Msg22;
                            tbMsg31.Text = device.Msg31;
                            tbMsg32.Text = device.Msg32;

                            // Bytes 374, 375 and 376 each hold six flags in bits 0 to 5, low bit
                            // first. They drive chb11..chb16, chb21..chb26 and chb31..chb36 in
                            // that order; for example, byte 374 = 0x05 checks chb11 and chb13
                            // only. btnWriteParametrs_Click packs them back in the same layout.
                            chb11.Checked = new BitArray(new[] { e[374] }).Get(0);
                            chb12.Checked = new BitArray(new[] { e[374] }).Get(1);
                            chb13.Checked = new BitArray(new[] { e[374] }).Get(2);
                            chb14.Checked = new BitArray(new[] { e[374] }).Get(3);
                            chb15.Checked = new BitArray(new[] { e[374] }).Get(4);
                            chb16.Checked = new BitArray(new[] { e[374] }).Get(5);

                            chb21.Checked = new BitArray(new[] { e[375] }).Get(0);
                            chb22.Checked = new BitArray(new[] { e[375] }).Get(1);
                            chb23.Checked = new BitArray(new[] { e[375] }).Get(2);
                            chb24.Checked = new BitArray(new[] { e[375] }).Get(3);
                            chb25.Checked = new BitArray(new[] { e[375] }).Get(4);
                            chb26.Checked = new BitArray(new[] { e[375] }).Get(5);

                            chb31.Checked = new BitArray(new[] { e[376] }).Get(0);
                            chb32.Checked = new BitArray(new[] { e[376] }).Get(1);
                            chb33.Checked = new BitArray(new[] { e[376] }).Get(2);
                            chb34.Checked = new BitArray(new[] { e[376] }).Get(3);
                            chb35.Checked = new BitArray(new[] { e[376] }).Get(4);
                            chb36.Checked = new BitArray(new[] { e[376] }).Get(5);

                            // The shared change handler runs for each notify phone box as if it
                            // had been edited, so whatever it derives from those boxes follows the
                            // loaded values.
                            control_Changed(tbTelNotify1, new EventArgs());
                            control_Changed(tbTelNotify2, new EventArgs());
                            control_Changed(tbTelNotify3, new EventArgs());
                            control_Changed(tbTelNotify4, new EventArgs());
                            control_Changed(tbTelNotify5, new EventArgs());
                            control_Changed(tbTelNotify6, new EventArgs());

                            // The write button starts disabled after a load, while the fields
                            // still hold the device's values.
                            btnWriteParametrs.Enabled = false;

                            // Only a refresh started by bParamRefresh_Click hides the progress
                            // display and re-enables that button here.
                            if (bParamPress)
                            {
                                bParamPress = false;
                                tsLablPrBar.Visible = tsProgressBar.Visible = false;
                                bParamRefresh.Enabled = true;
                            }
                        }));
                    }
                    break;

                #endregion GetSettings

                #region SetSettings

                case eTypeCommand.SetSettings:
                    {
                        BeginInvoke(new Action(() =>
                        {
                            // Byte 3 of the reply is the result. A value of 0 re-enables the write
                            // button for a retry and shows a warning; any other value reports
                            // success and leaves the button disabled, as btnWriteParametrs_Click
                            // left it.
                            if (e[3] == 0)
                            {
                                btnWriteParametrs.Enabled = true;
                                MessageBox.Show(Resources.fMain_device_DataReceived_Внимание_ + Environment.NewLine + Resources.fMain_device_DataReceived_Параметры_незаписаны_в_устройство_,
                                    Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show(Resources.fMain_device_DataReceived_Параметры_успешно_записаны_в_устройство_,
                                    Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                            }
                        }));
                    }
                    break;

                #endregion SetSettings

                #region GetTime

                case eTypeCommand.GetTime:
                    {
                        firstTime = true;
                        BeginInvoke(new Action(() =>
                        {
                            // The device clock and the computer clock are shown side by side, both
                            // formatted with the current culture.
                            ldtDevice.Text = device.TimeDevice.ToString(CultureInfo.CurrentCulture);
                            ldtComp.Text = DateTime.Now.ToString(CultureInfo.CurrentCulture);
                        }));
                    }
                    break;

                #endregion GetTime

                #region SetTime

                case eTypeCommand.SetTime:
                    {
                        BeginInvoke(new Action(() =>
                        {
                            // The SET_TIME reply refreshes both clock labels the same way the
                            // GET_TIME reply does.
                            ldtDevice.Text = device.TimeDevice.ToString(CultureInfo.CurrentCulture);
                            ldtComp.Text = DateTime.Now.ToString(CultureInfo.CurrentCulture);
                        }));
                    }
                    break;

                #endregion SetTime

                #region GetEvents

                case eTypeCommand.GetEvents:
                    {
                        BeginInvoke(new Action(() =>
                        {
                            // statusBar.Refresh repaints the new label at once, before this thread
                            // is busy filling the grid.
                            tsLablPrBar.Text = Resources.fMain_device_DataReceived_Вывод_журнала_событий____;
                            statusBar.Refresh();

                            GridEvents.Rows.Clear();
                            var w = GridEvents.Width;
                            GridEvents.Width = w - 3;
                            GridEvents.Width = w;

                            // The journal payload is a run of 16-byte records: 4-byte seconds at
                            // +0, the event type at +4 and type-specific data from +5 to +15. A
                            // trailing partial record is ignored.
                            for (int i = 0; i < e.Length / 16; i++)
                            {
                                uint sec = BitConverter.ToUInt32(e, i * 16);
                                string typ = "";
                                string comment = "";
                                // Each known type sets typ to a resource text and, where the
                                // record carries details, builds comment. Types 3, 4 and 5 have no
                                // comment, and unknown types show their number.
                                switch (e[i * 16 + 4])
                                {
                                    case 1:
                                        typ = Resources.fMain_device_DataReceived_Звонок_на_прибор;
                                        // Type 1: the 8 bytes at +5 are a packed phone number
                                        // decoded as in the key list. Byte +13 selects the access
                                        // text, with 0 choosing the closed one.
                                        comment = BitConverter
                                            .ToString(
                                                e, i * 16 + 5, 8)
                                            .Replace("-", "")
                                            .ToUpper()
                                            .Replace("A", "+")
                                            .Replace("F", "") + " - " + ((e[i * 16 + 13] == 0)
                                                 ? Resources.fMain_device_DataReceived_доступ_закрыт
                                                 : Resources.fMain_device_DataReceived_доступ_открыт);
                                        break;
                                    case 2:
                                        typ = Resources.fMain_device_DataReceived_Изменение_состояния_входа;
                                        // Type 2: byte +5 is the input number, printed in decimal
                                        // after the resource prefix. Byte +6 is its state, and 0
                                        // selects the open text.
                                        comment = Resources.fMain_device_DataReceived_ + e[i * 16 + 5]
                                                  + " - "
                                                  + ((e[i * 16 + 6] == 0)
                                                      ? Resources.fMain_device_DataReceived_разомкнут
                                                      : Resources.fMain_device_DataReceived_замкнут);
                                        break;
                                    case 3:
                                        typ = Resources.fMain_device_DataReceived_Старт_прибора;
                                        break;
                                    case 4:
                                        typ = Resources.fMain_device_DataReceived_Потеря_сети_GSM;
                                        break;
                                    case 5:
                                        typ = Resources.fMain_device_DataReceived_Восстановление_сети_GSM;
                                        break;
                                    case 6:
                                        typ = Resources.fMain_device_DataReceived_Получена_команда_управления;
                                        // Type 6: byte +5 selects the command text for 0, 1 or 2,
                                        // and other values leave comment empty. The phone number
                                        // at +6 is still appended in parentheses.
                                        switch (e[i * 16 + 5])
                                        {
                                            case 0:
                                                comment = Resources.fMain_device_DataReceived_Выключение_реле_2;
                                                break;
                                            case 1:
                                                comment = Resources.fMain_device_DataReceived_Включение_реле_2;
                                                break;
                                            case 2:
                                                comment = Resources.fMain_device_DataReceived_Запрос_баланса;
                                                break;
                                        }

                                        comment = comment + " (" +
                                                  BitConverter
                                                      .ToString(e, i * 16 + 6, 8)
                                                      .Replace("-", "")
                                                      .ToUpper()
                                                      .Replace("A", "+")
                                                      .Replace("F", "") + ")";
                                        break;
                                    case 7:
                                        typ = Resources.fMain_device_DataReceived_Режим_добавления_по_кнопке;
                                        comment = (e[i * 16 + 5] == 0)
                                                      ? Resources.fMain_device_DataReceived_Выход_из_режима
                                                      : Resources.fMain_device_DataReceived_Вход_в_режим;
                                        break;
                                    case 8:
                                        typ = Resources.fMain_device_DataReceived_Работа_по_USB;
                                        comment = (e[i * 16 + 5] == 0)
                                                      ? Resources.fMain_device_DataReceived_Отключение_компьютера
                                                      : Resources.fMain_device_DataReceived_Подключение_компьютера;
                                        break;
                                    case 9:
                                        typ = Resources.fMain_device_DataReceived_Добавлен_телефон;
                                        // Type 9: the added phone is at +5, and byte +13 tells how
                                        // it was added. Values 1 and 2 append a suffix, and any
                                        // other value leaves the number alone.
                                        switch (e[i * 16 + 13])
                                        {
                                            case 1:
                                                comment = BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 5, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") +
                                                          Resources.fMain_device_DataReceived____по_SMS;
                                                break;
                                            case 2:
                                                comment = BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 5, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") +
                                                          Resources.fMain_device_DataReceived____по_кнопке;
                                                break;
                                            default:
                                                comment = BitConverter
                                                    .ToString(
                                                        e, i * 16 + 5, 8)
                                                    .Replace("-", "")
                                                    .ToUpper()
                                                    .Replace("A", "+")
                                                    .Replace("F", "");
                                                break;
                                        }
                                        break;
                                    case 10:
                                        typ = Resources.fMain_device_DataReceived_Получена_команда_конфигурирования;
                                        // Type 10: byte +5 is a subcode and its data starts at +6.
                                        // Subcodes 1 to 6 and 8 to 10 carry a packed phone number,
                                        // 7 and 15 carry ASCII text, and 12, 13, 14 and 16 carry
                                        // one value byte. Subcode 11 has no data, and unknown
                                        // subcodes leave comment empty.
                                        switch (e[i * 16 + 5])
                                        {
                                            case 1:
                                                comment = Resources.fMain_device_DataReceived_Изменение_телефона_оповещения_1__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 2:
                                                comment = Resources.fMain_device_DataReceived_Изменение_телефона_оповещения_2__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 3:
                                                comment = Resources.fMain_device_DataReceived_Изменение_телефона_оповещения_3__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 4:
                                                comment = Resources.fMain_device_DataReceived_Изменение_телефона_оповещения_4__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 5:
                                                comment = Resources.fMain_device_DataReceived_Изменение_телефона_оповещения_5__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 6:
                                                comment = Resources.fMain_device_DataReceived_Изменение_телефона_оповещения_6__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 7:
                                                // Ten bytes from +6 run to +15, the last byte of the
                                                // record; this is the same width as the balance
                                                // number field that btnWriteParametrs_Click writes
                                                // at byte 120.
                                                comment = Resources.fMain_device_DataReceived_Изменение_номера_запроса_баланса__ + Encoding
                                                              .ASCII.GetString(e, i * 16 + 6, 10) + ")";
                                                break;
                                            case 8:
                                                comment = Resources.fMain_device_DataReceived_Изменение_телефона_администратора__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 9:
                                                comment = Resources.fMain_device_DataReceived_Добавление_телефона_доступа__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 10:
                                                comment = Resources.fMain_device_DataReceived_Удаление_телефона_доступа__ + BitConverter
                                                              .ToString(
                                                                  e, i * 16 + 6, 8)
                                                              .Replace("-", "")
                                                              .ToUpper()
                                                              .Replace("A", "+")
                                                              .Replace("F", "") + ")";
                                                break;
                                            case 11:
                                                comment = Resources.fMain_device_DataReceived_Удаление_всех_телефонов_доступа;
                                                break;
                                            case 12:
                                                // The duration byte is printed as whole seconds, so
                                                // a value of 5 shows 5 after the prefix.
                                                comment = Resources.fMain_device_DataReceived_Изменение_длительности_открытия__ + e[i * 16 + 6] + " сек.)";
                                                break;
                                            case 13:
                                                // Values 0, 1 and 2 name the three open modes; other
                                                // values leave comment empty.
                                                switch (e[i * 16 + 6])
                                                {
                                                    case 0:
                                                        comment = Resources.fMain_device_DataReceived_Изменение_режима_открытия__Открывать_при_наличии_в_памяти_;
                                                        break;
                                                    case 1:
                                                        comment = Resources.fMain_device_DataReceived_Изменение_режима_открытия__Открывать_всегда_;
                                                        break;
                                                    case 2:
                                                        comment = Resources.fMain_device_DataReceived_Изменение_режима_открытия__Открывать_всегда_и_записывать_в_память_;
                                                        break;
                                                }

                                                break;
                                            case 14:
                                                // A value of 0 means the test message is switched
                                                // off. Any other value is printed as its period in
                                                // days.
                                                comment = (e[i * 16 + 6] == 0)
                                                              ? Resources.fMain_device_DataReceived_Отключение_передачи_тестового_сообщения
                                                              : Resources.fMain_device_DataReceived_Изменение_периода_передачи_тестового_сообщения__ + e[i * 16 + 6] + Resources.fMain_device_DataReceived__дн__;
                                                break;
                                            case 15:
                                                // Five ASCII bytes, the same width as the password
                                                // field at byte 3 of the SET_SETTINGS packet.
                                                comment = Resources.fMain_device_DataReceived_Изменение_пароля_доступа__ + Encoding
                                                              .ASCII.GetString(e, i * 16 + 6, 5) + ")";
                                                break;
                                            case 16:
                                                comment = Resources.fMain_device_DataReceived_Режима_добавление_по_кнопке_ +
                                                          ((e[i * 16 + 6] == 0)
                                                              ? Resources.fMain_fMain_Load_выключен
                                                              : Resources.fMain_fMain_Load_включен);
                                                break;
                                        }

                                        break;
                                    default:
                                        // An unrecognised type is shown as its decimal number,
                                        // with an empty comment.
                                        typ = e[i * 16 + 4].ToString();
                                        break;
                                }

                                // Records with type byte 255 are skipped entirely and appear in
                                // neither _events nor the grid.
                                if (e[(i * 16) + 4] != 255)
                                {
                                    // Timestamps count seconds from 01.01.2001 00:00:00, which is
                                    // parsed from text with the current culture; sec = 86400 gives
                                    // 02.01.2001 00:00:00. Each stored record goes into _events
                                    // and into a grid row with identical text. _events is not
                                    // cleared here; btnReadJournal_Click clears it before sending
                                    // the request.
                                    _events.Add(new Event(DateTime.Parse("01.01.2001 00:00:00").AddSeconds(sec).ToString(CultureInfo.CurrentCulture), typ, comment));

                                    GridEvents.Rows.Add(DateTime.Parse("01.01.2001 00:00:00").AddSeconds(sec).ToString(CultureInfo.CurrentCulture), typ, comment);
                                }
                            }

                            w = GridEvents.Width;
                            GridEvents.Width = w - 3;
                            GridEvents.Width = w;

                            // The count covers only stored records, after type 255 entries have
                            // been skipped.
                            label6.Text = Resources.fMain_device_DataReceived_Записей_ + GridEvents.Rows.Count;

                            // Re-enables the tabs that btnReadJournal_Click disabled and hides the
                            // progress display.
                            tabs.Enabled = true;
                            tsLablPrBar.Visible = tsProgressBar.Visible = false;
                        }));
                    }
                    break;

                #endregion GetEvents

                #region DelKeys

                case eTypeCommand.DelKeys:
                    break;

                #endregion DelKeys

                #region GetInfoDevice

                case eTypeCommand.GetInfoDevice:
                    break;

                #endregion GetInfoDevice
            }
        }

        #endregion Event DataReceived

        #region Private method

        /// <summary>
        /// Updates the connection indicator from result. On connect it shows the version, serial
        /// and port, then either queues reads for whichever of settings, keys and time are still
        /// missing, or restores the UI at once if all three are already read. On disconnect it
        /// turns the indicator red and clears the version text.
        /// </summary>
        private void ChangeConnect(bool result)
        {
            if (result)
            {
                tsConnect.BackColor = Color.SpringGreen;
                tsConnect.Text = "   ";
                tsslVersion.Text = $"SW {device.VerSW}, HW {device.VerHW}, SN {device.ZavNum}   {device.PortName}";

                // The response handlers above set the first flags, so after a reconnect only
                // missing data is requested: if only the time is missing, just GET_TIME is queued.
                if (!firstSettings || !firstKeys || !firstTime)
                {
                    if (!firstSettings)
                    {
                        // A bare request packet is 4 bytes: the code at byte 2, byte 3 zero and
                        // the total length 4 in bytes 0 and 1. BitConverter writes the length in
                        // machine byte order, which is little-endian on usual Windows hardware.
                        var command = new byte[4];
                        command[2] = (byte)eCommand.GET_SETTINGS;
                        Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
                        device.AddCommandInList(new CommandDevice(command));
                    }

                    if (!firstKeys)
                    {
                        var command = new byte[4];
                        command[2] = (byte)eCommand.GET_KEYS;
                        Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
                        device.AddCommandInList(new CommandDevice(command));
                    }

                    if (!firstTime)
                    {
                        var command = new byte[4];
                        command[2] = (byte)eCommand.GET_TIME;
                        Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
                        device.AddCommandInList(new CommandDevice(command));
                    }

                    // With bKeyPress set, the GetKeys handler restores the tabs, the progress
                    // display and the refresh button once the keys arrive.
                    bKeyPress = true;
                }
                else
                {
                    // Everything is already loaded, so the tabs, the picture and the refresh
                    // button are shown at once and the progress display is hidden.
                    tabs.Visible = tabs.Enabled = true;
                    pictureBox.Visible = true;
                    tsLablPrBar.Visible = tsProgressBar.Visible = false;
                    bKeysRefresh.Enabled = true;
                }
            }
            else
            {
                tsConnect.BackColor = Color.Red;
                tsConnect.Text = "   ";
                tsslVersion.Text = "";
                // While disconnected, the progress label and bar stay visible.
                tsLablPrBar.Visible = tsProgressBar.Visible = true;
            }
        }

        #endregion

        #region click combobox

        /// <summary>
        /// The button disables itself until the settings reply arrives. bParamPress tells the
        /// GetSettings handler to hide the progress display and re-enable it.
        /// </summary>
        private void bParamRefresh_Click(object sender, EventArgs e)
        {
            bParamRefresh.Enabled = false;

            var command = new byte[4];
            command[2] = (byte)eCommand.GET_SETTINGS;
            Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
            device.AddCommandInList(new CommandDevice(command));

            tsLablPrBar.Text = Resources.fMain_device_Connect_Чтение_параметров____;

            tsLablPrBar.Visible = tsProgressBar.Visible = true;

            bParamPress = true;
        }

        /// <summary>
        /// Builds the 378-byte SET_SETTINGS packet from the form: password 5 bytes at 3, master
        /// phone 16 at 8, six notify phones of 16 from 24 to 119, balance number 10 at 120, single
        /// bytes 130 to 133, six 40-byte messages from 134 to 373 and flag bytes 374 to 376. Text
        /// is space-padded to the field width and only that many bytes are copied, so longer input
        /// is cut off.
        /// </summary>
        private void btnWriteParametrs_Click(object sender, EventArgs e)
        {
            btnWriteParametrs.Enabled = false;

            var command = new byte[378];
            command[2] = (byte)eCommand.SET_SETTINGS;
            // An empty password is sent as "00000"; any other text is space-padded to 5
            // characters.
            Array.Copy(Encoding.ASCII.GetBytes(tbPassword.Text.Length > 0 ? tbPassword.Text.PadRight(5) : "00000"),
                0, command, 3, 5);
            Array.Copy(Encoding.ASCII.GetBytes(tbTelMaster.Text.PadRight(16)), 0, command, 8, 16);
            Array.Copy(Encoding.ASCII.GetBytes(tbTelNotify1.Text.PadRight(16)), 0, command, 24, 16);
            Array.Copy(Encoding.ASCII.GetBytes(tbTelNotify2.Text.PadRight(16)), 0, command, 40, 16);
            Array.Copy(Encoding.ASCII.GetBytes(tbTelNotify3.Text.PadRight(16)), 0, command, 56, 16);
            Array.Copy(Encoding.ASCII.GetBytes(tbTelNotify4.Text.PadRight(16)), 0, command, 72, 16);
            Array.Copy(Encoding.ASCII.GetBytes(tbTelNotify5.Text.PadRight(16)), 0, command, 88, 16);
            Array.Copy(Encoding.ASCII.GetBytes(tbTelNotify6.Text.PadRight(16)), 0, command, 104, 16);
            Array.Copy(Encoding.ASCII.GetBytes(tbBalansNum.Text.PadRight(10)), 0, command, 120, 10);

            if (chkOnOffBalans.Checked)
            {
                // A period byte of 0 means the balance request is off, which matches the
                // GetSettings handler unchecking the box when it reads 0.
                command[130] = (byte)nudBalansPeriod.Value;
            }
            else
            {
                command[130] = 0;
            }

            command[131] = (byte)nudDurationOpen.Value;
            command[132] = (byte)cmbModeOpen.SelectedIndex;

            if (chkAddWithButton.Checked)
            {
                command[133] = 1;
            }
            else
            {
                command[133] = 0;
            }

            // Messages are UTF-16 big-endian, 2 bytes per character, so padding to 20 characters
            // fills exactly 40 bytes; "Open" becomes 16 spaces longer and 40 bytes.
            Array.Copy(Encoding.BigEndianUnicode.GetBytes(tbMsg11.Text.PadRight(20)), 0, command, 134, 40);
            Array.Copy(Encoding.BigEndianUnicode.GetBytes(tbMsg12.Text.PadRight(20)), 0, command, 174, 40);
            Array.Copy(Encoding.BigEndianUnicode.GetBytes(tbMsg21.Text.PadRight(20)), 0, command, 214, 40);
            Array.Copy(Encoding.BigEndianUnicode.GetBytes(tbMsg22.Text.PadRight(20)), 0, command, 254, 40);
            Array.Copy(Encoding.BigEndianUnicode.GetBytes(tbMsg31.Text.PadRight(20)), 0, command, 294, 40);
            Array.Copy(Encoding.BigEndianUnicode.GetBytes(tbMsg32.Text.PadRight(20)), 0, command, 334, 40);

            // 24 bools in three groups of eight, each with bits 6 and 7 false. BitArray.CopyTo
            // packs them eight per byte with the first bool in the lowest bit, so the groups land
            // in bytes 374, 375 and 376, the layout the GetSettings handler reads.
            var notifyBits = new BitArray(new[]
                {chb11.Checked, chb12.Checked, chb13.Checked, chb14.Checked, chb15.Checked, chb16.Checked, false, false,
                    chb21.Checked, chb22.Checked, chb23.Checked, chb24.Checked, chb25.Checked, chb26.Checked, false, false,
                    chb31.Checked, chb32.Checked, chb33.Checked, chb34.Checked, chb35.Checked, chb36.Checked, false, false});
            notifyBits.CopyTo(command, 374);

            // The length is written last, once the packet size is final; here it is always 378.
            Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
            device.AddCommandInList(new CommandDevice(command));
        }

        /// <summary>
        /// Requests a fresh key list. The tabs are disabled and bKeyPress is set, so the GetKeys
        /// handler re-enables the tabs and this button when the list arrives.
        /// </summary>
        private void bKeysRefresh_Click(object sender, EventArgs e)
        {
            GridTel.Focus();
            bKeysRefresh.Enabled = false;

            var command = new byte[4];
            command[2] = (byte)eCommand.GET_KEYS;
            Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
            device.AddCommandInList(new CommandDevice(command));

            // flagIgnoreEnabled is true only while this method toggles the tabs and progress
            // controls, and goes back to false at the end.
            flagIgnoreEnabled = true;
            tabs.Enabled = false;
            tsLablPrBar.Text = Resources.fMain_device_DataReceived_Чтение_ключей____;
            tsLablPrBar.Visible = tsProgressBar.Visible = true;

            bKeyPress = true;

            btnWriteTelephones.Enabled = false;
            flagIgnoreEnabled = false;
        }

        /// <summary>
        /// Sends the access phone rows as SET_KEYS packets of up to 30 records each. The rows'
        /// length, count and packet count feed the SetKeys handler and the timeout timer.
        /// </summary>
        private void btnWriteTelephones_Click(object sender, EventArgs e)
        {
            GridTel.Focus();
            btnWriteTelephones.Enabled = false;

            // The counter is reset before this run's packets are counted; the SetKeys handler
            // decrements it once per acknowledgment.
            countSendSetKeys = 0;

            int count = 0;
            var command = new byte[4];
            command[2] = (byte)eCommand.SET_KEYS;

            foreach (DataGridViewRow row in GridTel.Rows)
            {
                // When the grid was read from the connected device, only rows with Tag true are
                // sent. When readKeyFromSn differs from the connected serial, every row is sent,
                // so the whole list is copied to the new device.
                if ((readKeyFromSn == device.ZavNum && (bool)row.Tag) || readKeyFromSn != device.ZavNum)
                {
                    count++;

                    // Each record grows the packet by 34 bytes and is written starting one byte
                    // before the new space. For the first record the packet becomes 38 bytes: the
                    // index at 3–4, the number at 5–12, the name at 13–36, and byte 37 left zero.
                    Array.Resize(ref command, command.Length + 34);
                    // The shown slot is one-based, so 1 is subtracted, undoing the +1 added by the
                    // GetKeys handler.
                    Array.Copy(BitConverter.GetBytes(ushort.Parse(row.Cells[0].Value.ToString()) - 1), 0, command,
                        command.Length - 35, 2);
                    // Reverses the GetKeys decoding: '+' becomes nibble A, the text is padded with
                    // F to 16 hex digits and parsed as a hex ulong, and its bytes are reversed
                    // into big-endian order on a little-endian machine. "79123456789" becomes
                    // 79123456789FFFFF, then bytes 79 12 34 56 78 9F FF FF.
                    Array.Copy(BitConverter.GetBytes(ulong.Parse(((string)row.Cells[2].Value).Replace("+", "A").PadRight(16, 'F'), NumberStyles.AllowHexSpecifier)).Reverse()
                        .ToArray(),
                        0,
                        command,
                        command.Length - 33,
                        8);
                    // The name uses the current UI culture's ANSI code page, as on the read side.
                    // It is padded to 24 characters, and only the first 24 bytes are copied.
                    Array.Copy(
                        Encoding.GetEncoding(CultureInfo.CurrentUICulture.TextInfo.ANSICodePage)
                            .GetBytes(((string)row.Cells[3].Value).PadRight(24)), 0, command,
                        command.Length - 25,
                        24);
                    // After 30 records the packet is given its length, counted and queued, and a
                    // fresh 4-byte packet is started; a full packet is 4 + 30 × 34 = 1024 bytes.
                    if (count == 30)
                    {
                        //Отправляем пакет
                        Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
                        countSendSetKeys++;
                        device.AddCommandInList(new CommandDevice(command));

                        command = new byte[4];
                        command[2] = (byte)eCommand.SET_KEYS;
                        count = 0;
                    }
                }
            }

            // Any packet holding records is sent here: 65 selected rows give packets of 30, 30 and
            // 5, so countSendSetKeys ends at 3. With no rows selected nothing is queued and the
            // count stays 0.
            if (command.Length > 4)
            {
                Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
                countSendSetKeys++;
                device.AddCommandInList(new CommandDevice(command));
            }

            flagIgnoreEnabled = true;
            tabs.Enabled = false;
            tsLablPrBar.Text = Resources.fMain_btnWriteTelephones_Click_Запись_номеров_в_устройство____;

            tsLablPrBar.Visible = tsProgressBar.Visible = true;
            // The timer starts after all packets are queued. It is stopped by the SetKeys handler
            // when the count reaches 0, or by its own Tick.
            timeOutSetKeys.Start();
            flagIgnoreEnabled = false;
        }

        /// <summary>
        /// Fires when the timer elapses before every SET_KEYS packet is acknowledged. It stops the
        /// timer first so the warning appears once, restores the UI and re-enables the write button
        /// for a retry.
        /// </summary>
        private void timeOutSetKeys_Tick(object sender, EventArgs e)
        {
            timeOutSetKeys.Stop();

            tabs.Enabled = true;
            tsLablPrBar.Visible = tsProgressBar.Visible = false;
            btnWriteTelephones.Enabled = true;

            MessageBox.Show(Resources.fMain_device_DataReceived_Внимание_ + Environment.NewLine + Resources.fMain_timeOutSetKeys_Tick_Номера_доступа_незаписаны_в_устройство_, Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Requests the event journal with an 8-byte GET_EVENT packet. Bytes 5 and 6 carry fixed
        /// values sent as given, and bytes 3, 4 and 7 stay zero.
        /// </summary>
        private void btnReadJournal_Click(object sender, EventArgs e)
        {
            var command = new byte[8];
            command[2] = (byte)eCommand.GET_EVENT;
            command[5] = 80;
            command[6] = 195;
            Array.Copy(BitConverter.GetBytes((ushort)command.Length), 0, command, 0, 2);
            device.AddCommandInList(new CommandDevice(command));

            // Both _events and the grid are emptied before the reply arrives, because the
            // GetEvents handler appends to _events without clearing it.
            _events.Clear();
            GridEvents.Rows.Clear();

            GridEvents.Focus();
            flagIgnoreEnabled = true;
            // The tabs stay disabled until the GetEvents handler re-enables them and hides the
            // progress display.
            tabs.Enabled = false;
            tsLablPrBar.Text = Resources.fMain_device_DataReceived_Чтение_журнала_событий____;
            tsLablPrBar.Visible = tsProgressBar.Visible = true;
            flagIgnoreEnabled = false;
        }

        #endregion click combobox
    }
}
