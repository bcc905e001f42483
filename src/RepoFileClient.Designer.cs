namespace RatesFileClient
{
    partial class RepoFileClient
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepoFileClient));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.lnkFileXML = new System.Windows.Forms.LinkLabel();
            this.cbIsAutomatic = new System.Windows.Forms.CheckBox();
            this.btnManualProcessing = new System.Windows.Forms.Button();
            this.tpDir = new System.Windows.Forms.TabPage();
            this.btnLoadCfg = new System.Windows.Forms.Button();
            this.btnWriteCfg = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.btnLoadCert = new System.Windows.Forms.Button();
            this.rbMachineCert = new System.Windows.Forms.RadioButton();
            this.tbCertNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbUserCert = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.nudTimerInterval = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.tbInput = new System.Windows.Forms.TextBox();
            this.cbEncodingIn = new System.Windows.Forms.ComboBox();
            this.btnSetInput = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSetOutput = new System.Windows.Forms.Button();
            this.cbEncodingOut = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSent = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetSent = new System.Windows.Forms.Button();
            this.tbRepoCertPath = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSetRepoCert = new System.Windows.Forms.Button();
            this.tpConnection = new System.Windows.Forms.TabPage();
            this.btnWriteCfg2 = new System.Windows.Forms.Button();
            this.cbRegisterCallback = new System.Windows.Forms.CheckBox();
            this.nudCallbackPort = new System.Windows.Forms.NumericUpDown();
            this.cb417Fix = new System.Windows.Forms.CheckBox();
            this.cbCallbackIP = new System.Windows.Forms.ComboBox();
            this.nudProxyPort = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbProxyAddress = new System.Windows.Forms.TextBox();
            this.cbUseDefaultProxySettings = new System.Windows.Forms.CheckBox();
            this.cbProxyPreAuth = new System.Windows.Forms.CheckBox();
            this.tbServiceEndPoint = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbProxyAccess = new System.Windows.Forms.CheckBox();
            this.tbProxyLogin = new System.Windows.Forms.TextBox();
            this.tbProxyDomain = new System.Windows.Forms.TextBox();
            this.mtbProxyPassword = new System.Windows.Forms.MaskedTextBox();
            this.tbLog = new RichTextBoxLinks.RichTextBoxEx();
            this.fbDialogMain = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdCert = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerInterval)).BeginInit();
            this.tpConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCallbackPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProxyPort)).BeginInit();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tcMain);
            this.scMain.Panel1MinSize = 232;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tbLog);
            this.scMain.Size = new System.Drawing.Size(636, 358);
            this.scMain.SplitterDistance = 246;
            this.scMain.TabIndex = 23;
            this.scMain.TabStop = false;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpMain);
            this.tcMain.Controls.Add(this.tpDir);
            this.tcMain.Controls.Add(this.tpConnection);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(636, 246);
            this.tcMain.TabIndex = 66;
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.lnkFileXML);
            this.tpMain.Controls.Add(this.cbIsAutomatic);
            this.tpMain.Controls.Add(this.btnManualProcessing);
            this.tpMain.Location = new System.Drawing.Point(4, 22);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(628, 220);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "Главная";
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // lnkFileXML
            // 
            this.lnkFileXML.AutoSize = true;
            this.lnkFileXML.Enabled = false;
            this.lnkFileXML.Location = new System.Drawing.Point(249, 194);
            this.lnkFileXML.Name = "lnkFileXML";
            this.lnkFileXML.Size = new System.Drawing.Size(170, 13);
            this.lnkFileXML.TabIndex = 5;
            this.lnkFileXML.TabStop = true;
            this.lnkFileXML.Text = "Файл ставок риска отсутствует";
            this.lnkFileXML.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFileXML_LinkClicked);
            // 
            // cbIsAutomatic
            // 
            this.cbIsAutomatic.AutoSize = true;
            this.cbIsAutomatic.Location = new System.Drawing.Point(262, 152);
            this.cbIsAutomatic.Name = "cbIsAutomatic";
            this.cbIsAutomatic.Size = new System.Drawing.Size(104, 17);
            this.cbIsAutomatic.TabIndex = 4;
            this.cbIsAutomatic.Text = "Автоматически";
            this.cbIsAutomatic.UseVisualStyleBackColor = true;
            this.cbIsAutomatic.Click += new System.EventHandler(this.cbIsAutomatic_Click);
            // 
            // btnManualProcessing
            // 
            this.btnManualProcessing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManualProcessing.Location = new System.Drawing.Point(220, 74);
            this.btnManualProcessing.Name = "btnManualProcessing";
            this.btnManualProcessing.Size = new System.Drawing.Size(189, 58);
            this.btnManualProcessing.TabIndex = 1;
            this.btnManualProcessing.Text = "Запросить файл ставок";
            this.btnManualProcessing.UseVisualStyleBackColor = true;
            this.btnManualProcessing.Click += new System.EventHandler(this.btnManualProcessing_Click);
            // 
            // tpDir
            // 
            this.tpDir.Controls.Add(this.btnLoadCfg);
            this.tpDir.Controls.Add(this.btnWriteCfg);
            this.tpDir.Controls.Add(this.label17);
            this.tpDir.Controls.Add(this.cbLanguage);
            this.tpDir.Controls.Add(this.btnLoadCert);
            this.tpDir.Controls.Add(this.rbMachineCert);
            this.tpDir.Controls.Add(this.tbCertNum);
            this.tpDir.Controls.Add(this.label4);
            this.tpDir.Controls.Add(this.rbUserCert);
            this.tpDir.Controls.Add(this.label3);
            this.tpDir.Controls.Add(this.tbOutput);
            this.tpDir.Controls.Add(this.nudTimerInterval);
            this.tpDir.Controls.Add(this.label8);
            this.tpDir.Controls.Add(this.tbInput);
            this.tpDir.Controls.Add(this.cbEncodingIn);
            this.tpDir.Controls.Add(this.btnSetInput);
            this.tpDir.Controls.Add(this.label7);
            this.tpDir.Controls.Add(this.btnSetOutput);
            this.tpDir.Controls.Add(this.cbEncodingOut);
            this.tpDir.Controls.Add(this.label1);
            this.tpDir.Controls.Add(this.label2);
            this.tpDir.Controls.Add(this.tbSent);
            this.tpDir.Controls.Add(this.label5);
            this.tpDir.Controls.Add(this.btnSetSent);
            this.tpDir.Controls.Add(this.tbRepoCertPath);
            this.tpDir.Controls.Add(this.label9);
            this.tpDir.Controls.Add(this.btnSetRepoCert);
            this.tpDir.Location = new System.Drawing.Point(4, 22);
            this.tpDir.Name = "tpDir";
            this.tpDir.Size = new System.Drawing.Size(628, 220);
            this.tpDir.TabIndex = 2;
            this.tpDir.Text = "Основные настройки";
            this.tpDir.UseVisualStyleBackColor = true;
            // 
            // btnLoadCfg
            // 
            this.btnLoadCfg.Location = new System.Drawing.Point(509, 170);
            this.btnLoadCfg.Name = "btnLoadCfg";
            this.btnLoadCfg.Size = new System.Drawing.Size(90, 20);
            this.btnLoadCfg.TabIndex = 62;
            this.btnLoadCfg.Text = "Загрузить конфигурацию";
            this.btnLoadCfg.UseVisualStyleBackColor = true;
            this.btnLoadCfg.Visible = false;
            // 
            // btnWriteCfg
            // 
            this.btnWriteCfg.Location = new System.Drawing.Point(509, 194);
            this.btnWriteCfg.Name = "btnWriteCfg";
            this.btnWriteCfg.Size = new System.Drawing.Size(90, 20);
            this.btnWriteCfg.TabIndex = 61;
            this.btnWriteCfg.Text = "Сохранить";
            this.btnWriteCfg.UseVisualStyleBackColor = true;
            this.btnWriteCfg.Click += new System.EventHandler(this.btnWriteCfg_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(321, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 13);
            this.label17.TabIndex = 60;
            this.label17.Text = "Язык (language):";
            this.label17.Visible = false;
            // 
            // cbLanguage
            // 
            this.cbLanguage.Enabled = false;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Items.AddRange(new object[] {
            "Русский",
            "English"});
            this.cbLanguage.Location = new System.Drawing.Point(321, 171);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(93, 21);
            this.cbLanguage.TabIndex = 59;
            this.cbLanguage.Visible = false;
            // 
            // btnLoadCert
            // 
            this.btnLoadCert.Location = new System.Drawing.Point(532, 24);
            this.btnLoadCert.Name = "btnLoadCert";
            this.btnLoadCert.Size = new System.Drawing.Size(79, 23);
            this.btnLoadCert.TabIndex = 54;
            this.btnLoadCert.Text = "<-Выбрать";
            this.btnLoadCert.UseVisualStyleBackColor = true;
            this.btnLoadCert.Click += new System.EventHandler(this.btnLoadCert_Click);
            // 
            // rbMachineCert
            // 
            this.rbMachineCert.AutoSize = true;
            this.rbMachineCert.Location = new System.Drawing.Point(352, 74);
            this.rbMachineCert.Name = "rbMachineCert";
            this.rbMachineCert.Size = new System.Drawing.Size(152, 17);
            this.rbMachineCert.TabIndex = 56;
            this.rbMachineCert.TabStop = true;
            this.rbMachineCert.Tag = "crypto";
            this.rbMachineCert.Text = "Сертификат компьютера";
            this.rbMachineCert.UseVisualStyleBackColor = true;
            this.rbMachineCert.CheckedChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // tbCertNum
            // 
            this.tbCertNum.Enabled = false;
            this.tbCertNum.Location = new System.Drawing.Point(352, 27);
            this.tbCertNum.Name = "tbCertNum";
            this.tbCertNum.Size = new System.Drawing.Size(174, 20);
            this.tbCertNum.TabIndex = 57;
            this.tbCertNum.Tag = "crypto";
            this.tbCertNum.TextChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(349, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Сертификат клиента";
            // 
            // rbUserCert
            // 
            this.rbUserCert.AutoSize = true;
            this.rbUserCert.Location = new System.Drawing.Point(352, 57);
            this.rbUserCert.Name = "rbUserCert";
            this.rbUserCert.Size = new System.Drawing.Size(160, 17);
            this.rbUserCert.TabIndex = 55;
            this.rbUserCert.TabStop = true;
            this.rbUserCert.Tag = "crypto";
            this.rbUserCert.Text = "Сертификат пользователя";
            this.rbUserCert.UseVisualStyleBackColor = true;
            this.rbUserCert.CheckedChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Период автомат. запросов(мин)";
            // 
            // tbOutput
            // 
            this.tbOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOutput.Enabled = false;
            this.tbOutput.Location = new System.Drawing.Point(238, 151);
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.Size = new System.Drawing.Size(30, 20);
            this.tbOutput.TabIndex = 26;
            this.tbOutput.TabStop = false;
            this.tbOutput.Visible = false;
            // 
            // nudTimerInterval
            // 
            this.nudTimerInterval.Location = new System.Drawing.Point(7, 110);
            this.nudTimerInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTimerInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTimerInterval.Name = "nudTimerInterval";
            this.nudTimerInterval.Size = new System.Drawing.Size(159, 20);
            this.nudTimerInterval.TabIndex = 5;
            this.nudTimerInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(75, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 13);
            this.label8.TabIndex = 50;
            this.label8.Text = "Кодировка файлов ответа:";
            this.label8.Visible = false;
            // 
            // tbInput
            // 
            this.tbInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInput.Location = new System.Drawing.Point(7, 65);
            this.tbInput.Name = "tbInput";
            this.tbInput.Size = new System.Drawing.Size(229, 20);
            this.tbInput.TabIndex = 23;
            this.tbInput.TabStop = false;
            // 
            // cbEncodingIn
            // 
            this.cbEncodingIn.FormattingEnabled = true;
            this.cbEncodingIn.Items.AddRange(new object[] {
            "Unicode",
            "UTF-8",
            "windows-1251"});
            this.cbEncodingIn.Location = new System.Drawing.Point(78, 160);
            this.cbEncodingIn.Name = "cbEncodingIn";
            this.cbEncodingIn.Size = new System.Drawing.Size(135, 21);
            this.cbEncodingIn.TabIndex = 7;
            this.cbEncodingIn.Visible = false;
            // 
            // btnSetInput
            // 
            this.btnSetInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetInput.Location = new System.Drawing.Point(238, 63);
            this.btnSetInput.Name = "btnSetInput";
            this.btnSetInput.Size = new System.Drawing.Size(79, 23);
            this.btnSetInput.TabIndex = 2;
            this.btnSetInput.Text = "<--Задать";
            this.btnSetInput.UseVisualStyleBackColor = true;
            this.btnSetInput.Click += new System.EventHandler(this.btnSetInput_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "Кодировка файлов для отправки:";
            this.label7.Visible = false;
            // 
            // btnSetOutput
            // 
            this.btnSetOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetOutput.Enabled = false;
            this.btnSetOutput.Location = new System.Drawing.Point(274, 151);
            this.btnSetOutput.Name = "btnSetOutput";
            this.btnSetOutput.Size = new System.Drawing.Size(26, 23);
            this.btnSetOutput.TabIndex = 1;
            this.btnSetOutput.Text = "<--Задать";
            this.btnSetOutput.UseVisualStyleBackColor = true;
            this.btnSetOutput.Visible = false;
            this.btnSetOutput.Click += new System.EventHandler(this.btnSetOutput_Click);
            // 
            // cbEncodingOut
            // 
            this.cbEncodingOut.Enabled = false;
            this.cbEncodingOut.FormattingEnabled = true;
            this.cbEncodingOut.Items.AddRange(new object[] {
            "Unicode",
            "UTF-8",
            "windows-1251"});
            this.cbEncodingOut.Location = new System.Drawing.Point(8, 158);
            this.cbEncodingOut.Name = "cbEncodingOut";
            this.cbEncodingOut.Size = new System.Drawing.Size(48, 21);
            this.cbEncodingOut.TabIndex = 6;
            this.cbEncodingOut.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(235, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Директория исходящих сообщений:";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Директория входящих сообщений:";
            // 
            // tbSent
            // 
            this.tbSent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSent.Enabled = false;
            this.tbSent.Location = new System.Drawing.Point(237, 187);
            this.tbSent.Name = "tbSent";
            this.tbSent.Size = new System.Drawing.Size(31, 20);
            this.tbSent.TabIndex = 37;
            this.tbSent.TabStop = false;
            this.tbSent.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(235, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Директория отправленных сообщений:";
            this.label5.Visible = false;
            // 
            // btnSetSent
            // 
            this.btnSetSent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetSent.Enabled = false;
            this.btnSetSent.Location = new System.Drawing.Point(274, 185);
            this.btnSetSent.Name = "btnSetSent";
            this.btnSetSent.Size = new System.Drawing.Size(26, 23);
            this.btnSetSent.TabIndex = 3;
            this.btnSetSent.Text = "<--Задать";
            this.btnSetSent.UseVisualStyleBackColor = true;
            this.btnSetSent.Visible = false;
            this.btnSetSent.Click += new System.EventHandler(this.btnSetSent_Click);
            // 
            // tbRepoCertPath
            // 
            this.tbRepoCertPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRepoCertPath.Location = new System.Drawing.Point(6, 27);
            this.tbRepoCertPath.Name = "tbRepoCertPath";
            this.tbRepoCertPath.ReadOnly = true;
            this.tbRepoCertPath.Size = new System.Drawing.Size(229, 20);
            this.tbRepoCertPath.TabIndex = 52;
            this.tbRepoCertPath.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(151, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Сертификат сервера ставок";
            // 
            // btnSetRepoCert
            // 
            this.btnSetRepoCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetRepoCert.Location = new System.Drawing.Point(238, 24);
            this.btnSetRepoCert.Name = "btnSetRepoCert";
            this.btnSetRepoCert.Size = new System.Drawing.Size(79, 23);
            this.btnSetRepoCert.TabIndex = 4;
            this.btnSetRepoCert.Text = "<--Выбрать";
            this.btnSetRepoCert.UseVisualStyleBackColor = true;
            this.btnSetRepoCert.Click += new System.EventHandler(this.btnSetRepoCert_Click);
            // 
            // tpConnection
            // 
            this.tpConnection.Controls.Add(this.btnWriteCfg2);
            this.tpConnection.Controls.Add(this.cbRegisterCallback);
            this.tpConnection.Controls.Add(this.nudCallbackPort);
            this.tpConnection.Controls.Add(this.cb417Fix);
            this.tpConnection.Controls.Add(this.cbCallbackIP);
            this.tpConnection.Controls.Add(this.nudProxyPort);
            this.tpConnection.Controls.Add(this.label13);
            this.tpConnection.Controls.Add(this.label14);
            this.tpConnection.Controls.Add(this.label16);
            this.tpConnection.Controls.Add(this.label15);
            this.tpConnection.Controls.Add(this.tbProxyAddress);
            this.tpConnection.Controls.Add(this.cbUseDefaultProxySettings);
            this.tpConnection.Controls.Add(this.cbProxyPreAuth);
            this.tpConnection.Controls.Add(this.tbServiceEndPoint);
            this.tpConnection.Controls.Add(this.label12);
            this.tpConnection.Controls.Add(this.label11);
            this.tpConnection.Controls.Add(this.label10);
            this.tpConnection.Controls.Add(this.label6);
            this.tpConnection.Controls.Add(this.cbProxyAccess);
            this.tpConnection.Controls.Add(this.tbProxyLogin);
            this.tpConnection.Controls.Add(this.tbProxyDomain);
            this.tpConnection.Controls.Add(this.mtbProxyPassword);
            this.tpConnection.Location = new System.Drawing.Point(4, 22);
            this.tpConnection.Name = "tpConnection";
            this.tpConnection.Padding = new System.Windows.Forms.Padding(3);
            this.tpConnection.Size = new System.Drawing.Size(628, 220);
            this.tpConnection.TabIndex = 1;
            this.tpConnection.Text = "Настройки соединения";
            this.tpConnection.UseVisualStyleBackColor = true;
            // 
            // btnWriteCfg2
            // 
            this.btnWriteCfg2.Location = new System.Drawing.Point(509, 194);
            this.btnWriteCfg2.Name = "btnWriteCfg2";
            this.btnWriteCfg2.Size = new System.Drawing.Size(90, 20);
            this.btnWriteCfg2.TabIndex = 74;
            this.btnWriteCfg2.Text = "Сохранить";
            this.btnWriteCfg2.UseVisualStyleBackColor = true;
            this.btnWriteCfg2.Click += new System.EventHandler(this.btnWriteCfg_Click);
            // 
            // cbRegisterCallback
            // 
            this.cbRegisterCallback.AutoSize = true;
            this.cbRegisterCallback.Location = new System.Drawing.Point(450, 64);
            this.cbRegisterCallback.Name = "cbRegisterCallback";
            this.cbRegisterCallback.Size = new System.Drawing.Size(159, 17);
            this.cbRegisterCallback.TabIndex = 73;
            this.cbRegisterCallback.Tag = "callback";
            this.cbRegisterCallback.Text = "Сервис обратного вызова";
            this.cbRegisterCallback.UseVisualStyleBackColor = true;
            this.cbRegisterCallback.Visible = false;
            // 
            // nudCallbackPort
            // 
            this.nudCallbackPort.Location = new System.Drawing.Point(450, 148);
            this.nudCallbackPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudCallbackPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCallbackPort.Name = "nudCallbackPort";
            this.nudCallbackPort.Size = new System.Drawing.Size(171, 20);
            this.nudCallbackPort.TabIndex = 11;
            this.nudCallbackPort.Tag = "callback";
            this.nudCallbackPort.Value = new decimal(new int[] {
            8080,
            0,
            0,
            0});
            this.nudCallbackPort.Visible = false;
            this.nudCallbackPort.ValueChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // cb417Fix
            // 
            this.cb417Fix.AutoSize = true;
            this.cb417Fix.Location = new System.Drawing.Point(234, 181);
            this.cb417Fix.Name = "cb417Fix";
            this.cb417Fix.Size = new System.Drawing.Size(119, 17);
            this.cb417Fix.TabIndex = 72;
            this.cb417Fix.Text = "Обход ошибки 417";
            this.cb417Fix.UseVisualStyleBackColor = true;
            // 
            // cbCallbackIP
            // 
            this.cbCallbackIP.FormattingEnabled = true;
            this.cbCallbackIP.Location = new System.Drawing.Point(449, 111);
            this.cbCallbackIP.Name = "cbCallbackIP";
            this.cbCallbackIP.Size = new System.Drawing.Size(174, 21);
            this.cbCallbackIP.TabIndex = 10;
            this.cbCallbackIP.Tag = "callback";
            this.cbCallbackIP.Visible = false;
            this.cbCallbackIP.SelectedIndexChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // nudProxyPort
            // 
            this.nudProxyPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudProxyPort.Location = new System.Drawing.Point(6, 178);
            this.nudProxyPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudProxyPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudProxyPort.Name = "nudProxyPort";
            this.nudProxyPort.Size = new System.Drawing.Size(218, 20);
            this.nudProxyPort.TabIndex = 6;
            this.nudProxyPort.Tag = "webservice";
            this.nudProxyPort.Value = new decimal(new int[] {
            3128,
            0,
            0,
            0});
            this.nudProxyPort.ValueChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(449, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(149, 13);
            this.label13.TabIndex = 63;
            this.label13.Text = "IP адрес обратного вызова:";
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(449, 132);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(131, 13);
            this.label14.TabIndex = 65;
            this.label14.Text = "Порт обратного вызова:";
            this.label14.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(119, 13);
            this.label16.TabIndex = 71;
            this.label16.Text = "Порт прокси-сервера:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 126);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(125, 13);
            this.label15.TabIndex = 70;
            this.label15.Text = "Адрес прокси-сервера:";
            // 
            // tbProxyAddress
            // 
            this.tbProxyAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyAddress.Location = new System.Drawing.Point(6, 141);
            this.tbProxyAddress.Name = "tbProxyAddress";
            this.tbProxyAddress.Size = new System.Drawing.Size(218, 20);
            this.tbProxyAddress.TabIndex = 5;
            this.tbProxyAddress.Tag = "webservice";
            this.tbProxyAddress.TextChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // cbUseDefaultProxySettings
            // 
            this.cbUseDefaultProxySettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUseDefaultProxySettings.Checked = true;
            this.cbUseDefaultProxySettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUseDefaultProxySettings.Location = new System.Drawing.Point(234, 145);
            this.cbUseDefaultProxySettings.Name = "cbUseDefaultProxySettings";
            this.cbUseDefaultProxySettings.Size = new System.Drawing.Size(186, 36);
            this.cbUseDefaultProxySettings.TabIndex = 9;
            this.cbUseDefaultProxySettings.Tag = "webservice";
            this.cbUseDefaultProxySettings.Text = "Использовать системные  настройки прокси-сервера";
            this.cbUseDefaultProxySettings.UseVisualStyleBackColor = true;
            this.cbUseDefaultProxySettings.CheckedChanged += new System.EventHandler(this.cbUseDefaultProxySettings_CheckedChanged);
            // 
            // cbProxyPreAuth
            // 
            this.cbProxyPreAuth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbProxyPreAuth.Location = new System.Drawing.Point(234, 127);
            this.cbProxyPreAuth.Name = "cbProxyPreAuth";
            this.cbProxyPreAuth.Size = new System.Drawing.Size(185, 17);
            this.cbProxyPreAuth.TabIndex = 8;
            this.cbProxyPreAuth.Tag = "webservice";
            this.cbProxyPreAuth.Text = "Предварительная авторизация";
            this.cbProxyPreAuth.UseVisualStyleBackColor = true;
            this.cbProxyPreAuth.CheckedChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // tbServiceEndPoint
            // 
            this.tbServiceEndPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbServiceEndPoint.Location = new System.Drawing.Point(6, 27);
            this.tbServiceEndPoint.Name = "tbServiceEndPoint";
            this.tbServiceEndPoint.Size = new System.Drawing.Size(592, 20);
            this.tbServiceEndPoint.TabIndex = 1;
            this.tbServiceEndPoint.Tag = "webservice";
            this.tbServiceEndPoint.TextChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(153, 13);
            this.label12.TabIndex = 61;
            this.label12.Text = "Пароль для прокси-сервера:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(190, 13);
            this.label11.TabIndex = 60;
            this.label11.Text = "Имя пользователя прокси-сервера:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(231, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 59;
            this.label10.Text = "Домен (опционально):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "Адрес WEB-сервиса ставок:";
            // 
            // cbProxyAccess
            // 
            this.cbProxyAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbProxyAccess.Location = new System.Drawing.Point(234, 104);
            this.cbProxyAccess.Name = "cbProxyAccess";
            this.cbProxyAccess.Size = new System.Drawing.Size(177, 17);
            this.cbProxyAccess.TabIndex = 7;
            this.cbProxyAccess.Tag = "webservice";
            this.cbProxyAccess.Text = "Использовать прокси-сервер";
            this.cbProxyAccess.UseVisualStyleBackColor = true;
            this.cbProxyAccess.CheckedChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // tbProxyLogin
            // 
            this.tbProxyLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyLogin.Location = new System.Drawing.Point(6, 64);
            this.tbProxyLogin.Name = "tbProxyLogin";
            this.tbProxyLogin.Size = new System.Drawing.Size(218, 20);
            this.tbProxyLogin.TabIndex = 2;
            this.tbProxyLogin.Tag = "webservice";
            this.tbProxyLogin.TextChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // tbProxyDomain
            // 
            this.tbProxyDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProxyDomain.Location = new System.Drawing.Point(234, 64);
            this.tbProxyDomain.Name = "tbProxyDomain";
            this.tbProxyDomain.Size = new System.Drawing.Size(180, 20);
            this.tbProxyDomain.TabIndex = 4;
            this.tbProxyDomain.Tag = "webservice";
            this.tbProxyDomain.TextChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // mtbProxyPassword
            // 
            this.mtbProxyPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mtbProxyPassword.Location = new System.Drawing.Point(6, 104);
            this.mtbProxyPassword.Name = "mtbProxyPassword";
            this.mtbProxyPassword.PasswordChar = '*';
            this.mtbProxyPassword.Size = new System.Drawing.Size(218, 20);
            this.mtbProxyPassword.TabIndex = 3;
            this.mtbProxyPassword.Tag = "webservice";
            this.mtbProxyPassword.TextChanged += new System.EventHandler(this.configMaybeChanged);
            // 
            // tbLog
            // 
            this.tbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLog.Location = new System.Drawing.Point(0, 0);
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbLog.Size = new System.Drawing.Size(636, 108);
            this.tbLog.TabIndex = 0;
            this.tbLog.TabStop = false;
            this.tbLog.Text = "";
            this.tbLog.TextChanged += new System.EventHandler(this.tbLog_TextChanged);
            // 
            // ofdCert
            // 
            this.ofdCert.DefaultExt = "*.cer";
            // 
            // RepoFileClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 358);
            this.Controls.Add(this.scMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(620, 300);
            this.Name = "RepoFileClient";
            this.Text = "Клиент сервиса ставок НП CALDERIA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RepoFileClient_FormClosing);
            this.Resize += new System.EventHandler(this.RepoFileClient_Resize);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tcMain.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.tpDir.ResumeLayout(false);
            this.tpDir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerInterval)).EndInit();
            this.tpConnection.ResumeLayout(false);
            this.tpConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCallbackPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProxyPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog fbDialogMain;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Button btnSetSent;
        private System.Windows.Forms.Button btnManualProcessing;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbServiceEndPoint;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbSent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudTimerInterval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOutput;
        private System.Windows.Forms.Button btnSetOutput;
        private System.Windows.Forms.Button btnSetInput;
        private System.Windows.Forms.TextBox tbInput;
        private RichTextBoxLinks.RichTextBoxEx tbLog;
        private System.Windows.Forms.ComboBox cbEncodingOut;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbEncodingIn;
        private System.Windows.Forms.Button btnSetRepoCert;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbRepoCertPath;
        private System.Windows.Forms.OpenFileDialog ofdCert;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbProxyAccess;
        private System.Windows.Forms.TextBox tbProxyLogin;
        private System.Windows.Forms.TextBox tbProxyDomain;
        private System.Windows.Forms.MaskedTextBox mtbProxyPassword;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpConnection;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudCallbackPort;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbCallbackIP;
        private System.Windows.Forms.TabPage tpDir;
        private System.Windows.Forms.CheckBox cbProxyPreAuth;
        private System.Windows.Forms.CheckBox cbUseDefaultProxySettings;
        private System.Windows.Forms.NumericUpDown nudProxyPort;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbProxyAddress;
        private System.Windows.Forms.CheckBox cb417Fix;
        private System.Windows.Forms.CheckBox cbRegisterCallback;
        private System.Windows.Forms.Button btnLoadCert;
        private System.Windows.Forms.RadioButton rbMachineCert;
        private System.Windows.Forms.TextBox tbCertNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbUserCert;
        private System.Windows.Forms.Button btnLoadCfg;
        private System.Windows.Forms.Button btnWriteCfg;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.CheckBox cbIsAutomatic;
        private System.Windows.Forms.Button btnWriteCfg2;
        private System.Windows.Forms.LinkLabel lnkFileXML;
    }
}
