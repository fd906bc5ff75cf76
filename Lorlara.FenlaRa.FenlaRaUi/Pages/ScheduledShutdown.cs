/*
 * Shows a seven-row weekly shutdown schedule and keeps each row's controls in two-way sync with
 * the view model vm. The constructor builds the controls, replaces the heading texts with
 * localized strings, fills every hour and minute combo from vm's lists, and only then binds each
 * row's controls to the matching DayN properties. Edits flow to vm as soon as a control's value
 * changes. AM/PM is changed by clicking a link, which calls vm.ToggleAmPm, and the bound link text
 * updates from vm. The links' visibility follows vm.ShowAmPm, but only once the Load handler has
 * centered the weekly checkboxes and set the loaded flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls;
using Lorlara.FenlaRa.UserInterfaceViewModels;
using Lorlara.FenlaRa.UserInterfaceControls.Checkboxes;
using Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Label = System.Windows.Forms.Label;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    /// <summary>
    /// Summary description for ScheduledShutdown.
    /// </summary>
    public class ScheduledShutdown : BasePage
    {
        /// <summary>
        /// This is false from construction until the Load handler finishes, and it gates
        /// ViewModel_PropertyChanged.
        /// </summary>
        private bool loaded;

        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Page heading that sits outside panel3; the constructor overwrites its resource text with
        /// a localized string.
        /// </summary>
        private AntiAliasingLabel antiAliasingLabel1;
        /// <summary>
        /// Light grey container that holds every per-day control and the column headers.
        /// </summary>
        private Panel panel3;
        /// <summary>
        /// Day-name labels for rows 6 down to 0; the constructor binds each one's Text to DayNName
        /// with the same N.
        /// </summary>
        private AntiAliasingLabel lblDay6;
        private AntiAliasingLabel lblDay5;
        private AntiAliasingLabel lblDay4;
        private AntiAliasingLabel lblDay3;
        private AntiAliasingLabel lblDay2;
        private AntiAliasingLabel lblDay1;
        private AntiAliasingLabel lblDay0;
        /// <summary>
        /// Column header over the day names, localized in the constructor.
        /// </summary>
        private AntiAliasingLabel lblDays;
        /// <summary>
        /// Per-day on/off toggles, bound by Checked to DayNEnabled.
        /// </summary>
        private UpsToggleButton btnDay0Enabled;
        private UpsToggleButton btnDay1Enabled;
        private UpsToggleButton btnDay2Enabled;
        private UpsToggleButton btnDay3Enabled;
        private UpsToggleButton btnDay4Enabled;
        private UpsToggleButton btnDay5Enabled;
        private UpsToggleButton btnDay6Enabled;
        /// <summary>
        /// Per-day weekly-repeat checkboxes, bound to DayNRepeatEnabled and moved horizontally by
        /// the Load handler.
        /// </summary>
        private UpsCheckBox chkDay1Weekly;
        private UpsCheckBox chkDay2Weekly;
        private UpsCheckBox chkDay3Weekly;
        private UpsCheckBox chkDay4Weekly;
        private UpsCheckBox chkDay5Weekly;
        private UpsCheckBox chkDay6Weekly;
        private UpsCheckBox chkDay0Weekly;
        /// <summary>
        /// Header whose Left and Width give the center line for the weekly checkboxes.
        /// </summary>
        private AntiAliasingLabel lblWeekly;
        private AntiAliasingLabel lblShutdownTime;
        /// <summary>
        /// Each row has an hour combo, a separator label and a minutes combo, with the combos set
        /// to DropDownList and owner-drawn in InitializeComponent.
        /// </summary>
        private AntiAliasingLabel lblDay0TimeSeparator;
        private UpsComboBox cmbDay0Minutes;
        private UpsComboBox cmbDay0Hour;
        private AntiAliasingLabel lblDay4TimeSeparator;
        private UpsComboBox cmbDay4Minutes;
        private UpsComboBox cmbDay4Hour;
        private AntiAliasingLabel lblDay5TimeSeparator;
        private UpsComboBox cmbDay5Minutes;
        private UpsComboBox cmbDay5Hour;
        private AntiAliasingLabel lblDay6TimeSeparator;
        private UpsComboBox cmbDay6Minutes;
        private UpsComboBox cmbDay6Hour;
        private AntiAliasingLabel lblDay3TimeSeparator;
        private UpsComboBox cmbDay3Minutes;
        private UpsComboBox cmbDay3Hour;
        private AntiAliasingLabel lblDay2TimeSeparator;
        private UpsComboBox cmbDay2Minutes;
        private UpsComboBox cmbDay2Hour;
        private AntiAliasingLabel lblDay1TimeSeparator;
        private UpsComboBox cmbDay1Minutes;
        private UpsComboBox cmbDay1Hour;
        /// <summary>
        /// AM/PM links whose Tag holds the row index as a string; all seven share one click
        /// handler.
        /// </summary>
        private UpsLinkLabel lnkDay3AmPm;
        private UpsLinkLabel lnkDay2AmPm;
        private UpsLinkLabel lnkDay1AmPm;
        private UpsLinkLabel lnkDay4AmPm;
        private UpsLinkLabel lnkDay5AmPm;
        private UpsLinkLabel lnkDay6AmPm;
        private UpsLinkLabel lnkDay0AmPm;

        /// <summary>
        /// Each DataBindings.Add below names its vm property as a string, so a name vm lacks shows
        /// up only at run time, when that binding is added.
        /// </summary>
        public ScheduledShutdown()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // These assignments must follow InitializeComponent. ApplyResources there sets
            // designer text that these localized strings replace.
            antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString("ScheduledShutdown.antiAliasingLabel1.Text");
            // The keys follow the pattern "ScheduledShutdown.<control name>.Text".
            lblDays.Text = LocalizerHelper.GetLocalizedString("ScheduledShutdown.lblDays.Text");
            lblShutdownTime.Text = LocalizerHelper.GetLocalizedString("ScheduledShutdown.lblShutdownTime.Text");
            lblWeekly.Text = LocalizerHelper.GetLocalizedString("ScheduledShutdown.lblWeekly.Text");

            // The combo boxes must be filled before the Text bindings below are added. A
            // DropDownList combo can only show text that matches an existing item. When each
            // binding is added, it replaces the default first-item selection with the view model's
            // value.
            InitializeFields();

            // loaded is still false at this point, so neither this subscription nor the direct
            // call below changes the links yet. The handler stays wired for changes raised after
            // Load.
            vm.PropertyChanged += ViewModel_PropertyChanged;
            // The empty property name asks the handler to treat every property as changed.
            ViewModel_PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));

            // bindings for the data in the grid itself
            lblDay0.DataBindings.Add("Text", vm, "Day0Name", false, DataSourceUpdateMode.OnPropertyChanged, false);
            // The N in each control name matches the N in its bound property name, for rows 0 to 6
            // in every control group.
            lblDay1.DataBindings.Add("Text", vm, "Day1Name", false, DataSourceUpdateMode.OnPropertyChanged, false);
            lblDay2.DataBindings.Add("Text", vm, "Day2Name", false, DataSourceUpdateMode.OnPropertyChanged, false);
            lblDay3.DataBindings.Add("Text", vm, "Day3Name", false, DataSourceUpdateMode.OnPropertyChanged, false);
            lblDay4.DataBindings.Add("Text", vm, "Day4Name", false, DataSourceUpdateMode.OnPropertyChanged, false);
            lblDay5.DataBindings.Add("Text", vm, "Day5Name", false, DataSourceUpdateMode.OnPropertyChanged, false);
            lblDay6.DataBindings.Add("Text", vm, "Day6Name", false, DataSourceUpdateMode.OnPropertyChanged, false);
            // All seven separators share the one TimeSeparator value. As display-only labels, they
            // need only the default binding mode.
            lblDay0TimeSeparator.DataBindings.Add("Text", vm, nameof(vm.TimeSeparator));
            lblDay1TimeSeparator.DataBindings.Add("Text", vm, nameof(vm.TimeSeparator));
            lblDay2TimeSeparator.DataBindings.Add("Text", vm, nameof(vm.TimeSeparator));
            lblDay3TimeSeparator.DataBindings.Add("Text", vm, nameof(vm.TimeSeparator));
            lblDay4TimeSeparator.DataBindings.Add("Text", vm, nameof(vm.TimeSeparator));
            lblDay5TimeSeparator.DataBindings.Add("Text", vm, nameof(vm.TimeSeparator));
            lblDay6TimeSeparator.DataBindings.Add("Text", vm, nameof(vm.TimeSeparator));

            // OnPropertyChanged writes each new selection to the view model immediately, not on
            // validation when focus leaves.
            cmbDay0Minutes.DataBindings.Add("Text", vm, "Day0Minutes", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay1Minutes.DataBindings.Add("Text", vm, "Day1Minutes", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay2Minutes.DataBindings.Add("Text", vm, "Day2Minutes", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay3Minutes.DataBindings.Add("Text", vm, "Day3Minutes", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay4Minutes.DataBindings.Add("Text", vm, "Day4Minutes", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay5Minutes.DataBindings.Add("Text", vm, "Day5Minutes", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay6Minutes.DataBindings.Add("Text", vm, "Day6Minutes", false, DataSourceUpdateMode.OnPropertyChanged, false);

            // Hour and minute are bound as separate strings. This page never combines them into a
            // time; each combo reads and writes only its own property.
            cmbDay0Hour.DataBindings.Add("Text", vm, "Day0Hour", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay1Hour.DataBindings.Add("Text", vm, "Day1Hour", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay2Hour.DataBindings.Add("Text", vm, "Day2Hour", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay3Hour.DataBindings.Add("Text", vm, "Day3Hour", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay4Hour.DataBindings.Add("Text", vm, "Day4Hour", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay5Hour.DataBindings.Add("Text", vm, "Day5Hour", false, DataSourceUpdateMode.OnPropertyChanged, false);
            cmbDay6Hour.DataBindings.Add("Text", vm, "Day6Hour", false, DataSourceUpdateMode.OnPropertyChanged, false);

            // Toggling a day on or off reaches the view model at once, through the same immediate
            // update mode.
            btnDay0Enabled.DataBindings.Add("Checked", vm, "Day0Enabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            btnDay1Enabled.DataBindings.Add("Checked", vm, "Day1Enabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            btnDay2Enabled.DataBindings.Add("Checked", vm, "Day2Enabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            btnDay3Enabled.DataBindings.Add("Checked", vm, "Day3Enabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            btnDay4Enabled.DataBindings.Add("Checked", vm, "Day4Enabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            btnDay5Enabled.DataBindings.Add("Checked", vm, "Day5Enabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            btnDay6Enabled.DataBindings.Add("Checked", vm, "Day6Enabled", false, DataSourceUpdateMode.OnPropertyChanged, false);

            // Each weekly checkbox is bound independently of that row's Enabled toggle. The page
            // does not disable the checkbox when the day is switched off.
            chkDay0Weekly.DataBindings.Add("Checked", vm, "Day0RepeatEnabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            chkDay1Weekly.DataBindings.Add("Checked", vm, "Day1RepeatEnabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            chkDay2Weekly.DataBindings.Add("Checked", vm, "Day2RepeatEnabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            chkDay3Weekly.DataBindings.Add("Checked", vm, "Day3RepeatEnabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            chkDay4Weekly.DataBindings.Add("Checked", vm, "Day4RepeatEnabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            chkDay5Weekly.DataBindings.Add("Checked", vm, "Day5RepeatEnabled", false, DataSourceUpdateMode.OnPropertyChanged, false);
            chkDay6Weekly.DataBindings.Add("Checked", vm, "Day6RepeatEnabled", false, DataSourceUpdateMode.OnPropertyChanged, false);

            // These bindings only display the view model's AM/PM text. Changing it goes through
            // vm.ToggleAmPm in lnkDayAmPm_LinkClicked, and the label refreshes from the binding.
            lnkDay0AmPm.DataBindings.Add("Text", vm, "Day0AmPm");
            lnkDay1AmPm.DataBindings.Add("Text", vm, "Day1AmPm");
            lnkDay2AmPm.DataBindings.Add("Text", vm, "Day2AmPm");
            lnkDay3AmPm.DataBindings.Add("Text", vm, "Day3AmPm");
            lnkDay4AmPm.DataBindings.Add("Text", vm, "Day4AmPm");
            lnkDay5AmPm.DataBindings.Add("Text", vm, "Day5AmPm");
            lnkDay6AmPm.DataBindings.Add("Text", vm, "Day6AmPm");
        }

        /// <summary>
        /// Runs as the vm.PropertyChanged subscriber and is also called directly, with an empty
        /// name, from the constructor and from Load. Only the ShowAmPm name or a blank name has any
        /// effect; every other property is left to the bindings.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Until Load has finished, changes to ShowAmPm do not touch the AM/PM links; Load
            // then sets their visibility once.
            if (loaded)
            {
                // A null, empty or whitespace property name follows the INotifyPropertyChanged
                // convention for "all properties changed", so it refreshes visibility too. The
                // name comparison ignores case.
                if (nameof(vm.ShowAmPm).Equals(e.PropertyName, StringComparison.InvariantCultureIgnoreCase) ||
                    string.IsNullOrWhiteSpace(e.PropertyName))
                {
                    // The view model may raise PropertyChanged off the UI thread, so control
                    // properties are only set inside this callback.
                    this.RunOnUiThread(() =>
                                       {
                                           // All seven links take the same value, so AM/PM is
                                           // shown or hidden for the whole grid at once, never per
                                           // row.
                                           lnkDay0AmPm.Visible = vm.ShowAmPm;
                                           lnkDay1AmPm.Visible = vm.ShowAmPm;
                                           lnkDay2AmPm.Visible = vm.ShowAmPm;
                                           lnkDay3AmPm.Visible = vm.ShowAmPm;
                                           lnkDay4AmPm.Visible = vm.ShowAmPm;
                                           lnkDay5AmPm.Visible = vm.ShowAmPm;
                                           lnkDay6AmPm.Visible = vm.ShowAmPm;
                                       });
                }
            }
        }


        /// <summary>
        /// Init the hour and minute combo boxes 
        /// </summary>
        private void InitializeFields()
        {
            // Called once, from the constructor, before any Text binding exists on these combos.
            SetHourComboBoxes();
            SetMinuteComboBoxes();
        }


        /// <summary>
        /// The centering uses the sizes that ApplyResources set in InitializeComponent. Example: if
        /// lblWeekly has Left 300 and Width 80, center is 340, and a checkbox 15 wide gets Left 340
        /// − 7 = 333, since the division truncates.
        /// </summary>
        private void ScheduledShutdown_Load(object sender, EventArgs e)
        {
            // center the weekly checkboxes under the weekly label
            int center = lblWeekly.Left + lblWeekly.Width / 2;
            chkDay0Weekly.Left = center - chkDay0Weekly.Width / 2;
            chkDay1Weekly.Left = center - chkDay1Weekly.Width / 2;
            chkDay2Weekly.Left = center - chkDay2Weekly.Width / 2;
            chkDay3Weekly.Left = center - chkDay3Weekly.Width / 2;
            chkDay4Weekly.Left = center - chkDay4Weekly.Width / 2;
            chkDay5Weekly.Left = center - chkDay5Weekly.Width / 2;
            chkDay6Weekly.Left = center - chkDay6Weekly.Width / 2;

            // This is set last, so property-change handling starts only after layout is final.
            // The AM/PM links then take the view model's ShowAmPm.
            loaded = true;
            // Calling the handler directly makes the links match ShowAmPm even if that property
            // never raises a change afterwards.
            ViewModel_PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));
        }


        #region Setup values

        /// <summary>
        /// Set the Hour combo box 
        /// </summary>
        private void SetHourComboBoxes()
        {
            // One list is fetched and reused for all seven hour combos. Each combo receives its
            // own copies of the items.
            List<string> hours = vm.GetHours();

            // SetHours only reads the list, so sharing it across the seven combos leaves it
            // unchanged.
            SetHours(cmbDay0Hour, hours);
            SetHours(cmbDay1Hour, hours);
            SetHours(cmbDay2Hour, hours);
            SetHours(cmbDay3Hour, hours);
            SetHours(cmbDay4Hour, hours);
            SetHours(cmbDay5Hour, hours);
            SetHours(cmbDay6Hour, hours);
        }

        /// <summary>
        /// Items are the list's strings themselves, so an item's text is exactly what the DayNHour
        /// Text binding compares against. For a list of 24 entries, the combo ends with 24 items
        /// and index 0 selected.
        /// </summary>
        private void SetHours(UpsComboBox upsComboBox, List<string> hours)
        {
            // Clearing first means calling this again replaces the items instead of appending
            // duplicates.
            upsComboBox.Items.Clear();

            // Items keep the list's order, so item 0 is the list's first entry.
            foreach (string s in hours)
            {
                upsComboBox.Items.Add(s);
            }

            // The list from vm.GetHours() must not be empty, or indexing item 0 throws. This
            // selection is only a starting value; the Day*Hour binding added later in the
            // constructor overwrites it.
            upsComboBox.SelectedItem = upsComboBox.Items[0];
        }

        /// <summary>
        /// Set the Minutes combo box 
        /// </summary>
        private void SetMinuteComboBoxes()
        {
            // Fetched once and shared by all seven minute combos, the same way SetHourComboBoxes
            // shares the hour list.
            var minutes = vm.GetMinutes();

            SetMinutes(cmbDay0Minutes, minutes);
            SetMinutes(cmbDay1Minutes, minutes);
            SetMinutes(cmbDay2Minutes, minutes);
            SetMinutes(cmbDay3Minutes, minutes);
            SetMinutes(cmbDay4Minutes, minutes);
            SetMinutes(cmbDay5Minutes, minutes);
            SetMinutes(cmbDay6Minutes, minutes);
        }

        /// <summary>
        /// Matches SetHours step for step. A change to how one kind of combo is filled needs the
        /// same change in the other.
        /// </summary>
        private void SetMinutes(UpsComboBox upsComboBox, List<string> minutes)
        {
            // As in SetHours, clearing first keeps a repeated call from appending duplicate items.
            upsComboBox.Items.Clear();

            foreach (string s in minutes)
            {
                upsComboBox.Items.Add(s);
            }

            // The list from vm.GetMinutes() must not be empty, or indexing item 0 throws. The
            // Day*Minutes binding added later replaces this default.
            upsComboBox.SelectedItem = upsComboBox.Items[0];
        }
        #endregion


        #region AM/PM Stuff

        /// <summary>
        /// All seven AM/PM links share this handler. Each link's Tag holds its day index as a
        /// string, "0" to "6", set in InitializeComponent. That index matches the DayN properties
        /// the row is bound to.
        /// </summary>
        private void lnkDayAmPm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only the Tag is used. The link's text and which link area was clicked (e.Link) are
            // ignored.
            if (sender is UpsLinkLabel label && label?.Tag != null)
            {
                // A missing or non-numeric Tag is ignored, so the click does nothing.
                if (short.TryParse(label.Tag.ToString(), out var row))
                {
                    // Example: clicking lnkDay3AmPm parses Tag "3" to row 3 and calls
                    // vm.ToggleAmPm(3), and the Day3AmPm binding then refreshes that link's text.
                    // Any Tag that parses as a short, including values outside 0 to 6, is passed
                    // on unchanged.
                    vm.ToggleAmPm(row);
                }
            }
        }
        #endregion


        #region Focus Messaging

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer. The
            // base call still runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    // Disposes the components held in the container.
                    components.Dispose();
                }
            }
            // The base Control.Dispose also disposes child controls, so panel3 and everything
            // inside it are released through this call.
            base.Dispose(disposing);
        }


        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduledShutdown));
            this.panel3 = new System.Windows.Forms.Panel();
            this.lnkDay3AmPm = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lnkDay2AmPm = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lnkDay1AmPm = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lnkDay4AmPm = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lnkDay5AmPm = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lnkDay6AmPm = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lnkDay0AmPm = new Lorlara.FenlaRa.UserInterfaceControls.Labels.UpsLinkLabel();
            this.lblDay4TimeSeparator = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.cmbDay4Minutes = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.cmbDay4Hour = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.lblDay5TimeSeparator = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.cmbDay5Minutes = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.cmbDay5Hour = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.lblDay6TimeSeparator = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.cmbDay6Minutes = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.cmbDay6Hour = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.lblDay3TimeSeparator = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.cmbDay3Minutes = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.cmbDay3Hour = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.lblDay2TimeSeparator = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.cmbDay2Minutes = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.cmbDay2Hour = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.lblDay1TimeSeparator = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.cmbDay1Minutes = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.cmbDay1Hour = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.lblDay0TimeSeparator = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.cmbDay0Minutes = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.cmbDay0Hour = new Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes.UpsComboBox();
            this.chkDay1Weekly = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.chkDay2Weekly = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.chkDay3Weekly = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.chkDay4Weekly = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.chkDay5Weekly = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.chkDay6Weekly = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.chkDay0Weekly = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsCheckBox();
            this.lblWeekly = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblShutdownTime = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.btnDay1Enabled = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.btnDay2Enabled = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.btnDay3Enabled = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.btnDay4Enabled = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.btnDay5Enabled = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.btnDay6Enabled = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.btnDay0Enabled = new Lorlara.FenlaRa.UserInterfaceControls.Checkboxes.UpsToggleButton();
            this.lblDay6 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblDay5 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblDay4 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblDay3 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblDay2 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblDay1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblDay0 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.lblDays = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.antiAliasingLabel1 = new Lorlara.FenlaRa.UserInterfaceControls.Labels.AntiAliasingLabel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel3.Controls.Add(this.lnkDay3AmPm);
            this.panel3.Controls.Add(this.lnkDay2AmPm);
            this.panel3.Controls.Add(this.lnkDay1AmPm);
            this.panel3.Controls.Add(this.lnkDay4AmPm);
            this.panel3.Controls.Add(this.lnkDay5AmPm);
            this.panel3.Controls.Add(this.lnkDay6AmPm);
            this.panel3.Controls.Add(this.lnkDay0AmPm);
            this.panel3.Controls.Add(this.lblDay4TimeSeparator);
            this.panel3.Controls.Add(this.cmbDay4Minutes);
            this.panel3.Controls.Add(this.cmbDay4Hour);
            this.panel3.Controls.Add(this.lblDay5TimeSeparator);
            this.panel3.Controls.Add(this.cmbDay5Minutes);
            this.panel3.Controls.Add(this.cmbDay5Hour);
            this.panel3.Controls.Add(this.lblDay6TimeSeparator);
            this.panel3.Controls.Add(this.cmbDay6Minutes);
            this.panel3.Controls.Add(this.cmbDay6Hour);
            this.panel3.Controls.Add(this.lblDay3TimeSeparator);
            this.panel3.Controls.Add(this.cmbDay3Minutes);
            this.panel3.Controls.Add(this.cmbDay3Hour);
            this.panel3.Controls.Add(this.lblDay2TimeSeparator);
            this.panel3.Controls.Add(this.cmbDay2Minutes);
            this.panel3.Controls.Add(this.cmbDay2Hour);
            this.panel3.Controls.Add(this.lblDay1TimeSeparator);
            this.panel3.Controls.Add(this.cmbDay1Minutes);
            this.panel3.Controls.Add(this.cmbDay1Hour);
            this.panel3.Controls.Add(this.lblDay0TimeSeparator);
            this.panel3.Controls.Add(this.cmbDay0Minutes);
            this.panel3.Controls.Add(this.cmbDay0Hour);
            this.panel3.Controls.Add(this.chkDay1Weekly);
            this.panel3.Controls.Add(this.chkDay2Weekly);
            this.panel3.Controls.Add(this.chkDay3Weekly);
            this.panel3.Controls.Add(this.chkDay4Weekly);
            this.panel3.Controls.Add(this.chkDay5Weekly);
            this.panel3.Controls.Add(this.chkDay6Weekly);
            this.panel3.Controls.Add(this.chkDay0Weekly);
            this.panel3.Controls.Add(this.lblWeekly);
            this.panel3.Controls.Add(this.lblShutdownTime);
            this.panel3.Controls.Add(this.btnDay1Enabled);
            this.panel3.Controls.Add(this.btnDay2Enabled);
            this.panel3.Controls.Add(this.btnDay3Enabled);
            this.panel3.Controls.Add(this.btnDay4Enabled);
            this.panel3.Controls.Add(this.btnDay5Enabled);
            this.panel3.Controls.Add(this.btnDay6Enabled);
            this.panel3.Controls.Add(this.btnDay0Enabled);
            this.panel3.Controls.Add(this.lblDay6);
            this.panel3.Controls.Add(this.lblDay5);
            this.panel3.Controls.Add(this.lblDay4);
            this.panel3.Controls.Add(this.lblDay3);
            this.panel3.Controls.Add(this.lblDay2);
            this.panel3.Controls.Add(this.lblDay1);
            this.panel3.Controls.Add(this.lblDay0);
            this.panel3.Controls.Add(this.lblDays);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            //
            // lnkDay3AmPm
            // 
            resources.ApplyResources(this.lnkDay3AmPm, "lnkDay3AmPm");
            this.lnkDay3AmPm.Name = "lnkDay3AmPm";
            this.lnkDay3AmPm.TabStop = true;
            this.lnkDay3AmPm.Tag = "3";
            this.lnkDay3AmPm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDayAmPm_LinkClicked);
            // 
            // lnkDay2AmPm
            // 
            resources.ApplyResources(this.lnkDay2AmPm, "lnkDay2AmPm");
            this.lnkDay2AmPm.Name = "lnkDay2AmPm";
            this.lnkDay2AmPm.TabStop = true;
            this.lnkDay2AmPm.Tag = "2";
            this.lnkDay2AmPm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDayAmPm_LinkClicked);
            // 
            // lnkDay1AmPm
            // 
            resources.ApplyResources(this.lnkDay1AmPm, "lnkDay1AmPm");
            this.lnkDay1AmPm.Name = "lnkDay1AmPm";
            this.lnkDay1AmPm.TabStop = true;
            this.lnkDay1AmPm.Tag = "1";
            this.lnkDay1AmPm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDayAmPm_LinkClicked);
            // 
            // lnkDay4AmPm
            // 
            resources.ApplyResources(this.lnkDay4AmPm, "lnkDay4AmPm");
            this.lnkDay4AmPm.Name = "lnkDay4AmPm";
            this.lnkDay4AmPm.TabStop = true;
            this.lnkDay4AmPm.Tag = "4";
            this.lnkDay4AmPm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDayAmPm_LinkClicked);
            // 
            // lnkDay5AmPm
            // 
            resources.ApplyResources(this.lnkDay5AmPm, "lnkDay5AmPm");
            this.lnkDay5AmPm.Name = "lnkDay5AmPm";
            this.lnkDay5AmPm.TabStop = true;
            this.lnkDay5AmPm.Tag = "5";
            this.lnkDay5AmPm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDayAmPm_LinkClicked);
            // 
            // lnkDay6AmPm
            // 
            resources.ApplyResources(this.lnkDay6AmPm, "lnkDay6AmPm");
            this.lnkDay6AmPm.Name = "lnkDay6AmPm";
            this.lnkDay6AmPm.TabStop = true;
            this.lnkDay6AmPm.Tag = "6";
            this.lnkDay6AmPm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDayAmPm_LinkClicked);
            // 
            // lnkDay0AmPm
            // 
            resources.ApplyResources(this.lnkDay0AmPm, "lnkDay0AmPm");
            this.lnkDay0AmPm.Name = "lnkDay0AmPm";
            this.lnkDay0AmPm.TabStop = true;
            this.lnkDay0AmPm.Tag = "0";
            this.lnkDay0AmPm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDayAmPm_LinkClicked);
            // 
            // lblDay4TimeSeparator
            // 
            resources.ApplyResources(this.lblDay4TimeSeparator, "lblDay4TimeSeparator");
            this.lblDay4TimeSeparator.Name = "lblDay4TimeSeparator";
            // 
            // cmbDay4Minutes
            // 
            this.cmbDay4Minutes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay4Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay4Minutes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay4Minutes, "cmbDay4Minutes");
            this.cmbDay4Minutes.Name = "cmbDay4Minutes";
            // 
            // cmbDay4Hour
            // 
            this.cmbDay4Hour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay4Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay4Hour.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay4Hour, "cmbDay4Hour");
            this.cmbDay4Hour.Name = "cmbDay4Hour";
            // 
            // lblDay5TimeSeparator
            // 
            resources.ApplyResources(this.lblDay5TimeSeparator, "lblDay5TimeSeparator");
            this.lblDay5TimeSeparator.Name = "lblDay5TimeSeparator";
            // 
            // cmbDay5Minutes
            // 
            this.cmbDay5Minutes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay5Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay5Minutes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay5Minutes, "cmbDay5Minutes");
            this.cmbDay5Minutes.Name = "cmbDay5Minutes";
            // 
            // cmbDay5Hour
            // 
            this.cmbDay5Hour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay5Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay5Hour.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay5Hour, "cmbDay5Hour");
            this.cmbDay5Hour.Name = "cmbDay5Hour";
            // 
            // lblDay6TimeSeparator
            // 
            resources.ApplyResources(this.lblDay6TimeSeparator, "lblDay6TimeSeparator");
            this.lblDay6TimeSeparator.Name = "lblDay6TimeSeparator";
            // 
            // cmbDay6Minutes
            // 
            this.cmbDay6Minutes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay6Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay6Minutes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay6Minutes, "cmbDay6Minutes");
            this.cmbDay6Minutes.Name = "cmbDay6Minutes";
            // 
            // cmbDay6Hour
            // 
            this.cmbDay6Hour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay6Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay6Hour.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay6Hour, "cmbDay6Hour");
            this.cmbDay6Hour.Name = "cmbDay6Hour";
            // 
            // lblDay3TimeSeparator
            // 
            resources.ApplyResources(this.lblDay3TimeSeparator, "lblDay3TimeSeparator");
            this.lblDay3TimeSeparator.Name = "lblDay3TimeSeparator";
            // 
            // cmbDay3Minutes
            // 
            this.cmbDay3Minutes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay3Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay3Minutes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay3Minutes, "cmbDay3Minutes");
            this.cmbDay3Minutes.Name = "cmbDay3Minutes";
            // 
            // cmbDay3Hour
            // 
            this.cmbDay3Hour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay3Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay3Hour.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay3Hour, "cmbDay3Hour");
            this.cmbDay3Hour.Name = "cmbDay3Hour";
            // 
            // lblDay2TimeSeparator
            // 
            resources.ApplyResources(this.lblDay2TimeSeparator, "lblDay2TimeSeparator");
            this.lblDay2TimeSeparator.Name = "lblDay2TimeSeparator";
            // 
            // cmbDay2Minutes
            // 
            this.cmbDay2Minutes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay2Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay2Minutes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay2Minutes, "cmbDay2Minutes");
            this.cmbDay2Minutes.Name = "cmbDay2Minutes";
            // 
            // cmbDay2Hour
            // 
            this.cmbDay2Hour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay2Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay2Hour.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay2Hour, "cmbDay2Hour");
            this.cmbDay2Hour.Name = "cmbDay2Hour";
            // 
            // lblDay1TimeSeparator
            // 
            resources.ApplyResources(this.lblDay1TimeSeparator, "lblDay1TimeSeparator");
            this.lblDay1TimeSeparator.Name = "lblDay1TimeSeparator";
            // 
            // cmbDay1Minutes
            // 
            this.cmbDay1Minutes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay1Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay1Minutes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay1Minutes, "cmbDay1Minutes");
            this.cmbDay1Minutes.Name = "cmbDay1Minutes";
            // 
            // cmbDay1Hour
            // 
            this.cmbDay1Hour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay1Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay1Hour.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay1Hour, "cmbDay1Hour");
            this.cmbDay1Hour.Name = "cmbDay1Hour";
            // 
            // lblDay0TimeSeparator
            // 
            resources.ApplyResources(this.lblDay0TimeSeparator, "lblDay0TimeSeparator");
            this.lblDay0TimeSeparator.Name = "lblDay0TimeSeparator";
            // 
            // cmbDay0Minutes
            // 
            this.cmbDay0Minutes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay0Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay0Minutes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay0Minutes, "cmbDay0Minutes");
            this.cmbDay0Minutes.Name = "cmbDay0Minutes";
            // 
            // cmbDay0Hour
            // 
            this.cmbDay0Hour.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDay0Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay0Hour.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDay0Hour, "cmbDay0Hour");
            this.cmbDay0Hour.Name = "cmbDay0Hour";
            // 
            // chkDay1Weekly
            // 
            resources.ApplyResources(this.chkDay1Weekly, "chkDay1Weekly");
            this.chkDay1Weekly.Name = "chkDay1Weekly";
            this.chkDay1Weekly.UseVisualStyleBackColor = true;
            // 
            // chkDay2Weekly
            // 
            resources.ApplyResources(this.chkDay2Weekly, "chkDay2Weekly");
            this.chkDay2Weekly.Name = "chkDay2Weekly";
            this.chkDay2Weekly.UseVisualStyleBackColor = true;
            // 
            // chkDay3Weekly
            // 
            resources.ApplyResources(this.chkDay3Weekly, "chkDay3Weekly");
            this.chkDay3Weekly.Name = "chkDay3Weekly";
            this.chkDay3Weekly.UseVisualStyleBackColor = true;
            // 
            // chkDay4Weekly
            // 
            resources.ApplyResources(this.chkDay4Weekly, "chkDay4Weekly");
            this.chkDay4Weekly.Name = "chkDay4Weekly";
            this.chkDay4Weekly.UseVisualStyleBackColor = true;
            // 
            // chkDay5Weekly
            // 
            resources.ApplyResources(this.chkDay5Weekly, "chkDay5Weekly");
            this.chkDay5Weekly.Name = "chkDay5Weekly";
            this.chkDay5Weekly.UseVisualStyleBackColor = true;
            // 
            // chkDay6Weekly
            // 
            resources.ApplyResources(this.chkDay6Weekly, "chkDay6Weekly");
            this.chkDay6Weekly.Name = "chkDay6Weekly";
            this.chkDay6Weekly.UseVisualStyleBackColor = true;
            // 
            // chkDay0Weekly
            // 
            resources.ApplyResources(this.chkDay0Weekly, "chkDay0Weekly");
            this.chkDay0Weekly.Name = "chkDay0Weekly";
            this.chkDay0Weekly.UseVisualStyleBackColor = true;
            // 
            // lblWeekly
            // 
            resources.ApplyResources(this.lblWeekly, "lblWeekly");
            this.lblWeekly.Name = "lblWeekly";
            // 
            // lblShutdownTime
            // 
            resources.ApplyResources(this.lblShutdownTime, "lblShutdownTime");
            this.lblShutdownTime.Name = "lblShutdownTime";
            // 
            // btnDay1Enabled
            // 
            this.btnDay1Enabled.HideFocus = false;
            resources.ApplyResources(this.btnDay1Enabled, "btnDay1Enabled");
            this.btnDay1Enabled.Name = "btnDay1Enabled";
            this.btnDay1Enabled.UseVisualStyleBackColor = true;
            // 
            // btnDay2Enabled
            // 
            this.btnDay2Enabled.HideFocus = false;
            resources.ApplyResources(this.btnDay2Enabled, "btnDay2Enabled");
            this.btnDay2Enabled.Name = "btnDay2Enabled";
            this.btnDay2Enabled.UseVisualStyleBackColor = true;
            // 
            // btnDay3Enabled
            // 
            this.btnDay3Enabled.HideFocus = false;
            resources.ApplyResources(this.btnDay3Enabled, "btnDay3Enabled");
            this.btnDay3Enabled.Name = "btnDay3Enabled";
            this.btnDay3Enabled.UseVisualStyleBackColor = true;
            // 
            // btnDay4Enabled
            // 
            this.btnDay4Enabled.HideFocus = false;
            resources.ApplyResources(this.btnDay4Enabled, "btnDay4Enabled");
            this.btnDay4Enabled.Name = "btnDay4Enabled";
            this.btnDay4Enabled.UseVisualStyleBackColor = true;
            // 
            // btnDay5Enabled
            // 
            this.btnDay5Enabled.HideFocus = false;
            resources.ApplyResources(this.btnDay5Enabled, "btnDay5Enabled");
            this.btnDay5Enabled.Name = "btnDay5Enabled";
            this.btnDay5Enabled.UseVisualStyleBackColor = true;
            // 
            // btnDay6Enabled
            // 
            this.btnDay6Enabled.HideFocus = false;
            resources.ApplyResources(this.btnDay6Enabled, "btnDay6Enabled");
            this.btnDay6Enabled.Name = "btnDay6Enabled";
            this.btnDay6Enabled.UseVisualStyleBackColor = true;
            // 
            // btnDay0Enabled
            // 
            this.btnDay0Enabled.HideFocus = false;
            resources.ApplyResources(this.btnDay0Enabled, "btnDay0Enabled");
            this.btnDay0Enabled.Name = "btnDay0Enabled";
            this.btnDay0Enabled.UseVisualStyleBackColor = true;
            // 
            // lblDay6
            // 
            resources.ApplyResources(this.lblDay6, "lblDay6");
            this.lblDay6.Name = "lblDay6";
            // 
            // lblDay5
            // 
            resources.ApplyResources(this.lblDay5, "lblDay5");
            this.lblDay5.Name = "lblDay5";
            // 
            // lblDay4
            // 
            resources.ApplyResources(this.lblDay4, "lblDay4");
            this.lblDay4.Name = "lblDay4";
            // 
            // lblDay3
            // 
            resources.ApplyResources(this.lblDay3, "lblDay3");
            this.lblDay3.Name = "lblDay3";
            // 
            // lblDay2
            // 
            resources.ApplyResources(this.lblDay2, "lblDay2");
            this.lblDay2.Name = "lblDay2";
            // 
            // lblDay1
            // 
            resources.ApplyResources(this.lblDay1, "lblDay1");
            this.lblDay1.Name = "lblDay1";
            // 
            // lblDay0
            // 
            resources.ApplyResources(this.lblDay0, "lblDay0");
            this.lblDay0.Name = "lblDay0";
            // 
            // lblDays
            // 
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.Name = "lblDays";
            //
            // antiAliasingLabel1
            // 
            resources.ApplyResources(this.antiAliasingLabel1, "antiAliasingLabel1");
            this.antiAliasingLabel1.Name = "antiAliasingLabel1";
            //
            // ScheduledShutdown
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.antiAliasingLabel1);
            this.Name = "ScheduledShutdown";
            this.Load += new System.EventHandler(this.ScheduledShutdown_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
