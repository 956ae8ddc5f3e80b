/*
 * The program started with no controller plugged in.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SyleNia.Tests
{
    /// <summary>
    /// This class has its own fixture, a program started with the controller unplugged; it is not
    /// part of the "Connected" collection.
    /// </summary>
    public class SearchTests : IClassFixture<SearchTests.UnpluggedProgram>
    {
        public sealed class UnpluggedProgram : RunningProgram
        {
            public UnpluggedProgram() : base(false)
            {
            }
        }

        private readonly UnpluggedProgram program;

        public SearchTests(UnpluggedProgram program)
        {
            this.program = program;
        }

        [Fact]
        public void Start_SearchesEachPortWithRedIndicatorAndLogsThem()
        {
            Assert.True(Ui.WaitFor(() => program.Form.Visible, 10));
            // While the program searches, the status button shows the search text and the
            // connection indicator is red.
            Assert.Equal("Поиск устройства ...", Ui.Run(() => program.Get<ToolStripDropDownButton>("tsLablPrBar").Text));
            Assert.Equal(Color.Red, Ui.Run(() => program.Get<ToolStripStatusLabel>("tsConnect").BackColor));

            // The search writes a log line for each port: the listed ports, a timeout on COM1, and
            // COM2 opened. The test polls up to 15 seconds until COM2 appears.
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zentrovia", "SyleNia", "FindLog.txt");
            Assert.True(Ui.WaitFor(() => ReadShared(log).Contains("COM2    open = True"), 15));
            string text = ReadShared(log);
            Assert.Contains("List ports  COM1  COM2", text);
            Assert.Contains("timeOut on port COM1", text);
        }

        [Fact]
        public void HelpLink_AppearsAfter20SecondsAndOpensPageBesideProgram()
        {
            LinkLabel link = program.Get<LinkLabel>("linkLabel");
            Assert.True(Ui.WaitFor(() => program.Form.Visible, 10));
            Assert.False(Ui.Run(() => link.Visible));
            // The link is hidden at start and must appear within 25 seconds.
            Assert.True(Ui.WaitFor(() => link.Visible, 25));

            string page = Ui.Run(() => (string)link.Links[0].LinkData);
            Assert.Equal(Application.StartupPath + "\\page.mht", page);
            // под тестами программа запущена из testhost: page.mht лежит рядом с SyleNia.exe
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(fMain).Assembly.Location), "page.mht");
            // The page shipped beside the program must mention FindLog.txt.
            Assert.Contains("FindLog.txt", File.ReadAllText(shipped));
            program.Call("linkLabel_LinkClicked", link, new LinkLabelLinkClickedEventArgs(Ui.Run(() => link.Links[0])));
        }

        private static string ReadShared(string path)
        {
            // FileShare.ReadWrite lets the log be read while the program still has it open. A
            // missing or locked file gives "", so WaitFor keeps polling instead of failing.
            try
            {
                using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (IOException)
            {
                return "";
            }
        }
    }
}
