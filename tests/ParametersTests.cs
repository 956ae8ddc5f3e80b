/*
 * The parameters page with the controller connected.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyleNia.Tests
{
    /// <summary>
    /// All tests in the "Connected" collection share one ConnectedProgram, and tests in the
    /// assembly run one at a time, so values a test leaves in the form or the device are still
    /// there for the tests that run after it.
    /// </summary>
    [Collection("Connected")]
    public class ParametersTests
    {
        private readonly ConnectedProgram program;

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one: it selects the
        /// parameters tab and empties the recorded message-box texts, so message assertions see
        /// only what the current test caused.
        /// </summary>
        public ParametersTests(ConnectedProgram program)
        {
            this.program = program;
            program.Show("tPage1");
            Ui.ClearMessages();
        }

        private TextBox Text(string name)
        {
            return program.Get<TextBox>(name);
        }

        [Fact]
        public void Parameters_RefreshReadsThemAgain()
        {
            // The password as the device object holds it now; after the refresh the box must show
            // this again, not the "777" typed next.
            string password = program.Device.Password;
            Ui.Run(() => Text("tbPassword").Text = "777");
            // The refresh button is disabled while the read is running and enabled again when it
            // ends, so waiting up to 5 seconds for it to come back is how the test knows the reply
            // has been applied.
            program.Click("bParamRefresh");
            Assert.False(Ui.Run(() => program.Get<Button>("bParamRefresh").Enabled));
            Assert.True(Ui.WaitFor(() => program.Get<Button>("bParamRefresh").Enabled, 5));
            Assert.Equal(password, Ui.Run(() => Text("tbPassword").Text));
        }

        [Fact]
        public void WriteParameters_DeviceKeepsThem()
        {
            // Controls belong to the UI thread, so every field is set inside one Ui.Run call.
            Ui.Run(() =>
            {
                Text("tbPassword").Text = "24680";
                Text("tbTelMaster").Text = "+79005556677";
                Text("tbTelNotify3").Text = "+79001230003";
                program.Get<CheckBox>("chb23").Checked = true;
                Text("tbMsg21").Text = "Дверь открыта";
                program.Get<NumericUpDown>("nudDurationOpen").Value = 5;
                program.Get<ComboBox>("cmbModeOpen").SelectedIndex = 2;
            });
            // Ui's timer answers any message box this write opens with Yes, and keeps its text for
            // WaitMessage.
            program.Click("btnWriteParametrs");
            Assert.True(Ui.WaitMessage("Параметры успешно записаны в устройство.", 5));

            // Blanking the password before the refresh shows the values below came back from the
            // device, not from what was left in the form.
            Ui.Run(() => Text("tbPassword").Text = "");
            program.Click("bParamRefresh");
            Assert.True(Ui.WaitFor(() => program.Get<Button>("bParamRefresh").Enabled, 5));
            // NumericUpDown.Value is a decimal, so the expected value is 5m; a boxed int 5 would
            // not be equal to it in this element-by-element array comparison.
            Assert.Equal(new object[] { "24680", "+79005556677", "+79001230003", true, "Дверь открыта", 5m, 2 }, Ui.Run(() => new object[]
            {
                Text("tbPassword").Text, Text("tbTelMaster").Text, Text("tbTelNotify3").Text, program.Get<CheckBox>("chb23").Checked,
                Text("tbMsg21").Text, program.Get<NumericUpDown>("nudDurationOpen").Value, program.Get<ComboBox>("cmbModeOpen").SelectedIndex
            }));
        }

        [Fact]
        public void WriteParameters_RefusedByDevice_ShowsNotWrittenMessage()
        {
            // SetSettings короче 378 байт контроллер не записывает
            program.Device.AddCommandInList(new CommandDevice(new byte[] { 5, 0, (byte)eCommand.SET_SETTINGS, 1, 0 }));
            // The refusal reaches the user as a message box whose text starts with "Внимание!",
            // and the write button stays enabled so the write can be tried again.
            Assert.True(Ui.WaitMessage("Параметры незаписаны в устройство.", 5));
            Assert.StartsWith("Внимание!", Ui.Messages().Last());
            Assert.True(Ui.Run(() => program.Get<Button>("btnWriteParametrs").Enabled));
        }

        [Fact]
        public void SettingsFile_ExportImportRefuseAndFactory()
        {
            // The file is deleted first so a file from an earlier run cannot pass the length
            // check.
            string file = Path.Combine(Path.GetTempPath(), "sylenia-settings.bin");
            File.Delete(file);
            // A balance number that differs from the factory value, so both the factory reset and
            // the later import visibly change this field.
            Ui.Run(() => Text("tbBalansNum").Text = "*111#");
            // Ui's timer types the queued path into the next file dialog and presses its open or
            // save button.
            Ui.Files.Enqueue(file);
            program.Click("bExportSet");
            Assert.True(Ui.WaitMessage("Настройки выгружены в файл", 5));
            // 378 bytes is the length the device-refusal test names as the shortest settings the
            // controller writes.
            Assert.Equal(378, new FileInfo(file).Length);

            // Yes confirms the factory reset; it is queued explicitly even though Yes is also the
            // answer when the queue is empty.
            Ui.Answers.Enqueue(DialogResult.Yes);
            program.Click("bDefaultSet");
            // No wait is needed here: PerformClick runs the handler on the UI thread, and its
            // modal message box is answered and recorded by Ui's timer before the click returns.
            Assert.Contains("Заводские настройки загружены.", Ui.Messages());
            Assert.Equal("*102#", Ui.Run(() => Text("tbBalansNum").Text));
            Assert.Equal(7, Ui.Run(() => program.Get<NumericUpDown>("nudBalansPeriod").Value));

            Ui.Files.Enqueue(file);
            program.Click("bImportSet");
            Assert.True(Ui.WaitMessage("Настройки загружены из файла", 5));
            Assert.Equal("*111#", Ui.Run(() => Text("tbBalansNum").Text));
            // After an import the write button is enabled, so the loaded values can be sent to the
            // device.
            Assert.True(Ui.Run(() => program.Get<Button>("btnWriteParametrs").Enabled));

            string wrong = Path.Combine(Path.GetTempPath(), "sylenia-wrong.bin");
            // 100 bytes instead of 378 is not a settings export, so the import must refuse it and
            // leave the imported "*111#" in place.
            File.WriteAllBytes(wrong, new byte[100]);
            Ui.Files.Enqueue(wrong);
            program.Click("bImportSet");
            Assert.True(Ui.WaitMessage("не содеожит выгруженных настроек", 5));
            Assert.Equal("*111#", Ui.Run(() => Text("tbBalansNum").Text));
        }
    

        [Fact]
        public void InputRules_DigitsNotifyCheckboxesAndBalance()
        {
            // Calls fMain's private control_KeyPress handler directly; if the handler sets
            // Handled, the key was refused.
            Func<string, char, bool> refused = (name, key) =>
            {
                var e = new KeyPressEventArgs(key);
                program.Call("control_KeyPress", Text(name), e);
                return e.Handled;
            };
            // Password: digits only. Balance number: also takes '#', but not '+'. Notify and
            // master phones: take '+'. Master phone: refuses '*' and lets backspace (char 8)
            // through.
            Assert.True(refused("tbPassword", 'a'));
            Assert.False(refused("tbPassword", '5'));
            Assert.True(refused("tbPassword", '+'));
            Assert.False(refused("tbBalansNum", '#'));
            Assert.True(refused("tbBalansNum", '+'));
            Assert.False(refused("tbTelNotify1", '+'));
            Assert.True(refused("tbTelMaster", '*'));
            Assert.False(refused("tbTelMaster", (char)8));

            // Typing a number into notify phone 2 enables its three checkboxes chb12, chb22 and
            // chb32; clearing the number disables chb22 and also unchecks it.
            Ui.Run(() => Text("tbTelNotify2").Text = "+79001110002");
            Assert.True(Ui.Run(() => program.Get<CheckBox>("chb12").Enabled && program.Get<CheckBox>("chb22").Enabled && program.Get<CheckBox>("chb32").Enabled));
            Ui.Run(() => program.Get<CheckBox>("chb22").Checked = true);
            Ui.Run(() => Text("tbTelNotify2").Text = "");
            Assert.False(Ui.Run(() => program.Get<CheckBox>("chb22").Enabled || program.Get<CheckBox>("chb22").Checked));

            CheckBox balance = program.Get<CheckBox>("chkOnOffBalans");
            // With the balance check off, its group box is disabled and the label reads
            // "выключен"; switching it on with an empty number enables the group again and fills
            // in "*100#".
            Ui.Run(() => balance.Checked = false);
            Assert.Equal(new object[] { false, "выключен" }, Ui.Run(() => new object[] { program.Get<GroupBox>("gbBalans").Enabled, balance.Text }));
            Ui.Run(() =>
            {
                Text("tbBalansNum").Text = "";
                balance.Checked = true;
            });
            Assert.Equal(new object[] { true, "включен", "*100#" }, Ui.Run(() => new object[] { program.Get<GroupBox>("gbBalans").Enabled, balance.Text, Text("tbBalansNum").Text }));
        }
    }
}
