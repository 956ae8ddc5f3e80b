/*
 * The device log window opened by Ctrl+L in fMain. While it is open it shows every piece of data
 * the controller sends unasked in log mode (SyleNia raises DataReceived with eTypeCommand.None):
 * the time it came, its bytes and its text. It stops listening when it closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using SyleNia.Properties;

namespace SyleNia
{
    /// <summary>
    /// Receives data through the shared device object passed in by the opener. It adds rows to
    /// GridLog only while the window is between Load and FormClosed.
    /// </summary>
    public sealed class fLog : Form
    {
        private readonly SyleNia device;
        private DataGridView GridLog;
        private DataGridViewTextBoxColumn colTime;
        private DataGridViewTextBoxColumn colBytes;
        private DataGridViewTextBoxColumn colText;
        private Button bClose;

        /// <summary>
        /// The constructor only keeps the device. The handler is attached in Load, so no data is
        /// handled before the form is shown.
        /// </summary>
        public fLog(SyleNia device)
        {
            InitializeComponent();
            this.device = device;
        }

        private void InitializeComponent()
        {
            GridLog = new DataGridView();
            colTime = new DataGridViewTextBoxColumn();
            colBytes = new DataGridViewTextBoxColumn();
            colText = new DataGridViewTextBoxColumn();
            bClose = new Button();

            colTime.HeaderText = Resources.fLog_InitializeComponent_Дата_время;
            colTime.Width = 130;
            colBytes.HeaderText = Resources.fLog_InitializeComponent_Байтовый_массив;
            colBytes.Width = 250;
            colText.HeaderText = Resources.fLog_InitializeComponent_Текст;
            colText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            GridLog.AllowUserToAddRows = false;
            GridLog.AllowUserToDeleteRows = false;
            GridLog.ReadOnly = true;
            GridLog.RowHeadersVisible = false;
            GridLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GridLog.Location = new Point(8, 8);
            GridLog.Size = new Size(668, 410);
            GridLog.Columns.AddRange(new DataGridViewColumn[] { colTime, colBytes, colText });

            bClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bClose.Location = new Point(576, 426);
            bClose.Size = new Size(100, 26);
            bClose.Text = Resources.fLog_InitializeComponent_Закрыть;
            bClose.Click += (sender, e) => Close();

            ClientSize = new Size(684, 460);
            Controls.Add(GridLog);
            Controls.Add(bClose);
            CancelButton = bClose;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.fLog_InitializeComponent_Журнал_работы_устройства;
            Load += fLog_Load;
            FormClosed += fLog_FormClosed;
        }

        private void fLog_Load(object sender, EventArgs e)
        {
            // Subscribing here pairs with the unsubscribe in fLog_FormClosed, so a closed log
            // window stops receiving the device's data.
            device.DataReceived += device_DataReceived;
        }

        private void device_DataReceived(object source, byte[] e, eTypeCommand t)
        {
            // данные без запроса от ПО приходят только в режиме лога
            if (t != eTypeCommand.None)
            {
                return;
            }

            // The timestamp is taken when the data arrives, not when the queued row is later
            // drawn.
            string time = DateTime.Now.ToString(CultureInfo.CurrentCulture);
            // Decoded with the current UI culture's ANSI code page, and trailing CR/LF are cut.
            // For example, the bytes 41 0D 0A give the text "A".
            string text = Encoding.GetEncoding(CultureInfo.CurrentUICulture.TextInfo.ANSICodePage).GetString(e).TrimEnd('\r', '\n');
            // BeginInvoke queues the grid change onto the form's UI thread, so the device may
            // raise DataReceived from any thread.
            BeginInvoke(new Action(() =>
            {
                // Rows.Add returns the new row's index, and scrolling to it keeps the newest entry
                // in view. BitConverter.ToString writes the bytes as hyphen-separated hex, such as
                // "41-0D-0A".
                GridLog.FirstDisplayedScrollingRowIndex = GridLog.Rows.Add(time, BitConverter.ToString(e), text);
            }));
        }

        private void fLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, the device would keep a reference to the closed form and call into it
            // on later data.
            device.DataReceived -= device_DataReceived;
        }
    }
}
