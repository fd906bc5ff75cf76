/*
 * Settings page where the user chooses how UPS data is read (USB, master/client or SNMP) and edits
 * the fields for that mode. The constructor replaces designer captions with localized strings,
 * binds the input controls to vm properties, and then syncs the radio buttons with vm's current
 * flags. From then on the data moves both ways. Choosing a radio shows its panel and calls
 * vm.SetCurrentMode, and any PropertyChanged from vm re-checks the radio that matches vm's flags.
 * The test buttons show a good or bad result, and a pool task clears it after three seconds.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls;
using Lorlara.FenlaRa.UserInterfaceViewModels;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    public partial class SettingsUpsSettings : BasePage
    {
        /// <summary>
        /// The page heading ("UPS Settings" in the designer) is the label the base page uses as its
        /// title.
        /// </summary>
        public override AntiAliasingLabel PageLabel => antiAliasingLabel1;

        public SettingsUpsSettings()
        {
            InitializeComponent();

            /* Misc. Setup */
            antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel1.Text");
            antiAliasingLabel3.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel3.Text");
            radioUsb.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.radioUsb.Text");
            radioClient.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.radioClient.Text");
            radioSnmp.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.radioSnmp.Text");
            lblTipUsbMode.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.lblTipUsbMode.Text");
            // Both TIP labels, on the USB panel and on the client panel, take their text from one
            // key that belongs to the shutdown conditions page.
            antiAliasingLabel10.Text = LocalizerHelper.GetLocalizedString("SettingsShutdownConditions.antiAliasingLabel10.Text");
            antiAliasingLabel17.Text = LocalizerHelper.GetLocalizedString("SettingsShutdownConditions.antiAliasingLabel10.Text");
            antiAliasingLabel11.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel11.Text");
            antiAliasingLabel2.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel2.Text");
            antiAliasingLabel12.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel12.Text");
            chkShutdownIfMasterIsOffline.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.chkShutdownIfMasterIsOffline.Text");
            antiAliasingLabel13.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel13.Text");
            btnTestConnection.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.btnTestConnection.Text");
            antiAliasingLabel14.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel14.Text");
            antiAliasingLabel15.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel15.Text");
            chkIntegrateWithOtherAltariaSoftware.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.chkIntegrateWithOtherAltariaSoftware.Text");
            antiAliasingLabel16.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel16.Text");
            antiAliasingLabel18.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel18.Text");
            antiAliasingLabel4.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel4.Text");
            antiAliasingLabel6.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel6.Text");
            antiAliasingLabel5.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel5.Text");
            antiAliasingLabel7.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel7.Text");
            antiAliasingLabel8.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel8.Text");
            antiAliasingLabel20.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel20.Text");
            // The three UPS 2 captions reuse the UPS 1 keys, so both SNMP rows show the same
            // captions.
            antiAliasingLabel19.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel7.Text");
            antiAliasingLabel21.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel5.Text");
            antiAliasingLabel9.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel8.Text");
            btnDiscoverUps.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.btnDiscoverUps.Text");
            btnTestSnmpUps1.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.btnTestSnmpUps1.Text");
            // Both SNMP test buttons use the UPS 1 button key.
            btnTestSnmpUps2.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.btnTestSnmpUps1.Text");
            antiAliasingLabel22.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel22.Text");
            antiAliasingLabel23.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel23.Text");

            // When any of these four controls changes size, for example when new text makes a
            // label wrap, the client panel is stacked again from the top.
            antiAliasingLabel2.Resize += ReLayoutRightPanel;
            chkIntegrateWithOtherAltariaSoftware.Resize += ReLayoutRightPanel;
            antiAliasingLabel12.Resize += ReLayoutRightPanel;
            chkShutdownIfMasterIsOffline.Resize += ReLayoutRightPanel;

            // The arguments are: formatting off, and OnPropertyChanged, which writes to vm as soon
            // as the control property changes instead of waiting for validation. The last argument
            // is the value shown when the vm property is null.
            chkIntegrateWithOtherAltariaSoftware.DataBindings.Add(nameof(chkIntegrateWithOtherAltariaSoftware.Checked), vm, nameof(vm.IntegrateWithOtherAltariaSoftware), false, DataSourceUpdateMode.OnPropertyChanged, false);
            // The checkbox has two bindings. Enabled follows CanCheckMasterOfflineMaxTime, and
            // Checked carries the setting itself.
            chkShutdownIfMasterIsOffline.DataBindings.Add(nameof(chkShutdownIfMasterIsOffline.Enabled), vm, nameof(vm.CanCheckMasterOfflineMaxTime), false, DataSourceUpdateMode.OnPropertyChanged, false);
            chkShutdownIfMasterIsOffline.DataBindings.Add(nameof(chkShutdownIfMasterIsOffline.Checked), vm, nameof(vm.ShutdownIfMasterFenlaRaIsOffline), false, DataSourceUpdateMode.OnPropertyChanged, false);
            txtMasterFenlaRaComputer.DataBindings.Add(nameof(txtMasterFenlaRaComputer.TextValue), vm, nameof(vm.MasterServerHostName), false, DataSourceUpdateMode.OnPropertyChanged);
            // The master host box can only be edited while vm reports master/client mode.
            txtMasterFenlaRaComputer.DataBindings.Add(nameof(txtMasterFenlaRaComputer.Enabled), vm, nameof(vm.GetDataFromMasterFenlaRa), false, DataSourceUpdateMode.OnPropertyChanged);
            btnTestConnection.DataBindings.Add(nameof(btnTestConnection.Enabled), vm, nameof(vm.CanRunTestConnection), false, DataSourceUpdateMode.OnPropertyChanged);
            udMasterFenlaRaOfflineMaxTimeInSeconds.DataBindings.Add(nameof(udMasterFenlaRaOfflineMaxTimeInSeconds.CurrentValue), vm, nameof(vm.MasterFenlaRaOfflineMaxTimeInSeconds), false, DataSourceUpdateMode.OnPropertyChanged);
            // The seconds box is limited to 10 to 300 by its designer range, and vm decides
            // through CanSpecifyMasterOfflineMaxTime whether it can be edited.
            udMasterFenlaRaOfflineMaxTimeInSeconds.DataBindings.Add(nameof(udMasterFenlaRaOfflineMaxTimeInSeconds.Enabled), vm, nameof(vm.CanSpecifyMasterOfflineMaxTime), false, DataSourceUpdateMode.OnPropertyChanged);
            txtAltariaSoftwareDeviceId.DataBindings.Add(nameof(txtAltariaSoftwareDeviceId.TextValue), vm, nameof(vm.AltariaSoftwareDeviceId), false, DataSourceUpdateMode.OnPropertyChanged);
            txtAltariaSoftwareDeviceId.DataBindings.Add(nameof(txtAltariaSoftwareDeviceId.Enabled), vm, nameof(vm.IntegrateWithOtherAltariaSoftware), false, DataSourceUpdateMode.OnPropertyChanged);
            txtUps1HostName.DataBindings.Add(nameof(txtUps1HostName.TextValue), vm, nameof(vm.SnmpUps1HostName), false, DataSourceUpdateMode.OnPropertyChanged);
            txtUps1CommunityString.DataBindings.Add(nameof(txtUps1CommunityString.TextValue), vm, nameof(vm.SnmpUps1CommunityString), false, DataSourceUpdateMode.OnPropertyChanged);
            // Formatting is on here, and a null port shows as 1, the low end of the control's 1 to
            // 65535 range.
            udUps1Port.DataBindings.Add(nameof(udUps1Port.CurrentValue), vm, nameof(vm.SnmpUps1Port), true, DataSourceUpdateMode.OnPropertyChanged, 1);
            txtUps2HostName.DataBindings.Add(nameof(txtUps2HostName.TextValue), vm, nameof(vm.SnmpUps2HostName), false, DataSourceUpdateMode.OnPropertyChanged);
            // Of the SNMP host boxes, only UPS 2 has an ErrorMessage binding, so only that box
            // shows a validation message from vm.
            txtUps2HostName.DataBindings.Add(nameof(txtUps2HostName.ErrorMessage), vm, nameof(vm.SnmpUps2HostNameErrorMessage), false, DataSourceUpdateMode.OnPropertyChanged);
            txtUps2CommunityString.DataBindings.Add(nameof(txtUps2CommunityString.TextValue), vm, nameof(vm.SnmpUps2CommunityString), false, DataSourceUpdateMode.OnPropertyChanged);
            udUps2Port.DataBindings.Add(nameof(udUps2Port.CurrentValue), vm, nameof(vm.SnmpUps2Port), true, DataSourceUpdateMode.OnPropertyChanged, 1);
            btnTestSnmpUps1.DataBindings.Add(nameof(btnTestSnmpUps1.Enabled), vm, nameof(vm.CanTestUps1), false, DataSourceUpdateMode.OnPropertyChanged, false);
            btnTestSnmpUps2.DataBindings.Add(nameof(btnTestSnmpUps2.Enabled), vm, nameof(vm.CanTestUps2), false, DataSourceUpdateMode.OnPropertyChanged, false);
            // The timeout uses the same null value of 1, which is also the minimum of its 1 to
            // 15000 millisecond range.
            udSnmpTimeout.DataBindings.Add(nameof(udSnmpTimeout.CurrentValue), vm, nameof(vm.SnmpTimeoutMilliseconds), true, DataSourceUpdateMode.OnPropertyChanged, 1);

            // Subscribing first and then calling the handler once makes the radios match vm's
            // state when the page opens. The empty property name fits the handler, which never
            // reads e.PropertyName.
            vm.PropertyChanged += ViewModel_PropertyChanged;
            ViewModel_PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));

            /* Radio Setting mode */
            pnlUsb.Visible = vm.GetDataFromUsb;
            // The SNMP panel sits on top of the client and USB panels inside panel1, so visibility
            // is the only thing that keeps them from showing through each other. This sets it
            // straight from vm's flags, whatever the radio handlers did.
            pnlClient.Visible = vm.GetDataFromMasterFenlaRa;
            pnlSnmp.Visible = vm.GetDataFromSnmp;
        }

        /// <summary>
        /// Runs on every property change and checks the radio for the first true flag, in the order
        /// SNMP, USB, master. For example, if GetDataFromSnmp and GetDataFromUsb are both true,
        /// only radioSnmp is set. If no flag is true, no radio is touched. When Checked actually
        /// changes, that radio's CheckedChanged handler runs and calls SetCurrentMode again.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The constructor calls this handler, so the guard keeps the designer from running it
            // against vm at design time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode)
                return; // Don't run this code if designing the view in Visual Studio

            this.RunOnUiThread(() =>
            {
                if (vm.GetDataFromSnmp)
                {
                    radioSnmp.Checked = vm.GetDataFromSnmp;
                    return;
                }
                else if (vm.GetDataFromUsb)
                {
                    radioUsb.Checked = vm.GetDataFromUsb;
                    return;
                }
                else if (vm.GetDataFromMasterFenlaRa)
                {
                    radioClient.Checked = vm.GetDataFromMasterFenlaRa;
                    return;
                }
            });
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // PingMasterFenlaRa is called synchronously, so the click handler does not return
            // until the ping finishes.
            lblTestConnectionResult.Text = vm.PingMasterFenlaRa() ?
                LocalizerHelper.GetLocalizedString("Settings.lblTestConnectionResult.Good") :
                LocalizerHelper.GetLocalizedString("Settings.lblTestConnectionResult.Bad");
            // The clearing task is not awaited. It sleeps on a pool thread and then uses Invoke to
            // clear the label on the thread that owns it.
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(3000);
                lblTestConnectionResult.Invoke(new Action(() =>
                {
                    lblTestConnectionResult.Text = string.Empty;
                }));
            });
        }

        /// <summary>
        /// Each Top depends on the Bottom of the control above it, so the order of these lines
        /// matters. With the designer sizes: label2 bottom 22 gives label12 Top 24, the text box
        /// 44, the button 79, label18 119, the result label 143, the checkbox 170 and the seconds
        /// box 200. The seconds label goes to 202, the picture and TIP to 255, and the tip text to
        /// 281.
        /// </summary>
        private void ReLayoutRightPanel(object sender, EventArgs e)
        {
            // Had to be processed in a specific order with top properties
            antiAliasingLabel12.Top = antiAliasingLabel2.Bottom + 2;
            txtMasterFenlaRaComputer.Top = antiAliasingLabel12.Bottom + 3;
            // The button is moved up 15 px into the lower part of the 50 px text box.
            btnTestConnection.Top = txtMasterFenlaRaComputer.Bottom - 15;
            antiAliasingLabel18.Top = btnTestConnection.Bottom + 5;
            lblTestConnectionResult.Top = antiAliasingLabel18.Bottom + 5;
            chkShutdownIfMasterIsOffline.Top = lblTestConnectionResult.Bottom + 5;
            udMasterFenlaRaOfflineMaxTimeInSeconds.Top = chkShutdownIfMasterIsOffline.Bottom + 5;
            // The "Seconds" label lines up beside the seconds box, so it is placed from that box's
            // Top, not from its Bottom.
            antiAliasingLabel13.Top = udMasterFenlaRaOfflineMaxTimeInSeconds.Top + 2;
            //tip
            pictureBox2.Top = udMasterFenlaRaOfflineMaxTimeInSeconds.Bottom + 15;
            antiAliasingLabel17.Top = pictureBox2.Top;
            antiAliasingLabel14.Top = pictureBox2.Top + 26;
        }

        /// <summary>
        /// CheckedChanged is raised for the radio losing the check as well as for the one gaining
        /// it, so panel visibility follows Checked both ways, while only the radio gaining it sets
        /// the mode.
        /// </summary>
        private void radioUsb_CheckedChanged(object sender, EventArgs e)
        {
            pnlUsb.Visible = radioUsb.Checked;
            if (radioUsb.Checked)
                vm.SetCurrentMode(MainViewModel.Mode.Usb);
        }

        /// <summary>
        /// Same pattern as radioUsb_CheckedChanged, for the client panel and master mode.
        /// </summary>
        private void radioClient_CheckedChanged(object sender, EventArgs e)
        {
            pnlClient.Visible = radioClient.Checked;
            if (radioClient.Checked)
                vm.SetCurrentMode(MainViewModel.Mode.MasterFenlaRa);
        }

        /// <summary>
        /// Same pattern for the SNMP panel and SNMP mode.
        /// </summary>
        private void radioSnmp_CheckedChanged(object sender, EventArgs e)
        {
            pnlSnmp.Visible = radioSnmp.Checked;
            if (radioSnmp.Checked)
                vm.SetCurrentMode(MainViewModel.Mode.Snmp);
        }

        private void btnDiscoverUps_Click(object sender, EventArgs e)
        {
            // Shown modally with this page as owner, so the handler waits here until the discovery
            // form closes; it is then disposed, as closing a modal form does not dispose it.
            using (SnmpDiscoveryForm form = new SnmpDiscoveryForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// TestUps1 is awaited, so the UI thread stays free while the test runs. The result text is
        /// set after it completes, and it is cleared three seconds later in the same way as the
        /// master test.
        /// </summary>
        private async void btnTestSnmpUps1_Click(object sender, EventArgs e)
        {
            lblTestUps1Result.Text = await vm.TestUps1() ? LocalizerHelper.GetLocalizedString("Settings.lblTestConnectionResult.Good") : LocalizerHelper.GetLocalizedString("Settings.lblTestConnectionResult.Bad");
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(3000);
                lblTestUps1Result.Invoke(new Action(() =>
                {
                    lblTestUps1Result.Text = string.Empty;
                }));
            });
        }

        private async void btnTestSnmpUps2_Click(object sender, EventArgs e)
        {
            // Same flow as the UPS 1 test, using TestUps2 and lblTestUps2Result.
            lblTestUps2Result.Text = await vm.TestUps2() ? LocalizerHelper.GetLocalizedString("Settings.lblTestConnectionResult.Good") : LocalizerHelper.GetLocalizedString("Settings.lblTestConnectionResult.Bad");
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(3000);
                lblTestUps2Result.Invoke(new Action(() =>
                {
                    lblTestUps2Result.Text = string.Empty;
                }));
            });
        }
    }
}
