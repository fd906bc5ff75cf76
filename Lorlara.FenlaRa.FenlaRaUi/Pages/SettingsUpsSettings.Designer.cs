namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    partial class SettingsUpsSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.antiAliasingLabel1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel11 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSnmp = new System.Windows.Forms.Panel();
            this.antiAliasingLabel23 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.udSnmpTimeout = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown();
            this.antiAliasingLabel22 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblTestUps2Result = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblTestUps1Result = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.txtUps2CommunityString = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.btnTestSnmpUps2 = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton();
            this.udUps2Port = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown();
            this.antiAliasingLabel9 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel19 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel20 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.txtUps2HostName = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.antiAliasingLabel21 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.txtUps1CommunityString = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.btnTestSnmpUps1 = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton();
            this.udUps1Port = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown();
            this.antiAliasingLabel8 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel7 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel6 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.txtUps1HostName = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.antiAliasingLabel5 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.btnDiscoverUps = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton();
            this.antiAliasingLabel4 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.radioClient = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.radioSnmp = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.radioUsb = new Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton();
            this.antiAliasingLabel3 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pnlUsb = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTipUsbMode = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel10 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.btnTestConnection = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton();
            this.antiAliasingLabel2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.txtMasterFenlaRaComputer = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.antiAliasingLabel12 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel18 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.chkShutdownIfMasterIsOffline = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.udMasterFenlaRaOfflineMaxTimeInSeconds = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown();
            this.antiAliasingLabel17 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel13 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblTestConnectionResult = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel14 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel15 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtAltariaSoftwareDeviceId = new Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox();
            this.antiAliasingLabel16 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.chkIntegrateWithOtherAltariaSoftware = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.panel1.SuspendLayout();
            this.pnlSnmp.SuspendLayout();
            this.pnlUsb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // antiAliasingLabel1
            // 
            this.antiAliasingLabel1.AutoSize = true;
            this.antiAliasingLabel1.Font = new System.Drawing.Font("Calibre Semibold", 20F);
            this.antiAliasingLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel1.Location = new System.Drawing.Point(24, 23);
            this.antiAliasingLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel1.Name = "antiAliasingLabel1";
            this.antiAliasingLabel1.Size = new System.Drawing.Size(155, 30);
            this.antiAliasingLabel1.TabIndex = 1;
            this.antiAliasingLabel1.Text = "UPS Settings";
            // 
            // antiAliasingLabel11
            // 
            this.antiAliasingLabel11.AutoSize = true;
            this.antiAliasingLabel11.Font = new System.Drawing.Font("Calibre Semibold", 14F);
            this.antiAliasingLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel11.Location = new System.Drawing.Point(40, 103);
            this.antiAliasingLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel11.Name = "antiAliasingLabel11";
            this.antiAliasingLabel11.Size = new System.Drawing.Size(246, 21);
            this.antiAliasingLabel11.TabIndex = 37;
            this.antiAliasingLabel11.Text = "Communicating to remote UPS";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panel1.Controls.Add(this.pnlSnmp);
            this.panel1.Controls.Add(this.radioClient);
            this.panel1.Controls.Add(this.radioSnmp);
            this.panel1.Controls.Add(this.radioUsb);
            this.panel1.Controls.Add(this.antiAliasingLabel3);
            this.panel1.Controls.Add(this.pnlUsb);
            this.panel1.Controls.Add(this.pnlClient);
            this.panel1.Location = new System.Drawing.Point(31, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 466);
            this.panel1.TabIndex = 37;
            // 
            // pnlSnmp
            // 
            this.pnlSnmp.Controls.Add(this.udUps2Port);
            this.pnlSnmp.Controls.Add(this.udUps1Port);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel23);
            this.pnlSnmp.Controls.Add(this.udSnmpTimeout);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel22);
            this.pnlSnmp.Controls.Add(this.lblTestUps2Result);
            this.pnlSnmp.Controls.Add(this.lblTestUps1Result);
            this.pnlSnmp.Controls.Add(this.txtUps2CommunityString);
            this.pnlSnmp.Controls.Add(this.btnTestSnmpUps2);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel9);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel19);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel20);
            this.pnlSnmp.Controls.Add(this.txtUps2HostName);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel21);
            this.pnlSnmp.Controls.Add(this.txtUps1CommunityString);
            this.pnlSnmp.Controls.Add(this.btnTestSnmpUps1);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel8);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel7);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel6);
            this.pnlSnmp.Controls.Add(this.txtUps1HostName);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel5);
            this.pnlSnmp.Controls.Add(this.btnDiscoverUps);
            this.pnlSnmp.Controls.Add(this.antiAliasingLabel4);
            this.pnlSnmp.Location = new System.Drawing.Point(361, 11);
            this.pnlSnmp.Name = "pnlSnmp";
            this.pnlSnmp.Size = new System.Drawing.Size(533, 452);
            this.pnlSnmp.TabIndex = 48;
            // 
            // antiAliasingLabel23
            // 
            this.antiAliasingLabel23.AutoSize = true;
            this.antiAliasingLabel23.Location = new System.Drawing.Point(271, 405);
            this.antiAliasingLabel23.Name = "antiAliasingLabel23";
            this.antiAliasingLabel23.Size = new System.Drawing.Size(84, 17);
            this.antiAliasingLabel23.TabIndex = 66;
            this.antiAliasingLabel23.Text = "Milliseconds";
            // 
            // udSnmpTimeout
            // 
            this.udSnmpTimeout.BackColor = System.Drawing.Color.White;
            this.udSnmpTimeout.CurrentValue = 0;
            this.udSnmpTimeout.EnterPressed = null;
            this.udSnmpTimeout.ErrorMessage = null;
            this.udSnmpTimeout.Location = new System.Drawing.Point(127, 404);
            this.udSnmpTimeout.Margin = new System.Windows.Forms.Padding(16, 21, 16, 21);
            this.udSnmpTimeout.MaximumValue = 15000;
            this.udSnmpTimeout.MinimumValue = 1;
            this.udSnmpTimeout.Name = "udSnmpTimeout";
            this.udSnmpTimeout.PasswordChar = '\0';
            this.udSnmpTimeout.Size = new System.Drawing.Size(137, 40);
            this.udSnmpTimeout.TabIndex = 64;
            this.udSnmpTimeout.TextValue = "0";
            // 
            // antiAliasingLabel22
            // 
            this.antiAliasingLabel22.AutoSize = true;
            this.antiAliasingLabel22.Location = new System.Drawing.Point(124, 383);
            this.antiAliasingLabel22.Name = "antiAliasingLabel22";
            this.antiAliasingLabel22.Size = new System.Drawing.Size(102, 17);
            this.antiAliasingLabel22.TabIndex = 65;
            this.antiAliasingLabel22.Text = "SNMP Timeout";
            // 
            // lblTestUps2Result
            // 
            this.lblTestUps2Result.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTestUps2Result.Location = new System.Drawing.Point(385, 301);
            this.lblTestUps2Result.Name = "lblTestUps2Result";
            this.lblTestUps2Result.Size = new System.Drawing.Size(135, 75);
            this.lblTestUps2Result.TabIndex = 63;
            this.lblTestUps2Result.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTestUps1Result
            // 
            this.lblTestUps1Result.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTestUps1Result.Location = new System.Drawing.Point(385, 138);
            this.lblTestUps1Result.Name = "lblTestUps1Result";
            this.lblTestUps1Result.Size = new System.Drawing.Size(135, 75);
            this.lblTestUps1Result.TabIndex = 62;
            this.lblTestUps1Result.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtUps2CommunityString
            // 
            this.txtUps2CommunityString.BackColor = System.Drawing.Color.White;
            this.txtUps2CommunityString.EnterPressed = null;
            this.txtUps2CommunityString.ErrorMessage = null;
            this.txtUps2CommunityString.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtUps2CommunityString.Location = new System.Drawing.Point(127, 331);
            this.txtUps2CommunityString.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.txtUps2CommunityString.Name = "txtUps2CommunityString";
            this.txtUps2CommunityString.PasswordChar = '*';
            this.txtUps2CommunityString.Size = new System.Drawing.Size(160, 40);
            this.txtUps2CommunityString.TabIndex = 56;
            this.txtUps2CommunityString.TextValue = "";
            // 
            // btnTestSnmpUps2
            // 
            this.btnTestSnmpUps2.Font = new System.Drawing.Font("Calibre Medium", 12F, System.Drawing.FontStyle.Bold);
            this.btnTestSnmpUps2.ForeColor = System.Drawing.Color.White;
            this.btnTestSnmpUps2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTestSnmpUps2.IsDefault = false;
            this.btnTestSnmpUps2.Location = new System.Drawing.Point(385, 263);
            this.btnTestSnmpUps2.Name = "btnTestSnmpUps2";
            this.btnTestSnmpUps2.Size = new System.Drawing.Size(135, 35);
            this.btnTestSnmpUps2.TabIndex = 55;
            this.btnTestSnmpUps2.Text = "TEST";
            this.btnTestSnmpUps2.UseVisualStyleBackColor = true;
            this.btnTestSnmpUps2.Click += new System.EventHandler(this.btnTestSnmpUps2_Click);
            // 
            // udUps2Port
            // 
            this.udUps2Port.BackColor = System.Drawing.Color.White;
            this.udUps2Port.CurrentValue = 0;
            this.udUps2Port.EnterPressed = null;
            this.udUps2Port.ErrorMessage = null;
            this.udUps2Port.Location = new System.Drawing.Point(302, 331);
            this.udUps2Port.Margin = new System.Windows.Forms.Padding(12, 15, 12, 15);
            this.udUps2Port.MaximumValue = 65535;
            this.udUps2Port.MinimumValue = 1;
            this.udUps2Port.Name = "udUps2Port";
            this.udUps2Port.PasswordChar = '\0';
            this.udUps2Port.Size = new System.Drawing.Size(85, 40);
            this.udUps2Port.TabIndex = 57;
            this.udUps2Port.TextValue = "0";
            // 
            // antiAliasingLabel9
            // 
            this.antiAliasingLabel9.AutoSize = true;
            this.antiAliasingLabel9.Location = new System.Drawing.Point(299, 310);
            this.antiAliasingLabel9.Name = "antiAliasingLabel9";
            this.antiAliasingLabel9.Size = new System.Drawing.Size(35, 17);
            this.antiAliasingLabel9.TabIndex = 61;
            this.antiAliasingLabel9.Text = "Port";
            // 
            // antiAliasingLabel19
            // 
            this.antiAliasingLabel19.AutoSize = true;
            this.antiAliasingLabel19.Location = new System.Drawing.Point(124, 310);
            this.antiAliasingLabel19.Name = "antiAliasingLabel19";
            this.antiAliasingLabel19.Size = new System.Drawing.Size(119, 17);
            this.antiAliasingLabel19.TabIndex = 60;
            this.antiAliasingLabel19.Text = "Community String";
            // 
            // antiAliasingLabel20
            // 
            this.antiAliasingLabel20.Font = new System.Drawing.Font("Calibre Regular", 14F);
            this.antiAliasingLabel20.Location = new System.Drawing.Point(3, 268);
            this.antiAliasingLabel20.Name = "antiAliasingLabel20";
            this.antiAliasingLabel20.Size = new System.Drawing.Size(119, 21);
            this.antiAliasingLabel20.TabIndex = 59;
            this.antiAliasingLabel20.Text = "UPS 2";
            this.antiAliasingLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUps2HostName
            // 
            this.txtUps2HostName.BackColor = System.Drawing.Color.White;
            this.txtUps2HostName.EnterPressed = null;
            this.txtUps2HostName.ErrorMessage = null;
            this.txtUps2HostName.Location = new System.Drawing.Point(127, 268);
            this.txtUps2HostName.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txtUps2HostName.Name = "txtUps2HostName";
            this.txtUps2HostName.PasswordChar = '\0';
            this.txtUps2HostName.Size = new System.Drawing.Size(232, 40);
            this.txtUps2HostName.TabIndex = 54;
            this.txtUps2HostName.TextValue = "";
            // 
            // antiAliasingLabel21
            // 
            this.antiAliasingLabel21.AutoSize = true;
            this.antiAliasingLabel21.Location = new System.Drawing.Point(124, 245);
            this.antiAliasingLabel21.Name = "antiAliasingLabel21";
            this.antiAliasingLabel21.Size = new System.Drawing.Size(163, 17);
            this.antiAliasingLabel21.TabIndex = 57;
            this.antiAliasingLabel21.Text = "IP Address or host name";
            // 
            // txtUps1CommunityString
            // 
            this.txtUps1CommunityString.BackColor = System.Drawing.Color.White;
            this.txtUps1CommunityString.EnterPressed = null;
            this.txtUps1CommunityString.ErrorMessage = null;
            this.txtUps1CommunityString.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.txtUps1CommunityString.Location = new System.Drawing.Point(127, 168);
            this.txtUps1CommunityString.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.txtUps1CommunityString.Name = "txtUps1CommunityString";
            this.txtUps1CommunityString.PasswordChar = '*';
            this.txtUps1CommunityString.Size = new System.Drawing.Size(160, 40);
            this.txtUps1CommunityString.TabIndex = 52;
            this.txtUps1CommunityString.TextValue = "";
            // 
            // btnTestSnmpUps1
            // 
            this.btnTestSnmpUps1.Font = new System.Drawing.Font("Calibre Medium", 12F, System.Drawing.FontStyle.Bold);
            this.btnTestSnmpUps1.ForeColor = System.Drawing.Color.White;
            this.btnTestSnmpUps1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTestSnmpUps1.IsDefault = false;
            this.btnTestSnmpUps1.Location = new System.Drawing.Point(385, 100);
            this.btnTestSnmpUps1.Name = "btnTestSnmpUps1";
            this.btnTestSnmpUps1.Size = new System.Drawing.Size(135, 35);
            this.btnTestSnmpUps1.TabIndex = 51;
            this.btnTestSnmpUps1.Text = "TEST";
            this.btnTestSnmpUps1.UseVisualStyleBackColor = true;
            this.btnTestSnmpUps1.Click += new System.EventHandler(this.btnTestSnmpUps1_Click);
            // 
            // udUps1Port
            // 
            this.udUps1Port.BackColor = System.Drawing.Color.White;
            this.udUps1Port.CurrentValue = 0;
            this.udUps1Port.EnterPressed = null;
            this.udUps1Port.ErrorMessage = null;
            this.udUps1Port.Location = new System.Drawing.Point(302, 168);
            this.udUps1Port.Margin = new System.Windows.Forms.Padding(9, 11, 9, 11);
            this.udUps1Port.MaximumValue = 65535;
            this.udUps1Port.MinimumValue = 1;
            this.udUps1Port.Name = "udUps1Port";
            this.udUps1Port.PasswordChar = '\0';
            this.udUps1Port.Size = new System.Drawing.Size(85, 40);
            this.udUps1Port.TabIndex = 53;
            this.udUps1Port.TextValue = "0";
            // 
            // antiAliasingLabel8
            // 
            this.antiAliasingLabel8.AutoSize = true;
            this.antiAliasingLabel8.Location = new System.Drawing.Point(299, 147);
            this.antiAliasingLabel8.Name = "antiAliasingLabel8";
            this.antiAliasingLabel8.Size = new System.Drawing.Size(35, 17);
            this.antiAliasingLabel8.TabIndex = 53;
            this.antiAliasingLabel8.Text = "Port";
            // 
            // antiAliasingLabel7
            // 
            this.antiAliasingLabel7.AutoSize = true;
            this.antiAliasingLabel7.Location = new System.Drawing.Point(124, 147);
            this.antiAliasingLabel7.Name = "antiAliasingLabel7";
            this.antiAliasingLabel7.Size = new System.Drawing.Size(119, 17);
            this.antiAliasingLabel7.TabIndex = 52;
            this.antiAliasingLabel7.Text = "Community String";
            // 
            // antiAliasingLabel6
            // 
            this.antiAliasingLabel6.Font = new System.Drawing.Font("Calibre Regular", 14F);
            this.antiAliasingLabel6.Location = new System.Drawing.Point(3, 105);
            this.antiAliasingLabel6.Name = "antiAliasingLabel6";
            this.antiAliasingLabel6.Size = new System.Drawing.Size(116, 21);
            this.antiAliasingLabel6.TabIndex = 51;
            this.antiAliasingLabel6.Text = "UPS 1";
            this.antiAliasingLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUps1HostName
            // 
            this.txtUps1HostName.BackColor = System.Drawing.Color.White;
            this.txtUps1HostName.EnterPressed = null;
            this.txtUps1HostName.ErrorMessage = null;
            this.txtUps1HostName.Location = new System.Drawing.Point(127, 106);
            this.txtUps1HostName.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtUps1HostName.Name = "txtUps1HostName";
            this.txtUps1HostName.PasswordChar = '\0';
            this.txtUps1HostName.Size = new System.Drawing.Size(232, 40);
            this.txtUps1HostName.TabIndex = 50;
            this.txtUps1HostName.TextValue = "";
            // 
            // antiAliasingLabel5
            // 
            this.antiAliasingLabel5.AutoSize = true;
            this.antiAliasingLabel5.Location = new System.Drawing.Point(124, 82);
            this.antiAliasingLabel5.Name = "antiAliasingLabel5";
            this.antiAliasingLabel5.Size = new System.Drawing.Size(163, 17);
            this.antiAliasingLabel5.TabIndex = 49;
            this.antiAliasingLabel5.Text = "IP Address or host name";
            // 
            // btnDiscoverUps
            // 
            this.btnDiscoverUps.Font = new System.Drawing.Font("Calibre Medium", 12F, System.Drawing.FontStyle.Bold);
            this.btnDiscoverUps.ForeColor = System.Drawing.Color.White;
            this.btnDiscoverUps.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDiscoverUps.IsDefault = false;
            this.btnDiscoverUps.Location = new System.Drawing.Point(127, 33);
            this.btnDiscoverUps.Name = "btnDiscoverUps";
            this.btnDiscoverUps.Size = new System.Drawing.Size(260, 35);
            this.btnDiscoverUps.TabIndex = 48;
            this.btnDiscoverUps.Text = "DICSOVER UPS";
            this.btnDiscoverUps.UseVisualStyleBackColor = true;
            this.btnDiscoverUps.Click += new System.EventHandler(this.btnDiscoverUps_Click);
            // 
            // antiAliasingLabel4
            // 
            this.antiAliasingLabel4.AutoSize = true;
            this.antiAliasingLabel4.Font = new System.Drawing.Font("Calibre Regular", 14F);
            this.antiAliasingLabel4.Location = new System.Drawing.Point(123, 0);
            this.antiAliasingLabel4.Name = "antiAliasingLabel4";
            this.antiAliasingLabel4.Size = new System.Drawing.Size(282, 21);
            this.antiAliasingLabel4.TabIndex = 47;
            this.antiAliasingLabel4.Text = "Communicate directly to UPS over IP";
            // 
            // radioClient
            // 
            this.radioClient.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.radioClient.Font = new System.Drawing.Font("Calibre Semibold", 12F);
            this.radioClient.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioClient.Location = new System.Drawing.Point(33, 130);
            this.radioClient.Name = "radioClient";
            this.radioClient.Size = new System.Drawing.Size(379, 23);
            this.radioClient.TabIndex = 52;
            this.radioClient.TabStop = true;
            this.radioClient.Text = "Master / Client";
            this.radioClient.UseVisualStyleBackColor = false;
            this.radioClient.CheckedChanged += new System.EventHandler(this.radioClient_CheckedChanged);
            // 
            // radioSnmp
            // 
            this.radioSnmp.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.radioSnmp.Font = new System.Drawing.Font("Calibre Semibold", 12F);
            this.radioSnmp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioSnmp.Location = new System.Drawing.Point(33, 190);
            this.radioSnmp.Name = "radioSnmp";
            this.radioSnmp.Size = new System.Drawing.Size(379, 23);
            this.radioSnmp.TabIndex = 51;
            this.radioSnmp.TabStop = true;
            this.radioSnmp.Text = "SNMP";
            this.radioSnmp.UseVisualStyleBackColor = false;
            this.radioSnmp.CheckedChanged += new System.EventHandler(this.radioSnmp_CheckedChanged);
            // 
            // radioUsb
            // 
            this.radioUsb.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.radioUsb.Font = new System.Drawing.Font("Calibre Semibold", 12F);
            this.radioUsb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioUsb.Location = new System.Drawing.Point(33, 70);
            this.radioUsb.Name = "radioUsb";
            this.radioUsb.Size = new System.Drawing.Size(379, 23);
            this.radioUsb.TabIndex = 50;
            this.radioUsb.TabStop = true;
            this.radioUsb.Text = "USB";
            this.radioUsb.UseVisualStyleBackColor = false;
            this.radioUsb.CheckedChanged += new System.EventHandler(this.radioUsb_CheckedChanged);
            // 
            // antiAliasingLabel3
            // 
            this.antiAliasingLabel3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel3.Font = new System.Drawing.Font("Calibre Semibold", 14F);
            this.antiAliasingLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel3.Location = new System.Drawing.Point(9, 11);
            this.antiAliasingLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel3.Name = "antiAliasingLabel3";
            this.antiAliasingLabel3.Size = new System.Drawing.Size(418, 68);
            this.antiAliasingLabel3.TabIndex = 49;
            this.antiAliasingLabel3.Text = "How would you like to connect to the UPS?";
            // 
            // pnlUsb
            // 
            this.pnlUsb.Controls.Add(this.pictureBox1);
            this.pnlUsb.Controls.Add(this.lblTipUsbMode);
            this.pnlUsb.Controls.Add(this.antiAliasingLabel10);
            this.pnlUsb.Location = new System.Drawing.Point(418, 70);
            this.pnlUsb.Name = "pnlUsb";
            this.pnlUsb.Size = new System.Drawing.Size(476, 380);
            this.pnlUsb.TabIndex = 46;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.pictureBox1.Image = MainImages.set_rules_icon_2x;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(7, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 51);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // lblTipUsbMode
            // 
            this.lblTipUsbMode.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblTipUsbMode.Font = new System.Drawing.Font("Calibre Regular", 14F);
            this.lblTipUsbMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTipUsbMode.Location = new System.Drawing.Point(65, 33);
            this.lblTipUsbMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTipUsbMode.Name = "lblTipUsbMode";
            this.lblTipUsbMode.Size = new System.Drawing.Size(407, 70);
            this.lblTipUsbMode.TabIndex = 19;
            this.lblTipUsbMode.Text = "USB mode requires no additional configuration.";
            // 
            // antiAliasingLabel10
            // 
            this.antiAliasingLabel10.AutoSize = true;
            this.antiAliasingLabel10.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel10.Font = new System.Drawing.Font("Calibre Bold", 18F, System.Drawing.FontStyle.Bold);
            this.antiAliasingLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel10.Location = new System.Drawing.Point(65, 8);
            this.antiAliasingLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel10.Name = "antiAliasingLabel10";
            this.antiAliasingLabel10.Size = new System.Drawing.Size(45, 28);
            this.antiAliasingLabel10.TabIndex = 18;
            this.antiAliasingLabel10.Text = "TIP";
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.btnTestConnection);
            this.pnlClient.Controls.Add(this.antiAliasingLabel2);
            this.pnlClient.Controls.Add(this.txtMasterFenlaRaComputer);
            this.pnlClient.Controls.Add(this.antiAliasingLabel12);
            this.pnlClient.Controls.Add(this.antiAliasingLabel18);
            this.pnlClient.Controls.Add(this.chkShutdownIfMasterIsOffline);
            this.pnlClient.Controls.Add(this.pictureBox2);
            this.pnlClient.Controls.Add(this.udMasterFenlaRaOfflineMaxTimeInSeconds);
            this.pnlClient.Controls.Add(this.antiAliasingLabel17);
            this.pnlClient.Controls.Add(this.antiAliasingLabel13);
            this.pnlClient.Controls.Add(this.lblTestConnectionResult);
            this.pnlClient.Controls.Add(this.antiAliasingLabel14);
            this.pnlClient.Location = new System.Drawing.Point(418, 11);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(476, 452);
            this.pnlClient.TabIndex = 47;
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Font = new System.Drawing.Font("Calibre Medium", 12F, System.Drawing.FontStyle.Bold);
            this.btnTestConnection.ForeColor = System.Drawing.Color.White;
            this.btnTestConnection.IsDefault = false;
            this.btnTestConnection.Location = new System.Drawing.Point(115, 98);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(203, 35);
            this.btnTestConnection.TabIndex = 40;
            this.btnTestConnection.Text = "TEST CONNECTION";
            this.btnTestConnection.UseVisualStyleBackColor = true;
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // antiAliasingLabel2
            // 
            this.antiAliasingLabel2.AutoSize = true;
            this.antiAliasingLabel2.Font = new System.Drawing.Font("Calibre Regular", 14F);
            this.antiAliasingLabel2.Location = new System.Drawing.Point(16, 1);
            this.antiAliasingLabel2.MaximumSize = new System.Drawing.Size(440, 70);
            this.antiAliasingLabel2.Name = "antiAliasingLabel2";
            this.antiAliasingLabel2.Size = new System.Drawing.Size(268, 21);
            this.antiAliasingLabel2.TabIndex = 46;
            this.antiAliasingLabel2.Text = "Get data from master FenlaRa";
            // 
            // txtMasterFenlaRaComputer
            // 
            this.txtMasterFenlaRaComputer.BackColor = System.Drawing.Color.White;
            this.txtMasterFenlaRaComputer.EnterPressed = null;
            this.txtMasterFenlaRaComputer.ErrorMessage = null;
            this.txtMasterFenlaRaComputer.Location = new System.Drawing.Point(57, 50);
            this.txtMasterFenlaRaComputer.Margin = new System.Windows.Forms.Padding(4);
            this.txtMasterFenlaRaComputer.Name = "txtMasterFenlaRaComputer";
            this.txtMasterFenlaRaComputer.PasswordChar = '\0';
            this.txtMasterFenlaRaComputer.Size = new System.Drawing.Size(299, 50);
            this.txtMasterFenlaRaComputer.TabIndex = 2;
            this.txtMasterFenlaRaComputer.TextValue = "";
            // 
            // antiAliasingLabel12
            // 
            this.antiAliasingLabel12.AutoSize = true;
            this.antiAliasingLabel12.Location = new System.Drawing.Point(54, 30);
            this.antiAliasingLabel12.MaximumSize = new System.Drawing.Size(410, 70);
            this.antiAliasingLabel12.Name = "antiAliasingLabel12";
            this.antiAliasingLabel12.Size = new System.Drawing.Size(200, 17);
            this.antiAliasingLabel12.TabIndex = 1;
            this.antiAliasingLabel12.Text = "Master FenlaRa computer";
            // 
            // antiAliasingLabel18
            // 
            this.antiAliasingLabel18.Font = new System.Drawing.Font("Calibre Regular", 10F);
            this.antiAliasingLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel18.Location = new System.Drawing.Point(7, 136);
            this.antiAliasingLabel18.Name = "antiAliasingLabel18";
            this.antiAliasingLabel18.Size = new System.Drawing.Size(417, 19);
            this.antiAliasingLabel18.TabIndex = 45;
            this.antiAliasingLabel18.Text = "(Required)";
            this.antiAliasingLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkShutdownIfMasterIsOffline
            // 
            this.chkShutdownIfMasterIsOffline.AutoSize = true;
            this.chkShutdownIfMasterIsOffline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShutdownIfMasterIsOffline.Location = new System.Drawing.Point(19, 191);
            this.chkShutdownIfMasterIsOffline.MaximumSize = new System.Drawing.Size(455, 75);
            this.chkShutdownIfMasterIsOffline.Name = "chkShutdownIfMasterIsOffline";
            this.chkShutdownIfMasterIsOffline.Size = new System.Drawing.Size(455, 25);
            this.chkShutdownIfMasterIsOffline.TabIndex = 3;
            this.chkShutdownIfMasterIsOffline.Text = "Shutdown if the master FenlaRa is offline";
            this.chkShutdownIfMasterIsOffline.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.pictureBox2.Image = MainImages.set_rules_icon_2x;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(25, 280);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(39, 51);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            // 
            // udMasterFenlaRaOfflineMaxTimeInSeconds
            // 
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.BackColor = System.Drawing.Color.White;
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.CurrentValue = 0;
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.EnterPressed = null;
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.ErrorMessage = null;
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.Location = new System.Drawing.Point(57, 215);
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.MaximumValue = 300;
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.MinimumValue = 10;
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.Name = "udMasterFenlaRaOfflineMaxTimeInSeconds";
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.PasswordChar = '\0';
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.Size = new System.Drawing.Size(125, 40);
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.TabIndex = 38;
            this.udMasterFenlaRaOfflineMaxTimeInSeconds.TextValue = "0";
            // 
            // antiAliasingLabel17
            // 
            this.antiAliasingLabel17.AutoSize = true;
            this.antiAliasingLabel17.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.antiAliasingLabel17.Font = new System.Drawing.Font("Calibre Bold", 18F, System.Drawing.FontStyle.Bold);
            this.antiAliasingLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel17.Location = new System.Drawing.Point(83, 280);
            this.antiAliasingLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel17.Name = "antiAliasingLabel17";
            this.antiAliasingLabel17.Size = new System.Drawing.Size(45, 28);
            this.antiAliasingLabel17.TabIndex = 43;
            this.antiAliasingLabel17.Text = "TIP";
            // 
            // antiAliasingLabel13
            // 
            this.antiAliasingLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel13.Location = new System.Drawing.Point(192, 217);
            this.antiAliasingLabel13.Name = "antiAliasingLabel13";
            this.antiAliasingLabel13.Size = new System.Drawing.Size(234, 17);
            this.antiAliasingLabel13.TabIndex = 39;
            this.antiAliasingLabel13.Text = "Seconds";
            // 
            // lblTestConnectionResult
            // 
            this.lblTestConnectionResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTestConnectionResult.Location = new System.Drawing.Point(5, 162);
            this.lblTestConnectionResult.Name = "lblTestConnectionResult";
            this.lblTestConnectionResult.Size = new System.Drawing.Size(421, 22);
            this.lblTestConnectionResult.TabIndex = 42;
            this.lblTestConnectionResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // antiAliasingLabel14
            // 
            this.antiAliasingLabel14.Font = new System.Drawing.Font("Calibre Regular", 14F);
            this.antiAliasingLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel14.Location = new System.Drawing.Point(83, 306);
            this.antiAliasingLabel14.Name = "antiAliasingLabel14";
            this.antiAliasingLabel14.Size = new System.Drawing.Size(389, 133);
            this.antiAliasingLabel14.TabIndex = 41;
            this.antiAliasingLabel14.Text = "The master FenlaRa should shutdown last.";
            // 
            // antiAliasingLabel15
            // 
            this.antiAliasingLabel15.AutoSize = true;
            this.antiAliasingLabel15.Font = new System.Drawing.Font("Calibre Semibold", 14F);
            this.antiAliasingLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel15.Location = new System.Drawing.Point(499, 422);
            this.antiAliasingLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel15.Name = "antiAliasingLabel15";
            this.antiAliasingLabel15.Size = new System.Drawing.Size(222, 21);
            this.antiAliasingLabel15.TabIndex = 38;
            this.antiAliasingLabel15.Text = "Altaria Software Integration";
            this.antiAliasingLabel15.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panel2.Controls.Add(this.txtAltariaSoftwareDeviceId);
            this.panel2.Controls.Add(this.antiAliasingLabel16);
            this.panel2.Controls.Add(this.chkIntegrateWithOtherAltariaSoftware);
            this.panel2.Location = new System.Drawing.Point(503, 451);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(425, 124);
            this.panel2.TabIndex = 39;
            this.panel2.Visible = false;
            // 
            // txtAltariaSoftwareDeviceId
            // 
            this.txtAltariaSoftwareDeviceId.BackColor = System.Drawing.Color.White;
            this.txtAltariaSoftwareDeviceId.EnterPressed = null;
            this.txtAltariaSoftwareDeviceId.ErrorMessage = null;
            this.txtAltariaSoftwareDeviceId.Location = new System.Drawing.Point(53, 63);
            this.txtAltariaSoftwareDeviceId.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtAltariaSoftwareDeviceId.Name = "txtAltariaSoftwareDeviceId";
            this.txtAltariaSoftwareDeviceId.PasswordChar = '\0';
            this.txtAltariaSoftwareDeviceId.Size = new System.Drawing.Size(299, 50);
            this.txtAltariaSoftwareDeviceId.TabIndex = 6;
            this.txtAltariaSoftwareDeviceId.TextValue = "";
            // 
            // antiAliasingLabel16
            // 
            this.antiAliasingLabel16.AutoSize = true;
            this.antiAliasingLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel16.Location = new System.Drawing.Point(50, 41);
            this.antiAliasingLabel16.Name = "antiAliasingLabel16";
            this.antiAliasingLabel16.Size = new System.Drawing.Size(200, 17);
            this.antiAliasingLabel16.TabIndex = 5;
            this.antiAliasingLabel16.Text = "Master FenlaRa computer";
            // 
            // chkIntegrateWithOtherAltariaSoftware
            // 
            this.chkIntegrateWithOtherAltariaSoftware.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIntegrateWithOtherAltariaSoftware.Location = new System.Drawing.Point(15, 14);
            this.chkIntegrateWithOtherAltariaSoftware.Name = "chkIntegrateWithOtherAltariaSoftware";
            this.chkIntegrateWithOtherAltariaSoftware.Size = new System.Drawing.Size(407, 24);
            this.chkIntegrateWithOtherAltariaSoftware.TabIndex = 4;
            this.chkIntegrateWithOtherAltariaSoftware.Text = "Integrate with other Altaria software";
            this.chkIntegrateWithOtherAltariaSoftware.UseVisualStyleBackColor = true;
            // 
            // SettingsUpsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.antiAliasingLabel15);
            this.Controls.Add(this.antiAliasingLabel11);
            this.Controls.Add(this.antiAliasingLabel1);
            this.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SettingsUpsSettings";
            this.Size = new System.Drawing.Size(960, 610);
            this.panel1.ResumeLayout(false);
            this.pnlSnmp.ResumeLayout(false);
            this.pnlSnmp.PerformLayout();
            this.pnlUsb.ResumeLayout(false);
            this.pnlUsb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlClient.ResumeLayout(false);
            this.pnlClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel1;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel11;
        private System.Windows.Forms.Panel panel1;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel12;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel13;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown udMasterFenlaRaOfflineMaxTimeInSeconds;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox chkShutdownIfMasterIsOffline;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtMasterFenlaRaComputer;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton btnTestConnection;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel14;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel15;
        private System.Windows.Forms.Panel panel2;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtAltariaSoftwareDeviceId;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel16;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox chkIntegrateWithOtherAltariaSoftware;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblTestConnectionResult;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel17;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel18;
        private System.Windows.Forms.Panel pnlSnmp;
        private System.Windows.Forms.Panel pnlClient;
        private System.Windows.Forms.Panel pnlUsb;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel3;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioClient;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioSnmp;
        private Lorlara.FenlaRa.UserInterfaceControls.RadioButtons.UpsRadioButton radioUsb;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblTipUsbMode;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel10;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel2;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel4;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton btnDiscoverUps;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel6;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtUps1HostName;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel5;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel7;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel8;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton btnTestSnmpUps1;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown udUps1Port;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtUps1CommunityString;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtUps2CommunityString;
        private Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsButton btnTestSnmpUps2;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown udUps2Port;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel9;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel19;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel20;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsTextbox txtUps2HostName;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel21;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblTestUps2Result;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel lblTestUps1Result;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel23;
        private Lorlara.FenlaRa.UserInterfaceControls.Textboxes.UpsNumericUpDown udSnmpTimeout;
        private Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel22;
    }
}
