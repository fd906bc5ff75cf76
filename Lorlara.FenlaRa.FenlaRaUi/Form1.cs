/*
 * Runs the main window of the program. The constructor loads private font files from the
 * application folder before building the designer controls, replaces designer texts with localized
 * strings, wires the navigation buttons and the Settings drop-down to one selection handler, and
 * then re-fonts every control and lays the buttons out from their measured text widths. The
 * selection handler switches which page control is visible. View-model property changes drive the
 * Home page variant and the mode label and icon. UPS notification messages arriving through the
 * Messenger become tray balloon tips. Closing the window hides it to the tray unless allowShutdown
 * has been set by the Exit menu item or by the session ending.
 */
namespace Lorlara.FenlaRa.FenlaRaUi {
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Messaging;
    using Lorlara.FenlaRa.UserInterfaceControls.Buttons;
    using Lorlara.FenlaRa.UserInterfaceControls;
    using Lorlara.FenlaRa.UserInterfaceControls.Menu;
    using Lorlara.FenlaRa.UserInterfaceViewModels;
    using Lorlara.FenlaRa.UserInterfaceViewModels.Messages;
    using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;
    using Lorlara.FenlaRa.FenlaRaUi.Pages;
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Lorlara.FenlaRa.Configuration.Localization;
    using Microsoft.Win32;
    public partial class Form1 : Form {
        /// <summary>
        /// Sent together through SendMessage so that Windows treats a click on the client area as a
        /// click on the caption, which starts a window drag.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HT_CAPTION = 2;
        /// <summary>
        /// Stays false for normal use, so Form1_FormClosing cancels the close and hides the window.
        /// It is set true only by SystemEvents_SessionEnding or the tray Exit item.
        /// </summary>
        private bool allowShutdown;
        /// <summary>
        /// Static cache shared by every Form1 and by GetFontFamily. loadedFonts holds the file
        /// names, without extension, that were already added, so the same face is not loaded twice.
        /// </summary>
        private static PrivateFontCollection FontCollection = new PrivateFontCollection();
        private static FontFamily DefaultFontFamily = null;
        private static List<string> loadedFonts = new List<string>();

        /// <summary>
        /// Multiplied into every control's font size by UpdateAllControlFonts. InitializeFontCache
        /// lowers it to 0.92 when the default family resolves to the Arial fallback.
        /// </summary>
        private static float fontScalingFactor = 1f;
        private const string FallbackFontFamilyName = "Arial";
        private static FontFamily FallbackFontFamily = new FontFamily(FallbackFontFamilyName);

        /// <summary>
        /// The constructor replaces this list. Its order (Home first, About last) is the
        /// left-to-right order that ResizeNavigationButtons lays out.
        /// </summary>
        private readonly List<NavigationButton> navigationButtons = new List<NavigationButton>();

