namespace R102S_UHF_Reader
{
    partial class MainControl_R102S
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxANT1 = new System.Windows.Forms.CheckBox();
            this.cbxANT2 = new System.Windows.Forms.CheckBox();
            this.cbxANT3 = new System.Windows.Forms.CheckBox();
            this.cbxANT4 = new System.Windows.Forms.CheckBox();
            this.cbxANT5 = new System.Windows.Forms.CheckBox();
            this.cbxANT6 = new System.Windows.Forms.CheckBox();
            this.cbxANT7 = new System.Windows.Forms.CheckBox();
            this.cbxANT8 = new System.Windows.Forms.CheckBox();
            this.lblStatusMessage = new System.Windows.Forms.Label();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageConnect = new System.Windows.Forms.TabPage();
            this.rdbConnect_tcpIp = new System.Windows.Forms.RadioButton();
            this.rdbConnect_rs232 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtConnectIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtConnectPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSerialPort = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisConnect = new System.Windows.Forms.Button();
            this.btnTransferToMoreDevices = new System.Windows.Forms.Button();
            this.tabPageReadWrite = new System.Windows.Forms.TabPage();
            this.btnSingleSearch = new System.Windows.Forms.Button();
            this.btnContinuousSearch = new System.Windows.Forms.Button();
            this.btnStopSearch = new System.Windows.Forms.Button();
            this.btnClearSearchData = new System.Windows.Forms.Button();
            this.dataGridView_readWriteTags = new System.Windows.Forms.DataGridView();
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.rdbEPC = new System.Windows.Forms.RadioButton();
            this.rdbTID = new System.Windows.Forms.RadioButton();
            this.rdbUSER = new System.Windows.Forms.RadioButton();
            this.rdbPASSWORD = new System.Windows.Forms.RadioButton();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_filter_sdt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_filter_data = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_filter_suit = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_filter_enable = new System.Windows.Forms.ComboBox();
            this.btnSetFilter = new System.Windows.Forms.Button();
            this.groupBoxReadWrite = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_rw_sdt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_rw_blkcnt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_rw_accessWord = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_rw_data = new System.Windows.Forms.TextBox();
            this.btnReadCard = new System.Windows.Forms.Button();
            this.btnClearCard = new System.Windows.Forms.Button();
            this.btnWriteCard = new System.Windows.Forms.Button();
            this.groupBoxLock = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb_lock_Type = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_lock_accessWord = new System.Windows.Forms.TextBox();
            this.btnLockTag = new System.Windows.Forms.Button();
            this.groupBoxKill = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_kill_accessWord = new System.Windows.Forms.TextBox();
            this.btnKillTag = new System.Windows.Forms.Button();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_firmver = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_hardver = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTempture = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmFrequencyBand = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbOutputPower = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbSession = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbProfile = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbQValue = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmBuzzer = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbxIN1 = new System.Windows.Forms.CheckBox();
            this.cbxIN2 = new System.Windows.Forms.CheckBox();
            this.cbxIN3 = new System.Windows.Forms.CheckBox();
            this.cbxIN4 = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbGPO_out = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbGPO_level = new System.Windows.Forms.ComboBox();
            this.cbxWheatherCheckAnt = new System.Windows.Forms.CheckBox();
            this.cbxEnableEmbededData = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbBank_EmbededData = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_St_EmbededData = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txt_Ct_EmbededData = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_Pwd_EmbededData = new System.Windows.Forms.TextBox();
            this.btnReadSettings = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnRestoreSettings = new System.Windows.Forms.Button();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.tabControlIP = new System.Windows.Forms.TabControl();
            this.tabPageIPv4 = new System.Windows.Forms.TabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbReaderMode = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtSettingsReader_IPV4 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSettingsReader_Port = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtSettingsReader_netMask = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtSettingsReader_gateway = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtSettingsReader_Mac = new System.Windows.Forms.TextBox();
            this.tabPageIPv6 = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.txtSettingsReader_IPV6 = new System.Windows.Forms.TextBox();
            this.btnGetReaderIP = new System.Windows.Forms.Button();
            this.btnSetReaderIP = new System.Windows.Forms.Button();
            this.tabPageAutoMode = new System.Windows.Forms.TabPage();
            this.groupBoxAutoMode = new System.Windows.Forms.GroupBox();
            this.rdbAuto_continuous = new System.Windows.Forms.RadioButton();
            this.rdbAuto_Trigger = new System.Windows.Forms.RadioButton();
            this.groupBoxAutoOutput = new System.Windows.Forms.GroupBox();
            this.rdbAuto_rs232 = new System.Windows.Forms.RadioButton();
            this.rdbAuto_tcpIp = new System.Windows.Forms.RadioButton();
            this.groupBoxAutoTrigger = new System.Windows.Forms.GroupBox();
            this.rdbAuto_lowLevel = new System.Windows.Forms.RadioButton();
            this.rdbAuto_highLevel = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.txtAutoServiceIP = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtAutoServicePort = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmbGPI_ID = new System.Windows.Forms.ComboBox();
            this.btnAutoSettings = new System.Windows.Forms.Button();
            this.btnAuto_start = new System.Windows.Forms.Button();
            this.btnAuto_stop = new System.Windows.Forms.Button();
            this.btnAuto_clearData = new System.Windows.Forms.Button();
            this.cbxAuto_export = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.lblAuto_time = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblAuto_tagsCount = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lblAuto_freq = new System.Windows.Forms.Label();
            this.dataGridView_autoReadTags = new System.Windows.Forms.DataGridView();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.tabControlMain.SuspendLayout();
            this.tabPageConnect.SuspendLayout();
            this.tabPageReadWrite.SuspendLayout();
            this.groupBoxBank.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            this.groupBoxReadWrite.SuspendLayout();
            this.groupBoxLock.SuspendLayout();
            this.groupBoxKill.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabPageNetwork.SuspendLayout();
            this.tabControlIP.SuspendLayout();
            this.tabPageIPv4.SuspendLayout();
            this.tabPageIPv6.SuspendLayout();
            this.tabPageAutoMode.SuspendLayout();
            this.groupBoxAutoMode.SuspendLayout();
            this.groupBoxAutoOutput.SuspendLayout();
            this.groupBoxAutoTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_readWriteTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_autoReadTags)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "天线";
            // 
            // cbxANT1
            // 
            this.cbxANT1.Location = new System.Drawing.Point(50, 8);
            this.cbxANT1.Name = "cbxANT1";
            this.cbxANT1.Size = new System.Drawing.Size(65, 20);
            this.cbxANT1.Text = "ANT1";
            this.cbxANT1.UseVisualStyleBackColor = true;
            this.cbxANT1.CheckedChanged += new System.EventHandler(this.cbxANT1_CheckedChanged);
            // 
            // cbxANT2
            // 
            this.cbxANT2.Location = new System.Drawing.Point(120, 8);
            this.cbxANT2.Name = "cbxANT2";
            this.cbxANT2.Size = new System.Drawing.Size(65, 20);
            this.cbxANT2.Text = "ANT2";
            this.cbxANT2.UseVisualStyleBackColor = true;
            this.cbxANT2.CheckedChanged += new System.EventHandler(this.cbxANT2_CheckedChanged);
            // 
            // cbxANT3
            // 
            this.cbxANT3.Location = new System.Drawing.Point(190, 8);
            this.cbxANT3.Name = "cbxANT3";
            this.cbxANT3.Size = new System.Drawing.Size(65, 20);
            this.cbxANT3.Text = "ANT3";
            this.cbxANT3.UseVisualStyleBackColor = true;
            this.cbxANT3.CheckedChanged += new System.EventHandler(this.cbxANT3_CheckedChanged);
            // 
            // cbxANT4
            // 
            this.cbxANT4.Location = new System.Drawing.Point(260, 8);
            this.cbxANT4.Name = "cbxANT4";
            this.cbxANT4.Size = new System.Drawing.Size(65, 20);
            this.cbxANT4.Text = "ANT4";
            this.cbxANT4.UseVisualStyleBackColor = true;
            this.cbxANT4.CheckedChanged += new System.EventHandler(this.cbxANT4_CheckedChanged);
            // 
            // cbxANT5
            // 
            this.cbxANT5.Location = new System.Drawing.Point(330, 8);
            this.cbxANT5.Name = "cbxANT5";
            this.cbxANT5.Size = new System.Drawing.Size(65, 20);
            this.cbxANT5.Text = "ANT5";
            this.cbxANT5.UseVisualStyleBackColor = true;
            this.cbxANT5.CheckedChanged += new System.EventHandler(this.cbxANT5_CheckedChanged);
            // 
            // cbxANT6
            // 
            this.cbxANT6.Location = new System.Drawing.Point(400, 8);
            this.cbxANT6.Name = "cbxANT6";
            this.cbxANT6.Size = new System.Drawing.Size(65, 20);
            this.cbxANT6.Text = "ANT6";
            this.cbxANT6.UseVisualStyleBackColor = true;
            this.cbxANT6.CheckedChanged += new System.EventHandler(this.cbxANT6_CheckedChanged);
            // 
            // cbxANT7
            // 
            this.cbxANT7.Location = new System.Drawing.Point(470, 8);
            this.cbxANT7.Name = "cbxANT7";
            this.cbxANT7.Size = new System.Drawing.Size(65, 20);
            this.cbxANT7.Text = "ANT7";
            this.cbxANT7.UseVisualStyleBackColor = true;
            this.cbxANT7.CheckedChanged += new System.EventHandler(this.cbxANT7_CheckedChanged);
            // 
            // cbxANT8
            // 
            this.cbxANT8.Location = new System.Drawing.Point(540, 8);
            this.cbxANT8.Name = "cbxANT8";
            this.cbxANT8.Size = new System.Drawing.Size(65, 20);
            this.cbxANT8.Text = "ANT8";
            this.cbxANT8.UseVisualStyleBackColor = true;
            this.cbxANT8.CheckedChanged += new System.EventHandler(this.cbxANT8_CheckedChanged);
            // 
            // lblStatusMessage
            // 
            this.lblStatusMessage.Location = new System.Drawing.Point(620, 11);
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.lblStatusMessage.Size = new System.Drawing.Size(370, 18);
            this.lblStatusMessage.Text = "";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageConnect);
            this.tabControlMain.Controls.Add(this.tabPageReadWrite);
            this.tabControlMain.Controls.Add(this.tabPageSettings);
            this.tabControlMain.Controls.Add(this.tabPageNetwork);
            this.tabControlMain.Controls.Add(this.tabPageAutoMode);
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Location = new System.Drawing.Point(5, 35);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Size = new System.Drawing.Size(990, 600);
            this.tabControlMain.SelectedIndex = 0;
            // 
            // tabPageConnect
            // 
            this.tabPageConnect.Controls.Add(this.rdbConnect_tcpIp);
            this.tabPageConnect.Controls.Add(this.rdbConnect_rs232);
            this.tabPageConnect.Controls.Add(this.label2);
            this.tabPageConnect.Controls.Add(this.txtConnectIP);
            this.tabPageConnect.Controls.Add(this.label3);
            this.tabPageConnect.Controls.Add(this.txtConnectPort);
            this.tabPageConnect.Controls.Add(this.label4);
            this.tabPageConnect.Controls.Add(this.cmbSerialPort);
            this.tabPageConnect.Controls.Add(this.label5);
            this.tabPageConnect.Controls.Add(this.cmbBaudRate);
            this.tabPageConnect.Controls.Add(this.btnConnect);
            this.tabPageConnect.Controls.Add(this.btnDisConnect);
            this.tabPageConnect.Controls.Add(this.btnTransferToMoreDevices);
            this.tabPageConnect.Name = "tabPageConnect";
            this.tabPageConnect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConnect.Text = "连接设备";
            // 
            // rdbConnect_tcpIp
            // 
            this.rdbConnect_tcpIp.Checked = true;
            this.rdbConnect_tcpIp.Location = new System.Drawing.Point(100, 20);
            this.rdbConnect_tcpIp.Name = "rdbConnect_tcpIp";
            this.rdbConnect_tcpIp.Size = new System.Drawing.Size(90, 20);
            this.rdbConnect_tcpIp.Text = "TCP/IP";
            this.rdbConnect_tcpIp.UseVisualStyleBackColor = true;
            // 
            // rdbConnect_rs232
            // 
            this.rdbConnect_rs232.Location = new System.Drawing.Point(200, 20);
            this.rdbConnect_rs232.Name = "rdbConnect_rs232";
            this.rdbConnect_rs232.Size = new System.Drawing.Size(90, 20);
            this.rdbConnect_rs232.Text = "RS232";
            this.rdbConnect_rs232.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Text = "IP地址";
            // 
            // txtConnectIP
            // 
            this.txtConnectIP.Location = new System.Drawing.Point(100, 57);
            this.txtConnectIP.Name = "txtConnectIP";
            this.txtConnectIP.Size = new System.Drawing.Size(150, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 95);
            this.label3.Name = "label3";
            this.label3.Text = "端口";
            // 
            // txtConnectPort
            // 
            this.txtConnectPort.Location = new System.Drawing.Point(100, 92);
            this.txtConnectPort.Name = "txtConnectPort";
            this.txtConnectPort.Size = new System.Drawing.Size(150, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 130);
            this.label4.Name = "label4";
            this.label4.Text = "串口";
            // 
            // cmbSerialPort
            // 
            this.cmbSerialPort.Location = new System.Drawing.Point(100, 127);
            this.cmbSerialPort.Name = "cmbSerialPort";
            this.cmbSerialPort.Size = new System.Drawing.Size(150, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 165);
            this.label5.Name = "label5";
            this.label5.Text = "波特率";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Location = new System.Drawing.Point(100, 162);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(150, 20);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(100, 200);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(85, 25);
            this.btnConnect.Text = "连接";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnDisConnect
            // 
            this.btnDisConnect.Location = new System.Drawing.Point(195, 200);
            this.btnDisConnect.Name = "btnDisConnect";
            this.btnDisConnect.Size = new System.Drawing.Size(85, 25);
            this.btnDisConnect.Text = "断开";
            this.btnDisConnect.UseVisualStyleBackColor = true;
            this.btnDisConnect.Click += new System.EventHandler(this.btnDisConnect_Click);
            // 
            // btnTransferToMoreDevices
            // 
            this.btnTransferToMoreDevices.Location = new System.Drawing.Point(290, 200);
            this.btnTransferToMoreDevices.Name = "btnTransferToMoreDevices";
            this.btnTransferToMoreDevices.Size = new System.Drawing.Size(100, 25);
            this.btnTransferToMoreDevices.Text = "多设备连接";
            this.btnTransferToMoreDevices.UseVisualStyleBackColor = true;
            this.btnTransferToMoreDevices.Click += new System.EventHandler(this.btnTransferToMoreDevices_Click);
            // 
            // tabPageReadWrite
            // 
            this.tabPageReadWrite.Controls.Add(this.btnSingleSearch);
            this.tabPageReadWrite.Controls.Add(this.btnContinuousSearch);
            this.tabPageReadWrite.Controls.Add(this.btnStopSearch);
            this.tabPageReadWrite.Controls.Add(this.btnClearSearchData);
            this.tabPageReadWrite.Controls.Add(this.dataGridView_readWriteTags);
            this.tabPageReadWrite.Controls.Add(this.groupBoxBank);
            this.tabPageReadWrite.Controls.Add(this.groupBoxFilter);
            this.tabPageReadWrite.Controls.Add(this.groupBoxReadWrite);
            this.tabPageReadWrite.Controls.Add(this.groupBoxLock);
            this.tabPageReadWrite.Controls.Add(this.groupBoxKill);
            this.tabPageReadWrite.Name = "tabPageReadWrite";
            this.tabPageReadWrite.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReadWrite.Text = "寻卡/标签操作";
            // 
            // btnSingleSearch
            // 
            this.btnSingleSearch.Location = new System.Drawing.Point(8, 8);
            this.btnSingleSearch.Name = "btnSingleSearch";
            this.btnSingleSearch.Size = new System.Drawing.Size(85, 25);
            this.btnSingleSearch.Text = "单次寻卡";
            this.btnSingleSearch.UseVisualStyleBackColor = true;
            this.btnSingleSearch.Click += new System.EventHandler(this.btnSingleSearch_Click);
            // 
            // btnContinuousSearch
            // 
            this.btnContinuousSearch.Location = new System.Drawing.Point(98, 8);
            this.btnContinuousSearch.Name = "btnContinuousSearch";
            this.btnContinuousSearch.Size = new System.Drawing.Size(85, 25);
            this.btnContinuousSearch.Text = "连续寻卡";
            this.btnContinuousSearch.UseVisualStyleBackColor = true;
            this.btnContinuousSearch.Click += new System.EventHandler(this.btnContinuousSearch_Click);
            // 
            // btnStopSearch
            // 
            this.btnStopSearch.Location = new System.Drawing.Point(188, 8);
            this.btnStopSearch.Name = "btnStopSearch";
            this.btnStopSearch.Size = new System.Drawing.Size(85, 25);
            this.btnStopSearch.Text = "停止寻卡";
            this.btnStopSearch.UseVisualStyleBackColor = true;
            this.btnStopSearch.Click += new System.EventHandler(this.btnStopSearch_Click);
            // 
            // btnClearSearchData
            // 
            this.btnClearSearchData.Location = new System.Drawing.Point(278, 8);
            this.btnClearSearchData.Name = "btnClearSearchData";
            this.btnClearSearchData.Size = new System.Drawing.Size(85, 25);
            this.btnClearSearchData.Text = "清空列表";
            this.btnClearSearchData.UseVisualStyleBackColor = true;
            this.btnClearSearchData.Click += new System.EventHandler(this.btnClearSearchData_Click);
            // 
            // dataGridView_readWriteTags
            // 
            this.dataGridView_readWriteTags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_readWriteTags.AllowUserToAddRows = false;
            this.dataGridView_readWriteTags.Location = new System.Drawing.Point(8, 40);
            this.dataGridView_readWriteTags.MultiSelect = false;
            this.dataGridView_readWriteTags.Name = "dataGridView_readWriteTags";
            this.dataGridView_readWriteTags.ReadOnly = true;
            this.dataGridView_readWriteTags.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_readWriteTags.Size = new System.Drawing.Size(560, 525);
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.rdbEPC);
            this.groupBoxBank.Controls.Add(this.rdbTID);
            this.groupBoxBank.Controls.Add(this.rdbUSER);
            this.groupBoxBank.Controls.Add(this.rdbPASSWORD);
            this.groupBoxBank.Location = new System.Drawing.Point(580, 5);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Size = new System.Drawing.Size(390, 45);
            this.groupBoxBank.Text = "存储区";
            // 
            // rdbEPC
            // 
            this.rdbEPC.Location = new System.Drawing.Point(10, 18);
            this.rdbEPC.Name = "rdbEPC";
            this.rdbEPC.Size = new System.Drawing.Size(70, 20);
            this.rdbEPC.Text = "EPC";
            this.rdbEPC.UseVisualStyleBackColor = true;
            // 
            // rdbTID
            // 
            this.rdbTID.Location = new System.Drawing.Point(90, 18);
            this.rdbTID.Name = "rdbTID";
            this.rdbTID.Size = new System.Drawing.Size(70, 20);
            this.rdbTID.Text = "TID";
            this.rdbTID.UseVisualStyleBackColor = true;
            // 
            // rdbUSER
            // 
            this.rdbUSER.Location = new System.Drawing.Point(170, 18);
            this.rdbUSER.Name = "rdbUSER";
            this.rdbUSER.Size = new System.Drawing.Size(70, 20);
            this.rdbUSER.Text = "USER";
            this.rdbUSER.UseVisualStyleBackColor = true;
            // 
            // rdbPASSWORD
            // 
            this.rdbPASSWORD.Location = new System.Drawing.Point(250, 18);
            this.rdbPASSWORD.Name = "rdbPASSWORD";
            this.rdbPASSWORD.Size = new System.Drawing.Size(100, 20);
            this.rdbPASSWORD.Text = "PASSWORD";
            this.rdbPASSWORD.UseVisualStyleBackColor = true;
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.label6);
            this.groupBoxFilter.Controls.Add(this.txt_filter_sdt);
            this.groupBoxFilter.Controls.Add(this.label7);
            this.groupBoxFilter.Controls.Add(this.txt_filter_data);
            this.groupBoxFilter.Controls.Add(this.label8);
            this.groupBoxFilter.Controls.Add(this.cmb_filter_suit);
            this.groupBoxFilter.Controls.Add(this.label9);
            this.groupBoxFilter.Controls.Add(this.cmb_filter_enable);
            this.groupBoxFilter.Controls.Add(this.btnSetFilter);
            this.groupBoxFilter.Location = new System.Drawing.Point(580, 55);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new System.Drawing.Size(390, 110);
            this.groupBoxFilter.Text = "过滤器";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 22);
            this.label6.Name = "label6";
            this.label6.Text = "起始地址(bit)";
            // 
            // txt_filter_sdt
            // 
            this.txt_filter_sdt.Location = new System.Drawing.Point(100, 19);
            this.txt_filter_sdt.Name = "txt_filter_sdt";
            this.txt_filter_sdt.Size = new System.Drawing.Size(80, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(195, 22);
            this.label7.Name = "label7";
            this.label7.Text = "数据";
            // 
            // txt_filter_data
            // 
            this.txt_filter_data.Location = new System.Drawing.Point(235, 19);
            this.txt_filter_data.Name = "txt_filter_data";
            this.txt_filter_data.Size = new System.Drawing.Size(145, 21);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 52);
            this.label8.Name = "label8";
            this.label8.Text = "匹配";
            // 
            // cmb_filter_suit
            // 
            this.cmb_filter_suit.FormattingEnabled = true;
            this.cmb_filter_suit.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmb_filter_suit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_filter_suit.Location = new System.Drawing.Point(100, 49);
            this.cmb_filter_suit.Name = "cmb_filter_suit";
            this.cmb_filter_suit.Size = new System.Drawing.Size(80, 20);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(195, 52);
            this.label9.Name = "label9";
            this.label9.Text = "启用";
            // 
            // cmb_filter_enable
            // 
            this.cmb_filter_enable.FormattingEnabled = true;
            this.cmb_filter_enable.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmb_filter_enable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_filter_enable.Location = new System.Drawing.Point(235, 49);
            this.cmb_filter_enable.Name = "cmb_filter_enable";
            this.cmb_filter_enable.Size = new System.Drawing.Size(80, 20);
            // 
            // btnSetFilter
            // 
            this.btnSetFilter.Location = new System.Drawing.Point(295, 78);
            this.btnSetFilter.Name = "btnSetFilter";
            this.btnSetFilter.Size = new System.Drawing.Size(85, 25);
            this.btnSetFilter.Text = "设置过滤";
            this.btnSetFilter.UseVisualStyleBackColor = true;
            this.btnSetFilter.Click += new System.EventHandler(this.btnSetFilter_Click);
            // 
            // groupBoxReadWrite
            // 
            this.groupBoxReadWrite.Controls.Add(this.label10);
            this.groupBoxReadWrite.Controls.Add(this.txt_rw_sdt);
            this.groupBoxReadWrite.Controls.Add(this.label11);
            this.groupBoxReadWrite.Controls.Add(this.txt_rw_blkcnt);
            this.groupBoxReadWrite.Controls.Add(this.label12);
            this.groupBoxReadWrite.Controls.Add(this.txt_rw_accessWord);
            this.groupBoxReadWrite.Controls.Add(this.label13);
            this.groupBoxReadWrite.Controls.Add(this.txt_rw_data);
            this.groupBoxReadWrite.Controls.Add(this.btnReadCard);
            this.groupBoxReadWrite.Controls.Add(this.btnClearCard);
            this.groupBoxReadWrite.Controls.Add(this.btnWriteCard);
            this.groupBoxReadWrite.Location = new System.Drawing.Point(580, 170);
            this.groupBoxReadWrite.Name = "groupBoxReadWrite";
            this.groupBoxReadWrite.Size = new System.Drawing.Size(390, 150);
            this.groupBoxReadWrite.Text = "读写标签";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 22);
            this.label10.Name = "label10";
            this.label10.Text = "起始地址";
            // 
            // txt_rw_sdt
            // 
            this.txt_rw_sdt.Location = new System.Drawing.Point(80, 19);
            this.txt_rw_sdt.Name = "txt_rw_sdt";
            this.txt_rw_sdt.Size = new System.Drawing.Size(60, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(160, 22);
            this.label11.Name = "label11";
            this.label11.Text = "块数";
            // 
            // txt_rw_blkcnt
            // 
            this.txt_rw_blkcnt.Location = new System.Drawing.Point(200, 19);
            this.txt_rw_blkcnt.Name = "txt_rw_blkcnt";
            this.txt_rw_blkcnt.Size = new System.Drawing.Size(60, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 52);
            this.label12.Name = "label12";
            this.label12.Text = "访问密码";
            // 
            // txt_rw_accessWord
            // 
            this.txt_rw_accessWord.Location = new System.Drawing.Point(80, 49);
            this.txt_rw_accessWord.Name = "txt_rw_accessWord";
            this.txt_rw_accessWord.Size = new System.Drawing.Size(100, 21);
            this.txt_rw_accessWord.Text = "00000000";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 82);
            this.label13.Name = "label13";
            this.label13.Text = "数据";
            // 
            // txt_rw_data
            // 
            this.txt_rw_data.Location = new System.Drawing.Point(80, 79);
            this.txt_rw_data.Name = "txt_rw_data";
            this.txt_rw_data.Size = new System.Drawing.Size(300, 21);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Location = new System.Drawing.Point(80, 112);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(85, 25);
            this.btnReadCard.Text = "读";
            this.btnReadCard.UseVisualStyleBackColor = true;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnClearCard
            // 
            this.btnClearCard.Location = new System.Drawing.Point(175, 112);
            this.btnClearCard.Name = "btnClearCard";
            this.btnClearCard.Size = new System.Drawing.Size(85, 25);
            this.btnClearCard.Text = "清空";
            this.btnClearCard.UseVisualStyleBackColor = true;
            this.btnClearCard.Click += new System.EventHandler(this.btnClearCard_Click);
            // 
            // btnWriteCard
            // 
            this.btnWriteCard.Location = new System.Drawing.Point(270, 112);
            this.btnWriteCard.Name = "btnWriteCard";
            this.btnWriteCard.Size = new System.Drawing.Size(85, 25);
            this.btnWriteCard.Text = "写";
            this.btnWriteCard.UseVisualStyleBackColor = true;
            this.btnWriteCard.Click += new System.EventHandler(this.btnWriteCard_Click);
            // 
            // groupBoxLock
            // 
            this.groupBoxLock.Controls.Add(this.label14);
            this.groupBoxLock.Controls.Add(this.cmb_lock_Type);
            this.groupBoxLock.Controls.Add(this.label15);
            this.groupBoxLock.Controls.Add(this.txt_lock_accessWord);
            this.groupBoxLock.Controls.Add(this.btnLockTag);
            this.groupBoxLock.Location = new System.Drawing.Point(580, 325);
            this.groupBoxLock.Name = "groupBoxLock";
            this.groupBoxLock.Size = new System.Drawing.Size(390, 80);
            this.groupBoxLock.Text = "锁定标签";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 22);
            this.label14.Name = "label14";
            this.label14.Text = "锁类型";
            // 
            // cmb_lock_Type
            // 
            this.cmb_lock_Type.FormattingEnabled = true;
            this.cmb_lock_Type.Items.AddRange(new object[] {
            "解锁",
            "锁定",
            "永久锁定",
            "永久解锁"});
            this.cmb_lock_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_lock_Type.Location = new System.Drawing.Point(80, 19);
            this.cmb_lock_Type.Name = "cmb_lock_Type";
            this.cmb_lock_Type.Size = new System.Drawing.Size(100, 20);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(190, 22);
            this.label15.Name = "label15";
            this.label15.Text = "访问密码";
            // 
            // txt_lock_accessWord
            // 
            this.txt_lock_accessWord.Location = new System.Drawing.Point(260, 19);
            this.txt_lock_accessWord.Name = "txt_lock_accessWord";
            this.txt_lock_accessWord.Size = new System.Drawing.Size(110, 21);
            this.txt_lock_accessWord.Text = "00000000";
            // 
            // btnLockTag
            // 
            this.btnLockTag.Location = new System.Drawing.Point(260, 48);
            this.btnLockTag.Name = "btnLockTag";
            this.btnLockTag.Size = new System.Drawing.Size(85, 25);
            this.btnLockTag.Text = "锁定";
            this.btnLockTag.UseVisualStyleBackColor = true;
            this.btnLockTag.Click += new System.EventHandler(this.btnLockTag_Click);
            // 
            // groupBoxKill
            // 
            this.groupBoxKill.Controls.Add(this.label16);
            this.groupBoxKill.Controls.Add(this.txt_kill_accessWord);
            this.groupBoxKill.Controls.Add(this.btnKillTag);
            this.groupBoxKill.Location = new System.Drawing.Point(580, 410);
            this.groupBoxKill.Name = "groupBoxKill";
            this.groupBoxKill.Size = new System.Drawing.Size(390, 80);
            this.groupBoxKill.Text = "销毁标签";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 22);
            this.label16.Name = "label16";
            this.label16.Text = "销毁密码";
            // 
            // txt_kill_accessWord
            // 
            this.txt_kill_accessWord.Location = new System.Drawing.Point(80, 19);
            this.txt_kill_accessWord.Name = "txt_kill_accessWord";
            this.txt_kill_accessWord.Size = new System.Drawing.Size(110, 21);
            // 
            // btnKillTag
            // 
            this.btnKillTag.Location = new System.Drawing.Point(260, 17);
            this.btnKillTag.Name = "btnKillTag";
            this.btnKillTag.Size = new System.Drawing.Size(85, 25);
            this.btnKillTag.Text = "销毁";
            this.btnKillTag.UseVisualStyleBackColor = true;
            this.btnKillTag.Click += new System.EventHandler(this.btnKillTag_Click);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.label17);
            this.tabPageSettings.Controls.Add(this.txt_firmver);
            this.tabPageSettings.Controls.Add(this.label18);
            this.tabPageSettings.Controls.Add(this.txt_hardver);
            this.tabPageSettings.Controls.Add(this.label19);
            this.tabPageSettings.Controls.Add(this.txtTempture);
            this.tabPageSettings.Controls.Add(this.label20);
            this.tabPageSettings.Controls.Add(this.cmFrequencyBand);
            this.tabPageSettings.Controls.Add(this.label21);
            this.tabPageSettings.Controls.Add(this.cmbOutputPower);
            this.tabPageSettings.Controls.Add(this.label22);
            this.tabPageSettings.Controls.Add(this.cmbSession);
            this.tabPageSettings.Controls.Add(this.label23);
            this.tabPageSettings.Controls.Add(this.cmbProfile);
            this.tabPageSettings.Controls.Add(this.label24);
            this.tabPageSettings.Controls.Add(this.cmbTarget);
            this.tabPageSettings.Controls.Add(this.label25);
            this.tabPageSettings.Controls.Add(this.cmbQValue);
            this.tabPageSettings.Controls.Add(this.label26);
            this.tabPageSettings.Controls.Add(this.cmBuzzer);
            this.tabPageSettings.Controls.Add(this.label27);
            this.tabPageSettings.Controls.Add(this.cbxIN1);
            this.tabPageSettings.Controls.Add(this.cbxIN2);
            this.tabPageSettings.Controls.Add(this.cbxIN3);
            this.tabPageSettings.Controls.Add(this.cbxIN4);
            this.tabPageSettings.Controls.Add(this.label28);
            this.tabPageSettings.Controls.Add(this.cmbGPO_out);
            this.tabPageSettings.Controls.Add(this.label29);
            this.tabPageSettings.Controls.Add(this.cmbGPO_level);
            this.tabPageSettings.Controls.Add(this.cbxWheatherCheckAnt);
            this.tabPageSettings.Controls.Add(this.cbxEnableEmbededData);
            this.tabPageSettings.Controls.Add(this.label30);
            this.tabPageSettings.Controls.Add(this.cmbBank_EmbededData);
            this.tabPageSettings.Controls.Add(this.label31);
            this.tabPageSettings.Controls.Add(this.txt_St_EmbededData);
            this.tabPageSettings.Controls.Add(this.label32);
            this.tabPageSettings.Controls.Add(this.txt_Ct_EmbededData);
            this.tabPageSettings.Controls.Add(this.label33);
            this.tabPageSettings.Controls.Add(this.txt_Pwd_EmbededData);
            this.tabPageSettings.Controls.Add(this.btnReadSettings);
            this.tabPageSettings.Controls.Add(this.btnSettings);
            this.tabPageSettings.Controls.Add(this.btnRestoreSettings);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Text = "参数设置";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 23);
            this.label17.Name = "label17";
            this.label17.Text = "固件版本";
            // 
            // txt_firmver
            // 
            this.txt_firmver.Location = new System.Drawing.Point(130, 20);
            this.txt_firmver.Name = "txt_firmver";
            this.txt_firmver.ReadOnly = true;
            this.txt_firmver.Size = new System.Drawing.Size(150, 21);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 53);
            this.label18.Name = "label18";
            this.label18.Text = "硬件版本";
            // 
            // txt_hardver
            // 
            this.txt_hardver.Location = new System.Drawing.Point(130, 50);
            this.txt_hardver.Name = "txt_hardver";
            this.txt_hardver.ReadOnly = true;
            this.txt_hardver.Size = new System.Drawing.Size(150, 21);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 83);
            this.label19.Name = "label19";
            this.label19.Text = "温度";
            // 
            // txtTempture
            // 
            this.txtTempture.Location = new System.Drawing.Point(130, 80);
            this.txtTempture.Name = "txtTempture";
            this.txtTempture.ReadOnly = true;
            this.txtTempture.Size = new System.Drawing.Size(150, 21);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 113);
            this.label20.Name = "label20";
            this.label20.Text = "频段";
            // 
            // cmFrequencyBand
            // 
            this.cmFrequencyBand.FormattingEnabled = true;
            this.cmFrequencyBand.Items.AddRange(new object[] {
            "美国频段(FCC)",
            "中国频段(China1)",
            "欧洲频段(ETSI)"});
            this.cmFrequencyBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmFrequencyBand.Location = new System.Drawing.Point(130, 110);
            this.cmFrequencyBand.Name = "cmFrequencyBand";
            this.cmFrequencyBand.Size = new System.Drawing.Size(150, 20);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 143);
            this.label21.Name = "label21";
            this.label21.Text = "输出功率(dBm)";
            // 
            // cmbOutputPower
            // 
            this.cmbOutputPower.FormattingEnabled = true;
            this.cmbOutputPower.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33"});
            this.cmbOutputPower.Location = new System.Drawing.Point(130, 140);
            this.cmbOutputPower.Name = "cmbOutputPower";
            this.cmbOutputPower.Size = new System.Drawing.Size(150, 20);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 173);
            this.label22.Name = "label22";
            this.label22.Text = "Session";
            // 
            // cmbSession
            // 
            this.cmbSession.FormattingEnabled = true;
            this.cmbSession.Items.AddRange(new object[] {
            "S0",
            "S1",
            "S2",
            "S3"});
            this.cmbSession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSession.Location = new System.Drawing.Point(130, 170);
            this.cmbSession.Name = "cmbSession";
            this.cmbSession.Size = new System.Drawing.Size(150, 20);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 203);
            this.label23.Name = "label23";
            this.label23.Text = "Profile";
            // 
            // cmbProfile
            // 
            this.cmbProfile.FormattingEnabled = true;
            this.cmbProfile.Items.AddRange(new object[] {
            "Profile1",
            "Profile2",
            "Profile3",
            "Profile4"});
            this.cmbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfile.Location = new System.Drawing.Point(130, 200);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Size = new System.Drawing.Size(150, 20);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 233);
            this.label24.Name = "label24";
            this.label24.Text = "Target";
            // 
            // cmbTarget
            // 
            this.cmbTarget.FormattingEnabled = true;
            this.cmbTarget.Items.AddRange(new object[] {
            "A",
            "B"});
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.Location = new System.Drawing.Point(130, 230);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(150, 20);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 263);
            this.label25.Name = "label25";
            this.label25.Text = "Q值";
            // 
            // cmbQValue
            // 
            this.cmbQValue.FormattingEnabled = true;
            this.cmbQValue.Items.AddRange(new object[] {
            "-1",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cmbQValue.Location = new System.Drawing.Point(130, 260);
            this.cmbQValue.Name = "cmbQValue";
            this.cmbQValue.Size = new System.Drawing.Size(150, 20);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 293);
            this.label26.Name = "label26";
            this.label26.Text = "蜂鸣器";
            // 
            // cmBuzzer
            // 
            this.cmBuzzer.FormattingEnabled = true;
            this.cmBuzzer.Items.AddRange(new object[] {
            "开",
            "关"});
            this.cmBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBuzzer.Location = new System.Drawing.Point(130, 290);
            this.cmBuzzer.Name = "cmBuzzer";
            this.cmBuzzer.Size = new System.Drawing.Size(150, 20);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(330, 23);
            this.label27.Name = "label27";
            this.label27.Text = "GPI输入";
            // 
            // cbxIN1
            // 
            this.cbxIN1.Enabled = false;
            this.cbxIN1.Location = new System.Drawing.Point(430, 20);
            this.cbxIN1.Name = "cbxIN1";
            this.cbxIN1.Size = new System.Drawing.Size(55, 20);
            this.cbxIN1.Text = "IN1";
            this.cbxIN1.UseVisualStyleBackColor = true;
            // 
            // cbxIN2
            // 
            this.cbxIN2.Enabled = false;
            this.cbxIN2.Location = new System.Drawing.Point(490, 20);
            this.cbxIN2.Name = "cbxIN2";
            this.cbxIN2.Size = new System.Drawing.Size(55, 20);
            this.cbxIN2.Text = "IN2";
            this.cbxIN2.UseVisualStyleBackColor = true;
            // 
            // cbxIN3
            // 
            this.cbxIN3.Enabled = false;
            this.cbxIN3.Location = new System.Drawing.Point(550, 20);
            this.cbxIN3.Name = "cbxIN3";
            this.cbxIN3.Size = new System.Drawing.Size(55, 20);
            this.cbxIN3.Text = "IN3";
            this.cbxIN3.UseVisualStyleBackColor = true;
            // 
            // cbxIN4
            // 
            this.cbxIN4.Enabled = false;
            this.cbxIN4.Location = new System.Drawing.Point(610, 20);
            this.cbxIN4.Name = "cbxIN4";
            this.cbxIN4.Size = new System.Drawing.Size(55, 20);
            this.cbxIN4.Text = "IN4";
            this.cbxIN4.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(330, 53);
            this.label28.Name = "label28";
            this.label28.Text = "GPO输出";
            // 
            // cmbGPO_out
            // 
            this.cmbGPO_out.FormattingEnabled = true;
            this.cmbGPO_out.Items.AddRange(new object[] {
            "GPO1",
            "GPO2",
            "GPO3",
            "GPO4"});
            this.cmbGPO_out.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPO_out.Location = new System.Drawing.Point(430, 50);
            this.cmbGPO_out.Name = "cmbGPO_out";
            this.cmbGPO_out.Size = new System.Drawing.Size(80, 20);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(520, 53);
            this.label29.Name = "label29";
            this.label29.Text = "电平";
            // 
            // cmbGPO_level
            // 
            this.cmbGPO_level.FormattingEnabled = true;
            this.cmbGPO_level.Items.AddRange(new object[] {
            "低电平",
            "高电平"});
            this.cmbGPO_level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPO_level.Location = new System.Drawing.Point(560, 50);
            this.cmbGPO_level.Name = "cmbGPO_level";
            this.cmbGPO_level.Size = new System.Drawing.Size(80, 20);
            // 
            // cbxWheatherCheckAnt
            // 
            this.cbxWheatherCheckAnt.Location = new System.Drawing.Point(430, 80);
            this.cbxWheatherCheckAnt.Name = "cbxWheatherCheckAnt";
            this.cbxWheatherCheckAnt.Size = new System.Drawing.Size(100, 20);
            this.cbxWheatherCheckAnt.Text = "检测天线";
            this.cbxWheatherCheckAnt.UseVisualStyleBackColor = true;
            // 
            // cbxEnableEmbededData
            // 
            this.cbxEnableEmbededData.Location = new System.Drawing.Point(430, 110);
            this.cbxEnableEmbededData.Name = "cbxEnableEmbededData";
            this.cbxEnableEmbededData.Size = new System.Drawing.Size(100, 20);
            this.cbxEnableEmbededData.Text = "附加数据";
            this.cbxEnableEmbededData.UseVisualStyleBackColor = true;
            this.cbxEnableEmbededData.CheckedChanged += new System.EventHandler(this.CbxEnableEmbededData_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(330, 143);
            this.label30.Name = "label30";
            this.label30.Text = "存储区";
            // 
            // cmbBank_EmbededData
            // 
            this.cmbBank_EmbededData.FormattingEnabled = true;
            this.cmbBank_EmbededData.Items.AddRange(new object[] {
            "TID",
            "USER",
            "RESERVED"});
            this.cmbBank_EmbededData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank_EmbededData.Location = new System.Drawing.Point(430, 140);
            this.cmbBank_EmbededData.Name = "cmbBank_EmbededData";
            this.cmbBank_EmbededData.Size = new System.Drawing.Size(150, 20);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(330, 173);
            this.label31.Name = "label31";
            this.label31.Text = "起始地址";
            // 
            // txt_St_EmbededData
            // 
            this.txt_St_EmbededData.Location = new System.Drawing.Point(430, 170);
            this.txt_St_EmbededData.Name = "txt_St_EmbededData";
            this.txt_St_EmbededData.Size = new System.Drawing.Size(150, 21);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(330, 203);
            this.label32.Name = "label32";
            this.label32.Text = "长度(字节)";
            // 
            // txt_Ct_EmbededData
            // 
            this.txt_Ct_EmbededData.Location = new System.Drawing.Point(430, 200);
            this.txt_Ct_EmbededData.Name = "txt_Ct_EmbededData";
            this.txt_Ct_EmbededData.Size = new System.Drawing.Size(150, 21);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(330, 233);
            this.label33.Name = "label33";
            this.label33.Text = "访问密码";
            // 
            // txt_Pwd_EmbededData
            // 
            this.txt_Pwd_EmbededData.Location = new System.Drawing.Point(430, 230);
            this.txt_Pwd_EmbededData.Name = "txt_Pwd_EmbededData";
            this.txt_Pwd_EmbededData.Size = new System.Drawing.Size(150, 21);
            // 
            // btnReadSettings
            // 
            this.btnReadSettings.Location = new System.Drawing.Point(130, 330);
            this.btnReadSettings.Name = "btnReadSettings";
            this.btnReadSettings.Size = new System.Drawing.Size(85, 25);
            this.btnReadSettings.Text = "读取配置";
            this.btnReadSettings.UseVisualStyleBackColor = true;
            this.btnReadSettings.Click += new System.EventHandler(this.btnReadSettings_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(225, 330);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(85, 25);
            this.btnSettings.Text = "保存配置";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRestoreSettings
            // 
            this.btnRestoreSettings.Location = new System.Drawing.Point(320, 330);
            this.btnRestoreSettings.Name = "btnRestoreSettings";
            this.btnRestoreSettings.Size = new System.Drawing.Size(85, 25);
            this.btnRestoreSettings.Text = "恢复出厂";
            this.btnRestoreSettings.UseVisualStyleBackColor = true;
            this.btnRestoreSettings.Click += new System.EventHandler(this.btnRestoreSettings_Click);
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.Controls.Add(this.tabControlIP);
            this.tabPageNetwork.Controls.Add(this.btnGetReaderIP);
            this.tabPageNetwork.Controls.Add(this.btnSetReaderIP);
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNetwork.Text = "网络设置";
            // 
            // tabControlIP
            // 
            this.tabControlIP.Controls.Add(this.tabPageIPv4);
            this.tabControlIP.Controls.Add(this.tabPageIPv6);
            this.tabControlIP.Location = new System.Drawing.Point(20, 20);
            this.tabControlIP.Name = "tabControlIP";
            this.tabControlIP.Size = new System.Drawing.Size(450, 220);
            this.tabControlIP.SelectedIndex = 0;
            // 
            // tabPageIPv4
            // 
            this.tabPageIPv4.Controls.Add(this.label34);
            this.tabPageIPv4.Controls.Add(this.cmbReaderMode);
            this.tabPageIPv4.Controls.Add(this.label35);
            this.tabPageIPv4.Controls.Add(this.txtSettingsReader_IPV4);
            this.tabPageIPv4.Controls.Add(this.label36);
            this.tabPageIPv4.Controls.Add(this.txtSettingsReader_Port);
            this.tabPageIPv4.Controls.Add(this.label37);
            this.tabPageIPv4.Controls.Add(this.txtSettingsReader_netMask);
            this.tabPageIPv4.Controls.Add(this.label38);
            this.tabPageIPv4.Controls.Add(this.txtSettingsReader_gateway);
            this.tabPageIPv4.Controls.Add(this.label39);
            this.tabPageIPv4.Controls.Add(this.txtSettingsReader_Mac);
            this.tabPageIPv4.Name = "tabPageIPv4";
            this.tabPageIPv4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIPv4.Text = "IPv4";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 18);
            this.label34.Name = "label34";
            this.label34.Text = "模式";
            // 
            // cmbReaderMode
            // 
            this.cmbReaderMode.FormattingEnabled = true;
            this.cmbReaderMode.Items.AddRange(new object[] {
            "DHCP",
            "STATIC"});
            this.cmbReaderMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderMode.Location = new System.Drawing.Point(100, 15);
            this.cmbReaderMode.Name = "cmbReaderMode";
            this.cmbReaderMode.Size = new System.Drawing.Size(150, 20);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 48);
            this.label35.Name = "label35";
            this.label35.Text = "IP地址";
            // 
            // txtSettingsReader_IPV4
            // 
            this.txtSettingsReader_IPV4.Location = new System.Drawing.Point(100, 45);
            this.txtSettingsReader_IPV4.Name = "txtSettingsReader_IPV4";
            this.txtSettingsReader_IPV4.Size = new System.Drawing.Size(150, 21);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(15, 78);
            this.label36.Name = "label36";
            this.label36.Text = "端口";
            // 
            // txtSettingsReader_Port
            // 
            this.txtSettingsReader_Port.Location = new System.Drawing.Point(100, 75);
            this.txtSettingsReader_Port.Name = "txtSettingsReader_Port";
            this.txtSettingsReader_Port.Size = new System.Drawing.Size(150, 21);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(15, 108);
            this.label37.Name = "label37";
            this.label37.Text = "子网掩码";
            // 
            // txtSettingsReader_netMask
            // 
            this.txtSettingsReader_netMask.Location = new System.Drawing.Point(100, 105);
            this.txtSettingsReader_netMask.Name = "txtSettingsReader_netMask";
            this.txtSettingsReader_netMask.Size = new System.Drawing.Size(150, 21);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(15, 138);
            this.label38.Name = "label38";
            this.label38.Text = "网关";
            // 
            // txtSettingsReader_gateway
            // 
            this.txtSettingsReader_gateway.Location = new System.Drawing.Point(100, 135);
            this.txtSettingsReader_gateway.Name = "txtSettingsReader_gateway";
            this.txtSettingsReader_gateway.Size = new System.Drawing.Size(150, 21);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(15, 168);
            this.label39.Name = "label39";
            this.label39.Text = "MAC";
            // 
            // txtSettingsReader_Mac
            // 
            this.txtSettingsReader_Mac.Location = new System.Drawing.Point(100, 165);
            this.txtSettingsReader_Mac.Name = "txtSettingsReader_Mac";
            this.txtSettingsReader_Mac.ReadOnly = true;
            this.txtSettingsReader_Mac.Size = new System.Drawing.Size(150, 21);
            // 
            // tabPageIPv6
            // 
            this.tabPageIPv6.Controls.Add(this.label40);
            this.tabPageIPv6.Controls.Add(this.txtSettingsReader_IPV6);
            this.tabPageIPv6.Name = "tabPageIPv6";
            this.tabPageIPv6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIPv6.Text = "IPv6";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 18);
            this.label40.Name = "label40";
            this.label40.Text = "IPv6地址";
            // 
            // txtSettingsReader_IPV6
            // 
            this.txtSettingsReader_IPV6.Location = new System.Drawing.Point(100, 15);
            this.txtSettingsReader_IPV6.Name = "txtSettingsReader_IPV6";
            this.txtSettingsReader_IPV6.Size = new System.Drawing.Size(300, 21);
            // 
            // btnGetReaderIP
            // 
            this.btnGetReaderIP.Location = new System.Drawing.Point(20, 250);
            this.btnGetReaderIP.Name = "btnGetReaderIP";
            this.btnGetReaderIP.Size = new System.Drawing.Size(85, 25);
            this.btnGetReaderIP.Text = "获取";
            this.btnGetReaderIP.UseVisualStyleBackColor = true;
            this.btnGetReaderIP.Click += new System.EventHandler(this.btnGetReaderIP_Click);
            // 
            // btnSetReaderIP
            // 
            this.btnSetReaderIP.Location = new System.Drawing.Point(115, 250);
            this.btnSetReaderIP.Name = "btnSetReaderIP";
            this.btnSetReaderIP.Size = new System.Drawing.Size(85, 25);
            this.btnSetReaderIP.Text = "设置";
            this.btnSetReaderIP.UseVisualStyleBackColor = true;
            this.btnSetReaderIP.Click += new System.EventHandler(this.btnSetReaderIP_Click);
            // 
            // tabPageAutoMode
            // 
            this.tabPageAutoMode.Controls.Add(this.groupBoxAutoMode);
            this.tabPageAutoMode.Controls.Add(this.groupBoxAutoOutput);
            this.tabPageAutoMode.Controls.Add(this.groupBoxAutoTrigger);
            this.tabPageAutoMode.Controls.Add(this.label41);
            this.tabPageAutoMode.Controls.Add(this.txtAutoServiceIP);
            this.tabPageAutoMode.Controls.Add(this.label42);
            this.tabPageAutoMode.Controls.Add(this.txtAutoServicePort);
            this.tabPageAutoMode.Controls.Add(this.label43);
            this.tabPageAutoMode.Controls.Add(this.cmbGPI_ID);
            this.tabPageAutoMode.Controls.Add(this.btnAutoSettings);
            this.tabPageAutoMode.Controls.Add(this.btnAuto_start);
            this.tabPageAutoMode.Controls.Add(this.btnAuto_stop);
            this.tabPageAutoMode.Controls.Add(this.btnAuto_clearData);
            this.tabPageAutoMode.Controls.Add(this.cbxAuto_export);
            this.tabPageAutoMode.Controls.Add(this.label44);
            this.tabPageAutoMode.Controls.Add(this.lblAuto_time);
            this.tabPageAutoMode.Controls.Add(this.label45);
            this.tabPageAutoMode.Controls.Add(this.lblAuto_tagsCount);
            this.tabPageAutoMode.Controls.Add(this.label46);
            this.tabPageAutoMode.Controls.Add(this.lblAuto_freq);
            this.tabPageAutoMode.Controls.Add(this.dataGridView_autoReadTags);
            this.tabPageAutoMode.Name = "tabPageAutoMode";
            this.tabPageAutoMode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAutoMode.Text = "自动模式";
            // 
            // groupBoxAutoMode
            // 
            this.groupBoxAutoMode.Controls.Add(this.rdbAuto_continuous);
            this.groupBoxAutoMode.Controls.Add(this.rdbAuto_Trigger);
            this.groupBoxAutoMode.Location = new System.Drawing.Point(8, 5);
            this.groupBoxAutoMode.Name = "groupBoxAutoMode";
            this.groupBoxAutoMode.Size = new System.Drawing.Size(200, 50);
            this.groupBoxAutoMode.Text = "模式";
            // 
            // rdbAuto_continuous
            // 
            this.rdbAuto_continuous.Location = new System.Drawing.Point(10, 20);
            this.rdbAuto_continuous.Name = "rdbAuto_continuous";
            this.rdbAuto_continuous.Size = new System.Drawing.Size(85, 20);
            this.rdbAuto_continuous.Text = "连续";
            this.rdbAuto_continuous.UseVisualStyleBackColor = true;
            // 
            // rdbAuto_Trigger
            // 
            this.rdbAuto_Trigger.Location = new System.Drawing.Point(100, 20);
            this.rdbAuto_Trigger.Name = "rdbAuto_Trigger";
            this.rdbAuto_Trigger.Size = new System.Drawing.Size(85, 20);
            this.rdbAuto_Trigger.Text = "触发";
            this.rdbAuto_Trigger.UseVisualStyleBackColor = true;
            // 
            // groupBoxAutoOutput
            // 
            this.groupBoxAutoOutput.Controls.Add(this.rdbAuto_rs232);
            this.groupBoxAutoOutput.Controls.Add(this.rdbAuto_tcpIp);
            this.groupBoxAutoOutput.Location = new System.Drawing.Point(215, 5);
            this.groupBoxAutoOutput.Name = "groupBoxAutoOutput";
            this.groupBoxAutoOutput.Size = new System.Drawing.Size(200, 50);
            this.groupBoxAutoOutput.Text = "输出端口";
            // 
            // rdbAuto_rs232
            // 
            this.rdbAuto_rs232.Location = new System.Drawing.Point(10, 20);
            this.rdbAuto_rs232.Name = "rdbAuto_rs232";
            this.rdbAuto_rs232.Size = new System.Drawing.Size(85, 20);
            this.rdbAuto_rs232.Text = "RS232";
            this.rdbAuto_rs232.UseVisualStyleBackColor = true;
            // 
            // rdbAuto_tcpIp
            // 
            this.rdbAuto_tcpIp.Location = new System.Drawing.Point(100, 20);
            this.rdbAuto_tcpIp.Name = "rdbAuto_tcpIp";
            this.rdbAuto_tcpIp.Size = new System.Drawing.Size(85, 20);
            this.rdbAuto_tcpIp.Text = "TCP/IP";
            this.rdbAuto_tcpIp.UseVisualStyleBackColor = true;
            // 
            // groupBoxAutoTrigger
            // 
            this.groupBoxAutoTrigger.Controls.Add(this.rdbAuto_lowLevel);
            this.groupBoxAutoTrigger.Controls.Add(this.rdbAuto_highLevel);
            this.groupBoxAutoTrigger.Location = new System.Drawing.Point(422, 5);
            this.groupBoxAutoTrigger.Name = "groupBoxAutoTrigger";
            this.groupBoxAutoTrigger.Size = new System.Drawing.Size(200, 50);
            this.groupBoxAutoTrigger.Text = "触发电平";
            // 
            // rdbAuto_lowLevel
            // 
            this.rdbAuto_lowLevel.Location = new System.Drawing.Point(10, 20);
            this.rdbAuto_lowLevel.Name = "rdbAuto_lowLevel";
            this.rdbAuto_lowLevel.Size = new System.Drawing.Size(85, 20);
            this.rdbAuto_lowLevel.Text = "低电平";
            this.rdbAuto_lowLevel.UseVisualStyleBackColor = true;
            // 
            // rdbAuto_highLevel
            // 
            this.rdbAuto_highLevel.Location = new System.Drawing.Point(100, 20);
            this.rdbAuto_highLevel.Name = "rdbAuto_highLevel";
            this.rdbAuto_highLevel.Size = new System.Drawing.Size(85, 20);
            this.rdbAuto_highLevel.Text = "高电平";
            this.rdbAuto_highLevel.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 68);
            this.label41.Name = "label41";
            this.label41.Text = "主机地址";
            // 
            // txtAutoServiceIP
            // 
            this.txtAutoServiceIP.Location = new System.Drawing.Point(75, 65);
            this.txtAutoServiceIP.Name = "txtAutoServiceIP";
            this.txtAutoServiceIP.Size = new System.Drawing.Size(130, 21);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(215, 68);
            this.label42.Name = "label42";
            this.label42.Text = "主机端口";
            // 
            // txtAutoServicePort
            // 
            this.txtAutoServicePort.Location = new System.Drawing.Point(280, 65);
            this.txtAutoServicePort.Name = "txtAutoServicePort";
            this.txtAutoServicePort.Size = new System.Drawing.Size(60, 21);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(350, 68);
            this.label43.Name = "label43";
            this.label43.Text = "GPI端口";
            // 
            // cmbGPI_ID
            // 
            this.cmbGPI_ID.FormattingEnabled = true;
            this.cmbGPI_ID.Items.AddRange(new object[] {
            "GPI1",
            "GPI2",
            "GPI3",
            "GPI4"});
            this.cmbGPI_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPI_ID.Location = new System.Drawing.Point(410, 65);
            this.cmbGPI_ID.Name = "cmbGPI_ID";
            this.cmbGPI_ID.Size = new System.Drawing.Size(80, 20);
            // 
            // btnAutoSettings
            // 
            this.btnAutoSettings.Location = new System.Drawing.Point(500, 63);
            this.btnAutoSettings.Name = "btnAutoSettings";
            this.btnAutoSettings.Size = new System.Drawing.Size(85, 25);
            this.btnAutoSettings.Text = "设置参数";
            this.btnAutoSettings.UseVisualStyleBackColor = true;
            this.btnAutoSettings.Click += new System.EventHandler(this.btnAutoSettings_Click);
            // 
            // btnAuto_start
            // 
            this.btnAuto_start.Location = new System.Drawing.Point(8, 95);
            this.btnAuto_start.Name = "btnAuto_start";
            this.btnAuto_start.Size = new System.Drawing.Size(85, 25);
            this.btnAuto_start.Text = "开始";
            this.btnAuto_start.UseVisualStyleBackColor = true;
            this.btnAuto_start.Click += new System.EventHandler(this.btnAuto_start_Click);
            // 
            // btnAuto_stop
            // 
            this.btnAuto_stop.Location = new System.Drawing.Point(98, 95);
            this.btnAuto_stop.Name = "btnAuto_stop";
            this.btnAuto_stop.Size = new System.Drawing.Size(85, 25);
            this.btnAuto_stop.Text = "停止";
            this.btnAuto_stop.UseVisualStyleBackColor = true;
            this.btnAuto_stop.Click += new System.EventHandler(this.btnAuto_stop_Click);
            // 
            // btnAuto_clearData
            // 
            this.btnAuto_clearData.Location = new System.Drawing.Point(188, 95);
            this.btnAuto_clearData.Name = "btnAuto_clearData";
            this.btnAuto_clearData.Size = new System.Drawing.Size(85, 25);
            this.btnAuto_clearData.Text = "清空";
            this.btnAuto_clearData.UseVisualStyleBackColor = true;
            this.btnAuto_clearData.Click += new System.EventHandler(this.btnAuto_clearData_Click);
            // 
            // cbxAuto_export
            // 
            this.cbxAuto_export.Location = new System.Drawing.Point(280, 97);
            this.cbxAuto_export.Name = "cbxAuto_export";
            this.cbxAuto_export.Size = new System.Drawing.Size(80, 20);
            this.cbxAuto_export.Text = "导出";
            this.cbxAuto_export.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(640, 13);
            this.label44.Name = "label44";
            this.label44.Text = "计时";
            // 
            // lblAuto_time
            // 
            this.lblAuto_time.Location = new System.Drawing.Point(710, 10);
            this.lblAuto_time.Name = "lblAuto_time";
            this.lblAuto_time.Size = new System.Drawing.Size(200, 45);
            this.lblAuto_time.Text = "0";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(640, 63);
            this.label45.Name = "label45";
            this.label45.Text = "标签数";
            // 
            // lblAuto_tagsCount
            // 
            this.lblAuto_tagsCount.Location = new System.Drawing.Point(710, 63);
            this.lblAuto_tagsCount.Name = "lblAuto_tagsCount";
            this.lblAuto_tagsCount.Size = new System.Drawing.Size(100, 18);
            this.lblAuto_tagsCount.Text = "0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(640, 88);
            this.label46.Name = "label46";
            this.label46.Text = "读取次数";
            // 
            // lblAuto_freq
            // 
            this.lblAuto_freq.Location = new System.Drawing.Point(710, 88);
            this.lblAuto_freq.Name = "lblAuto_freq";
            this.lblAuto_freq.Size = new System.Drawing.Size(100, 18);
            this.lblAuto_freq.Text = "0";
            // 
            // dataGridView_autoReadTags
            // 
            this.dataGridView_autoReadTags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_autoReadTags.AllowUserToAddRows = false;
            this.dataGridView_autoReadTags.Location = new System.Drawing.Point(8, 125);
            this.dataGridView_autoReadTags.MultiSelect = false;
            this.dataGridView_autoReadTags.Name = "dataGridView_autoReadTags";
            this.dataGridView_autoReadTags.ReadOnly = true;
            this.dataGridView_autoReadTags.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_autoReadTags.Size = new System.Drawing.Size(966, 440);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 300;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // MainControl_R102S
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxANT1);
            this.Controls.Add(this.cbxANT2);
            this.Controls.Add(this.cbxANT3);
            this.Controls.Add(this.cbxANT4);
            this.Controls.Add(this.cbxANT5);
            this.Controls.Add(this.cbxANT6);
            this.Controls.Add(this.cbxANT7);
            this.Controls.Add(this.cbxANT8);
            this.Controls.Add(this.lblStatusMessage);
            this.Controls.Add(this.tabControlMain);
            this.Name = "MainControl_R102S";
            this.Size = new System.Drawing.Size(1000, 640);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageConnect.ResumeLayout(false);
            this.tabPageConnect.PerformLayout();
            this.tabPageReadWrite.ResumeLayout(false);
            this.groupBoxBank.ResumeLayout(false);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.groupBoxReadWrite.ResumeLayout(false);
            this.groupBoxReadWrite.PerformLayout();
            this.groupBoxLock.ResumeLayout(false);
            this.groupBoxLock.PerformLayout();
            this.groupBoxKill.ResumeLayout(false);
            this.groupBoxKill.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.tabPageNetwork.ResumeLayout(false);
            this.tabControlIP.ResumeLayout(false);
            this.tabPageIPv4.ResumeLayout(false);
            this.tabPageIPv4.PerformLayout();
            this.tabPageIPv6.ResumeLayout(false);
            this.tabPageIPv6.PerformLayout();
            this.tabPageAutoMode.ResumeLayout(false);
            this.tabPageAutoMode.PerformLayout();
            this.groupBoxAutoMode.ResumeLayout(false);
            this.groupBoxAutoOutput.ResumeLayout(false);
            this.groupBoxAutoTrigger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_readWriteTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_autoReadTags)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxANT1;
        private System.Windows.Forms.CheckBox cbxANT2;
        private System.Windows.Forms.CheckBox cbxANT3;
        private System.Windows.Forms.CheckBox cbxANT4;
        private System.Windows.Forms.CheckBox cbxANT5;
        private System.Windows.Forms.CheckBox cbxANT6;
        private System.Windows.Forms.CheckBox cbxANT7;
        private System.Windows.Forms.CheckBox cbxANT8;
        private System.Windows.Forms.Label lblStatusMessage;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageConnect;
        private System.Windows.Forms.RadioButton rdbConnect_tcpIp;
        private System.Windows.Forms.RadioButton rdbConnect_rs232;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtConnectIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtConnectPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSerialPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisConnect;
        private System.Windows.Forms.Button btnTransferToMoreDevices;
        private System.Windows.Forms.TabPage tabPageReadWrite;
        private System.Windows.Forms.Button btnSingleSearch;
        private System.Windows.Forms.Button btnContinuousSearch;
        private System.Windows.Forms.Button btnStopSearch;
        private System.Windows.Forms.Button btnClearSearchData;
        private System.Windows.Forms.DataGridView dataGridView_readWriteTags;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.RadioButton rdbEPC;
        private System.Windows.Forms.RadioButton rdbTID;
        private System.Windows.Forms.RadioButton rdbUSER;
        private System.Windows.Forms.RadioButton rdbPASSWORD;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_filter_sdt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_filter_data;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_filter_suit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmb_filter_enable;
        private System.Windows.Forms.Button btnSetFilter;
        private System.Windows.Forms.GroupBox groupBoxReadWrite;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_rw_sdt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_rw_blkcnt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_rw_accessWord;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_rw_data;
        private System.Windows.Forms.Button btnReadCard;
        private System.Windows.Forms.Button btnClearCard;
        private System.Windows.Forms.Button btnWriteCard;
        private System.Windows.Forms.GroupBox groupBoxLock;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmb_lock_Type;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_lock_accessWord;
        private System.Windows.Forms.Button btnLockTag;
        private System.Windows.Forms.GroupBox groupBoxKill;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_kill_accessWord;
        private System.Windows.Forms.Button btnKillTag;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txt_firmver;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txt_hardver;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTempture;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmFrequencyBand;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbOutputPower;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbSession;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbProfile;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbTarget;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbQValue;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmBuzzer;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox cbxIN1;
        private System.Windows.Forms.CheckBox cbxIN2;
        private System.Windows.Forms.CheckBox cbxIN3;
        private System.Windows.Forms.CheckBox cbxIN4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmbGPO_out;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbGPO_level;
        private System.Windows.Forms.CheckBox cbxWheatherCheckAnt;
        private System.Windows.Forms.CheckBox cbxEnableEmbededData;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbBank_EmbededData;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txt_St_EmbededData;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txt_Ct_EmbededData;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txt_Pwd_EmbededData;
        private System.Windows.Forms.Button btnReadSettings;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnRestoreSettings;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.TabControl tabControlIP;
        private System.Windows.Forms.TabPage tabPageIPv4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbReaderMode;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtSettingsReader_IPV4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtSettingsReader_Port;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtSettingsReader_netMask;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtSettingsReader_gateway;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtSettingsReader_Mac;
        private System.Windows.Forms.TabPage tabPageIPv6;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtSettingsReader_IPV6;
        private System.Windows.Forms.Button btnGetReaderIP;
        private System.Windows.Forms.Button btnSetReaderIP;
        private System.Windows.Forms.TabPage tabPageAutoMode;
        private System.Windows.Forms.GroupBox groupBoxAutoMode;
        private System.Windows.Forms.RadioButton rdbAuto_continuous;
        private System.Windows.Forms.RadioButton rdbAuto_Trigger;
        private System.Windows.Forms.GroupBox groupBoxAutoOutput;
        private System.Windows.Forms.RadioButton rdbAuto_rs232;
        private System.Windows.Forms.RadioButton rdbAuto_tcpIp;
        private System.Windows.Forms.GroupBox groupBoxAutoTrigger;
        private System.Windows.Forms.RadioButton rdbAuto_lowLevel;
        private System.Windows.Forms.RadioButton rdbAuto_highLevel;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtAutoServiceIP;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtAutoServicePort;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cmbGPI_ID;
        private System.Windows.Forms.Button btnAutoSettings;
        private System.Windows.Forms.Button btnAuto_start;
        private System.Windows.Forms.Button btnAuto_stop;
        private System.Windows.Forms.Button btnAuto_clearData;
        private System.Windows.Forms.CheckBox cbxAuto_export;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblAuto_time;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblAuto_tagsCount;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblAuto_freq;
        private System.Windows.Forms.DataGridView dataGridView_autoReadTags;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
