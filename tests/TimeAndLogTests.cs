/*
 * The device clock, and the device log window.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyleNia.Tests
{
    /// <summary>
    /// Shares the connected program with the parameter and phone tests.
    /// </summary>
    [Collection("Connected")]
    public class TimeAndLogTests
    {
        private readonly ConnectedProgram program;

        public TimeAndLogTests(ConnectedProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void Time_SetToComputerAndReadBack()
        {
            program.Show("tPage3");
            Label device = program.Get<Label>("ldtDevice");
            program.Click("bSetTime");
            // Waiting until the device command queue is empty shows the set-time command was sent
            // before the label is blanked and read again.
            Assert.True(Ui.WaitFor(() => program.Device.CountCommand == 0, 5));
            Ui.Run(() => device.Text = "");
            program.Click("bGetTime");
            Assert.True(Ui.WaitFor(() => device.Text != "", 5));
            DateTime read = DateTime.Parse(Ui.Run(() => device.Text), CultureInfo.CurrentCulture);
            // The clock read back may be up to 2 seconds ahead of the computer's or up to 5
            // seconds behind it.
            Assert.InRange((DateTime.Now - read).TotalSeconds, -2, 5);
        }

        [Fact]
        public void DeviceLog_CtrlLShowsLogUntilClosed()
        {
            // Post rather than Run: the Ctrl+L handler opens the log window, and a blocking Invoke
            // would not return until that window closed.
            Ui.Post(() => program.Call("fMain_KeyDown", program.Form, new KeyEventArgs(Keys.Control | Keys.L)));
            fLog log = null;
            Assert.True(Ui.WaitFor(() => (log = Application.OpenForms.OfType<fLog>().FirstOrDefault()) != null, 5));
            Assert.Equal("Журнал работы устройства", Ui.Run(() => log.Text));

            var grid = (DataGridView)Ui.Field(log, "GridLog");
            // The controller's journal starts with two entries. Column 1 must start with the hex
            // of column 2's first character; for example, an 'A' (0x41) needs "41".
            Assert.True(Ui.WaitFor(() => grid.Rows.Count >= 2, 5));
            string[] row = Ui.Run(() => grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray());
            Assert.Contains(" phones ", row[2]);
            Assert.StartsWith(BitConverter.ToString(new[] { (byte)row[2][0] }), row[1]);

            Ui.Run(() => log.Close());
            // Closing the window turns log mode off. The row count staying the same over 2.5
            // seconds shows no more entries arrive, and the connection stays up.
            Assert.True(Ui.WaitFor(() => !(bool)Ui.Field(program.Device, "modeLog"), 5));
            int rows = Ui.Run(() => grid.Rows.Count);
            Thread.Sleep(2500);
            Assert.Equal(rows, Ui.Run(() => grid.Rows.Count));
            Assert.True(program.Device.Connection);
        }
    }
}