        ///<summary>
        ///The WIN API that allows us to move the form when we click and drag on a non-title bar area.
        ///</summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Mouse capture is released first so that the following caption-click message can start
        /// the drag instead of the control keeping the mouse.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Hooked to the form, panel2 and the header panel1, so a left-button drag on any of them
        /// moves the borderless window.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                Form1.ReleaseCapture();
                Form1.SendMessage(Handle, Form1.WM_NCLBUTTONDOWN, Form1.HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Initialize all form1 local variables.
        /// </summary>
        public Form1() {
            // User Interface Initializations
            InitializeFontCache();
            // Lets Form1_FormClosing allow the close when Windows logs off or shuts down, instead
            // of cancelling it into the tray.
            SystemEvents.SessionEnding += SystemEvents_SessionEnding;
            this.InitializeComponent();
            // These assignments must follow InitializeComponent, which creates the controls and
            // sets designer texts that would otherwise overwrite them.
            this.Text = LocalizerHelper.GetLocalizedString("Form1.$this.Text");
            this.menuOpen.Text = LocalizerHelper.GetLocalizedString("Form1.menuOpen.Text");
            this.menuExit.Text = LocalizerHelper.GetLocalizedString("Form1.menuExit.Text");
            this.notifyIcon1.Text = LocalizerHelper.GetLocalizedString("Form1.notifyIcon1.Text");

            MinimizeBox = false;
            MaximizeBox = false;
            // Home page
            home1.ShowLogs += delegate (object sender, EventArgs args) {
                ShowLogs(1);
            };
            homeMultiple1.ShowLogs1 += delegate (object sender, EventArgs args) {
                ShowLogs(1);
            };
            homeMultiple1.ShowLogs2 += delegate (object sender, EventArgs args) {
                ShowLogs(2);
            };
            // Navigation buttons
            this.navigationButtons = new List<NavigationButton>(new NavigationButton[]
            {
                this.navigationButtonHome,
                this.navigationButtonScheduledShutdown,
                this.navigationButtonSettings,
                this.navigationButtonNotificationSettings,
                this.navigationButtonAbout
            });
            // Every navigation button reports its selection to the same handler, which updates the
            // highlight on all of them at once.
            this.navigationButtons.ForEach(delegate (NavigationButton nb) {
                nb.Selected += this.NavigationButtonSelected;
            });
            // Only sets the highlight. The Home page itself is shown by the MainOnPropertyChanged
            // call below, which checks this flag.
            this.navigationButtonHome.IsSelected = true;
            // The handler passes the tray-icon work to RunOnUiThread before touching the tray
            // icon.
            Messenger.Default.Register<UpsNotificationMessage>(this, this.OnUpsNotificationMessage, false);

            this.navigationButtonHome.TextName = LocalizerHelper.GetLocalizedString("Resources.Navigation.Home");
            this.navigationButtonNotificationSettings.TextName = LocalizerHelper.GetLocalizedString("Resources.Navigation.Notification");
            this.navigationButtonSettings.TextName = LocalizerHelper.GetLocalizedString("Resources.Navigation.Settings");
            this.navigationButtonScheduledShutdown.TextName = LocalizerHelper.GetLocalizedString("Resources.Navigation.ScheduledShutdown");
            this.navigationButtonAbout.TextName = LocalizerHelper.GetLocalizedString("Resources.Navigation.About");
            // The two drop-down items do not select a button directly. They send sub-tab icons,
            // and NavigationButtonSelected keeps the Settings button highlighted for either one.
            this.navigationButtonSettings.DropDownContextMenu = new ContextMenuStrip() { ShowImageMargin = false };
            this.navigationButtonSettings.DropDownContextMenu.Items.Add(GetDropDownMenuItem(LocalizerHelper.GetLocalizedString("Form1.SettingsMenu.ShutdownConditions"), ShutdownConditionsClicked));
            this.navigationButtonSettings.DropDownContextMenu.Items.Add(GetDropDownMenuItem(LocalizerHelper.GetLocalizedString("Form1.SettingsMenu.UpsSettings"), UpsSettingsClicked));
            this.navigationButtonSettings.DropDownContextMenu.Renderer = new ToolStripProfessionalRenderer(new MenuColorTable());

            // Update UI based on viewmodel properties then register for property changes
            new ViewModelLocator().Main.PropertyChanged += MainOnPropertyChanged;
            // An empty property name is treated by the handler as "everything changed", so this
            // one call applies the current mode and Home variant before any change event arrives.
            MainOnPropertyChanged(this, new PropertyChangedEventArgs(string.Empty));

            // Update fonts
            UpdateAllControlFonts(this.Controls);

            // Manually fix spacing issues from changing font sizes
            ResizeNavigationButtons();
        }

        /// <summary>
        /// Forwards a synthetic selection, so the UPS settings page is shown through the same path
        /// as a button click.
        /// </summary>
        private void UpsSettingsClicked(object sender, EventArgs e) {
            NavigationButtonSelected(this, new NotificationButtonSelectedEvent() { 
                SelectedTabIcon = TabIcons.SettingsUpsSettings 
            });
        }
        private void ShutdownConditionsClicked(object sender, EventArgs e) {
            NavigationButtonSelected(this, new NotificationButtonSelectedEvent() {
                SelectedTabIcon = TabIcons.SettingsShutdownConditions
            });
        }

        /// <summary>
        /// Builds a left-aligned drop-down item with 10 px of vertical padding and a font from the
        /// private collection. The given handler is attached to its Click.
        /// </summary>
        private UpsToolStripMenuItem GetDropDownMenuItem(string text, EventHandler clickedEvent) {
            UpsToolStripMenuItem item = new UpsToolStripMenuItem(text) {
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(GetFontFamily("Calibre Medium"), 13f, FontStyle.Regular),
                Padding = new System.Windows.Forms.Padding(0, 10, 0, 10)
            };

            item.Click += clickedEvent;

            return item;
        }
        /// <summary>
        /// Update the main form UI elements based on the viewmodel changes.
        /// </summary>
        private void MainOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            MainViewModel vm = new ViewModelLocator().Main;

            // The Home variant is swapped only while Home is selected. Otherwise
            // NavigationButtonSelected reads MultipleUpses the next time Home is chosen.
            if (e.PropertyName.Equals(nameof(MainViewModel.MultipleUpses)) || string.IsNullOrEmpty(e.PropertyName)) {
                bool homeSelected = navigationButtonHome.IsSelected;
                if (homeSelected) {
                    home1.Visible = !vm.MultipleUpses;
                    homeMultiple1.Visible = vm.MultipleUpses;
                }
            }

            // A mode with no case leaves the label and icon unchanged. Changing the auto-sized
            // label raises SizeChanged, which re-runs Mode_SizeChanged to re-place pnlMode.
            if (e.PropertyName.Equals(nameof(MainViewModel.CurrentMode)) || string.IsNullOrEmpty(e.PropertyName)) {
                switch (vm.CurrentMode) {
                case MainViewModel.Mode.Usb:
                    lblMode.Text = LocalizerHelper.GetLocalizedString("Form1.lblMode.UsbMode");
                    pbMode.Image = MainImages.usb;
                    break;
                case MainViewModel.Mode.MasterFenlaRa:
                    lblMode.Text = LocalizerHelper.GetLocalizedString("Form1.lblMode.ClientMode");
                    pbMode.Image = MainImages.client;
                    break;
                case MainViewModel.Mode.Snmp:
                    lblMode.Text = LocalizerHelper.GetLocalizedString("Form1.lblMode.SNMPMode");
                    pbMode.Image = MainImages.snmp;
                    break;
                default:
                    break;
                }
            }
        }

