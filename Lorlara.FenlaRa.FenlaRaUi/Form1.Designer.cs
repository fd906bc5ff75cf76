using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.UserInterfaceControls.Buttons;
using Lorlara.FenlaRa.FenlaRaUi.Pages;

namespace Lorlara.FenlaRa.FenlaRaUi {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.panel2 = new Panel();
            this.pnlMode = new Panel();
            this.pbMode = new PictureBox();
            this.lblMode = new Label();
            this.pictureBoxNavigationLine = new PictureBox();
            this.navigationButtonAbout = new NavigationButton();
            this.navigationButtonScheduledShutdown = new NavigationButton();
            this.navigationButtonSettings = new NavigationButton();
            this.navigationButtonNotificationSettings = new NavigationButton();
            this.navigationButtonHome = new NavigationButton();
            this.panel1 = new Panel();
            this.closeButton2 = new Lorlara.FenlaRa.UserInterfaceControls.Buttons.CloseButton();
            this.pictureBox1 = new PictureBox();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.notifyIconMenu = new ContextMenuStrip(this.components);
            this.menuOpen = new ToolStripMenuItem();
            this.menuExit = new ToolStripMenuItem();
            this.homeMultiple1 = new HomeMultiple();
            this.notificationSettings1 = new NotificationSettings();
            this.home1 = new Home();
            this.settingsUpsSettings1 = new SettingsUpsSettings();
            this.logs1 = new Logs();
            this.about1 = new About();
            this.scheduledShutdown1 = new ScheduledShutdown();
            this.settingsShutdownConditions1 = new SettingsShutdownConditions();
            this.panel2.SuspendLayout();
            this.pnlMode.SuspendLayout();
            ((ISupportInitialize)(this.pbMode)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxNavigationLine)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.closeButton2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.notifyIconMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnlMode);
            this.panel2.Controls.Add(this.pictureBoxNavigationLine);
            this.panel2.Controls.Add(this.navigationButtonAbout);
            this.panel2.Controls.Add(this.navigationButtonScheduledShutdown);
            this.panel2.Controls.Add(this.navigationButtonSettings);
            this.panel2.Controls.Add(this.navigationButtonNotificationSettings);
            this.panel2.Controls.Add(this.navigationButtonHome);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.homeMultiple1);
            this.panel2.Controls.Add(this.notificationSettings1);
            this.panel2.Controls.Add(this.home1);
            this.panel2.Controls.Add(this.settingsUpsSettings1);
            this.panel2.Controls.Add(this.logs1);
            this.panel2.Controls.Add(this.about1);
            this.panel2.Controls.Add(this.scheduledShutdown1);
            this.panel2.Controls.Add(this.settingsShutdownConditions1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(960, 710);
            this.panel2.TabIndex = 1;
            this.panel2.MouseDown += this.Form1_MouseDown;
            // 
            // pnlMode
            // 
            this.pnlMode.BackColor = Color.Transparent;
            this.pnlMode.Controls.Add(this.pbMode);
            this.pnlMode.Controls.Add(this.lblMode);
            this.pnlMode.Location = new Point(361, 64);
            this.pnlMode.Name = "pnlMode";
            this.pnlMode.Size = new Size(131, 95);
            this.pnlMode.TabIndex = 16;
            // 
            // pbMode
            // 
            this.pbMode.Dock = DockStyle.Right;
            this.pbMode.Image = MainImages.snmp;
            this.pbMode.Location = new Point(57, 0);
            this.pbMode.Name = "pbMode";
            this.pbMode.Size = new Size(32, 95);
            this.pbMode.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbMode.TabIndex = 0;
            this.pbMode.TabStop = false;
            this.pbMode.SizeChanged += Mode_SizeChanged;
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = Color.Transparent;
            this.lblMode.Dock = DockStyle.Right;
            this.lblMode.Font = new Font("Calibre Medium", 11F);
            this.lblMode.Location = new Point(89, 0);
            this.lblMode.MinimumSize = new Size(0, 95);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new Size(42, 95);
            this.lblMode.TabIndex = 1;
            this.lblMode.Text = "Client\r\nMode";
            this.lblMode.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMode.SizeChanged += Mode_SizeChanged;
            // 
            // pictureBoxNavigationLine
            // 
            this.pictureBoxNavigationLine.Image = MainImages.nav_line;
            this.pictureBoxNavigationLine.ImeMode = ImeMode.NoControl;
            this.pictureBoxNavigationLine.Location = new Point(498, 157);
            this.pictureBoxNavigationLine.Name = "pictureBoxNavigationLine";
            this.pictureBoxNavigationLine.Size = new Size(460, 2);
            this.pictureBoxNavigationLine.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxNavigationLine.TabIndex = 3;
            this.pictureBoxNavigationLine.TabStop = false;
            // 
            // navigationButtonAbout
            // 
            this.navigationButtonAbout.DropDownContextMenu = null;
            this.navigationButtonAbout.IsSelected = false;
            this.navigationButtonAbout.Location = new Point(862, 77);
            this.navigationButtonAbout.Name = "navigationButtonAbout";
            this.navigationButtonAbout.Selected = null;
            this.navigationButtonAbout.Size = new Size(85, 80);
            this.navigationButtonAbout.TabIcon = TabIcons.About;
            this.navigationButtonAbout.TabIndex = 5;
            this.navigationButtonAbout.TabStop = false;
            this.navigationButtonAbout.TextName = "(About)";
            // 
            // navigationButtonScheduledShutdown
            // 
            this.navigationButtonScheduledShutdown.DropDownContextMenu = null;
            this.navigationButtonScheduledShutdown.IsSelected = false;
            this.navigationButtonScheduledShutdown.Location = new Point(589, 77);
            this.navigationButtonScheduledShutdown.Name = "navigationButtonScheduledShutdown";
            this.navigationButtonScheduledShutdown.Selected = null;
            this.navigationButtonScheduledShutdown.Size = new Size(85, 80);
            this.navigationButtonScheduledShutdown.TabIcon = TabIcons.ScheduledShutdown;
            this.navigationButtonScheduledShutdown.TabIndex = 4;
            this.navigationButtonScheduledShutdown.TabStop = false;
            this.navigationButtonScheduledShutdown.TextName = "(Scheduled)";
            // 
            // navigationButtonSettings
            // 
            this.navigationButtonSettings.DropDownContextMenu = null;
            this.navigationButtonSettings.IsSelected = false;
            this.navigationButtonSettings.Location = new Point(680, 77);
            this.navigationButtonSettings.Name = "navigationButtonSettings";
            this.navigationButtonSettings.Selected = null;
            this.navigationButtonSettings.Size = new Size(85, 80);
            this.navigationButtonSettings.TabIcon = TabIcons.Settings;
            this.navigationButtonSettings.TabIndex = 3;
            this.navigationButtonSettings.TabStop = false;
            this.navigationButtonSettings.TextName = "(Set Rules)";
            // 
            // navigationButtonNotificationSettings
            // 
            this.navigationButtonNotificationSettings.DropDownContextMenu = null;
            this.navigationButtonNotificationSettings.IsSelected = false;
            this.navigationButtonNotificationSettings.Location = new Point(771, 77);
            this.navigationButtonNotificationSettings.Name = "navigationButtonNotificationSettings";
            this.navigationButtonNotificationSettings.Selected = null;
            this.navigationButtonNotificationSettings.Size = new Size(85, 80);
            this.navigationButtonNotificationSettings.TabIcon = TabIcons.NotificationSettings;
            this.navigationButtonNotificationSettings.TabIndex = 2;
            this.navigationButtonNotificationSettings.TabStop = false;
            this.navigationButtonNotificationSettings.TextName = "(Notification)";
            // 
            // navigationButtonHome
            // 
            this.navigationButtonHome.DropDownContextMenu = null;
            this.navigationButtonHome.IsSelected = false;
            this.navigationButtonHome.Location = new Point(498, 77);
            this.navigationButtonHome.Name = "navigationButtonHome";
            this.navigationButtonHome.Selected = null;
            this.navigationButtonHome.Size = new Size(85, 80);
            this.navigationButtonHome.TabIcon = TabIcons.Home;
            this.navigationButtonHome.TabIndex = 1;
            this.navigationButtonHome.TabStop = false;
            this.navigationButtonHome.TextName = "(Home)";
            this.navigationButtonHome.LocationChanged += this.NavigationButtonHome_LocationChanged;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = MainImages.header_gradient_bar;
            this.panel1.Controls.Add(this.closeButton2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(958, 64);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += this.Form1_MouseDown;
            // 
            // closeButton2
            // 
            this.closeButton2.BackColor = Color.Transparent;
            this.closeButton2.Image = ((Image)(resources.GetObject("closeButton2.Image")));
            this.closeButton2.ImeMode = ImeMode.NoControl;
            this.closeButton2.Location = new Point(910, 14);
            this.closeButton2.Name = "closeButton2";
            this.closeButton2.Size = new Size(35, 35);
            this.closeButton2.SizeMode = PictureBoxSizeMode.Zoom;
            this.closeButton2.TabIndex = 4;
            this.closeButton2.TabStop = false;
            this.closeButton2.Click += this.CloseButton1_Click;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = MainImages.insight;
            this.pictureBox1.ImeMode = ImeMode.NoControl;
            this.pictureBox1.Location = new Point(22, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(257, 31);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.notifyIconMenu;
            this.notifyIcon1.Icon = ((Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "FenlaRa";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += this.NotifyIcon1_DoubleClick;
            // 
            // notifyIconMenu
            // 
            this.notifyIconMenu.Items.AddRange(new ToolStripItem[] {
            this.menuOpen,
            this.menuExit});
            this.notifyIconMenu.Name = "notifyIconMenu";
            this.notifyIconMenu.ShowImageMargin = false;
            this.notifyIconMenu.Size = new Size(79, 48);
            this.notifyIconMenu.ItemClicked += this.NotifyIconMenu_ItemClicked;
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new Size(78, 22);
            this.menuOpen.Text = "Open";
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new Size(78, 22);
            this.menuExit.Text = "Exit";
            // 
            // homeMultiple1
            // 
            this.homeMultiple1.BackColor = Color.White;
            this.homeMultiple1.Font = new Font("Calibre Regular", 12F);
            this.homeMultiple1.Location = new Point(0, 64);
            this.homeMultiple1.Margin = new Padding(4);
            this.homeMultiple1.Name = "homeMultiple1";
            this.homeMultiple1.ShowLogs1 = null;
            this.homeMultiple1.ShowLogs2 = null;
            this.homeMultiple1.Size = new Size(958, 644);
            this.homeMultiple1.TabIndex = 15;
            // 
            // notificationSettings1
            // 
            this.notificationSettings1.BackColor = Color.White;
            this.notificationSettings1.Dock = DockStyle.Fill;
            this.notificationSettings1.Font = new Font("Calibre Regular", 12F);
            this.notificationSettings1.Location = new Point(0, 0);
            this.notificationSettings1.Margin = new Padding(4);
            this.notificationSettings1.Name = "notificationSettings1";
            this.notificationSettings1.Size = new Size(958, 708);
            this.notificationSettings1.TabIndex = 10;
            this.notificationSettings1.Visible = false;
            // 
            // home1
            // 
            this.home1.BackColor = Color.White;
            this.home1.Dock = DockStyle.Fill;
            this.home1.Font = new Font("Calibre Regular", 12F);
            this.home1.Location = new Point(0, 0);
            this.home1.Margin = new Padding(4);
            this.home1.Name = "home1";
            this.home1.ShowLogs = null;
            this.home1.Size = new Size(958, 708);
            this.home1.TabIndex = 9;
            this.home1.Visible = false;
            // 
            // settingsUpsSettings1
            // 
            this.settingsUpsSettings1.BackColor = Color.White;
            this.settingsUpsSettings1.Dock = DockStyle.Fill;
            this.settingsUpsSettings1.Font = new Font("Calibre Regular", 12F);
            this.settingsUpsSettings1.Location = new Point(0, 0);
            this.settingsUpsSettings1.Margin = new Padding(4);
            this.settingsUpsSettings1.Name = "settingsUpsSettings1";
            this.settingsUpsSettings1.Size = new Size(958, 708);
            this.settingsUpsSettings1.TabIndex = 13;
            // 
            // logs1
            // 
            this.logs1.BackColor = Color.White;
            this.logs1.Dock = DockStyle.Fill;
            this.logs1.Font = new Font("Calibre Regular", 12F);
            this.logs1.Location = new Point(0, 0);
            this.logs1.Margin = new Padding(4);
            this.logs1.Name = "logs1";
            this.logs1.Size = new Size(958, 708);
            this.logs1.TabIndex = 12;
            // 
            // about1
            // 
            this.about1.BackColor = Color.White;
            this.about1.Dock = DockStyle.Fill;
            this.about1.Font = new Font("Calibre Regular", 12F);
            this.about1.Location = new Point(0, 0);
            this.about1.Margin = new Padding(4);
            this.about1.Name = "about1";
            this.about1.Size = new Size(958, 708);
            this.about1.TabIndex = 11;
            // 
            // scheduledShutdown1
            // 
            this.scheduledShutdown1.BackColor = Color.White;
            this.scheduledShutdown1.Font = new Font("Calibre Regular", 12F);
            this.scheduledShutdown1.Location = new Point(0, 64);
            this.scheduledShutdown1.Margin = new Padding(4);
            this.scheduledShutdown1.Name = "scheduledShutdown1";
            this.scheduledShutdown1.Size = new Size(960, 646);
            this.scheduledShutdown1.TabIndex = 14;
            // 
            // settingsShutdownConditions1
            // 
            this.settingsShutdownConditions1.BackColor = Color.White;
            this.settingsShutdownConditions1.Font = new Font("Calibre Regular", 12F);
            this.settingsShutdownConditions1.Location = new Point(0, 64);
            this.settingsShutdownConditions1.Margin = new Padding(4);
            this.settingsShutdownConditions1.Name = "settingsShutdownConditions1";
            this.settingsShutdownConditions1.Size = new Size(960, 610);
            this.settingsShutdownConditions1.TabIndex = 17;
            // 
            // Form1
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(960, 710);
            this.Controls.Add(this.panel2);
            this.Font = new Font("Calibre Regular", 8.25F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FenlaRa";
            this.FormClosing += this.Form1_FormClosing;
            this.Load += this.Form1_Load;
            this.SizeChanged += this.Form1_Reset;
            this.MouseDown += this.Form1_MouseDown;
            this.Move += this.Form1_Reset;
            this.panel2.ResumeLayout(false);
            this.pnlMode.ResumeLayout(false);
            this.pnlMode.PerformLayout();
            ((ISupportInitialize)(this.pbMode)).EndInit();
            ((ISupportInitialize)(this.pictureBoxNavigationLine)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.closeButton2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.notifyIconMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Panel panel2;
        private Panel panel1;
        private PictureBox pictureBox1;
        private PictureBox pictureBoxNavigationLine;
        private NavigationButton navigationButtonNotificationSettings;
        private NavigationButton navigationButtonHome;
        private NavigationButton navigationButtonAbout;
        private NavigationButton navigationButtonScheduledShutdown;
        private NavigationButton navigationButtonSettings;
        private Home home1;
        private NotificationSettings notificationSettings1;
        private SettingsUpsSettings settingsUpsSettings1;
        private Logs logs1;
        private About about1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip notifyIconMenu;
        private ToolStripMenuItem menuOpen;
        private ToolStripMenuItem menuExit;
        private CloseButton closeButton2;
        private ScheduledShutdown scheduledShutdown1;
        private HomeMultiple homeMultiple1;
        private Panel pnlMode;
        private Label lblMode;
        private PictureBox pbMode;
        private SettingsShutdownConditions settingsShutdownConditions1;
    }
}
