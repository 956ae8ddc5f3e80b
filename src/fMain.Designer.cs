namespace SyleNia
{
public sealed partial class fMain : System.Windows.Forms.Form
{
  /// <summary>
  /// Требуемый метод для поддержки конструктора - не изменяйте 
  /// содержимое этого метода с помощью редактора кода.
  /// </summary>
  private void InitializeComponent()
  {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      this.statusBar = new System.Windows.Forms.StatusStrip();
      this.tsConnect = new System.Windows.Forms.ToolStripStatusLabel();
      this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
      this.tsLablPrBar = new System.Windows.Forms.ToolStripDropDownButton();
      this.tsslVersion = new System.Windows.Forms.ToolStripStatusLabel();
      this.tabs = new System.Windows.Forms.TabControl();
      this.tPage1 = new System.Windows.Forms.TabPage();
      this.panel = new System.Windows.Forms.Panel();
      this.gbSignal = new System.Windows.Forms.GroupBox();
      this.chkAddWithButton = new System.Windows.Forms.CheckBox();
      this.tlpSignal = new System.Windows.Forms.TableLayoutPanel();
      this.gbSignal2 = new System.Windows.Forms.GroupBox();
      this.nudDurationOpen = new System.Windows.Forms.NumericUpDown();
      this.gbSignal1 = new System.Windows.Forms.GroupBox();
      this.cmbModeOpen = new System.Windows.Forms.ComboBox();
      this.chkOnOffBalans = new System.Windows.Forms.CheckBox();
      this.gbRemoteConfig = new System.Windows.Forms.GroupBox();
      this.tlpRemoteConfig = new System.Windows.Forms.TableLayoutPanel();
      this.gbRemoteConfig2 = new System.Windows.Forms.GroupBox();
      this.tbPassword = new System.Windows.Forms.TextBox();
      this.gbRemoteConfig1 = new System.Windows.Forms.GroupBox();
      this.tbTelMaster = new System.Windows.Forms.TextBox();
      this.gbIn3 = new System.Windows.Forms.GroupBox();
      this.chb36 = new System.Windows.Forms.CheckBox();
      this.chb35 = new System.Windows.Forms.CheckBox();
      this.chb34 = new System.Windows.Forms.CheckBox();
      this.chb33 = new System.Windows.Forms.CheckBox();
      this.chb32 = new System.Windows.Forms.CheckBox();
      this.chb31 = new System.Windows.Forms.CheckBox();
      this.label3 = new System.Windows.Forms.Label();
      this.tlpIn3 = new System.Windows.Forms.TableLayoutPanel();
      this.gbIn32 = new System.Windows.Forms.GroupBox();
      this.tbMsg32 = new System.Windows.Forms.TextBox();
      this.gbIn31 = new System.Windows.Forms.GroupBox();
      this.tbMsg31 = new System.Windows.Forms.TextBox();
      this.gbIn2 = new System.Windows.Forms.GroupBox();
      this.chb26 = new System.Windows.Forms.CheckBox();
      this.chb25 = new System.Windows.Forms.CheckBox();
      this.chb24 = new System.Windows.Forms.CheckBox();
      this.chb23 = new System.Windows.Forms.CheckBox();
      this.chb22 = new System.Windows.Forms.CheckBox();
      this.chb21 = new System.Windows.Forms.CheckBox();
      this.label4 = new System.Windows.Forms.Label();
      this.tlpIn2 = new System.Windows.Forms.TableLayoutPanel();
      this.gbIn22 = new System.Windows.Forms.GroupBox();
      this.tbMsg22 = new System.Windows.Forms.TextBox();
      this.gbIn21 = new System.Windows.Forms.GroupBox();
      this.tbMsg21 = new System.Windows.Forms.TextBox();
      this.gbIn1 = new System.Windows.Forms.GroupBox();
      this.chb16 = new System.Windows.Forms.CheckBox();
      this.chb15 = new System.Windows.Forms.CheckBox();
      this.chb14 = new System.Windows.Forms.CheckBox();
      this.chb13 = new System.Windows.Forms.CheckBox();
      this.chb12 = new System.Windows.Forms.CheckBox();
      this.chb11 = new System.Windows.Forms.CheckBox();
      this.label5 = new System.Windows.Forms.Label();
      this.tlpIn1 = new System.Windows.Forms.TableLayoutPanel();
      this.gbIn12 = new System.Windows.Forms.GroupBox();
      this.tbMsg12 = new System.Windows.Forms.TextBox();
      this.gbIn11 = new System.Windows.Forms.GroupBox();
      this.tbMsg11 = new System.Windows.Forms.TextBox();
      this.gbTelNotify = new System.Windows.Forms.GroupBox();
      this.tlpTelNotify = new System.Windows.Forms.TableLayoutPanel();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.tbTelNotify6 = new System.Windows.Forms.TextBox();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.tbTelNotify5 = new System.Windows.Forms.TextBox();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.tbTelNotify4 = new System.Windows.Forms.TextBox();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.tbTelNotify3 = new System.Windows.Forms.TextBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.tbTelNotify2 = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.tbTelNotify1 = new System.Windows.Forms.TextBox();
      this.gbBalans = new System.Windows.Forms.GroupBox();
      this.tlpBalans = new System.Windows.Forms.TableLayoutPanel();
      this.gbBalans2 = new System.Windows.Forms.GroupBox();
      this.nudBalansPeriod = new System.Windows.Forms.NumericUpDown();
      this.gbBalans1 = new System.Windows.Forms.GroupBox();
      this.tbBalansNum = new System.Windows.Forms.TextBox();
      this.bDefaultSet = new System.Windows.Forms.Button();
      this.bImportSet = new System.Windows.Forms.Button();
      this.bExportSet = new System.Windows.Forms.Button();
      this.bParamRefresh = new System.Windows.Forms.Button();
      this.btnWriteParametrs = new System.Windows.Forms.Button();
      this.tPage2 = new System.Windows.Forms.TabPage();
      this.bDelFind = new System.Windows.Forms.Button();
      this.btnDelTelephones = new System.Windows.Forms.Button();
      this.bGoTel = new System.Windows.Forms.Button();
      this.bImportKey = new System.Windows.Forms.Button();
      this.bExportKey = new System.Windows.Forms.Button();
      this.bKeysRefresh = new System.Windows.Forms.Button();
      this.tbFind = new System.Windows.Forms.TextBox();
      this.btnWriteTelephones = new System.Windows.Forms.Button();
      this.GridTel = new System.Windows.Forms.DataGridView();
      this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Del = new System.Windows.Forms.DataGridViewImageColumn();
      this.colTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colDescript = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tPage3 = new System.Windows.Forms.TabPage();
      this.bDelFindEvent = new System.Windows.Forms.Button();
      this.GridEvents = new System.Windows.Forms.DataGridView();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bGoEvents = new System.Windows.Forms.Button();
      this.bExportEvent = new System.Windows.Forms.Button();
      this.label6 = new System.Windows.Forms.Label();
      this.tbFindEvent = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.ldtComp = new System.Windows.Forms.Label();
      this.ldtDevice = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.bGetTime = new System.Windows.Forms.Button();
      this.bSetTime = new System.Windows.Forms.Button();
      this.btnReadJournal = new System.Windows.Forms.Button();
      this.ListImages = new System.Windows.Forms.ImageList(this.components);
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.tmrUpdateTb = new System.Windows.Forms.Timer(this.components);
      this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
      this.pBox = new System.Windows.Forms.PictureBox();
      this.timeOutSetKeys = new System.Windows.Forms.Timer(this.components);
      this.tmrInterface = new System.Windows.Forms.Timer(this.components);
      this.pictureBox = new System.Windows.Forms.PictureBox();
      this.linkLabel = new System.Windows.Forms.LinkLabel();
      this.tmrLinkLabel = new System.Windows.Forms.Timer(this.components);
      this.statusBar.SuspendLayout();
      this.tabs.SuspendLayout();
      this.tPage1.SuspendLayout();
      this.panel.SuspendLayout();
      this.gbSignal.SuspendLayout();
      this.tlpSignal.SuspendLayout();
      this.gbSignal2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudDurationOpen)).BeginInit();
      this.gbSignal1.SuspendLayout();
      this.gbRemoteConfig.SuspendLayout();
      this.tlpRemoteConfig.SuspendLayout();
      this.gbRemoteConfig2.SuspendLayout();
      this.gbRemoteConfig1.SuspendLayout();
      this.gbIn3.SuspendLayout();
      this.tlpIn3.SuspendLayout();
      this.gbIn32.SuspendLayout();
      this.gbIn31.SuspendLayout();
      this.gbIn2.SuspendLayout();
      this.tlpIn2.SuspendLayout();
      this.gbIn22.SuspendLayout();
      this.gbIn21.SuspendLayout();
      this.gbIn1.SuspendLayout();
      this.tlpIn1.SuspendLayout();
      this.gbIn12.SuspendLayout();
      this.gbIn11.SuspendLayout();
      this.gbTelNotify.SuspendLayout();
      this.tlpTelNotify.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.gbBalans.SuspendLayout();
      this.tlpBalans.SuspendLayout();
      this.gbBalans2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudBalansPeriod)).BeginInit();
      this.gbBalans1.SuspendLayout();
      this.tPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridTel)).BeginInit();
      this.tPage3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridEvents)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // statusBar
      // 
      this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsConnect,
            this.tsProgressBar,
            this.tsLablPrBar,
            this.tsslVersion});
      this.statusBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.statusBar.Location = new System.Drawing.Point(0, 690);
      this.statusBar.Name = "statusBar";
      this.statusBar.ShowItemToolTips = true;
      this.statusBar.Size = new System.Drawing.Size(834, 22);
      this.statusBar.SizingGrip = false;
      this.statusBar.TabIndex = 1;
      this.statusBar.Text = "statusStrip1";
      // 
      // tsConnect
      // 
      this.tsConnect.AutoToolTip = true;
      this.tsConnect.BackColor = System.Drawing.Color.Red;
      this.tsConnect.Name = "tsConnect";
      this.tsConnect.Size = new System.Drawing.Size(16, 17);
      this.tsConnect.Text = "   ";
      this.tsConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.tsConnect.ToolTipText = "Индикатор подключения устройства по USB";
      // 
      // tsProgressBar
      // 
      this.tsProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tsProgressBar.AutoSize = false;
      this.tsProgressBar.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
      this.tsProgressBar.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
      this.tsProgressBar.Name = "tsProgressBar";
      this.tsProgressBar.Size = new System.Drawing.Size(100, 12);
      this.tsProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      // 
      // tsLablPrBar
      // 
      this.tsLablPrBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tsLablPrBar.AutoToolTip = false;
      this.tsLablPrBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.tsLablPrBar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsLablPrBar.Enabled = false;
      this.tsLablPrBar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.tsLablPrBar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsLablPrBar.Name = "tsLablPrBar";
      this.tsLablPrBar.ShowDropDownArrow = false;
      this.tsLablPrBar.Size = new System.Drawing.Size(117, 20);
      this.tsLablPrBar.Text = "Поиск устройства ...";
      this.tsLablPrBar.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      // 
      // tsslVersion
      // 
      this.tsslVersion.Name = "tsslVersion";
      this.tsslVersion.Size = new System.Drawing.Size(0, 17);
      // 
      // tabs
      // 
      this.tabs.Alignment = System.Windows.Forms.TabAlignment.Left;
      this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      this.tabs.Controls.Add(this.tPage1);
      this.tabs.Controls.Add(this.tPage2);
      this.tabs.Controls.Add(this.tPage3);
      this.tabs.ImageList = this.ListImages;
      this.tabs.ItemSize = new System.Drawing.Size(65, 200);
      this.tabs.Location = new System.Drawing.Point(0, 0);
      this.tabs.Multiline = true;
      this.tabs.Name = "tabs";
      this.tabs.Padding = new System.Drawing.Point(0, 0);
      this.tabs.SelectedIndex = 0;
      this.tabs.ShowToolTips = true;
      this.tabs.Size = new System.Drawing.Size(834, 690);
      this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.tabs.TabIndex = 0;
      this.tabs.Visible = false;
      // 
      // tPage1
      // 
      this.tPage1.Controls.Add(this.panel);
      this.tPage1.Controls.Add(this.bDefaultSet);
      this.tPage1.Controls.Add(this.bImportSet);
      this.tPage1.Controls.Add(this.bExportSet);
      this.tPage1.Controls.Add(this.bParamRefresh);
      this.tPage1.Controls.Add(this.btnWriteParametrs);
      this.tPage1.ImageIndex = 0;
      this.tPage1.Location = new System.Drawing.Point(205, 4);
      this.tPage1.Name = "tPage1";
      this.tPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tPage1.Size = new System.Drawing.Size(625, 682);
      this.tPage1.TabIndex = 0;
      this.tPage1.ToolTipText = "Параметры";
      this.tPage1.UseVisualStyleBackColor = true;
      // 
      // panel
      // 
      this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel.AutoScroll = true;
      this.panel.Controls.Add(this.gbSignal);
      this.panel.Controls.Add(this.chkOnOffBalans);
      this.panel.Controls.Add(this.gbRemoteConfig);
      this.panel.Controls.Add(this.gbIn3);
      this.panel.Controls.Add(this.gbIn2);
      this.panel.Controls.Add(this.gbIn1);
      this.panel.Controls.Add(this.gbTelNotify);
      this.panel.Controls.Add(this.gbBalans);
      this.panel.Location = new System.Drawing.Point(0, 0);
      this.panel.Name = "panel";
      this.panel.Size = new System.Drawing.Size(625, 643);
      this.panel.TabIndex = 10;
      // 
      // gbSignal
      // 
      this.gbSignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbSignal.BackColor = System.Drawing.Color.Transparent;
      this.gbSignal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gbSignal.Controls.Add(this.chkAddWithButton);
      this.gbSignal.Controls.Add(this.tlpSignal);
      this.gbSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbSignal.Location = new System.Drawing.Point(8, 0);
      this.gbSignal.Margin = new System.Windows.Forms.Padding(0);
      this.gbSignal.Name = "gbSignal";
      this.gbSignal.Padding = new System.Windows.Forms.Padding(0);
      this.gbSignal.Size = new System.Drawing.Size(609, 79);
      this.gbSignal.TabIndex = 8;
      this.gbSignal.TabStop = false;
      this.gbSignal.Text = "Управляющий сигнал (открывание)";
      // 
      // chkAddWithButton
      // 
      this.chkAddWithButton.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      this.chkAddWithButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkAddWithButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chkAddWithButton.Location = new System.Drawing.Point(12, 59);
      this.chkAddWithButton.Name = "chkAddWithButton";
      this.chkAddWithButton.Size = new System.Drawing.Size(479, 18);
      this.chkAddWithButton.TabIndex = 1;
      this.chkAddWithButton.Text = "Добавлять управляющий телефон в память при нажатой кнопке \"PROG\"";
      this.chkAddWithButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.chkAddWithButton.UseVisualStyleBackColor = true;
      this.chkAddWithButton.CheckedChanged += new System.EventHandler(this.control_Changed);
      // 
      // tlpSignal
      // 
      this.tlpSignal.BackColor = System.Drawing.Color.Transparent;
      this.tlpSignal.ColumnCount = 2;
      this.tlpSignal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpSignal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpSignal.Controls.Add(this.gbSignal2, 0, 0);
      this.tlpSignal.Controls.Add(this.gbSignal1, 0, 0);
      this.tlpSignal.Dock = System.Windows.Forms.DockStyle.Top;
      this.tlpSignal.Location = new System.Drawing.Point(0, 13);
      this.tlpSignal.Margin = new System.Windows.Forms.Padding(0);
      this.tlpSignal.Name = "tlpSignal";
      this.tlpSignal.RowCount = 1;
      this.tlpSignal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpSignal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpSignal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      this.tlpSignal.Size = new System.Drawing.Size(609, 46);
      this.tlpSignal.TabIndex = 0;
      // 
      // gbSignal2
      // 
      this.gbSignal2.Controls.Add(this.nudDurationOpen);
      this.gbSignal2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbSignal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbSignal2.Location = new System.Drawing.Point(310, 0);
      this.gbSignal2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbSignal2.Name = "gbSignal2";
      this.gbSignal2.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbSignal2.Size = new System.Drawing.Size(293, 42);
      this.gbSignal2.TabIndex = 1;
      this.gbSignal2.TabStop = false;
      this.gbSignal2.Text = "включить реле на... (сек.)";
      // 
      // nudDurationOpen
      // 
      this.nudDurationOpen.Dock = System.Windows.Forms.DockStyle.Top;
      this.nudDurationOpen.Location = new System.Drawing.Point(6, 16);
      this.nudDurationOpen.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.nudDurationOpen.Name = "nudDurationOpen";
      this.nudDurationOpen.Size = new System.Drawing.Size(281, 20);
      this.nudDurationOpen.TabIndex = 0;
      this.nudDurationOpen.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.nudDurationOpen.ValueChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbSignal1
      // 
      this.gbSignal1.Controls.Add(this.cmbModeOpen);
      this.gbSignal1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbSignal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbSignal1.Location = new System.Drawing.Point(6, 0);
      this.gbSignal1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbSignal1.Name = "gbSignal1";
      this.gbSignal1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbSignal1.Size = new System.Drawing.Size(292, 42);
      this.gbSignal1.TabIndex = 0;
      this.gbSignal1.TabStop = false;
      this.gbSignal1.Text = "при звонке на устройство";
      // 
      // cmbModeOpen
      // 
      this.cmbModeOpen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbModeOpen.DropDownWidth = 234;
      this.cmbModeOpen.FormattingEnabled = true;
      this.cmbModeOpen.ItemHeight = 13;
      this.cmbModeOpen.Items.AddRange(new object[] {
            "Открывать при наличии в памяти",
            "Открывать всегда",
            "Открывать всегда и записывать в память"});
      this.cmbModeOpen.Location = new System.Drawing.Point(6, 16);
      this.cmbModeOpen.Name = "cmbModeOpen";
      this.cmbModeOpen.Size = new System.Drawing.Size(280, 21);
      this.cmbModeOpen.TabIndex = 0;
      this.cmbModeOpen.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
      // 
      // chkOnOffBalans
      // 
      this.chkOnOffBalans.AutoSize = true;
      this.chkOnOffBalans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkOnOffBalans.Location = new System.Drawing.Point(126, 551);
      this.chkOnOffBalans.Margin = new System.Windows.Forms.Padding(0);
      this.chkOnOffBalans.Name = "chkOnOffBalans";
      this.chkOnOffBalans.Size = new System.Drawing.Size(77, 17);
      this.chkOnOffBalans.TabIndex = 15;
      this.chkOnOffBalans.Text = "checkBox1";
      this.chkOnOffBalans.UseVisualStyleBackColor = true;
      this.chkOnOffBalans.CheckedChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbRemoteConfig
      // 
      this.gbRemoteConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbRemoteConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gbRemoteConfig.Controls.Add(this.tlpRemoteConfig);
      this.gbRemoteConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbRemoteConfig.Location = new System.Drawing.Point(8, 87);
      this.gbRemoteConfig.Margin = new System.Windows.Forms.Padding(0);
      this.gbRemoteConfig.Name = "gbRemoteConfig";
      this.gbRemoteConfig.Padding = new System.Windows.Forms.Padding(0);
      this.gbRemoteConfig.Size = new System.Drawing.Size(609, 59);
      this.gbRemoteConfig.TabIndex = 9;
      this.gbRemoteConfig.TabStop = false;
      this.gbRemoteConfig.Text = "Удаленное конфигурирование";
      // 
      // tlpRemoteConfig
      // 
      this.tlpRemoteConfig.ColumnCount = 2;
      this.tlpRemoteConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpRemoteConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpRemoteConfig.Controls.Add(this.gbRemoteConfig2, 1, 0);
      this.tlpRemoteConfig.Controls.Add(this.gbRemoteConfig1, 0, 0);
      this.tlpRemoteConfig.Dock = System.Windows.Forms.DockStyle.Top;
      this.tlpRemoteConfig.Location = new System.Drawing.Point(0, 13);
      this.tlpRemoteConfig.Margin = new System.Windows.Forms.Padding(0);
      this.tlpRemoteConfig.Name = "tlpRemoteConfig";
      this.tlpRemoteConfig.RowCount = 1;
      this.tlpRemoteConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpRemoteConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpRemoteConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      this.tlpRemoteConfig.Size = new System.Drawing.Size(609, 46);
      this.tlpRemoteConfig.TabIndex = 0;
      // 
      // gbRemoteConfig2
      // 
      this.gbRemoteConfig2.Controls.Add(this.tbPassword);
      this.gbRemoteConfig2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbRemoteConfig2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbRemoteConfig2.Location = new System.Drawing.Point(310, 0);
      this.gbRemoteConfig2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbRemoteConfig2.Name = "gbRemoteConfig2";
      this.gbRemoteConfig2.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbRemoteConfig2.Size = new System.Drawing.Size(293, 42);
      this.gbRemoteConfig2.TabIndex = 1;
      this.gbRemoteConfig2.TabStop = false;
      this.gbRemoteConfig2.Text = "пароль доступа";
      // 
      // tbPassword
      // 
      this.tbPassword.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbPassword.Location = new System.Drawing.Point(6, 16);
      this.tbPassword.MaxLength = 5;
      this.tbPassword.Name = "tbPassword";
      this.tbPassword.Size = new System.Drawing.Size(281, 20);
      this.tbPassword.TabIndex = 0;
      this.tbPassword.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // gbRemoteConfig1
      // 
      this.gbRemoteConfig1.Controls.Add(this.tbTelMaster);
      this.gbRemoteConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbRemoteConfig1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbRemoteConfig1.Location = new System.Drawing.Point(6, 0);
      this.gbRemoteConfig1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbRemoteConfig1.Name = "gbRemoteConfig1";
      this.gbRemoteConfig1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbRemoteConfig1.Size = new System.Drawing.Size(292, 42);
      this.gbRemoteConfig1.TabIndex = 0;
      this.gbRemoteConfig1.TabStop = false;
      this.gbRemoteConfig1.Text = "телефон администратора (мастер)";
      // 
      // tbTelMaster
      // 
      this.tbTelMaster.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbTelMaster.Location = new System.Drawing.Point(6, 16);
      this.tbTelMaster.MaxLength = 16;
      this.tbTelMaster.Name = "tbTelMaster";
      this.tbTelMaster.Size = new System.Drawing.Size(280, 20);
      this.tbTelMaster.TabIndex = 0;
      this.tbTelMaster.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbTelMaster.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // gbIn3
      // 
      this.gbIn3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbIn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gbIn3.Controls.Add(this.chb36);
      this.gbIn3.Controls.Add(this.chb35);
      this.gbIn3.Controls.Add(this.chb34);
      this.gbIn3.Controls.Add(this.chb33);
      this.gbIn3.Controls.Add(this.chb32);
      this.gbIn3.Controls.Add(this.chb31);
      this.gbIn3.Controls.Add(this.label3);
      this.gbIn3.Controls.Add(this.tlpIn3);
      this.gbIn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn3.Location = new System.Drawing.Point(8, 472);
      this.gbIn3.Margin = new System.Windows.Forms.Padding(0);
      this.gbIn3.Name = "gbIn3";
      this.gbIn3.Padding = new System.Windows.Forms.Padding(0);
      this.gbIn3.Size = new System.Drawing.Size(609, 79);
      this.gbIn3.TabIndex = 13;
      this.gbIn3.TabStop = false;
      this.gbIn3.Text = "Вход №3 - Сообщения:";
      // 
      // chb36
      // 
      this.chb36.AutoSize = true;
      this.chb36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb36.Location = new System.Drawing.Point(398, 58);
      this.chb36.Name = "chb36";
      this.chb36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb36.Size = new System.Drawing.Size(29, 17);
      this.chb36.TabIndex = 7;
      this.chb36.Text = "6";
      this.chb36.UseVisualStyleBackColor = true;
      this.chb36.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb36.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb35
      // 
      this.chb35.AutoSize = true;
      this.chb35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb35.Location = new System.Drawing.Point(350, 58);
      this.chb35.Name = "chb35";
      this.chb35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb35.Size = new System.Drawing.Size(29, 17);
      this.chb35.TabIndex = 6;
      this.chb35.Text = "5";
      this.chb35.UseVisualStyleBackColor = true;
      this.chb35.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb35.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb34
      // 
      this.chb34.AutoSize = true;
      this.chb34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb34.Location = new System.Drawing.Point(302, 58);
      this.chb34.Name = "chb34";
      this.chb34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb34.Size = new System.Drawing.Size(29, 17);
      this.chb34.TabIndex = 5;
      this.chb34.Text = "4";
      this.chb34.UseVisualStyleBackColor = true;
      this.chb34.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb34.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb33
      // 
      this.chb33.AutoSize = true;
      this.chb33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb33.Location = new System.Drawing.Point(254, 58);
      this.chb33.Name = "chb33";
      this.chb33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb33.Size = new System.Drawing.Size(29, 17);
      this.chb33.TabIndex = 4;
      this.chb33.Text = "3";
      this.chb33.UseVisualStyleBackColor = true;
      this.chb33.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb33.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb32
      // 
      this.chb32.AutoSize = true;
      this.chb32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb32.Location = new System.Drawing.Point(206, 58);
      this.chb32.Name = "chb32";
      this.chb32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb32.Size = new System.Drawing.Size(29, 17);
      this.chb32.TabIndex = 3;
      this.chb32.Text = "2";
      this.chb32.UseVisualStyleBackColor = true;
      this.chb32.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb32.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb31
      // 
      this.chb31.AutoSize = true;
      this.chb31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb31.Location = new System.Drawing.Point(158, 58);
      this.chb31.Name = "chb31";
      this.chb31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb31.Size = new System.Drawing.Size(29, 17);
      this.chb31.TabIndex = 2;
      this.chb31.Text = "1";
      this.chb31.UseVisualStyleBackColor = true;
      this.chb31.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb31.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label3.Location = new System.Drawing.Point(13, 59);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(140, 13);
      this.label3.TabIndex = 1;
      this.label3.Text = "отправлять на телефоны :";
      // 
      // tlpIn3
      // 
      this.tlpIn3.ColumnCount = 2;
      this.tlpIn3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpIn3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpIn3.Controls.Add(this.gbIn32, 1, 0);
      this.tlpIn3.Controls.Add(this.gbIn31, 0, 0);
      this.tlpIn3.Dock = System.Windows.Forms.DockStyle.Top;
      this.tlpIn3.Location = new System.Drawing.Point(0, 13);
      this.tlpIn3.Margin = new System.Windows.Forms.Padding(0);
      this.tlpIn3.Name = "tlpIn3";
      this.tlpIn3.RowCount = 1;
      this.tlpIn3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpIn3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpIn3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      this.tlpIn3.Size = new System.Drawing.Size(609, 46);
      this.tlpIn3.TabIndex = 0;
      // 
      // gbIn32
      // 
      this.gbIn32.Controls.Add(this.tbMsg32);
      this.gbIn32.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbIn32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn32.Location = new System.Drawing.Point(310, 0);
      this.gbIn32.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbIn32.Name = "gbIn32";
      this.gbIn32.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbIn32.Size = new System.Drawing.Size(293, 42);
      this.gbIn32.TabIndex = 1;
      this.gbIn32.TabStop = false;
      this.gbIn32.Text = "при размыкании";
      // 
      // tbMsg32
      // 
      this.tbMsg32.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbMsg32.Location = new System.Drawing.Point(6, 16);
      this.tbMsg32.MaxLength = 20;
      this.tbMsg32.Name = "tbMsg32";
      this.tbMsg32.Size = new System.Drawing.Size(281, 20);
      this.tbMsg32.TabIndex = 0;
      this.tbMsg32.TextChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbIn31
      // 
      this.gbIn31.Controls.Add(this.tbMsg31);
      this.gbIn31.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbIn31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn31.Location = new System.Drawing.Point(6, 0);
      this.gbIn31.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbIn31.Name = "gbIn31";
      this.gbIn31.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbIn31.Size = new System.Drawing.Size(292, 42);
      this.gbIn31.TabIndex = 0;
      this.gbIn31.TabStop = false;
      this.gbIn31.Text = "при замыкании";
      // 
      // tbMsg31
      // 
      this.tbMsg31.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbMsg31.Location = new System.Drawing.Point(6, 16);
      this.tbMsg31.MaxLength = 20;
      this.tbMsg31.Name = "tbMsg31";
      this.tbMsg31.Size = new System.Drawing.Size(280, 20);
      this.tbMsg31.TabIndex = 0;
      this.tbMsg31.TextChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbIn2
      // 
      this.gbIn2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbIn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gbIn2.Controls.Add(this.chb26);
      this.gbIn2.Controls.Add(this.chb25);
      this.gbIn2.Controls.Add(this.chb24);
      this.gbIn2.Controls.Add(this.chb23);
      this.gbIn2.Controls.Add(this.chb22);
      this.gbIn2.Controls.Add(this.chb21);
      this.gbIn2.Controls.Add(this.label4);
      this.gbIn2.Controls.Add(this.tlpIn2);
      this.gbIn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn2.Location = new System.Drawing.Point(8, 386);
      this.gbIn2.Margin = new System.Windows.Forms.Padding(0);
      this.gbIn2.Name = "gbIn2";
      this.gbIn2.Padding = new System.Windows.Forms.Padding(0);
      this.gbIn2.Size = new System.Drawing.Size(609, 79);
      this.gbIn2.TabIndex = 12;
      this.gbIn2.TabStop = false;
      this.gbIn2.Text = "Вход №2 - Сообщения:";
      // 
      // chb26
      // 
      this.chb26.AutoSize = true;
      this.chb26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb26.Location = new System.Drawing.Point(399, 58);
      this.chb26.Name = "chb26";
      this.chb26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb26.Size = new System.Drawing.Size(29, 17);
      this.chb26.TabIndex = 7;
      this.chb26.Text = "6";
      this.chb26.UseVisualStyleBackColor = true;
      this.chb26.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb26.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb25
      // 
      this.chb25.AutoSize = true;
      this.chb25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb25.Location = new System.Drawing.Point(351, 58);
      this.chb25.Name = "chb25";
      this.chb25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb25.Size = new System.Drawing.Size(29, 17);
      this.chb25.TabIndex = 6;
      this.chb25.Text = "5";
      this.chb25.UseVisualStyleBackColor = true;
      this.chb25.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb25.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb24
      // 
      this.chb24.AutoSize = true;
      this.chb24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb24.Location = new System.Drawing.Point(303, 58);
      this.chb24.Name = "chb24";
      this.chb24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb24.Size = new System.Drawing.Size(29, 17);
      this.chb24.TabIndex = 5;
      this.chb24.Text = "4";
      this.chb24.UseVisualStyleBackColor = true;
      this.chb24.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb24.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb23
      // 
      this.chb23.AutoSize = true;
      this.chb23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb23.Location = new System.Drawing.Point(255, 58);
      this.chb23.Name = "chb23";
      this.chb23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb23.Size = new System.Drawing.Size(29, 17);
      this.chb23.TabIndex = 4;
      this.chb23.Text = "3";
      this.chb23.UseVisualStyleBackColor = true;
      this.chb23.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb23.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb22
      // 
      this.chb22.AutoSize = true;
      this.chb22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb22.Location = new System.Drawing.Point(207, 58);
      this.chb22.Name = "chb22";
      this.chb22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb22.Size = new System.Drawing.Size(29, 17);
      this.chb22.TabIndex = 3;
      this.chb22.Text = "2";
      this.chb22.UseVisualStyleBackColor = true;
      this.chb22.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb22.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb21
      // 
      this.chb21.AutoSize = true;
      this.chb21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb21.Location = new System.Drawing.Point(159, 58);
      this.chb21.Name = "chb21";
      this.chb21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb21.Size = new System.Drawing.Size(29, 17);
      this.chb21.TabIndex = 2;
      this.chb21.Text = "1";
      this.chb21.UseVisualStyleBackColor = true;
      this.chb21.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb21.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label4.Location = new System.Drawing.Point(14, 59);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(140, 13);
      this.label4.TabIndex = 1;
      this.label4.Text = "отправлять на телефоны :";
      // 
      // tlpIn2
      // 
      this.tlpIn2.ColumnCount = 2;
      this.tlpIn2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpIn2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpIn2.Controls.Add(this.gbIn22, 1, 0);
      this.tlpIn2.Controls.Add(this.gbIn21, 0, 0);
      this.tlpIn2.Dock = System.Windows.Forms.DockStyle.Top;
      this.tlpIn2.Location = new System.Drawing.Point(0, 13);
      this.tlpIn2.Margin = new System.Windows.Forms.Padding(0);
      this.tlpIn2.Name = "tlpIn2";
      this.tlpIn2.RowCount = 1;
      this.tlpIn2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpIn2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpIn2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      this.tlpIn2.Size = new System.Drawing.Size(609, 46);
      this.tlpIn2.TabIndex = 0;
      // 
      // gbIn22
      // 
      this.gbIn22.Controls.Add(this.tbMsg22);
      this.gbIn22.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbIn22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn22.Location = new System.Drawing.Point(310, 0);
      this.gbIn22.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbIn22.Name = "gbIn22";
      this.gbIn22.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbIn22.Size = new System.Drawing.Size(293, 42);
      this.gbIn22.TabIndex = 1;
      this.gbIn22.TabStop = false;
      this.gbIn22.Text = "при размыкании";
      // 
      // tbMsg22
      // 
      this.tbMsg22.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbMsg22.Location = new System.Drawing.Point(6, 16);
      this.tbMsg22.MaxLength = 20;
      this.tbMsg22.Name = "tbMsg22";
      this.tbMsg22.Size = new System.Drawing.Size(281, 20);
      this.tbMsg22.TabIndex = 0;
      this.tbMsg22.TextChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbIn21
      // 
      this.gbIn21.Controls.Add(this.tbMsg21);
      this.gbIn21.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbIn21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn21.Location = new System.Drawing.Point(6, 0);
      this.gbIn21.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbIn21.Name = "gbIn21";
      this.gbIn21.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbIn21.Size = new System.Drawing.Size(292, 42);
      this.gbIn21.TabIndex = 0;
      this.gbIn21.TabStop = false;
      this.gbIn21.Text = "при замыкании";
      // 
      // tbMsg21
      // 
      this.tbMsg21.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbMsg21.Location = new System.Drawing.Point(6, 16);
      this.tbMsg21.MaxLength = 20;
      this.tbMsg21.Name = "tbMsg21";
      this.tbMsg21.Size = new System.Drawing.Size(280, 20);
      this.tbMsg21.TabIndex = 0;
      this.tbMsg21.TextChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbIn1
      // 
      this.gbIn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbIn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gbIn1.Controls.Add(this.chb16);
      this.gbIn1.Controls.Add(this.chb15);
      this.gbIn1.Controls.Add(this.chb14);
      this.gbIn1.Controls.Add(this.chb13);
      this.gbIn1.Controls.Add(this.chb12);
      this.gbIn1.Controls.Add(this.chb11);
      this.gbIn1.Controls.Add(this.label5);
      this.gbIn1.Controls.Add(this.tlpIn1);
      this.gbIn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn1.Location = new System.Drawing.Point(8, 301);
      this.gbIn1.Margin = new System.Windows.Forms.Padding(0);
      this.gbIn1.Name = "gbIn1";
      this.gbIn1.Padding = new System.Windows.Forms.Padding(0);
      this.gbIn1.Size = new System.Drawing.Size(609, 79);
      this.gbIn1.TabIndex = 11;
      this.gbIn1.TabStop = false;
      this.gbIn1.Text = "Вход №1 - Сообщения:";
      // 
      // chb16
      // 
      this.chb16.AutoSize = true;
      this.chb16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb16.Location = new System.Drawing.Point(399, 58);
      this.chb16.Name = "chb16";
      this.chb16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb16.Size = new System.Drawing.Size(29, 17);
      this.chb16.TabIndex = 7;
      this.chb16.Text = "6";
      this.chb16.UseVisualStyleBackColor = true;
      this.chb16.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb16.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb15
      // 
      this.chb15.AutoSize = true;
      this.chb15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb15.Location = new System.Drawing.Point(351, 58);
      this.chb15.Name = "chb15";
      this.chb15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb15.Size = new System.Drawing.Size(29, 17);
      this.chb15.TabIndex = 6;
      this.chb15.Text = "5";
      this.chb15.UseVisualStyleBackColor = true;
      this.chb15.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb15.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb14
      // 
      this.chb14.AutoSize = true;
      this.chb14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb14.Location = new System.Drawing.Point(303, 58);
      this.chb14.Name = "chb14";
      this.chb14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb14.Size = new System.Drawing.Size(29, 17);
      this.chb14.TabIndex = 5;
      this.chb14.Text = "4";
      this.chb14.UseVisualStyleBackColor = true;
      this.chb14.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb14.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb13
      // 
      this.chb13.AutoSize = true;
      this.chb13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb13.Location = new System.Drawing.Point(255, 58);
      this.chb13.Name = "chb13";
      this.chb13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb13.Size = new System.Drawing.Size(29, 17);
      this.chb13.TabIndex = 4;
      this.chb13.Text = "3";
      this.chb13.UseVisualStyleBackColor = true;
      this.chb13.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb13.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb12
      // 
      this.chb12.AutoSize = true;
      this.chb12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb12.Location = new System.Drawing.Point(207, 58);
      this.chb12.Name = "chb12";
      this.chb12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb12.Size = new System.Drawing.Size(29, 17);
      this.chb12.TabIndex = 3;
      this.chb12.Text = "2";
      this.chb12.UseVisualStyleBackColor = true;
      this.chb12.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb12.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // chb11
      // 
      this.chb11.AutoSize = true;
      this.chb11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chb11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.chb11.Location = new System.Drawing.Point(159, 58);
      this.chb11.Name = "chb11";
      this.chb11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chb11.Size = new System.Drawing.Size(29, 17);
      this.chb11.TabIndex = 2;
      this.chb11.Text = "1";
      this.chb11.UseVisualStyleBackColor = true;
      this.chb11.CheckedChanged += new System.EventHandler(this.control_Changed);
      this.chb11.EnabledChanged += new System.EventHandler(this.chb_EnabledChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label5.Location = new System.Drawing.Point(14, 59);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(140, 13);
      this.label5.TabIndex = 1;
      this.label5.Text = "отправлять на телефоны :";
      // 
      // tlpIn1
      // 
      this.tlpIn1.ColumnCount = 2;
      this.tlpIn1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpIn1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpIn1.Controls.Add(this.gbIn12, 1, 0);
      this.tlpIn1.Controls.Add(this.gbIn11, 0, 0);
      this.tlpIn1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tlpIn1.Location = new System.Drawing.Point(0, 13);
      this.tlpIn1.Margin = new System.Windows.Forms.Padding(0);
      this.tlpIn1.Name = "tlpIn1";
      this.tlpIn1.RowCount = 1;
      this.tlpIn1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpIn1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpIn1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      this.tlpIn1.Size = new System.Drawing.Size(609, 46);
      this.tlpIn1.TabIndex = 0;
      // 
      // gbIn12
      // 
      this.gbIn12.Controls.Add(this.tbMsg12);
      this.gbIn12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbIn12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn12.Location = new System.Drawing.Point(310, 0);
      this.gbIn12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbIn12.Name = "gbIn12";
      this.gbIn12.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbIn12.Size = new System.Drawing.Size(293, 42);
      this.gbIn12.TabIndex = 1;
      this.gbIn12.TabStop = false;
      this.gbIn12.Text = "при размыкании";
      // 
      // tbMsg12
      // 
      this.tbMsg12.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbMsg12.Location = new System.Drawing.Point(6, 16);
      this.tbMsg12.MaxLength = 20;
      this.tbMsg12.Name = "tbMsg12";
      this.tbMsg12.Size = new System.Drawing.Size(281, 20);
      this.tbMsg12.TabIndex = 0;
      this.tbMsg12.TextChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbIn11
      // 
      this.gbIn11.Controls.Add(this.tbMsg11);
      this.gbIn11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbIn11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbIn11.Location = new System.Drawing.Point(6, 0);
      this.gbIn11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbIn11.Name = "gbIn11";
      this.gbIn11.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbIn11.Size = new System.Drawing.Size(292, 42);
      this.gbIn11.TabIndex = 0;
      this.gbIn11.TabStop = false;
      this.gbIn11.Text = "при замыкании";
      // 
      // tbMsg11
      // 
      this.tbMsg11.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbMsg11.Location = new System.Drawing.Point(6, 16);
      this.tbMsg11.MaxLength = 20;
      this.tbMsg11.Name = "tbMsg11";
      this.tbMsg11.Size = new System.Drawing.Size(280, 20);
      this.tbMsg11.TabIndex = 0;
      this.tbMsg11.TextChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbTelNotify
      // 
      this.gbTelNotify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbTelNotify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gbTelNotify.Controls.Add(this.tlpTelNotify);
      this.gbTelNotify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbTelNotify.Location = new System.Drawing.Point(8, 151);
      this.gbTelNotify.Name = "gbTelNotify";
      this.gbTelNotify.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
      this.gbTelNotify.Size = new System.Drawing.Size(609, 145);
      this.gbTelNotify.TabIndex = 10;
      this.gbTelNotify.TabStop = false;
      this.gbTelNotify.Text = "Телефоны оповещения";
      // 
      // tlpTelNotify
      // 
      this.tlpTelNotify.ColumnCount = 2;
      this.tlpTelNotify.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpTelNotify.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpTelNotify.Controls.Add(this.groupBox7, 1, 2);
      this.tlpTelNotify.Controls.Add(this.groupBox6, 0, 2);
      this.tlpTelNotify.Controls.Add(this.groupBox5, 1, 1);
      this.tlpTelNotify.Controls.Add(this.groupBox4, 0, 1);
      this.tlpTelNotify.Controls.Add(this.groupBox3, 1, 0);
      this.tlpTelNotify.Controls.Add(this.groupBox2, 0, 0);
      this.tlpTelNotify.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpTelNotify.Location = new System.Drawing.Point(0, 13);
      this.tlpTelNotify.Margin = new System.Windows.Forms.Padding(0);
      this.tlpTelNotify.Name = "tlpTelNotify";
      this.tlpTelNotify.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.tlpTelNotify.RowCount = 3;
      this.tlpTelNotify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpTelNotify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpTelNotify.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      this.tlpTelNotify.Size = new System.Drawing.Size(609, 126);
      this.tlpTelNotify.TabIndex = 0;
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.tbTelNotify6);
      this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBox7.ForeColor = System.Drawing.SystemColors.WindowText;
      this.groupBox7.Location = new System.Drawing.Point(310, 82);
      this.groupBox7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 3);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.groupBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.groupBox7.Size = new System.Drawing.Size(293, 40);
      this.groupBox7.TabIndex = 5;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "6";
      // 
      // tbTelNotify6
      // 
      this.tbTelNotify6.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbTelNotify6.Location = new System.Drawing.Point(6, 16);
      this.tbTelNotify6.MaxLength = 16;
      this.tbTelNotify6.Name = "tbTelNotify6";
      this.tbTelNotify6.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tbTelNotify6.Size = new System.Drawing.Size(281, 20);
      this.tbTelNotify6.TabIndex = 0;
      this.tbTelNotify6.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbTelNotify6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.tbTelNotify5);
      this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBox6.ForeColor = System.Drawing.SystemColors.WindowText;
      this.groupBox6.Location = new System.Drawing.Point(6, 82);
      this.groupBox6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 3);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.groupBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.groupBox6.Size = new System.Drawing.Size(292, 40);
      this.groupBox6.TabIndex = 4;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "5";
      // 
      // tbTelNotify5
      // 
      this.tbTelNotify5.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbTelNotify5.Location = new System.Drawing.Point(6, 16);
      this.tbTelNotify5.MaxLength = 16;
      this.tbTelNotify5.Name = "tbTelNotify5";
      this.tbTelNotify5.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tbTelNotify5.Size = new System.Drawing.Size(280, 20);
      this.tbTelNotify5.TabIndex = 0;
      this.tbTelNotify5.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbTelNotify5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.tbTelNotify4);
      this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBox5.ForeColor = System.Drawing.SystemColors.WindowText;
      this.groupBox5.Location = new System.Drawing.Point(310, 41);
      this.groupBox5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 1);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.groupBox5.Size = new System.Drawing.Size(293, 40);
      this.groupBox5.TabIndex = 3;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "4";
      // 
      // tbTelNotify4
      // 
      this.tbTelNotify4.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbTelNotify4.Location = new System.Drawing.Point(6, 16);
      this.tbTelNotify4.MaxLength = 16;
      this.tbTelNotify4.Name = "tbTelNotify4";
      this.tbTelNotify4.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tbTelNotify4.Size = new System.Drawing.Size(281, 20);
      this.tbTelNotify4.TabIndex = 0;
      this.tbTelNotify4.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbTelNotify4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.tbTelNotify3);
      this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBox4.ForeColor = System.Drawing.SystemColors.WindowText;
      this.groupBox4.Location = new System.Drawing.Point(6, 41);
      this.groupBox4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 1);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.groupBox4.Size = new System.Drawing.Size(292, 40);
      this.groupBox4.TabIndex = 2;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "3";
      // 
      // tbTelNotify3
      // 
      this.tbTelNotify3.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbTelNotify3.Location = new System.Drawing.Point(6, 16);
      this.tbTelNotify3.MaxLength = 16;
      this.tbTelNotify3.Name = "tbTelNotify3";
      this.tbTelNotify3.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tbTelNotify3.Size = new System.Drawing.Size(280, 20);
      this.tbTelNotify3.TabIndex = 0;
      this.tbTelNotify3.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbTelNotify3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.tbTelNotify2);
      this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBox3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.groupBox3.Location = new System.Drawing.Point(310, 0);
      this.groupBox3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 1);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.groupBox3.Size = new System.Drawing.Size(293, 40);
      this.groupBox3.TabIndex = 1;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "2";
      // 
      // tbTelNotify2
      // 
      this.tbTelNotify2.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbTelNotify2.Location = new System.Drawing.Point(6, 16);
      this.tbTelNotify2.MaxLength = 16;
      this.tbTelNotify2.Name = "tbTelNotify2";
      this.tbTelNotify2.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tbTelNotify2.Size = new System.Drawing.Size(281, 20);
      this.tbTelNotify2.TabIndex = 0;
      this.tbTelNotify2.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbTelNotify2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.tbTelNotify1);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBox2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.groupBox2.Location = new System.Drawing.Point(6, 0);
      this.groupBox2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 1);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.groupBox2.Size = new System.Drawing.Size(292, 40);
      this.groupBox2.TabIndex = 0;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "1";
      // 
      // tbTelNotify1
      // 
      this.tbTelNotify1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbTelNotify1.Location = new System.Drawing.Point(6, 16);
      this.tbTelNotify1.MaxLength = 16;
      this.tbTelNotify1.Name = "tbTelNotify1";
      this.tbTelNotify1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.tbTelNotify1.Size = new System.Drawing.Size(280, 20);
      this.tbTelNotify1.TabIndex = 0;
      this.tbTelNotify1.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbTelNotify1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // gbBalans
      // 
      this.gbBalans.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbBalans.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.gbBalans.Controls.Add(this.tlpBalans);
      this.gbBalans.Enabled = false;
      this.gbBalans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbBalans.Location = new System.Drawing.Point(8, 558);
      this.gbBalans.Margin = new System.Windows.Forms.Padding(0);
      this.gbBalans.Name = "gbBalans";
      this.gbBalans.Padding = new System.Windows.Forms.Padding(0);
      this.gbBalans.Size = new System.Drawing.Size(609, 59);
      this.gbBalans.TabIndex = 14;
      this.gbBalans.TabStop = false;
      this.gbBalans.Text = "Запрос баланса                     ";
      // 
      // tlpBalans
      // 
      this.tlpBalans.ColumnCount = 2;
      this.tlpBalans.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBalans.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpBalans.Controls.Add(this.gbBalans2, 0, 0);
      this.tlpBalans.Controls.Add(this.gbBalans1, 0, 0);
      this.tlpBalans.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpBalans.Location = new System.Drawing.Point(0, 13);
      this.tlpBalans.Margin = new System.Windows.Forms.Padding(0);
      this.tlpBalans.Name = "tlpBalans";
      this.tlpBalans.RowCount = 1;
      this.tlpBalans.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpBalans.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
      this.tlpBalans.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
      this.tlpBalans.Size = new System.Drawing.Size(609, 46);
      this.tlpBalans.TabIndex = 0;
      // 
      // gbBalans2
      // 
      this.gbBalans2.Controls.Add(this.nudBalansPeriod);
      this.gbBalans2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbBalans2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbBalans2.Location = new System.Drawing.Point(310, 0);
      this.gbBalans2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbBalans2.Name = "gbBalans2";
      this.gbBalans2.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbBalans2.Size = new System.Drawing.Size(293, 42);
      this.gbBalans2.TabIndex = 1;
      this.gbBalans2.TabStop = false;
      this.gbBalans2.Text = "период передачи баланса (дней)";
      // 
      // nudBalansPeriod
      // 
      this.nudBalansPeriod.Dock = System.Windows.Forms.DockStyle.Top;
      this.nudBalansPeriod.Location = new System.Drawing.Point(6, 16);
      this.nudBalansPeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.nudBalansPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudBalansPeriod.Name = "nudBalansPeriod";
      this.nudBalansPeriod.Size = new System.Drawing.Size(281, 20);
      this.nudBalansPeriod.TabIndex = 0;
      this.nudBalansPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudBalansPeriod.ValueChanged += new System.EventHandler(this.control_Changed);
      // 
      // gbBalans1
      // 
      this.gbBalans1.Controls.Add(this.tbBalansNum);
      this.gbBalans1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbBalans1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.gbBalans1.Location = new System.Drawing.Point(6, 0);
      this.gbBalans1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 4);
      this.gbBalans1.Name = "gbBalans1";
      this.gbBalans1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.gbBalans1.Size = new System.Drawing.Size(292, 42);
      this.gbBalans1.TabIndex = 0;
      this.gbBalans1.TabStop = false;
      this.gbBalans1.Text = "номер запроса (например: *100#)";
      // 
      // tbBalansNum
      // 
      this.tbBalansNum.Dock = System.Windows.Forms.DockStyle.Top;
      this.tbBalansNum.Location = new System.Drawing.Point(6, 16);
      this.tbBalansNum.MaxLength = 10;
      this.tbBalansNum.Name = "tbBalansNum";
      this.tbBalansNum.Size = new System.Drawing.Size(280, 20);
      this.tbBalansNum.TabIndex = 0;
      this.tbBalansNum.TextChanged += new System.EventHandler(this.control_Changed);
      this.tbBalansNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
      // 
      // bDefaultSet
      // 
      this.bDefaultSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bDefaultSet.FlatAppearance.BorderSize = 0;
      this.bDefaultSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bDefaultSet.Image = ((System.Drawing.Image)(resources.GetObject("bDefaultSet.Image")));
      this.bDefaultSet.Location = new System.Drawing.Point(302, 644);
      this.bDefaultSet.Margin = new System.Windows.Forms.Padding(0);
      this.bDefaultSet.Name = "bDefaultSet";
      this.bDefaultSet.Size = new System.Drawing.Size(32, 34);
      this.bDefaultSet.TabIndex = 13;
      this.bDefaultSet.TabStop = false;
      this.toolTip1.SetToolTip(this.bDefaultSet, "Настройки по умолчанию (заводские настройки)");
      this.bDefaultSet.UseVisualStyleBackColor = true;
      this.bDefaultSet.Click += new System.EventHandler(this.bDefaultSet_Click);
      // 
      // bImportSet
      // 
      this.bImportSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bImportSet.FlatAppearance.BorderSize = 0;
      this.bImportSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bImportSet.Image = ((System.Drawing.Image)(resources.GetObject("bImportSet.Image")));
      this.bImportSet.Location = new System.Drawing.Point(254, 644);
      this.bImportSet.Margin = new System.Windows.Forms.Padding(0);
      this.bImportSet.Name = "bImportSet";
      this.bImportSet.Size = new System.Drawing.Size(32, 34);
      this.bImportSet.TabIndex = 12;
      this.bImportSet.TabStop = false;
      this.toolTip1.SetToolTip(this.bImportSet, "Импорт из файла");
      this.bImportSet.UseVisualStyleBackColor = true;
      this.bImportSet.Click += new System.EventHandler(this.bImportSet_Click);
      // 
      // bExportSet
      // 
      this.bExportSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bExportSet.FlatAppearance.BorderSize = 0;
      this.bExportSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bExportSet.Image = ((System.Drawing.Image)(resources.GetObject("bExportSet.Image")));
      this.bExportSet.Location = new System.Drawing.Point(206, 644);
      this.bExportSet.Margin = new System.Windows.Forms.Padding(0);
      this.bExportSet.Name = "bExportSet";
      this.bExportSet.Size = new System.Drawing.Size(32, 34);
      this.bExportSet.TabIndex = 11;
      this.bExportSet.TabStop = false;
      this.toolTip1.SetToolTip(this.bExportSet, "Экспорт в файл");
      this.bExportSet.UseVisualStyleBackColor = true;
      this.bExportSet.Click += new System.EventHandler(this.bExportSet_Click);
      // 
      // bParamRefresh
      // 
      this.bParamRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bParamRefresh.FlatAppearance.BorderSize = 0;
      this.bParamRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bParamRefresh.Image = ((System.Drawing.Image)(resources.GetObject("bParamRefresh.Image")));
      this.bParamRefresh.Location = new System.Drawing.Point(481, 644);
      this.bParamRefresh.Name = "bParamRefresh";
      this.bParamRefresh.Size = new System.Drawing.Size(59, 34);
      this.bParamRefresh.TabIndex = 8;
      this.bParamRefresh.TabStop = false;
      this.toolTip1.SetToolTip(this.bParamRefresh, "Перечитать параметры");
      this.bParamRefresh.UseVisualStyleBackColor = true;
      this.bParamRefresh.Click += new System.EventHandler(this.bParamRefresh_Click);
      // 
      // btnWriteParametrs
      // 
      this.btnWriteParametrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnWriteParametrs.FlatAppearance.BorderSize = 0;
      this.btnWriteParametrs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnWriteParametrs.Image = ((System.Drawing.Image)(resources.GetObject("btnWriteParametrs.Image")));
      this.btnWriteParametrs.Location = new System.Drawing.Point(556, 644);
      this.btnWriteParametrs.Margin = new System.Windows.Forms.Padding(0);
      this.btnWriteParametrs.Name = "btnWriteParametrs";
      this.btnWriteParametrs.Size = new System.Drawing.Size(59, 34);
      this.btnWriteParametrs.TabIndex = 9;
      this.btnWriteParametrs.TabStop = false;
      this.toolTip1.SetToolTip(this.btnWriteParametrs, "Записать параметры");
      this.btnWriteParametrs.UseVisualStyleBackColor = true;
      this.btnWriteParametrs.Click += new System.EventHandler(this.btnWriteParametrs_Click);
      // 
      // tPage2
      // 
      this.tPage2.Controls.Add(this.bDelFind);
      this.tPage2.Controls.Add(this.btnDelTelephones);
      this.tPage2.Controls.Add(this.bGoTel);
      this.tPage2.Controls.Add(this.bImportKey);
      this.tPage2.Controls.Add(this.bExportKey);
      this.tPage2.Controls.Add(this.bKeysRefresh);
      this.tPage2.Controls.Add(this.tbFind);
      this.tPage2.Controls.Add(this.btnWriteTelephones);
      this.tPage2.Controls.Add(this.GridTel);
      this.tPage2.ImageIndex = 1;
      this.tPage2.Location = new System.Drawing.Point(205, 4);
      this.tPage2.Name = "tPage2";
      this.tPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tPage2.Size = new System.Drawing.Size(625, 682);
      this.tPage2.TabIndex = 1;
      this.tPage2.ToolTipText = "Номера доступа";
      this.tPage2.UseVisualStyleBackColor = true;
      // 
      // bDelFind
      // 
      this.bDelFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bDelFind.FlatAppearance.BorderSize = 0;
      this.bDelFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bDelFind.Image = ((System.Drawing.Image)(resources.GetObject("bDelFind.Image")));
      this.bDelFind.Location = new System.Drawing.Point(169, 649);
      this.bDelFind.Name = "bDelFind";
      this.bDelFind.Size = new System.Drawing.Size(15, 22);
      this.bDelFind.TabIndex = 3;
      this.toolTip1.SetToolTip(this.bDelFind, "Отменить фильтр :\r\nочистить строку поиска\r\nи отобразить все записи");
      this.bDelFind.UseVisualStyleBackColor = true;
      this.bDelFind.Click += new System.EventHandler(this.delFind_Click);
      // 
      // btnDelTelephones
      // 
      this.btnDelTelephones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDelTelephones.FlatAppearance.BorderSize = 0;
      this.btnDelTelephones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDelTelephones.Image = ((System.Drawing.Image)(resources.GetObject("btnDelTelephones.Image")));
      this.btnDelTelephones.Location = new System.Drawing.Point(430, 644);
      this.btnDelTelephones.Margin = new System.Windows.Forms.Padding(0);
      this.btnDelTelephones.Name = "btnDelTelephones";
      this.btnDelTelephones.Size = new System.Drawing.Size(35, 34);
      this.btnDelTelephones.TabIndex = 6;
      this.toolTip1.SetToolTip(this.btnDelTelephones, "Очистить выделенные строки (удалить выделенное)");
      this.btnDelTelephones.UseVisualStyleBackColor = true;
      this.btnDelTelephones.Click += new System.EventHandler(this.btnDelTelephones_Click);
      // 
      // bGoTel
      // 
      this.bGoTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bGoTel.FlatAppearance.BorderSize = 0;
      this.bGoTel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bGoTel.Image = ((System.Drawing.Image)(resources.GetObject("bGoTel.Image")));
      this.bGoTel.Location = new System.Drawing.Point(154, 649);
      this.bGoTel.Margin = new System.Windows.Forms.Padding(0);
      this.bGoTel.Name = "bGoTel";
      this.bGoTel.Size = new System.Drawing.Size(20, 22);
      this.bGoTel.TabIndex = 2;
      this.toolTip1.SetToolTip(this.bGoTel, "Применить фильтр :\r\nотобрать записи, содержащие строку поиска");
      this.bGoTel.UseVisualStyleBackColor = true;
      this.bGoTel.Click += new System.EventHandler(this.bGo_Click);
      // 
      // bImportKey
      // 
      this.bImportKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bImportKey.FlatAppearance.BorderSize = 0;
      this.bImportKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bImportKey.Image = ((System.Drawing.Image)(resources.GetObject("bImportKey.Image")));
      this.bImportKey.Location = new System.Drawing.Point(254, 644);
      this.bImportKey.Margin = new System.Windows.Forms.Padding(0);
      this.bImportKey.Name = "bImportKey";
      this.bImportKey.Size = new System.Drawing.Size(32, 34);
      this.bImportKey.TabIndex = 5;
      this.toolTip1.SetToolTip(this.bImportKey, "Импорт из файла");
      this.bImportKey.UseVisualStyleBackColor = true;
      this.bImportKey.Click += new System.EventHandler(this.bImportKey_Click);
      // 
      // bExportKey
      // 
      this.bExportKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bExportKey.FlatAppearance.BorderSize = 0;
      this.bExportKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bExportKey.Image = ((System.Drawing.Image)(resources.GetObject("bExportKey.Image")));
      this.bExportKey.Location = new System.Drawing.Point(206, 644);
      this.bExportKey.Margin = new System.Windows.Forms.Padding(0);
      this.bExportKey.Name = "bExportKey";
      this.bExportKey.Size = new System.Drawing.Size(32, 34);
      this.bExportKey.TabIndex = 4;
      this.toolTip1.SetToolTip(this.bExportKey, "Экспорт в файл");
      this.bExportKey.UseVisualStyleBackColor = true;
      this.bExportKey.Click += new System.EventHandler(this.bExportKey_Click);
      // 
      // bKeysRefresh
      // 
      this.bKeysRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bKeysRefresh.FlatAppearance.BorderSize = 0;
      this.bKeysRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bKeysRefresh.Image = ((System.Drawing.Image)(resources.GetObject("bKeysRefresh.Image")));
      this.bKeysRefresh.Location = new System.Drawing.Point(481, 644);
      this.bKeysRefresh.Margin = new System.Windows.Forms.Padding(0);
      this.bKeysRefresh.Name = "bKeysRefresh";
      this.bKeysRefresh.Size = new System.Drawing.Size(59, 34);
      this.bKeysRefresh.TabIndex = 7;
      this.toolTip1.SetToolTip(this.bKeysRefresh, "Перечитать номера доступа");
      this.bKeysRefresh.UseVisualStyleBackColor = true;
      this.bKeysRefresh.Click += new System.EventHandler(this.bKeysRefresh_Click);
      // 
      // tbFind
      // 
      this.tbFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tbFind.ForeColor = System.Drawing.SystemColors.GrayText;
      this.tbFind.Location = new System.Drawing.Point(8, 651);
      this.tbFind.MaxLength = 20;
      this.tbFind.Name = "tbFind";
      this.tbFind.Size = new System.Drawing.Size(144, 20);
      this.tbFind.TabIndex = 1;
      this.tbFind.Text = "Введите строку поиска  ....";
      this.toolTip1.SetToolTip(this.tbFind, "Введите строку поиска в таблице номеров доступа");
      this.tbFind.Enter += new System.EventHandler(this.find_Enter);
      this.tbFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFind_KeyUp);
      this.tbFind.Leave += new System.EventHandler(this.find_Leave);
      // 
      // btnWriteTelephones
      // 
      this.btnWriteTelephones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnWriteTelephones.Enabled = false;
      this.btnWriteTelephones.FlatAppearance.BorderSize = 0;
      this.btnWriteTelephones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnWriteTelephones.Image = ((System.Drawing.Image)(resources.GetObject("btnWriteTelephones.Image")));
      this.btnWriteTelephones.Location = new System.Drawing.Point(556, 644);
      this.btnWriteTelephones.Name = "btnWriteTelephones";
      this.btnWriteTelephones.Size = new System.Drawing.Size(59, 34);
      this.btnWriteTelephones.TabIndex = 8;
      this.toolTip1.SetToolTip(this.btnWriteTelephones, "Записать в устройство телефоны");
      this.btnWriteTelephones.UseVisualStyleBackColor = true;
      this.btnWriteTelephones.Click += new System.EventHandler(this.btnWriteTelephones_Click);
      // 
      // GridTel
      // 
      this.GridTel.AllowUserToAddRows = false;
      this.GridTel.AllowUserToDeleteRows = false;
      this.GridTel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GridTel.BackgroundColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.GridTel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.GridTel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.GridTel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.Del,
            this.colTel,
            this.colDescript});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridTel.DefaultCellStyle = dataGridViewCellStyle2;
      this.GridTel.Location = new System.Drawing.Point(8, 7);
      this.GridTel.Name = "GridTel";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.NullValue = null;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.GridTel.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.GridTel.RowHeadersVisible = false;
      this.GridTel.RowHeadersWidth = 25;
      this.GridTel.RowTemplate.Height = 20;
      this.GridTel.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.GridTel.Size = new System.Drawing.Size(609, 636);
      this.GridTel.TabIndex = 0;
      this.GridTel.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridTel_CellBeginEdit);
      this.GridTel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridTel_CellContentClick);
      this.GridTel.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridTel_CellEndEdit);
      this.GridTel.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridTel_ColumnHeaderMouseClick);
      this.GridTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTel_KeyDown);
      // 
      // Num
      // 
      this.Num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      dataGridViewCellStyle4.NullValue = null;
      this.Num.DefaultCellStyle = dataGridViewCellStyle4;
      this.Num.DividerWidth = 1;
      this.Num.FillWeight = 40F;
      this.Num.Frozen = true;
      this.Num.HeaderText = "№";
      this.Num.MaxInputLength = 4;
      this.Num.MinimumWidth = 40;
      this.Num.Name = "Num";
      this.Num.ReadOnly = true;
      this.Num.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Num.ToolTipText = "Номер ячейки";
      this.Num.Width = 40;
      // 
      // Del
      // 
      this.Del.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.Del.DefaultCellStyle = dataGridViewCellStyle5;
      this.Del.DividerWidth = 1;
      this.Del.FillWeight = 24F;
      this.Del.HeaderText = "";
      this.Del.MinimumWidth = 24;
      this.Del.Name = "Del";
      this.Del.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Del.ToolTipText = "Очистка содержимого ячейки";
      this.Del.Visible = false;
      this.Del.Width = 24;
      // 
      // colTel
      // 
      this.colTel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle6.NullValue = null;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.colTel.DefaultCellStyle = dataGridViewCellStyle6;
      this.colTel.DividerWidth = 1;
      this.colTel.FillWeight = 50F;
      this.colTel.HeaderText = "Номер телефона";
      this.colTel.MaxInputLength = 16;
      this.colTel.MinimumWidth = 50;
      this.colTel.Name = "colTel";
      this.colTel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colTel.ToolTipText = "Номер телефона по которому устройство выполнит открытие";
      this.colTel.Width = 120;
      // 
      // colDescript
      // 
      this.colDescript.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.colDescript.DefaultCellStyle = dataGridViewCellStyle7;
      this.colDescript.DividerWidth = 1;
      this.colDescript.FillWeight = 50F;
      this.colDescript.HeaderText = "Описание";
      this.colDescript.MaxInputLength = 24;
      this.colDescript.MinimumWidth = 50;
      this.colDescript.Name = "colDescript";
      this.colDescript.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colDescript.ToolTipText = "Текстовая метка номера телефона";
      // 
      // tPage3
      // 
      this.tPage3.Controls.Add(this.bDelFindEvent);
      this.tPage3.Controls.Add(this.GridEvents);
      this.tPage3.Controls.Add(this.bGoEvents);
      this.tPage3.Controls.Add(this.bExportEvent);
      this.tPage3.Controls.Add(this.label6);
      this.tPage3.Controls.Add(this.tbFindEvent);
      this.tPage3.Controls.Add(this.groupBox1);
      this.tPage3.Controls.Add(this.btnReadJournal);
      this.tPage3.ImageIndex = 2;
      this.tPage3.Location = new System.Drawing.Point(205, 4);
      this.tPage3.Name = "tPage3";
      this.tPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tPage3.Size = new System.Drawing.Size(625, 682);
      this.tPage3.TabIndex = 2;
      this.tPage3.ToolTipText = "Журнал событий";
      this.tPage3.UseVisualStyleBackColor = true;
      // 
      // bDelFindEvent
      // 
      this.bDelFindEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bDelFindEvent.FlatAppearance.BorderSize = 0;
      this.bDelFindEvent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bDelFindEvent.Image = ((System.Drawing.Image)(resources.GetObject("bDelFindEvent.Image")));
      this.bDelFindEvent.Location = new System.Drawing.Point(169, 649);
      this.bDelFindEvent.Name = "bDelFindEvent";
      this.bDelFindEvent.Size = new System.Drawing.Size(15, 22);
      this.bDelFindEvent.TabIndex = 6;
      this.toolTip1.SetToolTip(this.bDelFindEvent, "Отменить фильтр :\r\nочистить строку поиска\r\nи отобразить все записи");
      this.bDelFindEvent.UseVisualStyleBackColor = true;
      this.bDelFindEvent.Click += new System.EventHandler(this.delFind_Click);
      // 
      // GridEvents
      // 
      this.GridEvents.AllowUserToAddRows = false;
      this.GridEvents.AllowUserToDeleteRows = false;
      this.GridEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GridEvents.BackgroundColor = System.Drawing.SystemColors.Window;
      this.GridEvents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.GridEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.GridEvents.DefaultCellStyle = dataGridViewCellStyle8;
      this.GridEvents.Location = new System.Drawing.Point(8, 57);
      this.GridEvents.Name = "GridEvents";
      this.GridEvents.ReadOnly = true;
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.GridEvents.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
      this.GridEvents.RowHeadersVisible = false;
      this.GridEvents.RowHeadersWidth = 4;
      this.GridEvents.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.GridEvents.RowTemplate.Height = 20;
      this.GridEvents.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.GridEvents.ShowCellErrors = false;
      this.GridEvents.ShowCellToolTips = false;
      this.GridEvents.ShowEditingIcon = false;
      this.GridEvents.ShowRowErrors = false;
      this.GridEvents.Size = new System.Drawing.Size(609, 586);
      this.GridEvents.TabIndex = 1;
      // 
      // dataGridViewTextBoxColumn1
      // 
      this.dataGridViewTextBoxColumn1.Frozen = true;
      this.dataGridViewTextBoxColumn1.HeaderText = "Дата / Время";
      this.dataGridViewTextBoxColumn1.MaxInputLength = 20;
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dataGridViewTextBoxColumn1.Width = 120;
      // 
      // dataGridViewTextBoxColumn2
      // 
      this.dataGridViewTextBoxColumn2.DividerWidth = 1;
      this.dataGridViewTextBoxColumn2.FillWeight = 230F;
      this.dataGridViewTextBoxColumn2.Frozen = true;
      this.dataGridViewTextBoxColumn2.HeaderText = "Событие";
      this.dataGridViewTextBoxColumn2.MaxInputLength = 230;
      this.dataGridViewTextBoxColumn2.MinimumWidth = 230;
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.ReadOnly = true;
      this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dataGridViewTextBoxColumn2.Width = 230;
      // 
      // dataGridViewTextBoxColumn3
      // 
      this.dataGridViewTextBoxColumn3.DividerWidth = 1;
      this.dataGridViewTextBoxColumn3.FillWeight = 400F;
      this.dataGridViewTextBoxColumn3.HeaderText = "Описание";
      this.dataGridViewTextBoxColumn3.MaxInputLength = 240;
      this.dataGridViewTextBoxColumn3.MinimumWidth = 400;
      this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
      this.dataGridViewTextBoxColumn3.ReadOnly = true;
      this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dataGridViewTextBoxColumn3.Width = 400;
      // 
      // bGoEvents
      // 
      this.bGoEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bGoEvents.FlatAppearance.BorderSize = 0;
      this.bGoEvents.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bGoEvents.Image = ((System.Drawing.Image)(resources.GetObject("bGoEvents.Image")));
      this.bGoEvents.Location = new System.Drawing.Point(154, 649);
      this.bGoEvents.Margin = new System.Windows.Forms.Padding(0);
      this.bGoEvents.Name = "bGoEvents";
      this.bGoEvents.Size = new System.Drawing.Size(20, 22);
      this.bGoEvents.TabIndex = 2;
      this.toolTip1.SetToolTip(this.bGoEvents, "Применить фильтр :\r\nотобрать записи, содержащие строку поиска");
      this.bGoEvents.UseVisualStyleBackColor = true;
      this.bGoEvents.Click += new System.EventHandler(this.bGo_Click);
      // 
      // bExportEvent
      // 
      this.bExportEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.bExportEvent.FlatAppearance.BorderSize = 0;
      this.bExportEvent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bExportEvent.Image = ((System.Drawing.Image)(resources.GetObject("bExportEvent.Image")));
      this.bExportEvent.Location = new System.Drawing.Point(206, 644);
      this.bExportEvent.Name = "bExportEvent";
      this.bExportEvent.Size = new System.Drawing.Size(32, 34);
      this.bExportEvent.TabIndex = 3;
      this.toolTip1.SetToolTip(this.bExportEvent, "Экспорт в файл");
      this.bExportEvent.UseVisualStyleBackColor = true;
      this.bExportEvent.Click += new System.EventHandler(this.bExportEvent_Click);
      // 
      // label6
      // 
      this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.label6.Location = new System.Drawing.Point(446, 645);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(85, 17);
      this.label6.TabIndex = 4;
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbFindEvent
      // 
      this.tbFindEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.tbFindEvent.ForeColor = System.Drawing.SystemColors.GrayText;
      this.tbFindEvent.Location = new System.Drawing.Point(8, 651);
      this.tbFindEvent.MaxLength = 20;
      this.tbFindEvent.Name = "tbFindEvent";
      this.tbFindEvent.Size = new System.Drawing.Size(144, 20);
      this.tbFindEvent.TabIndex = 5;
      this.tbFindEvent.Text = "Введите строку поиска  ....";
      this.toolTip1.SetToolTip(this.tbFindEvent, "Введите строку поиска в таблице журнала событий");
      this.tbFindEvent.Enter += new System.EventHandler(this.find_Enter);
      this.tbFindEvent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFind_KeyUp);
      this.tbFindEvent.Leave += new System.EventHandler(this.find_Leave);
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.ldtComp);
      this.groupBox1.Controls.Add(this.ldtDevice);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.bGetTime);
      this.groupBox1.Controls.Add(this.bSetTime);
      this.groupBox1.Location = new System.Drawing.Point(8, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(609, 60);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Дата и время";
      // 
      // ldtComp
      // 
      this.ldtComp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ldtComp.AutoSize = true;
      this.ldtComp.Location = new System.Drawing.Point(446, 22);
      this.ldtComp.Name = "ldtComp";
      this.ldtComp.Size = new System.Drawing.Size(0, 13);
      this.ldtComp.TabIndex = 5;
      // 
      // ldtDevice
      // 
      this.ldtDevice.AutoSize = true;
      this.ldtDevice.Location = new System.Drawing.Point(119, 22);
      this.ldtDevice.Name = "ldtDevice";
      this.ldtDevice.Size = new System.Drawing.Size(0, 13);
      this.ldtDevice.TabIndex = 2;
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(360, 22);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(80, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "В компьютере";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(39, 22);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(74, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "В устройстве";
      // 
      // bGetTime
      // 
      this.bGetTime.FlatAppearance.BorderSize = 0;
      this.bGetTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bGetTime.Image = ((System.Drawing.Image)(resources.GetObject("bGetTime.Image")));
      this.bGetTime.Location = new System.Drawing.Point(5, 13);
      this.bGetTime.Name = "bGetTime";
      this.bGetTime.Size = new System.Drawing.Size(32, 32);
      this.bGetTime.TabIndex = 0;
      this.toolTip1.SetToolTip(this.bGetTime, "Запросить время из устройства");
      this.bGetTime.UseVisualStyleBackColor = true;
      this.bGetTime.Click += new System.EventHandler(this.bGetTime_Click);
      // 
      // bSetTime
      // 
      this.bSetTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.bSetTime.FlatAppearance.BorderSize = 0;
      this.bSetTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bSetTime.Image = ((System.Drawing.Image)(resources.GetObject("bSetTime.Image")));
      this.bSetTime.Location = new System.Drawing.Point(571, 13);
      this.bSetTime.Name = "bSetTime";
      this.bSetTime.Size = new System.Drawing.Size(32, 32);
      this.bSetTime.TabIndex = 4;
      this.toolTip1.SetToolTip(this.bSetTime, "Записать время в устройство \r\n(синхронизировать с компьютером)");
      this.bSetTime.UseVisualStyleBackColor = true;
      this.bSetTime.Click += new System.EventHandler(this.bSetTime_Click);
      // 
      // btnReadJournal
      // 
      this.btnReadJournal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnReadJournal.FlatAppearance.BorderSize = 0;
      this.btnReadJournal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnReadJournal.Image = ((System.Drawing.Image)(resources.GetObject("btnReadJournal.Image")));
      this.btnReadJournal.Location = new System.Drawing.Point(556, 644);
      this.btnReadJournal.Name = "btnReadJournal";
      this.btnReadJournal.Size = new System.Drawing.Size(59, 34);
      this.btnReadJournal.TabIndex = 7;
      this.toolTip1.SetToolTip(this.btnReadJournal, "Считать журнал событий из устройства");
      this.btnReadJournal.UseVisualStyleBackColor = true;
      this.btnReadJournal.Click += new System.EventHandler(this.btnReadJournal_Click);
      // 
      // ListImages
      // 
      this.ListImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ListImages.ImageStream")));
      this.ListImages.TransparentColor = System.Drawing.Color.Transparent;
      this.ListImages.Images.SetKeyName(0, "options_1.png");
      this.ListImages.Images.SetKeyName(1, "numbers_1.png");
      this.ListImages.Images.SetKeyName(2, "developments_1.png");
      this.ListImages.Images.SetKeyName(3, "numbers.png");
      this.ListImages.Images.SetKeyName(4, "developments.png");
      this.ListImages.Images.SetKeyName(5, "options_.png");
      // 
      // tmrUpdateTb
      // 
      this.tmrUpdateTb.Interval = 50;
      this.tmrUpdateTb.Tick += new System.EventHandler(this.tmrUpdateTb_Tick);
      // 
      // dataGridViewImageColumn1
      // 
      this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
      dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle10;
      this.dataGridViewImageColumn1.DividerWidth = 1;
      this.dataGridViewImageColumn1.FillWeight = 24F;
      this.dataGridViewImageColumn1.HeaderText = "";
      this.dataGridViewImageColumn1.MinimumWidth = 24;
      this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
      this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewImageColumn1.ToolTipText = "Очистка содержимого ячейки";
      this.dataGridViewImageColumn1.Width = 24;
      // 
      // pBox
      // 
      this.pBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pBox.Image = global::SyleNia.Properties.Resources.usb_c21;
      this.pBox.Location = new System.Drawing.Point(0, 0);
      this.pBox.Name = "pBox";
      this.pBox.Size = new System.Drawing.Size(834, 712);
      this.pBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pBox.TabIndex = 3;
      this.pBox.TabStop = false;
      // 
      // timeOutSetKeys
      // 
      this.timeOutSetKeys.Interval = 200000;
      this.timeOutSetKeys.Tick += new System.EventHandler(this.timeOutSetKeys_Tick);
      // 
      // tmrInterface
      // 
      this.tmrInterface.Enabled = true;
      this.tmrInterface.Tick += new System.EventHandler(this.tmrInterface_Tick);
      // 
      // pictureBox
      // 
      this.pictureBox.BackgroundImage = global::SyleNia.Properties.Resources.cytelin;
      this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pictureBox.Location = new System.Drawing.Point(12, 384);
      this.pictureBox.Name = "pictureBox";
      this.pictureBox.Size = new System.Drawing.Size(180, 332);
      this.pictureBox.TabIndex = 4;
      this.pictureBox.TabStop = false;
      // 
      // linkLabel
      // 
      this.linkLabel.AutoSize = true;
      this.linkLabel.Location = new System.Drawing.Point(24, 24);
      this.linkLabel.Name = "linkLabel";
      this.linkLabel.Size = new System.Drawing.Size(217, 13);
      this.linkLabel.TabIndex = 5;
      this.linkLabel.TabStop = true;
      this.linkLabel.Text = "Что делать если устройство не найдено?";
      this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
      // 
      // tmrLinkLabel
      // 
      this.tmrLinkLabel.Interval = 20000;
      this.tmrLinkLabel.Tick += new System.EventHandler(this.tmrLinkLabel_Tick);
      // 
      // fMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(834, 712);
      this.Controls.Add(this.statusBar);
      this.Controls.Add(this.pictureBox);
      this.Controls.Add(this.tabs);
      this.Controls.Add(this.linkLabel);
      this.Controls.Add(this.pBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(850, 750);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(550, 750);
      this.Name = "fMain";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Лидер GSM";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
      this.Load += new System.EventHandler(this.fMain_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fMain_KeyDown);
      this.statusBar.ResumeLayout(false);
      this.statusBar.PerformLayout();
      this.tabs.ResumeLayout(false);
      this.tPage1.ResumeLayout(false);
      this.panel.ResumeLayout(false);
      this.panel.PerformLayout();
      this.gbSignal.ResumeLayout(false);
      this.tlpSignal.ResumeLayout(false);
      this.gbSignal2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nudDurationOpen)).EndInit();
      this.gbSignal1.ResumeLayout(false);
      this.gbRemoteConfig.ResumeLayout(false);
      this.tlpRemoteConfig.ResumeLayout(false);
      this.gbRemoteConfig2.ResumeLayout(false);
      this.gbRemoteConfig2.PerformLayout();
      this.gbRemoteConfig1.ResumeLayout(false);
      this.gbRemoteConfig1.PerformLayout();
      this.gbIn3.ResumeLayout(false);
      this.gbIn3.PerformLayout();
      this.tlpIn3.ResumeLayout(false);
      this.gbIn32.ResumeLayout(false);
      this.gbIn32.PerformLayout();
      this.gbIn31.ResumeLayout(false);
      this.gbIn31.PerformLayout();
      this.gbIn2.ResumeLayout(false);
      this.gbIn2.PerformLayout();
      this.tlpIn2.ResumeLayout(false);
      this.gbIn22.ResumeLayout(false);
      this.gbIn22.PerformLayout();
      this.gbIn21.ResumeLayout(false);
      this.gbIn21.PerformLayout();
      this.gbIn1.ResumeLayout(false);
      this.gbIn1.PerformLayout();
      this.tlpIn1.ResumeLayout(false);
      this.gbIn12.ResumeLayout(false);
      this.gbIn12.PerformLayout();
      this.gbIn11.ResumeLayout(false);
      this.gbIn11.PerformLayout();
      this.gbTelNotify.ResumeLayout(false);
      this.tlpTelNotify.ResumeLayout(false);
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.gbBalans.ResumeLayout(false);
      this.tlpBalans.ResumeLayout(false);
      this.gbBalans2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nudBalansPeriod)).EndInit();
      this.gbBalans1.ResumeLayout(false);
      this.gbBalans1.PerformLayout();
      this.tPage2.ResumeLayout(false);
      this.tPage2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridTel)).EndInit();
      this.tPage3.ResumeLayout(false);
      this.tPage3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GridEvents)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

  }
}
}
