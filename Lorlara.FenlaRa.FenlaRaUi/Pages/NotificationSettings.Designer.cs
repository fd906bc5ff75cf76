namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    public partial class NotificationSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel1;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel2;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel3;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtSmtpServer;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel4;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtSenderName;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel6;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel7;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtSenderEmailAddress;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel8;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblAccount;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblPassword;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtAccount;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtPassword;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel11;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel12;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel13;
        private System.Windows.Forms.Panel panel1;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioTls;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioNone;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioSsl;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton chkUseAuthentication;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox chkUPSOnBattery;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox chkLowBattery;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox chkShutdownBegins;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtNewNotificationEmailAddress;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbAddEmailAddress;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton btnSendTestEmail;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown udCustomPort;
        private System.Windows.Forms.FlowLayoutPanel flpEmailAddresses;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel5;
        private System.Windows.Forms.Panel panel2;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioUseCustomPort;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioUseStandardPort;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblStandardPort;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblSendMessage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblWait;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblSeconds;
        private Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox cmbUpsOnBatteryDelaySeconds;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioNone = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.radioSsl = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.radioTls = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbAddEmailAddress = new System.Windows.Forms.PictureBox();
            this.flpEmailAddresses = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStandardPort = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.radioUseCustomPort = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.radioUseStandardPort = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.udCustomPort = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSendTestEmail = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbUpsOnBatteryDelaySeconds = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.lblSeconds = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.chkLowBattery = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.lblWait = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.txtNewNotificationEmailAddress = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.chkUPSOnBattery = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.antiAliasingLabel12 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel13 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.chkShutdownBegins = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.lblSendMessage = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.chkUseAuthentication = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.txtPassword = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.txtAccount = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.txtSenderEmailAddress = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.txtSenderName = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.txtSmtpServer = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.antiAliasingLabel11 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblPassword = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblAccount = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel8 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel7 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel6 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel5 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel4 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel3 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbAddEmailAddress).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();

            // panel1
            this.panel1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panel1.Controls.Add(this.radioNone);
            this.panel1.Controls.Add(this.radioSsl);
            this.panel1.Controls.Add(this.radioTls);
            this.panel1.Location = new System.Drawing.Point(55, 243);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 38);
            this.panel1.TabIndex = 2;

            // radioNone
            this.radioNone.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.radioNone.Font = new System.Drawing.Font("Calibre Regular", 13F);
            this.radioNone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioNone.Location = new System.Drawing.Point(163, 6);
            this.radioNone.Name = "radioNone";
            this.radioNone.Size = new System.Drawing.Size(129, 25);
            this.radioNone.TabIndex = 5;
            this.radioNone.TabStop = true;
            this.radioNone.Text = "None";
            this.radioNone.UseVisualStyleBackColor = false;
            this.radioNone.CheckedChanged += new System.EventHandler(this.RadioNone_CheckedChanged);

            // radioSsl
            this.radioSsl.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.radioSsl.Font = new System.Drawing.Font("Calibre Regular", 13F);
            this.radioSsl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioSsl.Location = new System.Drawing.Point(83, 6);
            this.radioSsl.Name = "radioSsl";
            this.radioSsl.Size = new System.Drawing.Size(76, 22);
            this.radioSsl.TabIndex = 4;
            this.radioSsl.TabStop = true;
            this.radioSsl.Text = "SSL";
            this.radioSsl.UseVisualStyleBackColor = false;
            this.radioSsl.CheckedChanged += new System.EventHandler(this.RadioSsl_CheckedChanged);

            // radioTls
            this.radioTls.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.radioTls.Font = new System.Drawing.Font("Calibre Regular", 13F);
            this.radioTls.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioTls.Location = new System.Drawing.Point(4, 7);
            this.radioTls.Name = "radioTls";
            this.radioTls.Size = new System.Drawing.Size(76, 22);
            this.radioTls.TabIndex = 3;
            this.radioTls.TabStop = true;
            this.radioTls.Text = "TLS";
            this.radioTls.UseVisualStyleBackColor = false;
            this.radioTls.CheckedChanged += new System.EventHandler(this.RadioTls_CheckedChanged);

            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(582, 251);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;

            // pbAddEmailAddress
            this.pbAddEmailAddress.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.pbAddEmailAddress.Image = MainImages.icon_grid_v4_GD02_Add_Filled;
            this.pbAddEmailAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbAddEmailAddress.Location = new System.Drawing.Point(239, 245);
            this.pbAddEmailAddress.Name = "pbAddEmailAddress";
            this.pbAddEmailAddress.Size = new System.Drawing.Size(20, 19);
            this.pbAddEmailAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAddEmailAddress.TabIndex = 27;
            this.pbAddEmailAddress.TabStop = false;
            this.pbAddEmailAddress.Click += new System.EventHandler(this.PbAddEmailAddress_Click);

            // flpEmailAddresses
            this.flpEmailAddresses.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.flpEmailAddresses.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpEmailAddresses.Location = new System.Drawing.Point(15, 294);
            this.flpEmailAddresses.Name = "flpEmailAddresses";
            this.flpEmailAddresses.Size = new System.Drawing.Size(220, 137);
            this.flpEmailAddresses.TabIndex = 32;
            this.flpEmailAddresses.WrapContents = false;

            // panel2
            this.panel2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panel2.Controls.Add(this.lblStandardPort);
            this.panel2.Controls.Add(this.radioUseCustomPort);
            this.panel2.Controls.Add(this.radioUseStandardPort);
            this.panel2.Controls.Add(this.udCustomPort);
            this.panel2.Location = new System.Drawing.Point(55, 314);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(274, 192);
            this.panel2.TabIndex = 33;

            // lblStandardPort
            this.lblStandardPort.AutoSize = true;
            this.lblStandardPort.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.lblStandardPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStandardPort.Location = new System.Drawing.Point(35, 32);
            this.lblStandardPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStandardPort.Name = "lblStandardPort";
            this.lblStandardPort.Size = new System.Drawing.Size(63, 16);
            this.lblStandardPort.TabIndex = 34;
            this.lblStandardPort.Text = "<stdPort>";

            // radioUseCustomPort
            this.radioUseCustomPort.AutoSize = true;
            this.radioUseCustomPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioUseCustomPort.Location = new System.Drawing.Point(4, 55);
            this.radioUseCustomPort.MaximumSize = new System.Drawing.Size(250, 76);
            this.radioUseCustomPort.Name = "radioUseCustomPort";
            this.radioUseCustomPort.Size = new System.Drawing.Size(250, 25);
            this.radioUseCustomPort.TabIndex = 1;
            this.radioUseCustomPort.TabStop = true;
            this.radioUseCustomPort.Text = "Use Custom Port";
            this.radioUseCustomPort.UseVisualStyleBackColor = true;
            this.radioUseCustomPort.CheckedChanged += new System.EventHandler(this.RadioUseCustomPort_CheckedChanged);

            // radioUseStandardPort
            this.radioUseStandardPort.AutoSize = true;
            this.radioUseStandardPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioUseStandardPort.Location = new System.Drawing.Point(4, 8);
            this.radioUseStandardPort.MaximumSize = new System.Drawing.Size(250, 76);
            this.radioUseStandardPort.Name = "radioUseStandardPort";
            this.radioUseStandardPort.Size = new System.Drawing.Size(250, 25);
            this.radioUseStandardPort.TabIndex = 0;
            this.radioUseStandardPort.TabStop = true;
            this.radioUseStandardPort.Text = "Use Standard Port";
            this.radioUseStandardPort.UseVisualStyleBackColor = true;
            this.radioUseStandardPort.CheckedChanged += new System.EventHandler(this.RadioUseStandardPort_CheckedChanged);

            // udCustomPort
            this.udCustomPort.BackColor = System.Drawing.Color.White;
            this.udCustomPort.CurrentValue = 0;
            this.udCustomPort.EnterPressed = null;
            this.udCustomPort.ErrorMessage = null;
            this.udCustomPort.Location = new System.Drawing.Point(35, 86);
            this.udCustomPort.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.udCustomPort.MaximumValue = 65535;
            this.udCustomPort.MinimumValue = 1024;
            this.udCustomPort.Name = "udCustomPort";
            this.udCustomPort.PasswordChar = '\0';
            this.udCustomPort.Size = new System.Drawing.Size(159, 40);
            this.udCustomPort.TabIndex = 6;
            this.udCustomPort.TextValue = "0";

            // panel3
            this.panel3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panel3.Controls.Add(this.btnSendTestEmail);
            this.panel3.Location = new System.Drawing.Point(31, 134);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 466);
            this.panel3.TabIndex = 35;

            // btnSendTestEmail
            this.btnSendTestEmail.Font = new System.Drawing.Font("Calibre Medium", 12F, System.Drawing.FontStyle.Bold);
            this.btnSendTestEmail.ForeColor = System.Drawing.Color.White;
            this.btnSendTestEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSendTestEmail.IsDefault = false;
            this.btnSendTestEmail.Location = new System.Drawing.Point(326, 396);
            this.btnSendTestEmail.Name = "btnSendTestEmail";
            this.btnSendTestEmail.Size = new System.Drawing.Size(260, 35);
            this.btnSendTestEmail.TabIndex = 12;
            this.btnSendTestEmail.Text = "SEND TEST EMAIL";
            this.btnSendTestEmail.UseVisualStyleBackColor = true;
            this.btnSendTestEmail.Click += new System.EventHandler(this.BtnSendTestEmail_Click);

            // panel4
            this.panel4.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panel4.Controls.Add(this.cmbUpsOnBatteryDelaySeconds);
            this.panel4.Controls.Add(this.lblSeconds);
            this.panel4.Controls.Add(this.chkLowBattery);
            this.panel4.Controls.Add(this.lblWait);
            this.panel4.Controls.Add(this.txtNewNotificationEmailAddress);
            this.panel4.Controls.Add(this.flpEmailAddresses);
            this.panel4.Controls.Add(this.chkUPSOnBattery);
            this.panel4.Controls.Add(this.antiAliasingLabel12);
            this.panel4.Controls.Add(this.pbAddEmailAddress);
            this.panel4.Controls.Add(this.antiAliasingLabel13);
            this.panel4.Controls.Add(this.chkShutdownBegins);
            this.panel4.Location = new System.Drawing.Point(661, 134);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(270, 466);
            this.panel4.TabIndex = 36;

            // cmbUpsOnBatteryDelaySeconds
            this.cmbUpsOnBatteryDelaySeconds.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUpsOnBatteryDelaySeconds.DropDownHeight = 110;
            this.cmbUpsOnBatteryDelaySeconds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpsOnBatteryDelaySeconds.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.cmbUpsOnBatteryDelaySeconds.IntegralHeight = false;
            this.cmbUpsOnBatteryDelaySeconds.Location = new System.Drawing.Point(40, 61);
            this.cmbUpsOnBatteryDelaySeconds.Name = "cmbUpsOnBatteryDelaySeconds";
            this.cmbUpsOnBatteryDelaySeconds.Size = new System.Drawing.Size(83, 28);
            this.cmbUpsOnBatteryDelaySeconds.TabIndex = 36;
            this.cmbUpsOnBatteryDelaySeconds.SelectedIndexChanged += new System.EventHandler(this.cmbUpsOnBatteryDelaySeconds_SelectedIndexChanged);

            // lblSeconds
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblSeconds.Font = new System.Drawing.Font("Calibre Regular", 10F);
            this.lblSeconds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSeconds.Location = new System.Drawing.Point(130, 68);
            this.lblSeconds.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeconds.MaximumSize = new System.Drawing.Size(223, 50);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(53, 15);
            this.lblSeconds.TabIndex = 35;
            this.lblSeconds.Text = "Seconds";

            // chkLowBattery
            this.chkLowBattery.AutoSize = true;
            this.chkLowBattery.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.chkLowBattery.Font = new System.Drawing.Font("Calibre Regular", 13F);
            this.chkLowBattery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkLowBattery.Location = new System.Drawing.Point(15, 104);
            this.chkLowBattery.MaximumSize = new System.Drawing.Size(250, 76);
            this.chkLowBattery.Name = "chkLowBattery";
            this.chkLowBattery.Size = new System.Drawing.Size(250, 25);
            this.chkLowBattery.TabIndex = 14;
            this.chkLowBattery.Text = "Low battery";
            this.chkLowBattery.UseVisualStyleBackColor = false;

            // lblWait
            this.lblWait.AutoSize = true;
            this.lblWait.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblWait.Font = new System.Drawing.Font("Calibre Regular", 10F);
            this.lblWait.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWait.Location = new System.Drawing.Point(36, 38);
            this.lblWait.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWait.MaximumSize = new System.Drawing.Size(223, 50);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(185, 15);
            this.lblWait.TabIndex = 34;
            this.lblWait.Text = "Delay email if on battery less than";

            // txtNewNotificationEmailAddress
            this.txtNewNotificationEmailAddress.BackColor = System.Drawing.Color.White;
            this.txtNewNotificationEmailAddress.EnterPressed = null;
            this.txtNewNotificationEmailAddress.ErrorMessage = null;
            this.txtNewNotificationEmailAddress.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtNewNotificationEmailAddress.Location = new System.Drawing.Point(15, 245);
            this.txtNewNotificationEmailAddress.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtNewNotificationEmailAddress.Name = "txtNewNotificationEmailAddress";
            this.txtNewNotificationEmailAddress.PasswordChar = '\0';
            this.txtNewNotificationEmailAddress.Size = new System.Drawing.Size(220, 40);
            this.txtNewNotificationEmailAddress.TabIndex = 16;
            this.txtNewNotificationEmailAddress.TextValue = string.Empty;

            // chkUPSOnBattery
            this.chkUPSOnBattery.AutoSize = true;
            this.chkUPSOnBattery.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.chkUPSOnBattery.Font = new System.Drawing.Font("Calibre Regular", 13F);
            this.chkUPSOnBattery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUPSOnBattery.Location = new System.Drawing.Point(15, 9);
            this.chkUPSOnBattery.MaximumSize = new System.Drawing.Size(250, 76);
            this.chkUPSOnBattery.Name = "chkUPSOnBattery";
            this.chkUPSOnBattery.Size = new System.Drawing.Size(250, 25);
            this.chkUPSOnBattery.TabIndex = 13;
            this.chkUPSOnBattery.Text = "UPS on battery";
            this.chkUPSOnBattery.UseVisualStyleBackColor = false;

            // antiAliasingLabel12
            this.antiAliasingLabel12.AutoSize = true;
            this.antiAliasingLabel12.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel12.Font = new System.Drawing.Font("Calibre Semibold", 14F);
            this.antiAliasingLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel12.Location = new System.Drawing.Point(11, 179);
            this.antiAliasingLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel12.MaximumSize = new System.Drawing.Size(223, 50);
            this.antiAliasingLabel12.Name = "antiAliasingLabel12";
            this.antiAliasingLabel12.Size = new System.Drawing.Size(136, 21);
            this.antiAliasingLabel12.TabIndex = 18;
            this.antiAliasingLabel12.Text = "Email Recipients";

            // antiAliasingLabel13
            this.antiAliasingLabel13.AutoSize = true;
            this.antiAliasingLabel13.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel13.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.antiAliasingLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel13.Location = new System.Drawing.Point(12, 212);
            this.antiAliasingLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel13.MaximumSize = new System.Drawing.Size(223, 50);
            this.antiAliasingLabel13.Name = "antiAliasingLabel13";
            this.antiAliasingLabel13.Size = new System.Drawing.Size(162, 16);
            this.antiAliasingLabel13.TabIndex = 19;
            this.antiAliasingLabel13.Text = "Add Users to Recipient List";

            // chkShutdownBegins
            this.chkShutdownBegins.AutoSize = true;
            this.chkShutdownBegins.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.chkShutdownBegins.Font = new System.Drawing.Font("Calibre Regular", 13F);
            this.chkShutdownBegins.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShutdownBegins.Location = new System.Drawing.Point(15, 135);
            this.chkShutdownBegins.MaximumSize = new System.Drawing.Size(250, 76);
            this.chkShutdownBegins.Name = "chkShutdownBegins";
            this.chkShutdownBegins.Size = new System.Drawing.Size(250, 25);
            this.chkShutdownBegins.TabIndex = 15;
            this.chkShutdownBegins.Text = "Shutdown begins";
            this.chkShutdownBegins.UseVisualStyleBackColor = false;

            // lblSendMessage
            this.lblSendMessage.AutoSize = true;
            this.lblSendMessage.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblSendMessage.Font = new System.Drawing.Font("Calibre Regular", 11F);
            this.lblSendMessage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSendMessage.Location = new System.Drawing.Point(354, 568);
            this.lblSendMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSendMessage.Name = "lblSendMessage";
            this.lblSendMessage.Size = new System.Drawing.Size(76, 16);
            this.lblSendMessage.TabIndex = 34;
            this.lblSendMessage.Text = "<< Status >>";

            // chkUseAuthentication
            this.chkUseAuthentication.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.chkUseAuthentication.HideFocus = false;
            this.chkUseAuthentication.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUseAuthentication.Location = new System.Drawing.Point(357, 317);
            this.chkUseAuthentication.Name = "chkUseAuthentication";
            this.chkUseAuthentication.Size = new System.Drawing.Size(50, 24);
            this.chkUseAuthentication.TabIndex = 9;
            this.chkUseAuthentication.UseVisualStyleBackColor = false;

            // txtPassword
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.EnterPressed = null;
            this.txtPassword.ErrorMessage = null;
            this.txtPassword.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtPassword.Location = new System.Drawing.Point(357, 477);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(220, 40);
            this.txtPassword.TabIndex = 11;
            this.txtPassword.TextValue = string.Empty;

            // txtAccount
            this.txtAccount.BackColor = System.Drawing.Color.White;
            this.txtAccount.EnterPressed = null;
            this.txtAccount.ErrorMessage = null;
            this.txtAccount.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtAccount.Location = new System.Drawing.Point(357, 397);
            this.txtAccount.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.PasswordChar = '\0';
            this.txtAccount.Size = new System.Drawing.Size(220, 40);
            this.txtAccount.TabIndex = 10;
            this.txtAccount.TextValue = string.Empty;

            // txtSenderEmailAddress
            this.txtSenderEmailAddress.BackColor = System.Drawing.Color.White;
            this.txtSenderEmailAddress.EnterPressed = null;
            this.txtSenderEmailAddress.ErrorMessage = null;
            this.txtSenderEmailAddress.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtSenderEmailAddress.Location = new System.Drawing.Point(357, 252);
            this.txtSenderEmailAddress.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txtSenderEmailAddress.Name = "txtSenderEmailAddress";
            this.txtSenderEmailAddress.PasswordChar = '\0';
            this.txtSenderEmailAddress.Size = new System.Drawing.Size(220, 40);
            this.txtSenderEmailAddress.TabIndex = 8;
            this.txtSenderEmailAddress.TextValue = string.Empty;

            // txtSenderName
            this.txtSenderName.BackColor = System.Drawing.Color.White;
            this.txtSenderName.EnterPressed = null;
            this.txtSenderName.ErrorMessage = null;
            this.txtSenderName.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtSenderName.Location = new System.Drawing.Point(357, 172);
            this.txtSenderName.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtSenderName.Name = "txtSenderName";
            this.txtSenderName.PasswordChar = '\0';
            this.txtSenderName.Size = new System.Drawing.Size(220, 40);
            this.txtSenderName.TabIndex = 7;
            this.txtSenderName.TextValue = string.Empty;

            // txtSmtpServer
            this.txtSmtpServer.BackColor = System.Drawing.Color.White;
            this.txtSmtpServer.EnterPressed = null;
            this.txtSmtpServer.ErrorMessage = null;
            this.txtSmtpServer.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtSmtpServer.Location = new System.Drawing.Point(55, 172);
            this.txtSmtpServer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSmtpServer.Name = "txtSmtpServer";
            this.txtSmtpServer.PasswordChar = '\0';
            this.txtSmtpServer.Size = new System.Drawing.Size(220, 40);
            this.txtSmtpServer.TabIndex = 1;
            this.txtSmtpServer.TextValue = string.Empty;

            // antiAliasingLabel11
            this.antiAliasingLabel11.AutoSize = true;
            this.antiAliasingLabel11.Font = new System.Drawing.Font("Calibre Semibold", 14F);
            this.antiAliasingLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel11.Location = new System.Drawing.Point(665, 103);
            this.antiAliasingLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel11.Name = "antiAliasingLabel11";
            this.antiAliasingLabel11.Size = new System.Drawing.Size(186, 21);
            this.antiAliasingLabel11.TabIndex = 17;
            this.antiAliasingLabel11.Text = "Notification Conditions";

            // lblPassword
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblPassword.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.lblPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPassword.Location = new System.Drawing.Point(354, 448);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(63, 16);
            this.lblPassword.TabIndex = 14;
            this.lblPassword.Text = "Password";

            // lblAccount
            this.lblAccount.AutoSize = true;
            this.lblAccount.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblAccount.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.lblAccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAccount.Location = new System.Drawing.Point(354, 369);
            this.lblAccount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(55, 16);
            this.lblAccount.TabIndex = 13;
            this.lblAccount.Text = "Account";

            // antiAliasingLabel8
            this.antiAliasingLabel8.AutoSize = true;
            this.antiAliasingLabel8.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel8.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.antiAliasingLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel8.Location = new System.Drawing.Point(354, 293);
            this.antiAliasingLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel8.Name = "antiAliasingLabel8";
            this.antiAliasingLabel8.Size = new System.Drawing.Size(118, 16);
            this.antiAliasingLabel8.TabIndex = 12;
            this.antiAliasingLabel8.Text = "Use Authentication";

            // antiAliasingLabel7
            this.antiAliasingLabel7.AutoSize = true;
            this.antiAliasingLabel7.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel7.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.antiAliasingLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel7.Location = new System.Drawing.Point(354, 225);
            this.antiAliasingLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel7.Name = "antiAliasingLabel7";
            this.antiAliasingLabel7.Size = new System.Drawing.Size(81, 16);
            this.antiAliasingLabel7.TabIndex = 10;
            this.antiAliasingLabel7.Text = "Sender Email";

            // antiAliasingLabel6
            this.antiAliasingLabel6.AutoSize = true;
            this.antiAliasingLabel6.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel6.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.antiAliasingLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel6.Location = new System.Drawing.Point(354, 143);
            this.antiAliasingLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel6.Name = "antiAliasingLabel6";
            this.antiAliasingLabel6.Size = new System.Drawing.Size(84, 16);
            this.antiAliasingLabel6.TabIndex = 8;
            this.antiAliasingLabel6.Text = "Sender Name";

            // antiAliasingLabel5
            this.antiAliasingLabel5.AutoSize = true;
            this.antiAliasingLabel5.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel5.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.antiAliasingLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel5.Location = new System.Drawing.Point(52, 293);
            this.antiAliasingLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel5.Name = "antiAliasingLabel5";
            this.antiAliasingLabel5.Size = new System.Drawing.Size(33, 16);
            this.antiAliasingLabel5.TabIndex = 6;
            this.antiAliasingLabel5.Text = "Port";

            // antiAliasingLabel4
            this.antiAliasingLabel4.AutoSize = true;
            this.antiAliasingLabel4.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel4.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.antiAliasingLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel4.Location = new System.Drawing.Point(52, 225);
            this.antiAliasingLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel4.Name = "antiAliasingLabel4";
            this.antiAliasingLabel4.Size = new System.Drawing.Size(72, 16);
            this.antiAliasingLabel4.TabIndex = 5;
            this.antiAliasingLabel4.Text = "Connection";

            // antiAliasingLabel3
            this.antiAliasingLabel3.AutoSize = true;
            this.antiAliasingLabel3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel3.Font = new System.Drawing.Font("Calibre Semibold", 10F);
            this.antiAliasingLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel3.Location = new System.Drawing.Point(52, 143);
            this.antiAliasingLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel3.Name = "antiAliasingLabel3";
            this.antiAliasingLabel3.Size = new System.Drawing.Size(82, 16);
            this.antiAliasingLabel3.TabIndex = 3;
            this.antiAliasingLabel3.Text = "SMTP Server";

            // antiAliasingLabel2
            this.antiAliasingLabel2.AutoSize = true;
            this.antiAliasingLabel2.BackColor = System.Drawing.Color.White;
            this.antiAliasingLabel2.Font = new System.Drawing.Font("Calibre Semibold", 14F);
            this.antiAliasingLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel2.Location = new System.Drawing.Point(40, 103);
            this.antiAliasingLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel2.Name = "antiAliasingLabel2";
            this.antiAliasingLabel2.Size = new System.Drawing.Size(175, 21);
            this.antiAliasingLabel2.TabIndex = 2;
            this.antiAliasingLabel2.Text = "Email Server Settings";

            // antiAliasingLabel1
            this.antiAliasingLabel1.AutoSize = true;
            this.antiAliasingLabel1.Font = new System.Drawing.Font("Calibre Semibold", 20F);
            this.antiAliasingLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel1.Location = new System.Drawing.Point(24, 23);
            this.antiAliasingLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel1.Name = "antiAliasingLabel1";
            this.antiAliasingLabel1.Size = new System.Drawing.Size(238, 31);
            this.antiAliasingLabel1.TabIndex = 1;
            this.antiAliasingLabel1.Text = "Notification Settings";

            // NotificationSettings
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblSendMessage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.chkUseAuthentication);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.txtSenderEmailAddress);
            this.Controls.Add(this.txtSenderName);
            this.Controls.Add(this.txtSmtpServer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.antiAliasingLabel11);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.antiAliasingLabel8);
            this.Controls.Add(this.antiAliasingLabel7);
            this.Controls.Add(this.antiAliasingLabel6);
            this.Controls.Add(this.antiAliasingLabel5);
            this.Controls.Add(this.antiAliasingLabel4);
            this.Controls.Add(this.antiAliasingLabel3);
            this.Controls.Add(this.antiAliasingLabel2);
            this.Controls.Add(this.antiAliasingLabel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NotificationSettings";
            this.Size = new System.Drawing.Size(960, 610);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pbAddEmailAddress).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