        /// <summary>
        /// logIndex is 1-based for the Logs page and passed zero-based to the view model. For
        /// example, ShowLogs(2) gives SetUpsLogName(2) and SetLogIndex(1).
        /// </summary>
        private void ShowLogs(int logIndex) {
            logs1.SetUpsLogName(logIndex);
            NavigationButtonSelected(this, new NotificationButtonSelectedEvent() {
                SelectedTabIcon = TabIcons.Logs
            });

            new ViewModelLocator().Main.SetLogIndex(logIndex - 1);
        }

        /// <summary>
        /// Will auto-resize the length of the navigation buttons, then spread them out right to left starting from the right side of the form1
        /// </summary>
        private void ResizeNavigationButtons() {
            // Each width is the text width plus 5, but at least 75. For example, text 40 px wide
            // gives 75, and text 90 px wide gives 95.
            this.navigationButtons.ForEach(delegate (NavigationButton nb) {
                int textWidth = TextRenderer.MeasureText(nb.TextName, nb.LabelFont).Width;
                nb.Width = Math.Max(textWidth + 5, 75);
            });
            // Buttons are packed from the right edge. Each Left is the form width minus 10, minus
            // its own width, minus the widths plus 5 of every later button. With five 75 px
            // buttons and width 960, About is at 875, the next is at 795, and Home is at 555.
            for (int i = 0; i < this.navigationButtons.Count; i++) {
                int gapsize = (from b in this.navigationButtons.Skip(i + 1)
                               select b.Width + 5).Sum();
                this.navigationButtons[i].Left = this.Width - gapsize - this.navigationButtons[i].Width - 10;
            }
            // The underline starts at Home and runs to the right edge. The mode panel sits 10 px
            // left of Home, sized to the label plus the icon plus 2.
            this.pictureBoxNavigationLine.Left = this.navigationButtonHome.Left;
            this.pictureBoxNavigationLine.Width = this.Width - this.navigationButtonHome.Left;
            pnlMode.Left = this.navigationButtonHome.Left - lblMode.Width - pbMode.Width - 10;
            pnlMode.Width = lblMode.Width + pbMode.Width + 2;
        }

        private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e) {
            this.allowShutdown = true;
        }

