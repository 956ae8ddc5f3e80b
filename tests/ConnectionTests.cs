/*
 * Finding the controller, and losing it.
 */
using System.Drawing;
using System.Windows.Forms;
using SyleNia.Stubs;
using Xunit;

namespace SyleNia.Tests
{
    [Collection("Connected")]
    public class ConnectionTests
    {
        private readonly ConnectedProgram program;

        /// <summary>
        /// The class takes part in the Connected collection without a class fixture, so xUnit hands
        /// every test there the same collection-wide ConnectedProgram, with its state carried from
        /// test to test.
        /// </summary>
        public ConnectionTests(ConnectedProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void Connect_ShowsDeviceAndReadsSettingsPhonesAndTime()
        {
            Assert.Equal(Color.SpringGreen, Ui.Run(() => program.Get<ToolStripStatusLabel>("tsConnect").BackColor));
            Assert.Equal("SW GSM 1.05, HW 2, SN 0017A3C5   COM2", Ui.Run(() => program.Get<ToolStripStatusLabel>("tsslVersion").Text));
            Assert.True(Ui.Run(() => program.Get<TabControl>("tabs").Visible));
            Assert.True(program.Get<bool>("firstSettings") && program.Get<bool>("firstKeys") && program.Get<bool>("firstTime"));
            Assert.Equal(5000, Ui.Run(() => program.Get<DataGridView>("GridTel").Rows.Count));
            Assert.NotEqual("", Ui.Run(() => program.Get<Label>("ldtDevice").Text));
        }

        [Fact]
        public void Disconnect_DropsSilentDeviceAndSearchesAgain()
        {
            // A controller that is not plugged ignores every packet, so the program sees silence;
            // the finally block restores it so that later tests in the shared collection find the
            // controller again.
            Controller.Instance.Plugged = false;
            try
            {
                Assert.True(Ui.WaitFor(() => program.Get<ToolStripStatusLabel>("tsConnect").BackColor == Color.Red, 10));
                Assert.Equal("Поиск устройства ...", Ui.Run(() => program.Get<ToolStripDropDownButton>("tsLablPrBar").Text));
                Assert.False(program.Device.Connection);
            }
            finally
            {
                Controller.Instance.Plugged = true;
            }
            Assert.True(Ui.WaitFor(() => program.Get<ToolStripStatusLabel>("tsConnect").BackColor == Color.SpringGreen, 15));
        }
    }
}
