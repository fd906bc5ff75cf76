namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    partial class HomeMultiple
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeMultiple));
            this.antiAliasingLabel1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOutput2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pbLogs2 = new System.Windows.Forms.PictureBox();
            this.lnkLogs2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lblLoad2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblBatteryStatus2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBatteryRemaining2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblBattery2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblBatteryCharge2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pbBatteryStatusBad2 = new System.Windows.Forms.PictureBox();
            this.pbBatteryStatusGood2 = new System.Windows.Forms.PictureBox();
            this.lblPowerSource2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblUpsStatus2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblSerialNumber2Label = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblSerialNumber2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblModel2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblUps02 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pbUpsStatusBad2 = new System.Windows.Forms.PictureBox();
            this.pbUpsStatusGood2 = new System.Windows.Forms.PictureBox();
            this.pbUpsStatusWarning2 = new System.Windows.Forms.PictureBox();
            this.pnlUnableToCommunicate2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblUnableToCommunicate2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOutput1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pbLogs = new System.Windows.Forms.PictureBox();
            this.lnkLogs = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lblLoad1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pbPowerSourceIcon = new System.Windows.Forms.PictureBox();
            this.lblBatteryStatus1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblBatteryRemaining1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblBatteryCharge1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblBattery1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pbBatteryStatusBad1 = new System.Windows.Forms.PictureBox();
            this.pbBatteryStatusGood1 = new System.Windows.Forms.PictureBox();
            this.lblPowerSource1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pbUpsStatusWarning1 = new System.Windows.Forms.PictureBox();
            this.pbUpsStatusBad1 = new System.Windows.Forms.PictureBox();
            this.pbUpsStatusGood1 = new System.Windows.Forms.PictureBox();
            this.lblUpsStatus1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblSerialNumber1Label = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblSerialNumber1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblModel1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblUps01 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.pnlUnableToCommunicate1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblUnableToCommunicate1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.btnMaintenanceMode = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.lblMaintenanceMode = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusBad2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusGood2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusBad2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusGood2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusWarning2)).BeginInit();
            this.pnlUnableToCommunicate2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPowerSourceIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusBad1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusGood1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusWarning1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusBad1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusGood1)).BeginInit();
            this.pnlUnableToCommunicate1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // antiAliasingLabel1
            // 
            this.antiAliasingLabel1.AutoSize = true;
            this.antiAliasingLabel1.Font = new System.Drawing.Font("Calibre Semibold", 20F);
            this.antiAliasingLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel1.Location = new System.Drawing.Point(24, 23);
            this.antiAliasingLabel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.antiAliasingLabel1.Name = "antiAliasingLabel1";
            this.antiAliasingLabel1.Size = new System.Drawing.Size(78, 31);
            this.antiAliasingLabel1.TabIndex = 1;
            this.antiAliasingLabel1.Text = "Home";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel2.Controls.Add(this.pnlUnableToCommunicate2);
            this.panel2.Controls.Add(this.lblOutput2);
            this.panel2.Controls.Add(this.pbLogs2);
            this.panel2.Controls.Add(this.lnkLogs2);
            this.panel2.Controls.Add(this.lblLoad2);
            this.panel2.Controls.Add(this.lblBatteryStatus2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lblBatteryRemaining2);
            this.panel2.Controls.Add(this.lblBattery2);
            this.panel2.Controls.Add(this.lblBatteryCharge2);
            this.panel2.Controls.Add(this.pbBatteryStatusBad2);
            this.panel2.Controls.Add(this.pbBatteryStatusGood2);
            this.panel2.Controls.Add(this.lblPowerSource2);
            this.panel2.Controls.Add(this.lblUpsStatus2);
            this.panel2.Controls.Add(this.lblSerialNumber2Label);
            this.panel2.Controls.Add(this.lblSerialNumber2);
            this.panel2.Controls.Add(this.lblModel2);
            this.panel2.Controls.Add(this.lblUps02);
            this.panel2.Controls.Add(this.pbUpsStatusBad2);
            this.panel2.Controls.Add(this.pbUpsStatusGood2);
            this.panel2.Controls.Add(this.pbUpsStatusWarning2);
            this.panel2.Location = new System.Drawing.Point(499, 164);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(430, 450);
            this.panel2.TabIndex = 25;
            // 
            // lblOutput2
            // 
            this.lblOutput2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblOutput2.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblOutput2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOutput2.Location = new System.Drawing.Point(93, 374);
            this.lblOutput2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOutput2.Name = "lblOutput2";
            this.lblOutput2.Size = new System.Drawing.Size(325, 35);
            this.lblOutput2.TabIndex = 38;
            this.lblOutput2.Text = "<Output>";
            // 
            // pbLogs2
            // 
            this.pbLogs2.Image = ((System.Drawing.Image)(resources.GetObject("pbLogs2.Image")));
            this.pbLogs2.Location = new System.Drawing.Point(99, 125);
            this.pbLogs2.Name = "pbLogs2";
            this.pbLogs2.Size = new System.Drawing.Size(24, 24);
            this.pbLogs2.TabIndex = 42;
            this.pbLogs2.TabStop = false;
            this.pbLogs2.Click += new System.EventHandler(this.pbLogs2_Click);
            // 
            // lnkLogs2
            // 
            this.lnkLogs2.AutoSize = true;
            this.lnkLogs2.Font = new System.Drawing.Font("Calibre Medium", 14F, System.Drawing.FontStyle.Bold);
            this.lnkLogs2.Location = new System.Drawing.Point(30, 127);
            this.lnkLogs2.Name = "lnkLogs2";
            this.lnkLogs2.Size = new System.Drawing.Size(54, 21);
            this.lnkLogs2.TabIndex = 41;
            this.lnkLogs2.TabStop = true;
            this.lnkLogs2.Text = "LOGS";
            this.lnkLogs2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLogs2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogs2_LinkClicked);
            // 
            // lblLoad2
            // 
            this.lblLoad2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblLoad2.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblLoad2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLoad2.Location = new System.Drawing.Point(93, 406);
            this.lblLoad2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLoad2.Name = "lblLoad2";
            this.lblLoad2.Size = new System.Drawing.Size(325, 35);
            this.lblLoad2.TabIndex = 39;
            this.lblLoad2.Text = "<Load>";
            // 
            // lblBatteryStatus2
            // 
            this.lblBatteryStatus2.AutoSize = true;
            this.lblBatteryStatus2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBatteryStatus2.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblBatteryStatus2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBatteryStatus2.Location = new System.Drawing.Point(94, 283);
            this.lblBatteryStatus2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblBatteryStatus2.Name = "lblBatteryStatus2";
            this.lblBatteryStatus2.Size = new System.Drawing.Size(135, 22);
            this.lblBatteryStatus2.TabIndex = 35;
            this.lblBatteryStatus2.Text = "<Battery Status>";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pictureBox1.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.home_on_battery_icon_2x;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(40, 374);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 35);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            // 
            // lblBatteryRemaining2
            // 
            this.lblBatteryRemaining2.AutoSize = true;
            this.lblBatteryRemaining2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBatteryRemaining2.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblBatteryRemaining2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBatteryRemaining2.Location = new System.Drawing.Point(95, 337);
            this.lblBatteryRemaining2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblBatteryRemaining2.Name = "lblBatteryRemaining2";
            this.lblBatteryRemaining2.Size = new System.Drawing.Size(163, 22);
            this.lblBatteryRemaining2.TabIndex = 34;
            this.lblBatteryRemaining2.Text = "<BatteryRemaining>";
            // 
            // lblBattery2
            // 
            this.lblBattery2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBattery2.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblBattery2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBattery2.Location = new System.Drawing.Point(93, 249);
            this.lblBattery2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBattery2.Name = "lblBattery2";
            this.lblBattery2.Size = new System.Drawing.Size(325, 35);
            this.lblBattery2.TabIndex = 33;
            this.lblBattery2.Text = "Battery";
            // 
            // lblBatteryCharge2
            // 
            this.lblBatteryCharge2.AutoSize = true;
            this.lblBatteryCharge2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBatteryCharge2.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblBatteryCharge2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBatteryCharge2.Location = new System.Drawing.Point(95, 310);
            this.lblBatteryCharge2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblBatteryCharge2.Name = "lblBatteryCharge2";
            this.lblBatteryCharge2.Size = new System.Drawing.Size(142, 22);
            this.lblBatteryCharge2.TabIndex = 33;
            this.lblBatteryCharge2.Text = "<Battery Charge>";
            // 
            // pbBatteryStatusBad2
            // 
            this.pbBatteryStatusBad2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbBatteryStatusBad2.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
            this.pbBatteryStatusBad2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbBatteryStatusBad2.Location = new System.Drawing.Point(34, 249);
            this.pbBatteryStatusBad2.Name = "pbBatteryStatusBad2";
            this.pbBatteryStatusBad2.Size = new System.Drawing.Size(35, 33);
            this.pbBatteryStatusBad2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBatteryStatusBad2.TabIndex = 34;
            this.pbBatteryStatusBad2.TabStop = false;
            // 
            // pbBatteryStatusGood2
            // 
            this.pbBatteryStatusGood2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbBatteryStatusGood2.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.normal_icon_2_2x;
            this.pbBatteryStatusGood2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbBatteryStatusGood2.Location = new System.Drawing.Point(34, 249);
            this.pbBatteryStatusGood2.Name = "pbBatteryStatusGood2";
            this.pbBatteryStatusGood2.Size = new System.Drawing.Size(35, 33);
            this.pbBatteryStatusGood2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBatteryStatusGood2.TabIndex = 32;
            this.pbBatteryStatusGood2.TabStop = false;
            // 
            // lblPowerSource2
            // 
            this.lblPowerSource2.AutoSize = true;
            this.lblPowerSource2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblPowerSource2.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblPowerSource2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPowerSource2.Location = new System.Drawing.Point(95, 206);
            this.lblPowerSource2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPowerSource2.Name = "lblPowerSource2";
            this.lblPowerSource2.Size = new System.Drawing.Size(129, 22);
            this.lblPowerSource2.TabIndex = 31;
            this.lblPowerSource2.Text = "<PowerSource>";
            // 
            // lblUpsStatus2
            // 
            this.lblUpsStatus2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblUpsStatus2.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblUpsStatus2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUpsStatus2.Location = new System.Drawing.Point(94, 172);
            this.lblUpsStatus2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblUpsStatus2.MaximumSize = new System.Drawing.Size(333, 86);
            this.lblUpsStatus2.Name = "lblUpsStatus2";
            this.lblUpsStatus2.Size = new System.Drawing.Size(325, 35);
            this.lblUpsStatus2.TabIndex = 28;
            this.lblUpsStatus2.Text = "<UPS Status>";
            // 
            // lblSerialNumber2Label
            // 
            this.lblSerialNumber2Label.AutoSize = true;
            this.lblSerialNumber2Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblSerialNumber2Label.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblSerialNumber2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSerialNumber2Label.Location = new System.Drawing.Point(30, 90);
            this.lblSerialNumber2Label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSerialNumber2Label.Name = "lblSerialNumber2Label";
            this.lblSerialNumber2Label.Size = new System.Drawing.Size(42, 22);
            this.lblSerialNumber2Label.TabIndex = 16;
            this.lblSerialNumber2Label.Text = "S/N:";
            this.lblSerialNumber2Label.SizeChanged += new System.EventHandler(this.lblSerialNumber2Label_SizeChanged);
            // 
            // lblSerialNumber2
            // 
            this.lblSerialNumber2.AutoSize = true;
            this.lblSerialNumber2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblSerialNumber2.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblSerialNumber2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSerialNumber2.Location = new System.Drawing.Point(90, 90);
            this.lblSerialNumber2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSerialNumber2.Name = "lblSerialNumber2";
            this.lblSerialNumber2.Size = new System.Drawing.Size(138, 22);
            this.lblSerialNumber2.TabIndex = 15;
            this.lblSerialNumber2.Text = "<SerialNumber2>";
            // 
            // lblModel2
            // 
            this.lblModel2.AutoSize = true;
            this.lblModel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblModel2.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblModel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModel2.Location = new System.Drawing.Point(30, 65);
            this.lblModel2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblModel2.Name = "lblModel2";
            this.lblModel2.Size = new System.Drawing.Size(83, 22);
            this.lblModel2.TabIndex = 14;
            this.lblModel2.Text = "<Model2>";
            // 
            // lblUps02
            // 
            this.lblUps02.AutoSize = true;
            this.lblUps02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblUps02.Font = new System.Drawing.Font("Calibre Regular", 24F, System.Drawing.FontStyle.Bold);
            this.lblUps02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUps02.Location = new System.Drawing.Point(10, 15);
            this.lblUps02.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblUps02.Name = "lblUps02";
            this.lblUps02.Size = new System.Drawing.Size(111, 35);
            this.lblUps02.TabIndex = 3;
            this.lblUps02.Text = "UPS 02";
            // 
            // pbUpsStatusBad2
            // 
            this.pbUpsStatusBad2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbUpsStatusBad2.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
            this.pbUpsStatusBad2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbUpsStatusBad2.Location = new System.Drawing.Point(34, 172);
            this.pbUpsStatusBad2.Margin = new System.Windows.Forms.Padding(4);
            this.pbUpsStatusBad2.Name = "pbUpsStatusBad2";
            this.pbUpsStatusBad2.Size = new System.Drawing.Size(35, 33);
            this.pbUpsStatusBad2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpsStatusBad2.TabIndex = 29;
            this.pbUpsStatusBad2.TabStop = false;
            // 
            // pbUpsStatusGood2
            // 
            this.pbUpsStatusGood2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbUpsStatusGood2.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.normal_icon_2_2x;
            this.pbUpsStatusGood2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbUpsStatusGood2.Location = new System.Drawing.Point(34, 172);
            this.pbUpsStatusGood2.Margin = new System.Windows.Forms.Padding(4);
            this.pbUpsStatusGood2.Name = "pbUpsStatusGood2";
            this.pbUpsStatusGood2.Size = new System.Drawing.Size(35, 33);
            this.pbUpsStatusGood2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpsStatusGood2.TabIndex = 27;
            this.pbUpsStatusGood2.TabStop = false;
            // 
            // pbUpsStatusWarning2
            // 
            this.pbUpsStatusWarning2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbUpsStatusWarning2.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.warning_on_battery_icon_2_2x_copy;
            this.pbUpsStatusWarning2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbUpsStatusWarning2.Location = new System.Drawing.Point(34, 172);
            this.pbUpsStatusWarning2.Margin = new System.Windows.Forms.Padding(4);
            this.pbUpsStatusWarning2.Name = "pbUpsStatusWarning2";
            this.pbUpsStatusWarning2.Size = new System.Drawing.Size(35, 33);
            this.pbUpsStatusWarning2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpsStatusWarning2.TabIndex = 30;
            this.pbUpsStatusWarning2.TabStop = false;
            // 
            // pnlUnableToCommunicate2
            // 
            this.pnlUnableToCommunicate2.Controls.Add(this.pictureBox2);
            this.pnlUnableToCommunicate2.Controls.Add(this.lblUnableToCommunicate2);
            this.pnlUnableToCommunicate2.Location = new System.Drawing.Point(20, 162);
            this.pnlUnableToCommunicate2.Name = "pnlUnableToCommunicate2";
            this.pnlUnableToCommunicate2.Size = new System.Drawing.Size(398, 285);
            this.pnlUnableToCommunicate2.TabIndex = 44;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pictureBox2.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(14, 10);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 33);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            // 
            // lblUnableToCommunicate2
            // 
            this.lblUnableToCommunicate2.AutoSize = true;
            this.lblUnableToCommunicate2.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.lblUnableToCommunicate2.ForeColor = System.Drawing.Color.Red;
            this.lblUnableToCommunicate2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnableToCommunicate2.Location = new System.Drawing.Point(74, 10);
            this.lblUnableToCommunicate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnableToCommunicate2.MaximumSize = new System.Drawing.Size(300, 0);
            this.lblUnableToCommunicate2.Name = "lblUnableToCommunicate2";
            this.lblUnableToCommunicate2.Size = new System.Drawing.Size(289, 36);
            this.lblUnableToCommunicate2.TabIndex = 43;
            this.lblUnableToCommunicate2.Text = "Unable to communicate with the UPS, please check your USB connection.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel1.Controls.Add(this.pnlUnableToCommunicate1);
            this.panel1.Controls.Add(this.lblOutput1);
            this.panel1.Controls.Add(this.pbLogs);
            this.panel1.Controls.Add(this.lnkLogs);
            this.panel1.Controls.Add(this.lblLoad1);
            this.panel1.Controls.Add(this.pbPowerSourceIcon);
            this.panel1.Controls.Add(this.lblBatteryStatus1);
            this.panel1.Controls.Add(this.lblBatteryRemaining1);
            this.panel1.Controls.Add(this.lblBatteryCharge1);
            this.panel1.Controls.Add(this.lblBattery1);
            this.panel1.Controls.Add(this.pbBatteryStatusBad1);
            this.panel1.Controls.Add(this.pbBatteryStatusGood1);
            this.panel1.Controls.Add(this.lblPowerSource1);
            this.panel1.Controls.Add(this.pbUpsStatusWarning1);
            this.panel1.Controls.Add(this.pbUpsStatusBad1);
            this.panel1.Controls.Add(this.pbUpsStatusGood1);
            this.panel1.Controls.Add(this.lblUpsStatus1);
            this.panel1.Controls.Add(this.lblSerialNumber1Label);
            this.panel1.Controls.Add(this.lblSerialNumber1);
            this.panel1.Controls.Add(this.lblModel1);
            this.panel1.Controls.Add(this.lblUps01);
            this.panel1.Location = new System.Drawing.Point(31, 164);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 450);
            this.panel1.TabIndex = 24;
            // 
            // lblOutput1
            // 
            this.lblOutput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblOutput1.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblOutput1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOutput1.Location = new System.Drawing.Point(94, 374);
            this.lblOutput1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOutput1.Name = "lblOutput1";
            this.lblOutput1.Size = new System.Drawing.Size(325, 35);
            this.lblOutput1.TabIndex = 35;
            this.lblOutput1.Text = "<Output>";
            // 
            // pbLogs
            // 
            this.pbLogs.Image = ((System.Drawing.Image)(resources.GetObject("pbLogs.Image")));
            this.pbLogs.Location = new System.Drawing.Point(99, 125);
            this.pbLogs.Name = "pbLogs";
            this.pbLogs.Size = new System.Drawing.Size(24, 24);
            this.pbLogs.TabIndex = 39;
            this.pbLogs.TabStop = false;
            this.pbLogs.Click += new System.EventHandler(this.pbLogs_Click);
            // 
            // lnkLogs
            // 
            this.lnkLogs.AutoSize = true;
            this.lnkLogs.Font = new System.Drawing.Font("Calibre Medium", 14F, System.Drawing.FontStyle.Bold);
            this.lnkLogs.Location = new System.Drawing.Point(30, 127);
            this.lnkLogs.Name = "lnkLogs";
            this.lnkLogs.Size = new System.Drawing.Size(54, 21);
            this.lnkLogs.TabIndex = 38;
            this.lnkLogs.TabStop = true;
            this.lnkLogs.Text = "LOGS";
            this.lnkLogs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLogs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogs_LinkClicked);
            // 
            // lblLoad1
            // 
            this.lblLoad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblLoad1.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblLoad1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLoad1.Location = new System.Drawing.Point(94, 406);
            this.lblLoad1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLoad1.Name = "lblLoad1";
            this.lblLoad1.Size = new System.Drawing.Size(325, 35);
            this.lblLoad1.TabIndex = 36;
            this.lblLoad1.Text = "<Load>";
            // 
            // pbPowerSourceIcon
            // 
            this.pbPowerSourceIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbPowerSourceIcon.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.home_on_battery_icon_2x;
            this.pbPowerSourceIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbPowerSourceIcon.Location = new System.Drawing.Point(40, 374);
            this.pbPowerSourceIcon.Name = "pbPowerSourceIcon";
            this.pbPowerSourceIcon.Size = new System.Drawing.Size(23, 35);
            this.pbPowerSourceIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPowerSourceIcon.TabIndex = 34;
            this.pbPowerSourceIcon.TabStop = false;
            // 
            // lblBatteryStatus1
            // 
            this.lblBatteryStatus1.AutoSize = true;
            this.lblBatteryStatus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBatteryStatus1.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblBatteryStatus1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBatteryStatus1.Location = new System.Drawing.Point(95, 283);
            this.lblBatteryStatus1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblBatteryStatus1.Name = "lblBatteryStatus1";
            this.lblBatteryStatus1.Size = new System.Drawing.Size(135, 22);
            this.lblBatteryStatus1.TabIndex = 33;
            this.lblBatteryStatus1.Text = "<Battery Status>";
            // 
            // lblBatteryRemaining1
            // 
            this.lblBatteryRemaining1.AutoSize = true;
            this.lblBatteryRemaining1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBatteryRemaining1.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblBatteryRemaining1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBatteryRemaining1.Location = new System.Drawing.Point(95, 337);
            this.lblBatteryRemaining1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblBatteryRemaining1.Name = "lblBatteryRemaining1";
            this.lblBatteryRemaining1.Size = new System.Drawing.Size(163, 22);
            this.lblBatteryRemaining1.TabIndex = 32;
            this.lblBatteryRemaining1.Text = "<BatteryRemaining>";
            // 
            // lblBatteryCharge1
            // 
            this.lblBatteryCharge1.AutoSize = true;
            this.lblBatteryCharge1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBatteryCharge1.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblBatteryCharge1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBatteryCharge1.Location = new System.Drawing.Point(95, 310);
            this.lblBatteryCharge1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblBatteryCharge1.Name = "lblBatteryCharge1";
            this.lblBatteryCharge1.Size = new System.Drawing.Size(142, 22);
            this.lblBatteryCharge1.TabIndex = 31;
            this.lblBatteryCharge1.Text = "<Battery Charge>";
            // 
            // lblBattery1
            // 
            this.lblBattery1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblBattery1.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblBattery1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBattery1.Location = new System.Drawing.Point(94, 249);
            this.lblBattery1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBattery1.Name = "lblBattery1";
            this.lblBattery1.Size = new System.Drawing.Size(325, 35);
            this.lblBattery1.TabIndex = 29;
            this.lblBattery1.Text = "Battery";
            // 
            // pbBatteryStatusBad1
            // 
            this.pbBatteryStatusBad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbBatteryStatusBad1.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
            this.pbBatteryStatusBad1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbBatteryStatusBad1.Location = new System.Drawing.Point(34, 249);
            this.pbBatteryStatusBad1.Name = "pbBatteryStatusBad1";
            this.pbBatteryStatusBad1.Size = new System.Drawing.Size(35, 33);
            this.pbBatteryStatusBad1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBatteryStatusBad1.TabIndex = 30;
            this.pbBatteryStatusBad1.TabStop = false;
            // 
            // pbBatteryStatusGood1
            // 
            this.pbBatteryStatusGood1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbBatteryStatusGood1.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.normal_icon_2_2x;
            this.pbBatteryStatusGood1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbBatteryStatusGood1.Location = new System.Drawing.Point(34, 249);
            this.pbBatteryStatusGood1.Name = "pbBatteryStatusGood1";
            this.pbBatteryStatusGood1.Size = new System.Drawing.Size(35, 33);
            this.pbBatteryStatusGood1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBatteryStatusGood1.TabIndex = 28;
            this.pbBatteryStatusGood1.TabStop = false;
            // 
            // lblPowerSource1
            // 
            this.lblPowerSource1.AutoSize = true;
            this.lblPowerSource1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblPowerSource1.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblPowerSource1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPowerSource1.Location = new System.Drawing.Point(95, 206);
            this.lblPowerSource1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPowerSource1.Name = "lblPowerSource1";
            this.lblPowerSource1.Size = new System.Drawing.Size(129, 22);
            this.lblPowerSource1.TabIndex = 27;
            this.lblPowerSource1.Text = "<PowerSource>";
            // 
            // pbUpsStatusWarning1
            // 
            this.pbUpsStatusWarning1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbUpsStatusWarning1.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.warning_on_battery_icon_2_2x_copy;
            this.pbUpsStatusWarning1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbUpsStatusWarning1.Location = new System.Drawing.Point(34, 172);
            this.pbUpsStatusWarning1.Margin = new System.Windows.Forms.Padding(4);
            this.pbUpsStatusWarning1.Name = "pbUpsStatusWarning1";
            this.pbUpsStatusWarning1.Size = new System.Drawing.Size(35, 33);
            this.pbUpsStatusWarning1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpsStatusWarning1.TabIndex = 26;
            this.pbUpsStatusWarning1.TabStop = false;
            // 
            // pbUpsStatusBad1
            // 
            this.pbUpsStatusBad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbUpsStatusBad1.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
            this.pbUpsStatusBad1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbUpsStatusBad1.Location = new System.Drawing.Point(34, 172);
            this.pbUpsStatusBad1.Margin = new System.Windows.Forms.Padding(4);
            this.pbUpsStatusBad1.Name = "pbUpsStatusBad1";
            this.pbUpsStatusBad1.Size = new System.Drawing.Size(35, 33);
            this.pbUpsStatusBad1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpsStatusBad1.TabIndex = 25;
            this.pbUpsStatusBad1.TabStop = false;
            // 
            // pbUpsStatusGood1
            // 
            this.pbUpsStatusGood1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pbUpsStatusGood1.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.normal_icon_2_2x;
            this.pbUpsStatusGood1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbUpsStatusGood1.Location = new System.Drawing.Point(34, 172);
            this.pbUpsStatusGood1.Margin = new System.Windows.Forms.Padding(4);
            this.pbUpsStatusGood1.Name = "pbUpsStatusGood1";
            this.pbUpsStatusGood1.Size = new System.Drawing.Size(35, 33);
            this.pbUpsStatusGood1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpsStatusGood1.TabIndex = 23;
            this.pbUpsStatusGood1.TabStop = false;
            // 
            // lblUpsStatus1
            // 
            this.lblUpsStatus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblUpsStatus1.Font = new System.Drawing.Font("Calibre Regular", 20F);
            this.lblUpsStatus1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUpsStatus1.Location = new System.Drawing.Point(94, 172);
            this.lblUpsStatus1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblUpsStatus1.MaximumSize = new System.Drawing.Size(333, 86);
            this.lblUpsStatus1.Name = "lblUpsStatus1";
            this.lblUpsStatus1.Size = new System.Drawing.Size(325, 35);
            this.lblUpsStatus1.TabIndex = 24;
            this.lblUpsStatus1.Text = "<UPS Status>";
            // 
            // lblSerialNumber1Label
            // 
            this.lblSerialNumber1Label.AutoSize = true;
            this.lblSerialNumber1Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblSerialNumber1Label.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblSerialNumber1Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSerialNumber1Label.Location = new System.Drawing.Point(30, 90);
            this.lblSerialNumber1Label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSerialNumber1Label.Name = "lblSerialNumber1Label";
            this.lblSerialNumber1Label.Size = new System.Drawing.Size(42, 22);
            this.lblSerialNumber1Label.TabIndex = 16;
            this.lblSerialNumber1Label.Text = "S/N:";
            this.lblSerialNumber1Label.SizeChanged += new System.EventHandler(this.lblSerialNumber1Label_SizeChanged);
            // 
            // lblSerialNumber1
            // 
            this.lblSerialNumber1.AutoSize = true;
            this.lblSerialNumber1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblSerialNumber1.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblSerialNumber1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSerialNumber1.Location = new System.Drawing.Point(90, 90);
            this.lblSerialNumber1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSerialNumber1.Name = "lblSerialNumber1";
            this.lblSerialNumber1.Size = new System.Drawing.Size(136, 22);
            this.lblSerialNumber1.TabIndex = 15;
            this.lblSerialNumber1.Text = "<SerialNumber1>";
            // 
            // lblModel1
            // 
            this.lblModel1.AutoSize = true;
            this.lblModel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblModel1.Font = new System.Drawing.Font("Calibre Regular", 15F);
            this.lblModel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModel1.Location = new System.Drawing.Point(30, 65);
            this.lblModel1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblModel1.Name = "lblModel1";
            this.lblModel1.Size = new System.Drawing.Size(81, 22);
            this.lblModel1.TabIndex = 13;
            this.lblModel1.Text = "<Model1>";
            // 
            // lblUps01
            // 
            this.lblUps01.AutoSize = true;
            this.lblUps01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblUps01.Font = new System.Drawing.Font("Calibre Regular", 24F, System.Drawing.FontStyle.Bold);
            this.lblUps01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUps01.Location = new System.Drawing.Point(10, 15);
            this.lblUps01.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblUps01.Name = "lblUps01";
            this.lblUps01.Size = new System.Drawing.Size(107, 35);
            this.lblUps01.TabIndex = 2;
            this.lblUps01.Text = "UPS 01";
            // 
            // pnlUnableToCommunicate1
            // 
            this.pnlUnableToCommunicate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnlUnableToCommunicate1.Controls.Add(this.pictureBox3);
            this.pnlUnableToCommunicate1.Controls.Add(this.lblUnableToCommunicate1);
            this.pnlUnableToCommunicate1.Location = new System.Drawing.Point(20, 162);
            this.pnlUnableToCommunicate1.Name = "pnlUnableToCommunicate1";
            this.pnlUnableToCommunicate1.Size = new System.Drawing.Size(398, 285);
            this.pnlUnableToCommunicate1.TabIndex = 45;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pictureBox3.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(14, 10);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(35, 33);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
            // 
            // lblUnableToCommunicate1
            // 
            this.lblUnableToCommunicate1.AutoSize = true;
            this.lblUnableToCommunicate1.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.lblUnableToCommunicate1.ForeColor = System.Drawing.Color.Red;
            this.lblUnableToCommunicate1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnableToCommunicate1.Location = new System.Drawing.Point(74, 10);
            this.lblUnableToCommunicate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnableToCommunicate1.MaximumSize = new System.Drawing.Size(300, 0);
            this.lblUnableToCommunicate1.Name = "lblUnableToCommunicate1";
            this.lblUnableToCommunicate1.Size = new System.Drawing.Size(289, 36);
            this.lblUnableToCommunicate1.TabIndex = 43;
            this.lblUnableToCommunicate1.Text = "Unable to communicate with the UPS, please check your USB connection.";
            // 
            // btnMaintenanceMode
            // 
            this.btnMaintenanceMode.HideFocus = true;
            this.btnMaintenanceMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMaintenanceMode.Location = new System.Drawing.Point(880, 127);
            this.btnMaintenanceMode.Name = "btnMaintenanceMode";
            this.btnMaintenanceMode.Size = new System.Drawing.Size(50, 25);
            this.btnMaintenanceMode.TabIndex = 28;
            this.btnMaintenanceMode.UseVisualStyleBackColor = true;
            // 
            // lblMaintenanceMode
            // 
            this.lblMaintenanceMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaintenanceMode.AutoSize = true;
            this.lblMaintenanceMode.Font = new System.Drawing.Font("Calibre Semibold", 12F);
            this.lblMaintenanceMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMaintenanceMode.Location = new System.Drawing.Point(799, 106);
            this.lblMaintenanceMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaintenanceMode.Name = "lblMaintenanceMode";
            this.lblMaintenanceMode.Size = new System.Drawing.Size(130, 18);
            this.lblMaintenanceMode.TabIndex = 29;
            this.lblMaintenanceMode.Text = "Maintenance Mode";
            this.lblMaintenanceMode.SizeChanged += new System.EventHandler(this.lblMaintenanceMode_SizeChanged);
            // 
            // HomeMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnMaintenanceMode);
            this.Controls.Add(this.lblMaintenanceMode);
            this.Controls.Add(this.antiAliasingLabel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HomeMultiple";
            this.Size = new System.Drawing.Size(960, 644);
            this.Load += new System.EventHandler(this.OnLoad);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusBad2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusGood2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusBad2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusGood2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusWarning2)).EndInit();
            this.pnlUnableToCommunicate2.ResumeLayout(false);
            this.pnlUnableToCommunicate2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPowerSourceIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusBad1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusGood1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusWarning1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusBad1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusGood1)).EndInit();
            this.pnlUnableToCommunicate1.ResumeLayout(false);
            this.pnlUnableToCommunicate1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblUps01;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblUps02;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblModel1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblModel2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblSerialNumber1Label;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblSerialNumber1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblSerialNumber2Label;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblSerialNumber2;
        private System.Windows.Forms.PictureBox pbUpsStatusWarning1;
        private System.Windows.Forms.PictureBox pbUpsStatusBad1;
        private System.Windows.Forms.PictureBox pbUpsStatusGood1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblUpsStatus1;
        private System.Windows.Forms.PictureBox pbUpsStatusGood2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblUpsStatus2;
        private System.Windows.Forms.PictureBox pbUpsStatusWarning2;
        private System.Windows.Forms.PictureBox pbUpsStatusBad2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblPowerSource1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblPowerSource2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBattery1;
        private System.Windows.Forms.PictureBox pbBatteryStatusBad1;
        private System.Windows.Forms.PictureBox pbBatteryStatusGood1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBattery2;
        private System.Windows.Forms.PictureBox pbBatteryStatusBad2;
        private System.Windows.Forms.PictureBox pbBatteryStatusGood2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryRemaining1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryCharge1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryRemaining2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryCharge2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryStatus2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryStatus1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblLoad2;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblOutput2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblLoad1;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblOutput1;
        private System.Windows.Forms.PictureBox pbPowerSourceIcon;
        private System.Windows.Forms.PictureBox pbLogs2;
        private UserInterfaceControls.Labels.UpsLinkLabel lnkLogs2;
        private System.Windows.Forms.PictureBox pbLogs;
        private UserInterfaceControls.Labels.UpsLinkLabel lnkLogs;
        private UserInterfaceControls.Checkboxes.UpsToggleButton btnMaintenanceMode;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblMaintenanceMode;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblUnableToCommunicate2;
        private System.Windows.Forms.Panel pnlUnableToCommunicate2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel pnlUnableToCommunicate1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private UserInterfaceControls.Labels.AntiAliasingLabel lblUnableToCommunicate1;
    }
}