        /// <summary>
        /// Recurses depth-first, so children are updated before their parent. Sizes scale from each
        /// control's current font, so every call applies fontScalingFactor again.
        /// </summary>
        private void UpdateAllControlFonts(Control.ControlCollection controls) {
            var defaultFamily = GetFontFamily("Calibre Regular");
            if (defaultFamily == null) {
                MessageBox.Show("Unable to find fonts", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (Control control in controls) {
                if (control.Controls != null) {
                    UpdateAllControlFonts(control.Controls);
                }

                // OriginalFontName is the family name that was requested, such as "Calibre
                // Medium", even when the system substituted another face. Name is used only when
                // no original name is present.
                control.Font = new Font(GetFontFamily(control.Font.OriginalFontName ?? control.Font.Name) ?? defaultFamily, control.Font.Size * fontScalingFactor, control.Font.Style);
            }
        }

        /// <summary>
        /// .otf files load before .ttf files. Because duplicates are skipped by base name, Foo.otf
        /// wins over Foo.ttf.
        /// </summary>
        private void InitializeFontCache() {
            var appPath = AppDomain.CurrentDomain.BaseDirectory;
            var directoryInfo = new DirectoryInfo(appPath);
            directoryInfo.GetFiles("*.otf").ToList().ForEach(LoadFontFile);
            directoryInfo.GetFiles("*.ttf").ToList().ForEach(LoadFontFile);

            // If "Calibre Regular" is not in the collection, GetFontFamily returns
            // DefaultFontFamily, which is still null here, or else Arial. Arial then triggers the
            // 0.92 scaling below.
            DefaultFontFamily = GetFontFamily("Calibre Regular");

            if (DefaultFontFamily.Name == FallbackFontFamilyName) {
                fontScalingFactor = 0.92f; // For Windows Fallback font only
            }
        }

        private void LoadFontFile(FileInfo fontFile) {
            try {
                var fontFileName = Path.GetFileNameWithoutExtension(fontFile.FullName);
                if (loadedFonts.Any(f => f.Equals(fontFileName, StringComparison.InvariantCultureIgnoreCase))) {
                    return;
                }

                // Only FileNotFoundException is caught and logged. Any other failure from
                // AddFontFile propagates to the constructor.
                FontCollection.AddFontFile(fontFile.FullName);
                Log.ForContext<Form1>().Information("Font Loaded: " + fontFile.FullName);
                loadedFonts.Add(Path.GetFileNameWithoutExtension(fontFile.Name));
            }
            catch (FileNotFoundException e) {
                Log.ForContext<Form1>().Error(e, "Font File Failed to Load: " + fontFile.FullName);
            }
        }

        /// <summary>
        /// Get the Font family for the corresponding font name, if the font family could not be found return the Default font family,
        /// if the default is not set return the Arial font family
        /// </summary>
        /// <param name="fontName"></param>
        /// <returns></returns>
        public static FontFamily GetFontFamily(string fontName) {
            // At design time the font cache is not built, so the designer always gets Arial.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
                return FallbackFontFamily;
            }
            if (fontName == null) {
                return FallbackFontFamily;
            }

            // Matches the font's internal family name case-insensitively, not the file name. A
            // file's name can therefore differ from the name controls ask for.
            var fontFamily = FontCollection.Families.FirstOrDefault(f => f.Name.Equals(fontName, StringComparison.InvariantCultureIgnoreCase));
            if (fontFamily == null) {
                return DefaultFontFamily ?? FallbackFontFamily;
            }
            return fontFamily;
        }

        #region Event Handlers

        /// <summary>
        /// Information maps to Info, Warning to Warning and Critical to Error. Any other level gets
        /// no icon. The balloon is requested for 2000 ms.
        /// </summary>
        private void OnUpsNotificationMessage(UpsNotificationMessage message) {
            var icon = ToolTipIcon.None;
            switch (message.MessageNotification.Level) {
            case Lorlara.FenlaRa.Contracts.Data.MessageNotifications.MessageNotification.NotificationLevel.Information:
                icon = ToolTipIcon.Info;
                break;
            case Lorlara.FenlaRa.Contracts.Data.MessageNotifications.MessageNotification.NotificationLevel.Warning:
                icon = ToolTipIcon.Warning;
                break;
            case Lorlara.FenlaRa.Contracts.Data.MessageNotifications.MessageNotification.NotificationLevel.Critical:
                icon = ToolTipIcon.Error;
                break;
            default:
                icon = ToolTipIcon.None;
                break;
            }
            this.RunOnUiThread(delegate {
                this.notifyIcon1.ShowBalloonTip(2000, message.MessageNotification.Title, message.MessageNotification.Message, icon);
            });
        }

        /// <summary>
        /// The Settings button is highlighted for Settings or either of its two sub-pages, and
        /// every other button only for an exact icon match.
        /// </summary>
        private void NavigationButtonSelected(object sender, NotificationButtonSelectedEvent e) {
            this.RunOnUiThread(delegate {
                this.navigationButtons.ForEach(delegate (NavigationButton nb) {
                    if (nb.TabIcon == TabIcons.Settings) {
                        nb.IsSelected = (e.SelectedTabIcon == TabIcons.SettingsShutdownConditions || e.SelectedTabIcon == TabIcons.SettingsUpsSettings || e.SelectedTabIcon == TabIcons.Settings);
                        return;
                    }
                    nb.IsSelected = (nb.TabIcon == e.SelectedTabIcon);
                });

                // Every page is hidden before one is shown, so at most one page is visible. An
                // icon with no case below, such as plain Settings, leaves all pages hidden.
                this.home1.Visible = false;
                this.homeMultiple1.Visible = false;
                this.notificationSettings1.Visible = false;
                this.logs1.Visible = false;
                this.settingsShutdownConditions1.Visible = false;
                this.settingsUpsSettings1.Visible = false;
                this.about1.Visible = false;
                this.scheduledShutdown1.Visible = false;
                switch (e.SelectedTabIcon) {
                    case TabIcons.Home:
                        // Chooses between the single-UPS and multi-UPS Home page from the view
                        // model at selection time.
                        MainViewModel vm = new ViewModelLocator().Main;
                        if (vm.MultipleUpses) {
                            homeMultiple1.Visible = true;
                        } else {
                            home1.Visible = true;
                        }
                        break;
                    case TabIcons.NotificationSettings:
                        this.notificationSettings1.Visible = true;
                        break;
                    case TabIcons.SettingsUpsSettings:
                        this.settingsUpsSettings1.Visible = true;
                        break;
                    case TabIcons.SettingsShutdownConditions:
                        this.settingsShutdownConditions1.Visible = true;
                        break;
                    case TabIcons.Logs:
                        this.logs1.Visible = true;
                        break;
                    case TabIcons.About:
                        about1.Visible = true;
                        break;
                    case TabIcons.ScheduledShutdown:
                        scheduledShutdown1.Visible = true;
                        break;
                }

                // ResetTabLocation uses only panel1, not the control passed in, and sends the
                // header to the back of panel2's z-order. WinForms docks back-most controls first,
                // so the top-docked header keeps its strip and the fill-docked pages take the
                // rest.
                ResetTabLocation(home1);
                ResetTabLocation(homeMultiple1);
                ResetTabLocation(notificationSettings1);
                ResetTabLocation(settingsUpsSettings1);
                ResetTabLocation(settingsShutdownConditions1);
                ResetTabLocation(logs1);
                ResetTabLocation(about1);
                ResetTabLocation(scheduledShutdown1);
            });
        }

        private void ResetTabLocation(UserControl control) {
            panel1.SendToBack();
        }

        /// <summary>
        /// Goes through Form1_FormClosing, so this hides to the tray unless allowShutdown is set.
        /// </summary>
        private void CloseButton1_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Minimizes the window, removes it from the taskbar and cancels the close. The window
        /// stays reachable through the tray icon.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            if (!this.allowShutdown) {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Exit sets allowShutdown before Close so that the closing handler lets the close through.
        /// Open reuses the double-click restore.
        /// </summary>
        private void NotifyIconMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (e.ClickedItem == this.menuExit) {
                this.allowShutdown = true;
                this.Close();
                return;
            }
            if (e.ClickedItem == this.menuOpen) {
                this.NotifyIcon1_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Reverses the tray hiding: restores the normal state, shows the window in the taskbar
        /// again and brings it to the front.
        /// </summary>
        private void NotifyIcon1_DoubleClick(object sender = null, EventArgs e = null) {
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            this.Activate();
        }

        private void Form1_Load(object sender, EventArgs e) {
            // Places the underline directly beneath the Home button. With the designer values, 77
            // plus 80 gives 157.
            this.pictureBoxNavigationLine.Top = this.navigationButtonHome.Top + this.navigationButtonHome.Height;
        }

        /// <summary>
        /// Runs on Move and SizeChanged and snaps any non-minimized window back to normal state at
        /// 960×710, so maximizing or resizing does not stick.
        /// </summary>
        private void Form1_Reset(object sender, EventArgs e) {
            if (this.WindowState != FormWindowState.Minimized) {
                this.WindowState = FormWindowState.Normal;
                this.Size = new Size(960, 710);
            }
        }

        /// <summary>
        /// Broadcasts every new position of the Home button, including moves made by
        /// ResizeNavigationButtons, to Messenger listeners.
        /// </summary>
        private void NavigationButtonHome_LocationChanged(object sender, EventArgs e) {
            Messenger.Default.Send(new HomeButtonLocationChangedMessage {
                NewX = this.navigationButtonHome.Location.X,
                NewY = this.navigationButtonHome.Location.Y
            });
        }

        /// <summary>
        /// Uses the same formula as ResizeNavigationButtons. With Home at 555, a 42 px label and a
        /// 32 px icon, pnlMode goes to 471 with width 76.
        /// </summary>
        private void Mode_SizeChanged(object sender, EventArgs e) {
            pnlMode.Left = this.navigationButtonHome.Left - lblMode.Width - pbMode.Width - 10;
            pnlMode.Width = lblMode.Width + pbMode.Width + 2;
        }

        #endregion
    }
}
