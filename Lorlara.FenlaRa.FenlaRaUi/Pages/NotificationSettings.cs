/*
 * A settings page that connects the designer's email controls to the view model `vm` in both
 * directions. The constructor fills the delay list, localizes the text, hooks the relayout events,
 * subscribes to `vm.PropertyChanged` and runs that handler once, builds the recipient rows, and
 * then adds the data bindings. Text, checkbox and port values travel through bindings. The delay
 * combo, the connection-type and port radios and the recipient list are synchronized by hand:
 * event handlers write to `vm`, and `ViewModel_PropertyChanged` writes back to the controls. Two
 * relayout methods stack the controls vertically whenever a hooked control moves or resizes.
 */
namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Lorlara.FenlaRa.CommonLib.UI;
    using Lorlara.FenlaRa.Configuration.Localization;
    using Lorlara.FenlaRa.FenlaRaUi.Forms;
    using Lorlara.FenlaRa.UserInterfaceControls;
    using Lorlara.FenlaRa.UserInterfaceViewModels;
    using Lorlara.FenlaRa.UserInterfaceControls.Labels;

    /// <summary>
    /// Notification Settings page.
    /// </summary>
    public partial class NotificationSettings : BasePage
    {
        /// <summary>
        /// Gets page label.
        /// </summary>
        public override AntiAliasingLabel PageLabel => this.antiAliasingLabel1;

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationSettings"/> class.
        /// </summary>
        public NotificationSettings()
        {
            // This must run first, because it creates every control the rest of the constructor
            // touches.
            this.InitializeComponent();
            // This adds 61 boxed ints (0, 5, …, 300). Because the items are ints, the selection
            // handler can unbox `SelectedItem` with `(int)`, and assigning an int from `vm`
            // selects the matching item by value.
            for (int number = 0; number <= 300; number += 5)
            {
                this.cmbUpsOnBatteryDelaySeconds.Items.Add(number);
            }

            // Each key follows "Notificationsettings.<control>.Text" and replaces the designer's
            // placeholder text.
            this.antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel1.Text");
            this.antiAliasingLabel11.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel11.Text");
            this.antiAliasingLabel12.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel12.Text");
            this.antiAliasingLabel13.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel13.Text");
            this.antiAliasingLabel2.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel2.Text");
            this.antiAliasingLabel3.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel3.Text");
            this.antiAliasingLabel4.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel4.Text");
            this.antiAliasingLabel5.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel5.Text");
            this.antiAliasingLabel6.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel6.Text");
            this.antiAliasingLabel7.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel7.Text");
            this.antiAliasingLabel8.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.antiAliasingLabel8.Text");
            this.btnSendTestEmail.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.btnSendTestEmail.Text");
            this.chkLowBattery.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.chkLowBattery.Text");
            this.chkShutdownBegins.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.chkShutdownBegins.Text");
            this.chkUPSOnBattery.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.chkUPSOnBattery.Text");
            this.lblAccount.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.lblAccount.Text");
            this.lblPassword.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.lblPassword.Text");
            // The bindings added later for `lblSendMessage` and `lblStandardPort` replace these
            // two localized texts once they push the view model values.
            this.lblSendMessage.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.lblSendMessage.Text");
            this.lblStandardPort.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.lblStandardPort.Text");
            this.lblSeconds.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.lblSeconds.Text");
            this.lblWait.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.lblWait.Text");
            this.radioNone.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.radioNone.Text");
            this.radioSsl.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.radioSsl.Text");
            this.radioTls.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.radioTls.Text");
            this.radioUseCustomPort.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.radioUseCustomPort.Text");
            this.radioUseStandardPort.Text = LocalizerHelper.GetLocalizedString("Notificationsettings.radioUseStandardPort.Text");

            // Event handlers for relayout
            this.chkUPSOnBattery.SizeChanged += this.ReLayoutRightPanel;
            // Any move or resize of a control in the right-hand stack reruns the whole stack
            // layout, so controls whose localized text changes their size stay spaced correctly.
            this.chkLowBattery.SizeChanged += this.ReLayoutRightPanel;
            this.chkShutdownBegins.SizeChanged += this.ReLayoutRightPanel;
            this.antiAliasingLabel12.SizeChanged += this.ReLayoutRightPanel;
            this.antiAliasingLabel13.SizeChanged += this.ReLayoutRightPanel;
            this.txtNewNotificationEmailAddress.SizeChanged += this.ReLayoutRightPanel;
            this.pbAddEmailAddress.SizeChanged += this.ReLayoutRightPanel;
            this.flpEmailAddresses.SizeChanged += this.ReLayoutRightPanel;
            this.chkUPSOnBattery.LocationChanged += this.ReLayoutRightPanel;
            this.chkLowBattery.LocationChanged += this.ReLayoutRightPanel;
            this.chkShutdownBegins.LocationChanged += this.ReLayoutRightPanel;
            this.antiAliasingLabel12.LocationChanged += this.ReLayoutRightPanel;
            this.antiAliasingLabel13.LocationChanged += this.ReLayoutRightPanel;
            this.txtNewNotificationEmailAddress.LocationChanged += this.ReLayoutRightPanel;
            this.pbAddEmailAddress.LocationChanged += this.ReLayoutRightPanel;
            this.flpEmailAddresses.LocationChanged += this.ReLayoutRightPanel;
            // Only the two port radios trigger the bottom-left relayout. A size change of
            // `lblStandardPort` alone does not trigger it.
            this.radioUseCustomPort.SizeChanged += this.RelayoutBottomLeftPanel;
            this.radioUseStandardPort.SizeChanged += this.RelayoutBottomLeftPanel;
            this.radioUseCustomPort.LocationChanged += this.RelayoutBottomLeftPanel;
            this.radioUseStandardPort.LocationChanged += this.RelayoutBottomLeftPanel;
            // Pressing Enter in the new-address box has the same effect as clicking the add icon.
            this.txtNewNotificationEmailAddress.EnterPressed += this.PbAddEmailAddress_Click;

            // Hook up view model
            this.vm.PropertyChanged += this.ViewModel_PropertyChanged;
            // An empty property name passes the name checks for the delay combo, so this call sets
            // the button state, the combo selection and the radio states from `vm`. It skips the
            // email list and the label colors, because those branches need their exact property
            // name. The next call builds the list directly.
            this.ViewModel_PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(string.Empty));

            // Sync email addresses
            this.SyncEmailAddresses();

            // Smtp server box
            this.txtSmtpServer.DataBindings.Add("TextValue", this.vm, nameof(this.vm.SmtpServerAddress), true, DataSourceUpdateMode.OnPropertyChanged, false);
            // The binding arguments are formatting enabled and update mode `OnPropertyChanged`.
            // With them, each keystroke in a bound box reaches the view model at once rather than
            // on validation.
            this.txtSenderEmailAddress.DataBindings.Add("TextValue", this.vm, nameof(this.vm.SenderEmailAddress), true, DataSourceUpdateMode.OnPropertyChanged, false);
            this.txtSenderEmailAddress.DataBindings.Add("ErrorMessage", this.vm, nameof(this.vm.SenderEmailAddressErrorMessage), true, DataSourceUpdateMode.OnPropertyChanged, false);
            this.txtSenderName.DataBindings.Add("TextValue", this.vm, nameof(this.vm.SenderName), true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // When the view model value is null, the box is given 1. The designer limits the box
            // to 1024–65535.
            this.udCustomPort.DataBindings.Add("CurrentValue", this.vm, nameof(this.vm.CustomSmtpServerPort), true, DataSourceUpdateMode.OnPropertyChanged, 1);
            this.chkUseAuthentication.DataBindings.Add("Checked", this.vm, nameof(this.vm.UseAuthentication), false, DataSourceUpdateMode.OnPropertyChanged, false);

            // The account and password text flows into `vm` here. The `Enabled` bindings below
            // switch these boxes on and off with `UseAuthentication`.
            this.txtAccount.DataBindings.Add("TextValue", this.vm, nameof(this.vm.SmtpAccountName), true, DataSourceUpdateMode.OnPropertyChanged, false);
            this.txtPassword.DataBindings.Add("TextValue", this.vm, nameof(this.vm.SmtpAccountPassword), true, DataSourceUpdateMode.OnPropertyChanged, false);
            // Binding the new-address text with `OnPropertyChanged` means `vm.NewEmailAddress`
            // already holds the typed text when `AddEmailAddress` runs from the icon or the Enter
            // key.
            this.txtNewNotificationEmailAddress.DataBindings.Add("TextValue", this.vm, nameof(this.vm.NewEmailAddress), true, DataSourceUpdateMode.OnPropertyChanged, false);
            this.txtNewNotificationEmailAddress.DataBindings.Add("ErrorMessage", this.vm, nameof(this.vm.NewEmailAddressError), true, DataSourceUpdateMode.OnPropertyChanged, false);

            // Control enabled bindings           
            this.udCustomPort.DataBindings.Add("Enabled", this.vm, nameof(this.vm.UseCustomSmtpPort));
            // These `Enabled` bindings use the default update mode. `Enabled` only changes from
            // the view model side.
            this.txtAccount.DataBindings.Add("Enabled", this.vm, nameof(this.vm.UseAuthentication));
            this.txtPassword.DataBindings.Add("Enabled", this.vm, nameof(this.vm.UseAuthentication));
            this.lblStandardPort.DataBindings.Add("Text", this.vm, nameof(this.vm.StandardSmtpPort));
            this.lblSendMessage.DataBindings.Add("Text", this.vm, nameof(this.vm.TestEmailStatus));
            this.chkUPSOnBattery.DataBindings.Add("Checked", this.vm, nameof(this.vm.EnableEmailAlertUpsOnBattery), false, DataSourceUpdateMode.OnPropertyChanged);
            // The delay combo is enabled only while the "UPS on battery" alert is checked, because
            // both are bound to the same view model property.
            this.cmbUpsOnBatteryDelaySeconds.DataBindings.Add("Enabled", this.vm, nameof(this.vm.EnableEmailAlertUpsOnBattery), false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkLowBattery.DataBindings.Add("Checked", this.vm, nameof(this.vm.EnableEmailAlertLowBattery), false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkShutdownBegins.DataBindings.Add("Checked", this.vm, nameof(this.vm.EnableEmailAlertShutdownBegins), false, DataSourceUpdateMode.OnPropertyChanged);

            // Do initial relayout
            this.RelayoutBottomLeftPanel(null, null);
        }

        /// <summary>
        /// Relayout controls in the bottom left panel.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void RelayoutBottomLeftPanel(object sender, EventArgs e)
        {
            // This stacks the port section from a fixed top of 8. With designer heights (radio 25,
            // label 16), the label sits at 33, the custom radio at 49 + 8 = 57, and the port box
            // at 82 + 5 = 87. Setting `Top` on a radio raises `LocationChanged` and reenters this
            // method, but the second pass computes the same values, so the recursion stops.
            this.radioUseStandardPort.Top = 8;
            this.lblStandardPort.Top = this.radioUseStandardPort.Bottom;
            this.radioUseCustomPort.Top = this.lblStandardPort.Bottom + 8;
            this.udCustomPort.Top = this.radioUseCustomPort.Bottom + 5;
        }

        /// <summary>
        /// Relayout controls in the bottom right panel.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void ReLayoutRightPanel(object sender, EventArgs e)
        {
            // This stacks the right panel from 15 down, with 5 px gaps. With designer heights,
            // `lblWait` lands at 45, the combo at 62, and `lblSeconds` at 69 with left 40 + 83 + 5
            // = 128. The two checkboxes follow at 95 and 125, the headings at 155 and 181, and the
            // address box at 202.
            this.chkUPSOnBattery.Top = 15;
            this.lblWait.Top = this.chkUPSOnBattery.Bottom + 5;
            this.cmbUpsOnBatteryDelaySeconds.Top = this.lblWait.Bottom + 2;
            // Offsetting by 7 centres the shorter seconds label beside the combo. Its `Left`
            // follows the combo's right edge, so a wider combo pushes the label right.
            this.lblSeconds.Top = this.cmbUpsOnBatteryDelaySeconds.Top + 7;
            this.lblSeconds.Left = this.cmbUpsOnBatteryDelaySeconds.Right + 5;
            this.chkLowBattery.Top = this.cmbUpsOnBatteryDelaySeconds.Bottom + 5;
            this.chkShutdownBegins.Top = this.chkLowBattery.Bottom + 5;
            this.antiAliasingLabel12.Top = this.chkShutdownBegins.Bottom + 5;
            this.antiAliasingLabel13.Top = this.antiAliasingLabel12.Bottom + 5;
            this.txtNewNotificationEmailAddress.Top = this.antiAliasingLabel13.Bottom + 5;

            // The add icon shares the text box's top, so it sits beside the box instead of below
            // it.
            this.pbAddEmailAddress.Top = this.antiAliasingLabel13.Bottom + 5;
            this.flpEmailAddresses.Top = this.txtNewNotificationEmailAddress.Bottom + 5;
            // The list fills the rest of the parent panel minus a 20 px bottom margin. In the
            // example above, the list top is 247, so its height is 466 − 247 − 20 = 199. Setting
            // `Height` raises `SizeChanged` and reenters this method, which then computes the same
            // values.
            this.flpEmailAddresses.Height = this.flpEmailAddresses.Parent.Height - this.flpEmailAddresses.Top - 20;
        }

        /// <summary>
        /// Notification view model property change event handler.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">PropertyChangedEventArgs.</param>
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The send-test button's enabled state is recomputed on every change, whatever
            // property name is given.
            this.RunOnUiThread(() =>
            {
                this.btnSendTestEmail.Enabled = this.vm.SendTestEmailCommandCanExecute();
                if (e.PropertyName == "UpsOnBatteryDelayBeforeSendingSeconds" || string.IsNullOrEmpty(e.PropertyName))
                {
                    // The combo handler writes this same value back to `vm`.
                    this.cmbUpsOnBatteryDelaySeconds.SelectedItem = this.vm.UpsOnBatteryDelayBeforeSendingSeconds;
                }

                // The list rebuilds only when the view model reports this exact property name.
                if (e.PropertyName == "EmailAddresses")
                {
                    this.SyncEmailAddresses();
                }

                if (e.PropertyName == "UseAuthentication")
                {
                    // The account and password labels are recoloured here by hand, because they
                    // take the disabled colour only through this code, not through a binding.
                    this.lblAccount.ForeColor = this.vm.UseAuthentication ? LiteTheme.LabelColor : LiteTheme.LabelDisabledColor;
                    this.lblPassword.ForeColor = this.vm.UseAuthentication ? LiteTheme.LabelColor : LiteTheme.LabelDisabledColor;
                }

                // Only the first true flag is applied, in the order TLS, SSL, None. Within each
                // branch the flag is true, so the radio is set to checked. If all three flags are
                // false, no connection radio changes.
                if (this.vm.SmtpConnectionTypeTls)
                {
                    this.radioTls.Checked = this.vm.SmtpConnectionTypeTls;
                }
                else if (this.vm.SmtpConnectionTypeSsl)
                {
                    this.radioSsl.Checked = this.vm.SmtpConnectionTypeSsl;
                }
                else if (this.vm.SmtpConnectionTypeNone)
                {
                    this.radioNone.Checked = this.vm.SmtpConnectionTypeNone;
                }

                // The port choice comes only from `UseStandardSmtpPort`. When it is false, the
                // custom radio is checked.
                if (this.vm.UseStandardSmtpPort)
                {
                    this.radioUseStandardPort.Checked = true;
                }
                else
                {
                    this.radioUseCustomPort.Checked = true;
                }
            });
        }

        /// <summary>
        /// Sync flow layout panel with email addresses in config.
        /// </summary>
        private void SyncEmailAddresses()
        {
            // The rows are rebuilt from scratch, so the panel always mirrors `vm.EmailAddresses`.
            // Removed rows are cleared before new ones are added.
            this.flpEmailAddresses.Controls.Clear();
            // `OrderBy` with the default string comparer puts rows in ascending order. Duplicate
            // addresses each get their own row.
            this.vm.EmailAddresses.OrderBy(s => s)
               .ToList()
               .ForEach(email =>
               {
                   // Each row is 25 px tall with a 4 px bottom margin, so one row takes 29 px.
                   // With a list height of 199, six full rows fit.
                   DeleteableEmailAddress label = new DeleteableEmailAddress
                   {
                       TabStop = false,
                       AutoScaleMode = AutoScaleMode.None,
                       EmailAddress = email,
                       Margin = new Padding(0, 0, 0, 4),
                       Width = this.flpEmailAddresses.Width,
                       Height = 25,
                       BackColor = Color.FromArgb(242, 242, 242),
                       Font = new Font(Form1.GetFontFamily("Calibre Regular"), 12F, FontStyle.Regular)
                   };

                   // Every new row reports deletes to the one shared handler. That handler
                   // identifies the address from the row itself.
                   label.DeleteClicked += this.EmailAddressDeleteClicked;
                   this.flpEmailAddresses.Controls.Add(label);
               });
        }

        /// <summary>
        /// Event handler when notification delete button is clicked.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void EmailAddressDeleteClicked(object sender, EventArgs e)
        {
            // The row is not removed here. It disappears only when the view model raises
            // `EmailAddresses` and the list rebuilds.
            if (sender is DeleteableEmailAddress deleteableEmailAddress)
            {
                this.vm.DeleteNotificationEmailAddress(deleteableEmailAddress.EmailAddress);
            }
        }

        /// <summary>
        /// TLS radio button CheckChanged event handler.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void RadioTls_CheckedChanged(object sender, EventArgs e)
        {
            // This runs both when the radio turns on and when it turns off, so `vm` receives false
            // as well as true for TLS.
            this.vm.SmtpConnectionTypeTls = this.radioTls.Checked;
        }

        /// <summary>
        /// SSL radio button CheckChanged event handler.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void RadioSsl_CheckedChanged(object sender, EventArgs e)
        {
            this.vm.SmtpConnectionTypeSsl = this.radioSsl.Checked;
        }

        /// <summary>
        /// None radio button CheckChanged event handler.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void RadioNone_CheckedChanged(object sender, EventArgs e)
        {
            this.vm.SmtpConnectionTypeNone = this.radioNone.Checked;
        }

        /// <summary>
        /// Event handler for the Add email address box's enter pressed.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void PbAddEmailAddress_Click(object sender, EventArgs e)
        {
            // The address added is the one already pushed into `vm.NewEmailAddress` by the text
            // binding.
            this.vm.AddEmailAddress();
        }

        /// <summary>
        /// Event handler when the that standard port radio button changes state.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void RadioUseStandardPort_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio that turns on writes to `vm`. A radio turning off leaves the view
            // model as it is.
            if (this.radioUseStandardPort.Checked)
            {
                this.vm.UseStandardSmtpPort = true;
            }
        }

        /// <summary>
        /// Event handler when the that custom port radio button changes state.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void RadioUseCustomPort_CheckedChanged(object sender, EventArgs e)
        {
            // Like the standard-port handler, this sets only the custom flag, and only when the
            // radio becomes checked.
            if (this.radioUseCustomPort.Checked)
            {
                this.vm.UseCustomSmtpPort = true;
            }
        }

        /// <summary>
        /// Send test email button CLick event handler.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void BtnSendTestEmail_Click(object sender, EventArgs e)
        {
            // The outcome of the test email is shown through the `TestEmailStatus` binding on
            // `lblSendMessage`.
            this.vm.SendTestEmailCommandExecuted();
        }

        /// <summary>
        /// The items are ints added by the constructor, so the unboxing cast matches them. Setting
        /// `SelectedItem` from `ViewModel_PropertyChanged` also fires this handler.
        /// </summary>
        private void cmbUpsOnBatteryDelaySeconds_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.vm.UpsOnBatteryDelayBeforeSendingSeconds = (int)this.cmbUpsOnBatteryDelaySeconds.SelectedItem;
        }
    }
}
