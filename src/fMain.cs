/*
 * Main window of a configurator that talks to a device through a SyleNia object. The constructor
 * pairs search boxes and buttons with their grids. On load the form sets the starting state of its
 * controls, creates the device object and subscribes to its Connect, Disconnect and DataReceived
 * events. Closing the form removes those subscriptions. The connect and disconnect handlers hand
 * their control updates to the form's thread with BeginInvoke, then refresh the connection status,
 * the status-bar text and the USB icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OfficeOpenXml;

namespace SyleNia
{
    public sealed partial class fMain : Form
    {
        #region Константы и переменные
        /// <summary>
        /// Assigned only in fMain_Load, so it stays null until the form has loaded.
        /// </summary>
        SyleNia device;
        /// <summary>
        /// Win32 call that suspends painting of the given window; passing IntPtr.Zero releases the
        /// lock.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        extern static bool LockWindowUpdate(IntPtr hWndLock);
        /// <summary>
        /// These three flags start false in the constructor.
        /// </summary>
        bool firstSettings;
        bool firstKeys;
        bool firstTime;
        bool flagIgnoreEnabled;
        string readKeyFromSn;
        TextBox tb;
        string predVal;
        bool bKeyPress;
        bool bParamPress;
        /// <summary>
        /// Reset to zero whenever the device disconnects.
        /// </summary>
        int countSendSetKeys;
        /// <summary>
        /// Created empty in the constructor, so it is never null after construction.
        /// </summary>
        List<Event> _events;
        #endregion

        #region Элементы формы
        private IContainer components;
        private StatusStrip statusBar;
        private ToolStripStatusLabel tsConnect;
        private ToolStripProgressBar tsProgressBar;
        private TabControl tabs;
        private TabPage tPage1;
        private TabPage tPage2;
        private TabPage tPage3;
        private PictureBox pBox;
        private ToolStripDropDownButton tsLablPrBar;
        private Button btnWriteParametrs;
        private Button btnWriteTelephones;
        private ToolTip toolTip1;
        private Button btnReadJournal;
        private DataGridView GridTel;
        private DataGridView GridEvents;
        private Timer tmrUpdateTb;
        private ToolStripStatusLabel tsslVersion;
        private TextBox tbFind;
        private Button bKeysRefresh;
        private Button bDelFind;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Button bGetTime;
        private Button bSetTime;
        private Button bParamRefresh;
        private Button bImportKey;
        private Button bExportKey;
        private Label label6;
        private Button bDelFindEvent;
        private TextBox tbFindEvent;
        private Button bExportEvent;
        private Button bGoTel;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button bGoEvents;
        private Label ldtComp;
        private Label ldtDevice;
        private Timer timeOutSetKeys;
        private Timer tmrInterface;
        private DataGridViewTextBoxColumn Num;
        private DataGridViewImageColumn Del;
        private DataGridViewTextBoxColumn colTel;
        private DataGridViewTextBoxColumn colDescript;
        private Button btnDelTelephones;
        private Panel panel;
        private GroupBox gbSignal;
        private CheckBox chkAddWithButton;
        private TableLayoutPanel tlpSignal;
        private GroupBox gbSignal2;
        private NumericUpDown nudDurationOpen;
        private GroupBox gbSignal1;
        private ComboBox cmbModeOpen;
        private CheckBox chkOnOffBalans;
        private GroupBox gbRemoteConfig;
        private TableLayoutPanel tlpRemoteConfig;
        private GroupBox gbRemoteConfig2;
        private TextBox tbPassword;
        private GroupBox gbRemoteConfig1;
        private TextBox tbTelMaster;
        private GroupBox gbIn3;
        private CheckBox chb36;
        private CheckBox chb35;
        private CheckBox chb34;
        private CheckBox chb33;
        private CheckBox chb32;
        private CheckBox chb31;
        private Label label3;
        private TableLayoutPanel tlpIn3;
        private GroupBox gbIn32;
        private TextBox tbMsg32;
        private GroupBox gbIn31;
        private TextBox tbMsg31;
        private GroupBox gbIn2;
        private CheckBox chb26;
        private CheckBox chb25;
        private CheckBox chb24;
        private CheckBox chb23;
        private CheckBox chb22;
        private CheckBox chb21;
        private Label label4;
        private TableLayoutPanel tlpIn2;
        private GroupBox gbIn22;
        private TextBox tbMsg22;
        private GroupBox gbIn21;
        private TextBox tbMsg21;
        private GroupBox gbIn1;
        private CheckBox chb16;
        private CheckBox chb15;
        private CheckBox chb14;
        private CheckBox chb13;
        private CheckBox chb12;
        private CheckBox chb11;
        private Label label5;
        private TableLayoutPanel tlpIn1;
        private GroupBox gbIn12;
        private TextBox tbMsg12;
        private GroupBox gbIn11;
        private TextBox tbMsg11;
        private GroupBox gbTelNotify;
        private TableLayoutPanel tlpTelNotify;
        private GroupBox groupBox7;
        private TextBox tbTelNotify6;
        private GroupBox groupBox6;
        private TextBox tbTelNotify5;
        private GroupBox groupBox5;
        private TextBox tbTelNotify4;
        private GroupBox groupBox4;
        private TextBox tbTelNotify3;
        private GroupBox groupBox3;
        private TextBox tbTelNotify2;
        private GroupBox groupBox2;
        private TextBox tbTelNotify1;
        private GroupBox gbBalans;
        private TableLayoutPanel tlpBalans;
        private GroupBox gbBalans2;
        private NumericUpDown nudBalansPeriod;
        private GroupBox gbBalans1;
        private TextBox tbBalansNum;
        private ImageList ListImages;
        private PictureBox pictureBox;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Button bDefaultSet;
        private Button bImportSet;
        private Button bExportSet;
        private LinkLabel linkLabel;
        private Timer tmrLinkLabel;
        #endregion

        #region Конструктор формы

        /// <summary>
        /// InitializeComponent has to run first, because the Tag assignments below use controls
        /// that the designer code creates.
        /// </summary>
        public fMain()
        {
            InitializeComponent();

            //Инициализация
            firstSettings = false;
            firstKeys = false;
            firstTime = false;
            // Each Tag links a control to the grid or text box it belongs to, so code that only
            // holds the control can reach its partner. The find boxes and go buttons point at
            // their grid, and the clear buttons point at their find box.
            tbFind.Tag = GridTel;
            tbFindEvent.Tag = GridEvents;
            bGoTel.Tag = GridTel;
            bGoEvents.Tag = GridEvents;
            bDelFind.Tag = tbFind;
            bDelFindEvent.Tag = tbFindEvent;
            _events = new List<Event>();
            // Keeps the current maximum width but caps the height at the working area of the
            // screen showing the form. For example, with a 1040-pixel-high working area the form
            // cannot be resized taller than 1040.
            MaximumSize = new Size(MaximumSize.Width, Screen.GetWorkingArea(this).Height);
        }
        #endregion

        #region Обработчики событий формы

        /// <summary>
        /// The window title is a resource string followed by Application.ProductVersion.
        /// </summary>
        private void fMain_Load(object sender, EventArgs e)
        {
            // Название приложения
            Text = Properties.Resources.fMain_fMain_Load__Конфигуратор_Лидер_GSM___v__ +
                   Application.ProductVersion;
            tabs.Visible = false;
            // Selects the first open mode; setting index 0 throws if the combo box has no items.
            cmbModeOpen.SelectedIndex = 0;
            // Places the check box 2 pixels above the group box top so it lines up with the
            // caption.
            chkOnOffBalans.Top = gbBalans.Top - 2;
            // Both the check box text and the group caption are chosen from the same Checked
            // state, so they stay consistent.
            chkOnOffBalans.Text = chkOnOffBalans.Checked ? Properties.Resources.fMain_fMain_Load_включен : Properties.Resources.fMain_fMain_Load_выключен;
            gbBalans.Text = chkOnOffBalans.Checked ? Properties.Resources.fMain_fMain_Load_Запрос_баланса___________________ : Properties.Resources.fMain_fMain_Load_Запрос_баланса_____________________;
            pBox.Image = Properties.Resources.usb_c21;
            // Each handler attached here is detached again in fMain_FormClosing.
            device = new SyleNia();
            device.Connect += DeviceConnect;
            device.Disconnect += DeviceDisconnect;
            device.DataReceived += device_DataReceived;
            // The picture box sits at y = 240, is aligned with the left edge of the tab control,
            // takes its width from ItemSize.Height and starts hidden.
            pictureBox.Top = 240;
            pictureBox.Left = tabs.Left;
            pictureBox.Width = tabs.ItemSize.Height;
            pictureBox.Visible = false;
            // The link covers the whole label text, and its data is the path of page.mht in the
            // application's startup folder.
            linkLabel.Links.Add(0, linkLabel.Text.Length, Application.StartupPath + "\\page.mht");
            linkLabel.Visible = false;
            tmrLinkLabel.Start();
        }

        /// <summary>
        /// Once the form is closed, BeginInvoke on it would throw, so the device events must stop
        /// reaching these handlers.
        /// </summary>
        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            device.Connect -= DeviceConnect;
            device.Disconnect -= DeviceDisconnect;
            device.DataReceived -= device_DataReceived;
        }

        void DeviceConnect(object source)
        {
            // device.Connection is read inside the queued action, so it reflects the state when
            // the form's thread runs the action, not when the event was raised.
            BeginInvoke(new Action(() =>
            {
                ChangeConnect(device.Connection);
                tsLablPrBar.Text = Properties.Resources.fMain_device_Connect_Чтение_параметров____;
                pBox.Image = Properties.Resources.usb_o11;
            }));
        }

        void DeviceDisconnect(object source)
        {
            // The counter is cleared at once on the thread that raised the event. The timer is a
            // Windows Forms timer, so it is stopped inside the BeginInvoke action on the form's
            // thread.
            countSendSetKeys = 0;
            BeginInvoke(new Action(() =>
            {
                timeOutSetKeys.Stop();
                ChangeConnect(device.Connection);
                tsLablPrBar.Text = Properties.Resources.fMain_device_Disconnect_Поиск_устройства____;
                pBox.Image = Properties.Resources.usb_c21;
            }));
        }
        #endregion
    }
}
