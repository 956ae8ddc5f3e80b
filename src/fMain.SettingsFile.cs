/*
 * Saves the form's device settings to a fixed 378-byte binary file, loads them back with
 * validation, resets them to factory values, and shows a help link when no device is connected.
 * Export and import share one byte layout: export packs each control into fixed offsets and import
 * reads the same offsets back, so a change to one must be mirrored in the other. Both rely on
 * device.Crc for the trailing checksum byte. After an import or a reset, each notification number
 * box is passed to control_Changed and btnWriteParametrs is enabled, so the new values can be sent
 * to the device.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using System.IO;
 
namespace SyleNia
{
    public sealed partial class fMain : Form
    {
        private void bExportSet_Click(object sender, EventArgs e)
        {            
            // Moving focus off the control being edited ends that edit before any value is read,
            // so a NumericUpDown with typed but uncommitted text contributes its final Value.
            cmbModeOpen.Focus();
            if (MessageBox.Show("Выгрузить настройки в файл?", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveFileDialog sfdBin = new SaveFileDialog()
                                            {
                                                Filter = "Бинарные файлы (*.bin)|*.bin",
                                                AddExtension = true,
                                                CheckFileExists = false,
                                                CheckPathExists = true,
                                                RestoreDirectory = true,
                                                ShowHelp = false,
                                                CreatePrompt = true,
                                                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                                            };
                if (sfdBin.ShowDialog(this) == DialogResult.OK)
                {
                    // Fixed layout: 0–1 total length, 2 marker byte, 3–7 password, 8–23 owner
                    // number, 24–119 six 16-byte notification numbers, 120–129 balance code, 130
                    // balance period, 131 open duration, 132 mode index, 133 add-with-button flag,
                    // 134–373 six 40-byte messages, 374–376 checkbox bits, 377 checksum. Bytes
                    // that are not written stay zero.
                    byte[] b = new byte[378];
                    // Import rejects any file whose byte 2 is not 0xFF.
                    b[2] = 0xFF;
                    // An empty password is stored as "00000". A shorter one is padded with spaces
                    // to 5, and only the first 5 bytes of a longer one are copied. Example: "12"
                    // becomes "12   ", which import trims back to "12".
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes((tbPassword.Text.Length > 0) ? tbPassword.Text.PadRight(5) : "00000"), 0, b, 3, 5); 
                    // PadRight guarantees at least 16 bytes, so Array.Copy never runs short of
                    // source bytes; text beyond 16 characters is cut off. Encoding.ASCII writes
                    // characters outside ASCII as '?'.
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbTelMaster.Text.PadRight(16)), 0, b, 8, 16);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbTelNotify1.Text.PadRight(16)), 0, b, 24, 16);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbTelNotify2.Text.PadRight(16)), 0, b, 40, 16);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbTelNotify3.Text.PadRight(16)), 0, b, 56, 16);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbTelNotify4.Text.PadRight(16)), 0, b, 72, 16);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbTelNotify5.Text.PadRight(16)), 0, b, 88, 16);
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbTelNotify6.Text.PadRight(16)), 0, b, 104, 16);
                    // The balance code gets 10 bytes, so the default "*102#" is stored as "*102#"
                    // followed by five spaces.
                    Array.Copy(System.Text.Encoding.ASCII.GetBytes(tbBalansNum.Text.PadRight(10)), 0, b, 120, 10);
                    // A zero in byte 130 means balance checking is off. Import reads that same
                    // zero as an unchecked chkOnOffBalans, so the period is only kept while
                    // checking is on.
                    if (chkOnOffBalans.Checked)
                    {
                        b[130] = (byte)nudBalansPeriod.Value;
                    }
                    else
                    {
                        b[130] = 0;
                    }
                    // Duration and mode each take one byte, so their values are expected to lie in
                    // 0–255.
                    b[131] = (byte)nudDurationOpen.Value;
                    b[132] = (byte)cmbModeOpen.SelectedIndex;
                    if (chkAddWithButton.Checked)
                    {
                        b[133] = 1;
                    }
                    else
                    {
                        b[133] = 0;
                    }
                    // Messages are stored as big-endian UTF-16 at two bytes per character, so 20
                    // padded characters fill exactly 40 bytes. Only the first 20 characters of
                    // longer text are kept.
                    Array.Copy(System.Text.Encoding.BigEndianUnicode.GetBytes(tbMsg11.Text.PadRight(20)), 0, b, 134, 40);
                    Array.Copy(System.Text.Encoding.BigEndianUnicode.GetBytes(tbMsg12.Text.PadRight(20)), 0, b, 174, 40);
                    Array.Copy(System.Text.Encoding.BigEndianUnicode.GetBytes(tbMsg21.Text.PadRight(20)), 0, b, 214, 40);
                    Array.Copy(System.Text.Encoding.BigEndianUnicode.GetBytes(tbMsg22.Text.PadRight(20)), 0, b, 254, 40);
                    Array.Copy(System.Text.Encoding.BigEndianUnicode.GetBytes(tbMsg31.Text.PadRight(20)), 0, b, 294, 40);
                    Array.Copy(System.Text.Encoding.BigEndianUnicode.GetBytes(tbMsg32.Text.PadRight(20)), 0, b, 334, 40);
                    // The 24 bits fill three bytes. BitArray.CopyTo puts bit i into byte 374 + i/8
                    // at position i%8, least significant first. Each group of six checkboxes
                    // therefore uses bits 0–5 of its own byte, and bits 6–7 stay zero. Example:
                    // with chb11 and chb13 checked, byte 374 = 5.
                    BitArray notifyBits = new BitArray(new bool[24]);
                    notifyBits[0] = chb11.Checked;
                    notifyBits[1] = chb12.Checked;
                    notifyBits[2] = chb13.Checked;
                    notifyBits[3] = chb14.Checked;
                    notifyBits[4] = chb15.Checked;
                    notifyBits[5] = chb16.Checked;
                    notifyBits[8] = chb21.Checked;
                    notifyBits[9] = chb22.Checked;
                    notifyBits[10] = chb23.Checked;
                    notifyBits[11] = chb24.Checked;
                    notifyBits[12] = chb25.Checked;
                    notifyBits[13] = chb26.Checked;
                    notifyBits[16] = chb31.Checked;
                    notifyBits[17] = chb32.Checked;
                    notifyBits[18] = chb33.Checked;
                    notifyBits[19] = chb34.Checked;
                    notifyBits[20] = chb35.Checked;
                    notifyBits[21] = chb36.Checked;
                    notifyBits.CopyTo(b, 374);
                    // The length is written in the machine's byte order, which is low byte first
                    // on little-endian Windows, so 378 becomes 0x7A, 0x01. Import reads it back
                    // with BitConverter.ToInt16 and compares it with the actual file size.
                    Array.Copy(BitConverter.GetBytes((UInt16)b.Length), 0, b, 0, 2);
                    // The checksum is taken after every other field, including the length, is in
                    // place. Import recomputes device.Crc over the loaded buffer and compares the
                    // result with this last byte.
                    b[b.Count() - 1] = device.Crc(b);
                    try
                    {
                        // FileMode.Create overwrites an existing file. The success message appears
                        // only after Write and Flush return without throwing.
                        using (FileStream f = new FileStream(sfdBin.FileName, FileMode.Create))
                        {
                            f.Write(b, 0, b.Length);
                            f.Flush();
                            MessageBox.Show("Настройки выгружены в файл " +
                                            Environment.NewLine + sfdBin.FileName + ".", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from creating or writing the file is reported here with
                        // its message, and nothing is retried.
                        MessageBox.Show("Ошибка записи в файл " + Environment.NewLine + ex.Message + ".", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                    }
                }
            }
        }

        private void bImportSet_Click(object sender, EventArgs e)
        {
            cmbModeOpen.Focus();
            if (MessageBox.Show("Загрузить настройки из файла?", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                OpenFileDialog ofdBin = new OpenFileDialog()
                                            {
                                                Filter = "Бинарные файлы (*.bin)|*.bin",
                                                AddExtension = true,
                                                CheckFileExists = false,
                                                CheckPathExists = true,
                                                RestoreDirectory = true,
                                                ShowHelp = false, 
                                                Multiselect = false, 
                                                ShowReadOnly = false,
                                                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                                            };
                if (ofdBin.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        using (FileStream f = File.OpenRead(ofdBin.FileName))
                        {
                            // The buffer is sized to the whole file and filled by a single Read
                            // call.
                            byte[] b = new byte[f.Length];
                            f.Read(b, 0, b.Length);
                            bool bIsValid = false;
                            // The size test comes first, so short-circuit && skips the header and
                            // checksum reads on a file of the wrong size. A valid file must be
                            // exactly 378 bytes long, repeat that size in its header, match
                            // device.Crc in its last byte and carry 0xFF at byte 2.
                            if ((b.Count() == 378) && (b.Count() == BitConverter.ToInt16(b, 0)) &&
                                (b[b.Count() - 1] == device.Crc(b)) && (b[2] == 0xFF))
                            {
                                bIsValid = true;
                            }
                            if (!bIsValid)
                            {
                                MessageBox.Show("Файл " + ofdBin.FileName + Environment.NewLine + " не содеожит выгруженных настроек.", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                                // Returning inside the using block still closes the file, and no
                                // control has been changed at this point.
                                return;
                            }
                            // Trim removes the padding added on export, and with it any leading or
                            // trailing spaces the user had typed.
                            tbPassword.Text = System.Text.Encoding.ASCII.GetString(b, 3, 5).Trim();
                            tbTelMaster.Text = System.Text.Encoding.ASCII.GetString(b, 8, 16).Trim(); 
                            tbTelNotify1.Text = System.Text.Encoding.ASCII.GetString(b, 24, 16).Trim();
                            tbTelNotify2.Text = System.Text.Encoding.ASCII.GetString(b, 40, 16).Trim();
                            tbTelNotify3.Text = System.Text.Encoding.ASCII.GetString(b, 56, 16).Trim();
                            tbTelNotify4.Text = System.Text.Encoding.ASCII.GetString(b, 72, 16).Trim();
                            tbTelNotify5.Text = System.Text.Encoding.ASCII.GetString(b, 88, 16).Trim();
                            tbTelNotify6.Text = System.Text.Encoding.ASCII.GetString(b, 104, 16).Trim();
                            tbBalansNum.Text = System.Text.Encoding.ASCII.GetString(b, 120, 10).Trim();
                            // A nonzero period byte turns balance checking on and sets the period.
                            // A zero turns checking off and leaves nudBalansPeriod at its current
                            // value.
                            chkOnOffBalans.Checked = (b[130] != 0);
                            if (chkOnOffBalans.Checked)
                            {
                                nudBalansPeriod.Value = b[130];
                            }
                            // NumericUpDown.Value and ComboBox.SelectedIndex throw when the stored
                            // byte is outside the control's range. The catch below reports that as
                            // a read error, and the controls assigned before that point keep their
                            // new values.
                            nudDurationOpen.Value = b[131];
                            cmbModeOpen.SelectedIndex = b[132];
                            chkAddWithButton.Checked = (b[133] != 0);
                            tbMsg11.Text = System.Text.Encoding.BigEndianUnicode.GetString(b, 134, 40).Trim();
                            tbMsg12.Text = System.Text.Encoding.BigEndianUnicode.GetString(b, 174, 40).Trim();
                            tbMsg21.Text = System.Text.Encoding.BigEndianUnicode.GetString(b, 214, 40).Trim();
                            tbMsg22.Text = System.Text.Encoding.BigEndianUnicode.GetString(b, 254, 40).Trim();
                            tbMsg31.Text = System.Text.Encoding.BigEndianUnicode.GetString(b, 294, 40).Trim();
                            tbMsg32.Text = System.Text.Encoding.BigEndianUnicode.GetString(b, 334, 40).Trim();
                            // Each checkbox reads one bit from a one-byte BitArray, in the same
                            // least-significant-first order that export used: bit 0 of byte 374
                            // maps to chb11 and bit 5 maps to chb16.
                            chb11.Checked = new BitArray(new[] { b[374] }).Get(0);
                            chb12.Checked = new BitArray(new[] { b[374] }).Get(1);
                            chb13.Checked = new BitArray(new[] { b[374] }).Get(2);
                            chb14.Checked = new BitArray(new[] { b[374] }).Get(3);
                            chb15.Checked = new BitArray(new[] { b[374] }).Get(4);
                            chb16.Checked = new BitArray(new[] { b[374] }).Get(5);
                            chb21.Checked = new BitArray(new[] { b[375] }).Get(0);
                            chb22.Checked = new BitArray(new[] { b[375] }).Get(1);
                            chb23.Checked = new BitArray(new[] { b[375] }).Get(2);
                            chb24.Checked = new BitArray(new[] { b[375] }).Get(3);
                            chb25.Checked = new BitArray(new[] { b[375] }).Get(4);
                            chb26.Checked = new BitArray(new[] { b[375] }).Get(5);
                            chb31.Checked = new BitArray(new[] { b[376] }).Get(0);
                            chb32.Checked = new BitArray(new[] { b[376] }).Get(1);
                            chb33.Checked = new BitArray(new[] { b[376] }).Get(2);
                            chb34.Checked = new BitArray(new[] { b[376] }).Get(3);
                            chb35.Checked = new BitArray(new[] { b[376] }).Get(4);
                            chb36.Checked = new BitArray(new[] { b[376] }).Get(5);
                            // Each notification number box is passed as the sender to
                            // control_Changed, so the form processes the loaded numbers the way it
                            // processes an edit.
                            control_Changed(this.tbTelNotify1, new EventArgs());
                            control_Changed(this.tbTelNotify2, new EventArgs());
                            control_Changed(this.tbTelNotify3, new EventArgs());
                            control_Changed(this.tbTelNotify4, new EventArgs());
                            control_Changed(this.tbTelNotify5, new EventArgs());
                            control_Changed(this.tbTelNotify6, new EventArgs());
                            // The loaded values exist only in the form; enabling btnWriteParametrs
                            // lets them be written to the device.
                            btnWriteParametrs.Enabled = true;
                            MessageBox.Show("Настройки загружены из файла " +
                                            Environment.NewLine + ofdBin.FileName + ".", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures while opening, reading or assigning the loaded values to
                        // controls all end up here.
                        MessageBox.Show("Ошибка чтения из файла " + Environment.NewLine + ex.Message + ".", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
                    }                  
                }
            }
        }

        private void bDefaultSet_Click(object sender, EventArgs e)
        {
            cmbModeOpen.Focus();
            if (MessageBox.Show("Загрузить заводские настройки?", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Factory values leave every text field blank except the balance code "*102#".
                // Balance checking is on with period 7, duration is 1, the first opening mode is
                // selected, and all checkboxes are cleared. Export later saves the blank password
                // as "00000".
                tbPassword.Text = "";
                tbTelMaster.Text = "";
                tbTelNotify1.Text = "";
                tbTelNotify2.Text = "";
                tbTelNotify3.Text = "";
                tbTelNotify4.Text = "";
                tbTelNotify5.Text = "";
                tbTelNotify6.Text = "";
                tbBalansNum.Text = "*102#";
                chkOnOffBalans.Checked = true;
                nudBalansPeriod.Value = 7;
                nudDurationOpen.Value = 1;
                cmbModeOpen.SelectedIndex = 0;
                chkAddWithButton.Checked = false;
                tbMsg11.Text = "";
                tbMsg12.Text = "";
                tbMsg21.Text = "";
                tbMsg22.Text = "";
                tbMsg31.Text = "";
                tbMsg32.Text = "";
                chb11.Checked = false;
                chb12.Checked = false;
                chb13.Checked = false;
                chb14.Checked = false;
                chb15.Checked = false;
                chb16.Checked = false;
                chb21.Checked = false;
                chb22.Checked = false;
                chb23.Checked = false;
                chb24.Checked = false;
                chb25.Checked = false;
                chb26.Checked = false;
                chb31.Checked = false;
                chb32.Checked = false;
                chb33.Checked = false;
                chb34.Checked = false;
                chb35.Checked = false;
                chb36.Checked = false;
                // As after an import, each notification box goes through control_Changed so the
                // cleared numbers are processed like edits.
                control_Changed(this.tbTelNotify1, new EventArgs());
                control_Changed(this.tbTelNotify2, new EventArgs());
                control_Changed(this.tbTelNotify3, new EventArgs());
                control_Changed(this.tbTelNotify4, new EventArgs());
                control_Changed(this.tbTelNotify5, new EventArgs());
                control_Changed(this.tbTelNotify6, new EventArgs());
                // The factory values are set only in the form until they are written to the
                // device.
                btnWriteParametrs.Enabled = true;
                MessageBox.Show("Заводские настройки загружены.", Properties.Resources.fMain_GridTel_CellContentClick_Конфигуратор_Лидер_GSM, MessageBoxButtons.OK);
            }
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData is whatever object was attached to the clicked link. The as cast gives null
            // for anything that is not a string, and in that case the click does nothing.
            string strLinkData = e.Link.LinkData as string;

            if (strLinkData != null)
            {
                try
                {
                    // Process.Start passes the string to the shell, so a URL opens in the default
                    // browser. Every exception is swallowed, which leaves a failed launch with no
                    // visible effect.
                    Process.Start(strLinkData);
                }
                catch { }
            }
        }

        private void tmrLinkLabel_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes this a one-shot check, made once the timer's interval
            // has elapsed.
            tmrLinkLabel.Stop();
            // The link appears only if device.Connection is still false when the timer fires.
            if (!device.Connection)
            {
                linkLabel.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and can be null when the form has none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
