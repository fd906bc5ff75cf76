/*
 * Shows two UPS units side by side, one panel each, plus a shared maintenance-mode toggle. The
 * constructor localizes the fixed captions and binds each panel's labels to properties under
 * vm.MultipleUpsData1 or vm.MultipleUpsData2. The toggle is bound two-way to vm.IsMaintenanceMode.
 * Icon and panel visibility is not bound; ViewModel_PropertyChanged sets it, but only after OnLoad
 * has set the loaded flag and forced a first refresh. Clicks on either unit's log link or icon
 * raise ShowLogs1 or ShowLogs2 for the host to handle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalaSoft.MvvmLight;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls;
using Lorlara.FenlaRa.UserInterfaceViewModels;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    public partial class HomeMultiple : BasePage
    {
        /// <summary>
        /// Stays false until the Load event, so property-change notifications before then leave the
        /// controls untouched.
        /// </summary>
        private bool loaded = false;

        /// <summary>
        /// Raised with this page as sender when the first unit's log link or icon is clicked; while
        /// null, the click does nothing.
        /// </summary>
        public EventHandler ShowLogs1 { get; set; } = null;
        public EventHandler ShowLogs2 { get; set; } = null;

        public HomeMultiple()
        {
            InitializeComponent();

            // helper lables / logs links
            lnkLogs.Text = LocalizerHelper.GetLocalizedString("Home.btnLogs.Text");
            // The link is AutoSize, so its Text must be set first for Right to reflect the
            // localized width; the icon then sits 10 px after it.
            pbLogs.Left = lnkLogs.Right + 10;

            lnkLogs2.Text = LocalizerHelper.GetLocalizedString("Home.btnLogs.Text");
            pbLogs2.Left = lnkLogs2.Right + 10;

            antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString("HomeMultiple.antiAliasingLabel1.Text");
            lblUps01.Text = LocalizerHelper.GetLocalizedString("HomeMultiple.lblUps01.Text");
            lblUps02.Text = LocalizerHelper.GetLocalizedString("HomeMultiple.lblUps02.Text");
            lblSerialNumber1Label.Text = LocalizerHelper.GetLocalizedString("HomeMultiple.lblSerialNumber1Label.Text");
            lblSerialNumber2Label.Text = LocalizerHelper.GetLocalizedString("HomeMultiple.lblSerialNumber2Label.Text");

            lblBattery1.Text = LocalizerHelper.GetLocalizedString("HomeMultiple.lblBattery.Text");
            lblBattery2.Text = LocalizerHelper.GetLocalizedString("HomeMultiple.lblBattery.Text");

            lblMaintenanceMode.Text = LocalizerHelper.GetLocalizedString("Home.lblMaintenanceMode.Text");

            vm.PropertyChanged += ViewModel_PropertyChanged;
            // This returns at once because loaded is still false; the first real refresh comes
            // from OnLoad.
            ViewModel_PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));

            // data bindings
            lblModel1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "ModelName"));
            lblModel2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "ModelName"));
            lblSerialNumber1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "SerialNumber"));
            lblSerialNumber2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "SerialNumber"));
            lblUpsStatus1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "UpsStatus"));
            lblUpsStatus2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "UpsStatus"));
            lblPowerSource1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "PowerSourceLong"));
            lblPowerSource2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "PowerSourceLong"));
            lblBatteryCharge1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "BatteryChargeLong"));
            lblBatteryCharge2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "BatteryChargeLong"));
            lblBatteryStatus1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "BatteryStatus"));
            lblBatteryStatus2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "BatteryStatus"));
            lblBatteryRemaining1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "BatteryRemainingLong"));
            lblBatteryRemaining2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "BatteryRemainingLong"));
            lblOutput1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "OutputVoltageLong"));
            lblOutput2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "OutputVoltageLong"));
            lblLoad1.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(1, "LoadLong"));
            lblLoad2.DataBindings.Add("Text", vm, GetCurrentUpsDataBindingName(2, "LoadLong"));

            // Two-way binding: the view model updates as soon as Checked changes, formatting is
            // off, and a null source value shows as unchecked.
            btnMaintenanceMode.DataBindings.Add("Checked", vm, "IsMaintenanceMode", false, DataSourceUpdateMode.OnPropertyChanged, false);
        }

        /// <summary>
        /// Builds a nested binding path, e.g. (2, "LoadLong") gives "MultipleUpsData2.LoadLong";
        /// any number other than 1 selects the second unit.
        /// </summary>
        private string GetCurrentUpsDataBindingName(int upsNumber, string property)
        {
            return $"{(upsNumber == 1 ? "MultipleUpsData1" : "MultipleUpsData2")}.{property}";
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Must be set before the call below, or the guard in ViewModel_PropertyChanged would
            // skip the refresh; the handler reads neither argument, so nulls are accepted.
            loaded = true;
            ViewModel_PropertyChanged(null, null); // to update the UI
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!loaded) return; // to not update items that are not visible yet during load

            // Every notification refreshes both units, whatever property changed; the work is run
            // through RunOnUiThread so controls are touched on the UI thread.
            this.RunOnUiThread(() =>
            {
                // ups status
                pbUpsStatusGood1.Visible = vm.MultipleUpsData1.UpsStatusIsNormal;
                // The good, warning and bad icons share one location in the designer, so each flag
                // alone decides whether its icon is visible.
                pbUpsStatusWarning1.Visible = vm.MultipleUpsData1.UpsStatusIsWarning;
                pbUpsStatusBad1.Visible = vm.MultipleUpsData1.UpsStatusIsCritical;

                // battery
                pbBatteryStatusGood1.Visible = vm.MultipleUpsData1.BatteryStatusIsNormal;
                pbBatteryStatusBad1.Visible = vm.MultipleUpsData1.BatteryStatusIsAlarm;

                // communications
                pnlUnableToCommunicate1.Visible = vm.MultipleUpsData1.UpsNotCommunicating;
                // When shown, this panel covers the status, battery, output and load area. Its
                // text replaces the designer text with a localized message whose "hostName"
                // parameter is this unit's identifier.
                lblUnableToCommunicate1.Text = LocalizerHelper.GetLocalizedStringNamedParms(
                    "Resources.Notification.UnableToConnectToSnmp.Title",
                    new string[] { "hostName", vm.MultipleUpsData1.UpsUniqueIdentifier });

                pbUpsStatusGood2.Visible = vm.MultipleUpsData2.UpsStatusIsNormal;
                pbUpsStatusWarning2.Visible = vm.MultipleUpsData2.UpsStatusIsWarning;
                pbUpsStatusBad2.Visible = vm.MultipleUpsData2.UpsStatusIsCritical;

                // battery
                pbBatteryStatusGood2.Visible = vm.MultipleUpsData2.BatteryStatusIsNormal;
                pbBatteryStatusBad2.Visible = vm.MultipleUpsData2.BatteryStatusIsAlarm;

                // communications
                pnlUnableToCommunicate2.Visible = vm.MultipleUpsData2.UpsNotCommunicating;
                lblUnableToCommunicate2.Text = LocalizerHelper.GetLocalizedStringNamedParms(
                    "Resources.Notification.UnableToConnectToSnmp.Title",
                    new string[] { "hostName", vm.MultipleUpsData2.UpsUniqueIdentifier });
            });
        }

        private void lblSerialNumber1Label_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the serial number 10 px right of its caption when the localized caption
            // resizes, e.g. caption Right 72 gives Left 82.
            lblSerialNumber1.Left = lblSerialNumber1Label.Right + 10;
        }

        private void lblSerialNumber2Label_SizeChanged(object sender, EventArgs e)
        {
            lblSerialNumber2.Left = lblSerialNumber2Label.Right + 10;
        }

        /// <summary>
        /// The optional parameters let the icon click handler call this without arguments.
        /// </summary>
        private void lnkLogs_LinkClicked(object sender = null, LinkLabelLinkClickedEventArgs e = null)
        {
            ShowLogs1?.Invoke(this, new EventArgs());
        }

        private void lnkLogs2_LinkClicked(object sender = null, LinkLabelLinkClickedEventArgs e = null)
        {
            ShowLogs2?.Invoke(this, new EventArgs());
        }

        private void pbLogs_Click(object sender, EventArgs e)
        {
            lnkLogs_LinkClicked();
        }

        private void pbLogs2_Click(object sender, EventArgs e)
        {
            lnkLogs2_LinkClicked();
        }

        private void lblMaintenanceMode_SizeChanged(object sender, EventArgs e)
        {
            // Right-aligns the label with panel2's right edge: 499 + 430 = 929, minus width 130
            // gives Left 799.
            lblMaintenanceMode.Left = panel2.Right - lblMaintenanceMode.Width;
        }
    }
}
