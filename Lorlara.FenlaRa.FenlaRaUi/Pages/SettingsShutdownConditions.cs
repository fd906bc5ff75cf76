/*
 * Builds a settings page where the user picks one of four on-battery shutdown triggers, chooses
 * whether several supplies must all lose power or just any one, and can name a shutdown script.
 * InitializeComponent creates and lays out the controls. The constructor then localizes their
 * texts and binds the spinners, checkbox and path box to properties of vm. The radio buttons are
 * not bound: ViewModel_PropertyChanged pushes vm state into them, and their CheckedChanged
 * handlers write each change back, so both directions share the same flags. ItemSizeChanged moves
 * controls down when localized text makes the items above them taller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls;
using Lorlara.FenlaRa.UserInterfaceViewModels;
using Lorlara.FenlaRa.UserInterfaceControls.Checkboxes;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Lorlara.FenlaRa.UserInterfaceControls.RadioButtons;
using Lorlara.FenlaRa.UserInterfaceControls.Textboxes;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    /// <summary>
    /// The settings page that chooses the on-battery shutdown condition, the rule used with several
    /// supplies, and an optional shutdown script.
    /// </summary>
    public class SettingsShutdownConditions : BasePage
    {
        private System.ComponentModel.IContainer components;
        private UpsNumericUpDown udBatteryTimeLessThanXMinutes;
        /// <summary>
        /// Labels 4, 6 and 8 caption the battery-time, capacity and delay rows, and 5, 7 and 9 show
        /// their units. Label 3 heads the condition list, labels 1 and 2 title the page, label 10
        /// with lblTip1 forms the tip, and label 11 heads the multi-UPS group.
        /// </summary>
        private AntiAliasingLabel antiAliasingLabel9;
        private AntiAliasingLabel antiAliasingLabel8;
        private AntiAliasingLabel antiAliasingLabel7;
        private AntiAliasingLabel antiAliasingLabel6;
        private AntiAliasingLabel antiAliasingLabel5;
        private AntiAliasingLabel antiAliasingLabel4;
        /// <summary>
        /// The four condition radios sit directly in panel3, so WinForms treats them as one
        /// exclusive group: checking one unchecks the other three.
        /// </summary>
        private UpsRadioButton radioImmediately;
        private UpsRadioButton radioAfterXMinutes;
        private UpsRadioButton radioBatteryCapacityLessThanXPercent;
        private UpsRadioButton radioBatteryTimeLessThanXMinutes;
        private AntiAliasingLabel antiAliasingLabel3;
        private AntiAliasingLabel antiAliasingLabel2;
        private AntiAliasingLabel antiAliasingLabel1;
        private UpsNumericUpDown udAfterXMinutes;
        private UpsNumericUpDown udBatteryCapacityLessThanXPercent;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private AntiAliasingLabel lblTip1;
        private AntiAliasingLabel antiAliasingLabel10;
        private UpsCheckBox chkEnableScriptedShutdown;
        private UpsTextbox txtScriptedShutdownFilePath;
        /// <summary>
        /// A picture box that works as the browse button. Its Click opens the file dialog, and its
        /// Visible follows EnableScriptedShutdown.
        /// </summary>
        private System.Windows.Forms.PictureBox pbOpenScriptedShutdownFile;
        private AntiAliasingLabel antiAliasingLabel11;
        /// <summary>
        /// These two radios sit in panel1, a separate container, so they form their own group and
        /// never uncheck the condition radios in panel3.
        /// </summary>
        private UpsRadioButton radioAllUpsLosesPower;
        private UpsRadioButton radioAnyUpsLosesPower;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// vm must already exist here, because bindings and the change subscription are made in
        /// this constructor.
        /// </summary>
        public SettingsShutdownConditions()
        {
            // Must run first, because every later line reads controls that InitializeComponent
            // creates, and those fields are null until it runs.
            InitializeComponent();

            // The resource key is "SettingsShutdownConditions.antiAliasingLabel1.Text", built from
            // the control name. Renaming a control changes its key. The three condition radios
            // have no text of their own, because labels 4, 6 and 8 carry their captions.
            antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel1) + '.' + nameof(antiAliasingLabel1.Text));
            antiAliasingLabel10.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel10) + '.' + nameof(antiAliasingLabel10.Text));
            antiAliasingLabel11.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel11) + '.' + nameof(antiAliasingLabel11.Text));
            // The designer texts set in InitializeComponent show only until these lookups replace
            // them at run time.
            radioAnyUpsLosesPower.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(radioAnyUpsLosesPower) + '.' + nameof(radioAnyUpsLosesPower.Text));
            radioAllUpsLosesPower.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(radioAllUpsLosesPower) + '.' + nameof(radioAllUpsLosesPower.Text));
            antiAliasingLabel2.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel2) + '.' + nameof(antiAliasingLabel2.Text));
            antiAliasingLabel3.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel3) + '.' + nameof(antiAliasingLabel3.Text));
            antiAliasingLabel4.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel4) + '.' + nameof(antiAliasingLabel4.Text));
            antiAliasingLabel5.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel5) + '.' + nameof(antiAliasingLabel5.Text));
            antiAliasingLabel6.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel6) + '.' + nameof(antiAliasingLabel6.Text));
            antiAliasingLabel7.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel7) + '.' + nameof(antiAliasingLabel7.Text));
            antiAliasingLabel8.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel8) + '.' + nameof(antiAliasingLabel8.Text));
            antiAliasingLabel9.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(antiAliasingLabel9) + '.' + nameof(antiAliasingLabel9.Text));
            lblTip1.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(lblTip1) + '.' + nameof(lblTip1.Text));
            radioImmediately.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(radioImmediately) + '.' + nameof(radioImmediately.Text));
            chkEnableScriptedShutdown.Text = LocalizerHelper.GetLocalizedString(nameof(SettingsShutdownConditions) + '.' + nameof(chkEnableScriptedShutdown) + '.' + nameof(chkEnableScriptedShutdown.Text));

            // The view model is updated on every value change, not only on validation. The same
            // applies to the next two spinners.
            udBatteryTimeLessThanXMinutes.DataBindings.Add(nameof(udBatteryTimeLessThanXMinutes.CurrentValue),
                vm,
                nameof(vm.BatteryTimerRemainingValue),
                true,
                DataSourceUpdateMode.OnPropertyChanged,
                false);

            udBatteryCapacityLessThanXPercent.DataBindings.Add(nameof(udBatteryCapacityLessThanXPercent.CurrentValue),
                vm,
                nameof(vm.BatteryCapacityValue),
                true,
                DataSourceUpdateMode.OnPropertyChanged,
                false);
            udAfterXMinutes.DataBindings.Add(nameof(udAfterXMinutes.CurrentValue),
                vm,
                nameof(vm.AfterXMinutesValue),
                true,
                DataSourceUpdateMode.OnPropertyChanged,
                false);

            // Ticking the box writes EnableScriptedShutdown at once. The path box's Enabled
            // binding reads that value, and the handler uses it for the browse icon's visibility.
            chkEnableScriptedShutdown.DataBindings.Add(nameof(chkEnableScriptedShutdown.Checked),
                vm,
                nameof(vm.EnableScriptedShutdown),
                false,
                DataSourceUpdateMode.OnPropertyChanged,
                false);
            // Formatting is on, so a null path is shown as an empty string.
            txtScriptedShutdownFilePath.DataBindings.Add(nameof(txtScriptedShutdownFilePath.TextValue),
                vm,
                nameof(vm.ScriptedShutdownFilePath),
                true,
                DataSourceUpdateMode.OnPropertyChanged,
                string.Empty);
            // The path box is editable only while scripted shutdown is enabled.
            txtScriptedShutdownFilePath.DataBindings.Add(nameof(txtScriptedShutdownFilePath.Enabled),
                vm,
                nameof(vm.EnableScriptedShutdown),
                false,
                DataSourceUpdateMode.OnPropertyChanged,
                false);
            // The box shows whatever ScriptedShutdownFilePathErrorMessage holds, and nothing on
            // this page checks the path itself.
            txtScriptedShutdownFilePath.DataBindings.Add(nameof(txtScriptedShutdownFilePath.ErrorMessage),
                vm,
                nameof(vm.ScriptedShutdownFilePathErrorMessage),
                false,
                DataSourceUpdateMode.OnPropertyChanged,
                false);

            // Both multi-UPS radios are enabled only while the view model reports more than one
            // supply. When disabled, they still show ShutdownIfAllUpsLosesPower.
            radioAnyUpsLosesPower.DataBindings.Add(nameof(radioAnyUpsLosesPower.Enabled),
                vm,
                nameof(vm.MultipleUpses),
                false,
                DataSourceUpdateMode.OnPropertyChanged,
                false);
            // Only Enabled is bound for these radios. Their Checked state is set by hand in
            // ViewModel_PropertyChanged and written back by their CheckedChanged handlers.
            radioAllUpsLosesPower.DataBindings.Add(nameof(radioAllUpsLosesPower.Enabled),
                vm,
                nameof(vm.MultipleUpses),
                false,
                DataSourceUpdateMode.OnPropertyChanged,
                false);

            // Subscribed after the bindings are added, so the first event and the manual call
            // below both find the bound controls already wired.
            vm.PropertyChanged += ViewModel_PropertyChanged;
            // Runs the handler once by hand so the controls match the view model's current state
            // before any real change arrives. The handler ignores the property name, so the empty
            // name does no filtering.
            ViewModel_PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>
        /// Refreshes every dependent control on any view-model change, whichever property changed.
        /// Work is marshalled to the UI thread and skipped in the designer.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // DesignMode is not yet reliable inside a constructor, so LicenseManager.UsageMode is
            // checked too.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
            {
                // The body reads and sets control properties, so it goes through RunOnUiThread in
                // case PropertyChanged is raised off the UI thread.
                this.RunOnUiThread(() =>
                {
                    // A battery-time selection that is no longer allowed, on the radio or in the
                    // view model, moves to the capacity condition before the controls are
                    // disabled. This keeps a disabled option from staying selected.
                    if (false == vm.AllowUserToSelectBatteryTimeRemainingShutdown)
                    { 
                        // Checking the capacity radio unchecks its group sibling. The
                        // CheckedChanged handlers below then copy the new states into the view
                        // model's flags.
                        if(radioBatteryTimeLessThanXMinutes.Checked || vm.BatteryTimeRemainingChecked)
                            radioBatteryCapacityLessThanXPercent.Checked = true;
                    }

                    // The radio, its spinner, its caption label 4 and its unit label 5 all take
                    // the same flag, so the whole battery-time row is enabled or disabled as one.
                    radioBatteryTimeLessThanXMinutes.Enabled =
                        vm.AllowUserToSelectBatteryTimeRemainingShutdown;
                    udBatteryTimeLessThanXMinutes.Enabled =
                        vm.AllowUserToSelectBatteryTimeRemainingShutdown;
                    antiAliasingLabel4.Enabled =
                        vm.AllowUserToSelectBatteryTimeRemainingShutdown;
                    antiAliasingLabel5.Enabled =
                        vm.AllowUserToSelectBatteryTimeRemainingShutdown;

                    // Only a true flag sets Checked, and the first true flag in this order wins.
                    // If none is true, the current selection is kept.
                    if (vm.BatteryTimeRemainingChecked)
                        radioBatteryTimeLessThanXMinutes.Checked = vm.BatteryTimeRemainingChecked;
                    else if (vm.BatteryCapacityChecked)
                        radioBatteryCapacityLessThanXPercent.Checked = vm.BatteryCapacityChecked;
                    else if (vm.AfterXMinutesChecked)
                        radioAfterXMinutes.Checked = vm.AfterXMinutesChecked;
                    else if (vm.ImmediatelyChecked)
                        radioImmediately.Checked = vm.ImmediatelyChecked;

                    // Both radios are always set, so they never disagree. Setting them fires their
                    // handlers, which write the same value back. For example, if the flag is true,
                    // the any radio gets false and its handler writes !false = true, and the all
                    // radio gets true and its handler writes true, so the flag stays true.
                    radioAnyUpsLosesPower.Checked = !vm.ShutdownIfAllUpsLosesPower;
                    radioAllUpsLosesPower.Checked = vm.ShutdownIfAllUpsLosesPower;
                    // The browse icon follows EnableScriptedShutdown here, while the path box's
                    // Enabled follows it through a binding.
                    pbOpenScriptedShutdownFile.Visible = vm.EnableScriptedShutdown;
                });
            }
        }

        /// <summary>
        /// Each condition radio writes its own Checked state. Switching from one to another
        /// therefore sets the old flag false and the new one true.
        /// </summary>
        private void RadioBatteryTimeLessThanXMinutes_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers also run when ViewModel_PropertyChanged sets Checked, so a value
            // pushed from vm is written straight back to it.
            vm.BatteryTimeRemainingChecked = radioBatteryTimeLessThanXMinutes.Checked;
        }

        private void RadioBatteryCapacityLessThanXPercent_CheckedChanged(object sender, EventArgs e)
        {
            vm.BatteryCapacityChecked = radioBatteryCapacityLessThanXPercent.Checked;
        }

        private void RadioAfterXMinutes_CheckedChanged(object sender, EventArgs e)
        {
            vm.AfterXMinutesChecked = radioAfterXMinutes.Checked;
        }

        private void RadioImmediately_CheckedChanged(object sender, EventArgs e)
        {
            vm.ImmediatelyChecked = radioImmediately.Checked;
        }

        /// <summary>
        /// Cancelling leaves the path unchanged. The dialog returns only an existing file.
        /// </summary>
        private void pbOpenScriptedShutdownFile_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog whatever the result, and ShowDialog(this) makes
            // the page its owner.
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = false, CheckFileExists = true, CheckPathExists = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The new path reaches the text box through its TextValue binding, not by
                    // setting the box here.
                    vm.ScriptedShutdownFilePath = dialog.FileName;
                }
            }
        }

        private void radioAllUpsLosesPower_CheckedChanged(object sender, EventArgs e)
        {
            // Both multi-UPS handlers write the same flag, so either one alone keeps it right. For
            // example, clicking the all radio unchecks the any radio: that handler writes !false =
            // true and this one writes true, so the flag ends true whichever runs last.
            vm.ShutdownIfAllUpsLosesPower = radioAllUpsLosesPower.Checked;
        }

        private void radioAnyUpsLosesPower_CheckedChanged(object sender, EventArgs e)
        {
            vm.ShutdownIfAllUpsLosesPower = !radioAnyUpsLosesPower.Checked;
        }


        /// <summary>
        /// AutoSize items can grow when localized text wraps, up to their MaximumSize. This keeps
        /// the controls below them clear. For example, a checkbox at 54 with height 25 ends at 79,
        /// which puts the path box at 84 and the icon at 80. A radio at 35 with height 25 puts the
        /// second radio at 65.
        /// </summary>
        private void ItemSizeChanged(object sender, EventArgs e)
        {
            // Runs on SizeChanged of the checkbox and of both multi-UPS radios, and it makes the
            // same three moves whichever control changed.
            txtScriptedShutdownFilePath.Top = chkEnableScriptedShutdown.Bottom + 5;
            pbOpenScriptedShutdownFile.Top = txtScriptedShutdownFilePath.Top - 4;
            // Only the second multi-UPS radio moves, and the first keeps its designer position at
            // 35.
            radioAllUpsLosesPower.Top = radioAnyUpsLosesPower.Bottom + 5;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spinner ranges are 2–120 minutes of remaining battery time, 2–99 percent of
        /// capacity, and 1–120 minutes of delay.
        /// </summary>
        private void InitializeComponent()
        {
            udBatteryTimeLessThanXMinutes = new UpsNumericUpDown();
            antiAliasingLabel9 = new AntiAliasingLabel();
            antiAliasingLabel8 = new AntiAliasingLabel();
            antiAliasingLabel7 = new AntiAliasingLabel();
            antiAliasingLabel6 = new AntiAliasingLabel();
            antiAliasingLabel5 = new AntiAliasingLabel();
            antiAliasingLabel4 = new AntiAliasingLabel();
            radioImmediately = new UpsRadioButton();
            radioAfterXMinutes = new UpsRadioButton();
            radioBatteryCapacityLessThanXPercent = new UpsRadioButton();
            radioBatteryTimeLessThanXMinutes = new UpsRadioButton();
            antiAliasingLabel3 = new AntiAliasingLabel();
            antiAliasingLabel2 = new AntiAliasingLabel();
            antiAliasingLabel1 = new AntiAliasingLabel();
            udAfterXMinutes = new UpsNumericUpDown();
            udBatteryCapacityLessThanXPercent = new UpsNumericUpDown();
            panel3 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            antiAliasingLabel11 = new AntiAliasingLabel();
            radioAnyUpsLosesPower = new UpsRadioButton();
            radioAllUpsLosesPower = new UpsRadioButton();
            pbOpenScriptedShutdownFile = new System.Windows.Forms.PictureBox();
            txtScriptedShutdownFilePath = new UpsTextbox();
            chkEnableScriptedShutdown = new UpsCheckBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTip1 = new AntiAliasingLabel();
            antiAliasingLabel10 = new AntiAliasingLabel();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)pbOpenScriptedShutdownFile).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // udBatteryTimeLessThanXMinutes
            // 
            udBatteryTimeLessThanXMinutes.BackColor = Color.White;
            udBatteryTimeLessThanXMinutes.CurrentValue = 0;
            udBatteryTimeLessThanXMinutes.EnterPressed = null;
            udBatteryTimeLessThanXMinutes.ErrorMessage = null;
            udBatteryTimeLessThanXMinutes.Location = new Point(56, 85);
            udBatteryTimeLessThanXMinutes.Margin = new Padding(12, 15, 12, 15);
            udBatteryTimeLessThanXMinutes.MaximumValue = 120;
            udBatteryTimeLessThanXMinutes.MinimumValue = 2;
            udBatteryTimeLessThanXMinutes.Name = "udBatteryTimeLessThanXMinutes";
            udBatteryTimeLessThanXMinutes.PasswordChar = '\0';
            udBatteryTimeLessThanXMinutes.Size = new Size(125, 40);
            udBatteryTimeLessThanXMinutes.TabIndex = 50;
            udBatteryTimeLessThanXMinutes.TextValue = "0";
            // 
            // antiAliasingLabel9
            // 
            antiAliasingLabel9.AutoSize = true;
            antiAliasingLabel9.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel9.Font = new Font("Calibre Semibold", 12F);
            antiAliasingLabel9.ImeMode = ImeMode.NoControl;
            antiAliasingLabel9.Location = new Point(188, 220);
            antiAliasingLabel9.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel9.Name = "antiAliasingLabel9";
            antiAliasingLabel9.Size = new Size(33, 19);
            antiAliasingLabel9.TabIndex = 49;
            antiAliasingLabel9.Text = "Min";
            // 
            // antiAliasingLabel8
            // 
            antiAliasingLabel8.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel8.Font = new Font("Calibre Semibold", 10F);
            antiAliasingLabel8.ImeMode = ImeMode.NoControl;
            antiAliasingLabel8.Location = new Point(53, 190);
            antiAliasingLabel8.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel8.Name = "antiAliasingLabel8";
            antiAliasingLabel8.Size = new Size(346, 15);
            antiAliasingLabel8.TabIndex = 48;
            antiAliasingLabel8.Text = "After";
            // 
            // antiAliasingLabel7
            // 
            antiAliasingLabel7.AutoSize = true;
            antiAliasingLabel7.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel7.Font = new Font("Calibre Semibold", 12F);
            antiAliasingLabel7.ImeMode = ImeMode.NoControl;
            antiAliasingLabel7.Location = new Point(188, 154);
            antiAliasingLabel7.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel7.Name = "antiAliasingLabel7";
            antiAliasingLabel7.Size = new Size(20, 19);
            antiAliasingLabel7.TabIndex = 47;
            antiAliasingLabel7.Text = "%";
            // 
            // antiAliasingLabel6
            // 
            antiAliasingLabel6.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel6.Font = new Font("Calibre Semibold", 10F);
            antiAliasingLabel6.ImeMode = ImeMode.NoControl;
            antiAliasingLabel6.Location = new Point(53, 125);
            antiAliasingLabel6.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel6.Name = "antiAliasingLabel6";
            antiAliasingLabel6.Size = new Size(346, 15);
            antiAliasingLabel6.TabIndex = 46;
            antiAliasingLabel6.Text = "Battery capacity is less than";
            // 
            // antiAliasingLabel5
            // 
            antiAliasingLabel5.AutoSize = true;
            antiAliasingLabel5.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel5.Font = new Font("Calibre Semibold", 12F);
            antiAliasingLabel5.ImeMode = ImeMode.NoControl;
            antiAliasingLabel5.Location = new Point(194, 87);
            antiAliasingLabel5.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel5.Name = "antiAliasingLabel5";
            antiAliasingLabel5.Size = new Size(33, 19);
            antiAliasingLabel5.TabIndex = 45;
            antiAliasingLabel5.Text = "Min";
            // 
            // antiAliasingLabel4
            // 
            antiAliasingLabel4.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel4.Font = new Font("Calibre Semibold", 10F);
            antiAliasingLabel4.ImeMode = ImeMode.NoControl;
            antiAliasingLabel4.Location = new Point(53, 60);
            antiAliasingLabel4.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel4.Name = "antiAliasingLabel4";
            antiAliasingLabel4.Size = new Size(346, 15);
            antiAliasingLabel4.TabIndex = 44;
            antiAliasingLabel4.Text = "Battery time remaining is less than";
            // 
            // radioImmediately
            // 
            radioImmediately.BackColor = Color.FromArgb(242, 242, 242);
            radioImmediately.Font = new Font("Calibre Semibold", 10F);
            radioImmediately.ImeMode = ImeMode.NoControl;
            radioImmediately.Location = new Point(20, 255);
            radioImmediately.Name = "radioImmediately";
            radioImmediately.Size = new Size(379, 23);
            radioImmediately.TabIndex = 43;
            radioImmediately.TabStop = true;
            radioImmediately.Text = "Immediately";
            radioImmediately.UseVisualStyleBackColor = false;
            radioImmediately.CheckedChanged += RadioImmediately_CheckedChanged;
            // 
            // radioAfterXMinutes
            // 
            radioAfterXMinutes.BackColor = Color.FromArgb(242, 242, 242);
            radioAfterXMinutes.ImeMode = ImeMode.NoControl;
            radioAfterXMinutes.Location = new Point(20, 185);
            radioAfterXMinutes.Name = "radioAfterXMinutes";
            radioAfterXMinutes.Size = new Size(24, 23);
            radioAfterXMinutes.TabIndex = 42;
            radioAfterXMinutes.TabStop = true;
            radioAfterXMinutes.UseVisualStyleBackColor = false;
            radioAfterXMinutes.CheckedChanged += RadioAfterXMinutes_CheckedChanged;
            // 
            // radioBatteryCapacityLessThanXPercent
            // 
            radioBatteryCapacityLessThanXPercent.BackColor = Color.FromArgb(242, 242, 242);
            radioBatteryCapacityLessThanXPercent.ImeMode = ImeMode.NoControl;
            radioBatteryCapacityLessThanXPercent.Location = new Point(20, 120);
            radioBatteryCapacityLessThanXPercent.Name = "radioBatteryCapacityLessThanXPercent";
            radioBatteryCapacityLessThanXPercent.Size = new Size(24, 23);
            radioBatteryCapacityLessThanXPercent.TabIndex = 41;
            radioBatteryCapacityLessThanXPercent.TabStop = true;
            radioBatteryCapacityLessThanXPercent.UseVisualStyleBackColor = false;
            radioBatteryCapacityLessThanXPercent.CheckedChanged += RadioBatteryCapacityLessThanXPercent_CheckedChanged;
            // 
            // radioBatteryTimeLessThanXMinutes
            // 
            radioBatteryTimeLessThanXMinutes.BackColor = Color.FromArgb(242, 242, 242);
            radioBatteryTimeLessThanXMinutes.ImeMode = ImeMode.NoControl;
            radioBatteryTimeLessThanXMinutes.Location = new Point(20, 55);
            radioBatteryTimeLessThanXMinutes.Name = "radioBatteryTimeLessThanXMinutes";
            radioBatteryTimeLessThanXMinutes.Size = new Size(24, 23);
            radioBatteryTimeLessThanXMinutes.TabIndex = 40;
            radioBatteryTimeLessThanXMinutes.TabStop = true;
            radioBatteryTimeLessThanXMinutes.UseVisualStyleBackColor = false;
            radioBatteryTimeLessThanXMinutes.CheckedChanged += RadioBatteryTimeLessThanXMinutes_CheckedChanged;
            // 
            // antiAliasingLabel3
            // 
            antiAliasingLabel3.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel3.Font = new Font("Calibre Semibold", 14F);
            antiAliasingLabel3.ImeMode = ImeMode.NoControl;
            antiAliasingLabel3.Location = new Point(9, 11);
            antiAliasingLabel3.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel3.Name = "antiAliasingLabel3";
            antiAliasingLabel3.Size = new Size(390, 68);
            antiAliasingLabel3.TabIndex = 39;
            antiAliasingLabel3.Text = "When on battery, shutdown the computer when...";
            // 
            // antiAliasingLabel2
            // 
            antiAliasingLabel2.AutoSize = true;
            antiAliasingLabel2.Font = new Font("Calibre Semibold", 14F);
            antiAliasingLabel2.ImeMode = ImeMode.NoControl;
            antiAliasingLabel2.Location = new Point(40, 103);
            antiAliasingLabel2.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel2.Name = "antiAliasingLabel2";
            antiAliasingLabel2.Size = new Size(175, 21);
            antiAliasingLabel2.TabIndex = 38;
            antiAliasingLabel2.Text = "Shutdown Conditions";
            // 
            // antiAliasingLabel1
            // 
            antiAliasingLabel1.AutoSize = true;
            antiAliasingLabel1.Font = new Font("Calibre Semibold", 20F);
            antiAliasingLabel1.ImeMode = ImeMode.NoControl;
            antiAliasingLabel1.Location = new Point(24, 23);
            antiAliasingLabel1.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel1.Name = "antiAliasingLabel1";
            antiAliasingLabel1.Size = new Size(246, 30);
            antiAliasingLabel1.TabIndex = 37;
            antiAliasingLabel1.Text = "Shutdown Conditions";
            // 
            // udAfterXMinutes
            // 
            udAfterXMinutes.BackColor = Color.White;
            udAfterXMinutes.CurrentValue = 0;
            udAfterXMinutes.EnterPressed = null;
            udAfterXMinutes.ErrorMessage = null;
            udAfterXMinutes.Location = new Point(56, 215);
            udAfterXMinutes.Margin = new Padding(9, 11, 9, 11);
            udAfterXMinutes.MaximumValue = 120;
            udAfterXMinutes.MinimumValue = 1;
            udAfterXMinutes.Name = "udAfterXMinutes";
            udAfterXMinutes.PasswordChar = '\0';
            udAfterXMinutes.Size = new Size(125, 40);
            udAfterXMinutes.TabIndex = 52;
            udAfterXMinutes.TextValue = "0";
            // 
            // udBatteryCapacityLessThanXPercent
            // 
            udBatteryCapacityLessThanXPercent.BackColor = Color.White;
            udBatteryCapacityLessThanXPercent.CurrentValue = 0;
            udBatteryCapacityLessThanXPercent.EnterPressed = null;
            udBatteryCapacityLessThanXPercent.ErrorMessage = null;
            udBatteryCapacityLessThanXPercent.Location = new Point(56, 150);
            udBatteryCapacityLessThanXPercent.Margin = new Padding(7, 8, 7, 8);
            udBatteryCapacityLessThanXPercent.MaximumValue = 99;
            udBatteryCapacityLessThanXPercent.MinimumValue = 2;
            udBatteryCapacityLessThanXPercent.Name = "udBatteryCapacityLessThanXPercent";
            udBatteryCapacityLessThanXPercent.PasswordChar = '\0';
            udBatteryCapacityLessThanXPercent.Size = new Size(125, 40);
            udBatteryCapacityLessThanXPercent.TabIndex = 51;
            udBatteryCapacityLessThanXPercent.TextValue = "0";
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(242, 242, 242);
            panel3.Controls.Add(panel1);
            panel3.Controls.Add(pbOpenScriptedShutdownFile);
            panel3.Controls.Add(txtScriptedShutdownFilePath);
            panel3.Controls.Add(chkEnableScriptedShutdown);
            panel3.Controls.Add(udBatteryTimeLessThanXMinutes);
            panel3.Controls.Add(pictureBox1);
            panel3.Controls.Add(antiAliasingLabel9);
            panel3.Controls.Add(lblTip1);
            panel3.Controls.Add(antiAliasingLabel8);
            panel3.Controls.Add(antiAliasingLabel10);
            panel3.Controls.Add(antiAliasingLabel7);
            panel3.Controls.Add(udBatteryCapacityLessThanXPercent);
            panel3.Controls.Add(antiAliasingLabel6);
            panel3.Controls.Add(udAfterXMinutes);
            panel3.Controls.Add(antiAliasingLabel5);
            panel3.Controls.Add(antiAliasingLabel4);
            panel3.Controls.Add(radioBatteryTimeLessThanXMinutes);
            panel3.Controls.Add(radioImmediately);
            panel3.Controls.Add(radioBatteryCapacityLessThanXPercent);
            panel3.Controls.Add(radioAfterXMinutes);
            panel3.Controls.Add(antiAliasingLabel3);
            panel3.Location = new Point(31, 134);
            panel3.Name = "panel3";
            panel3.Size = new Size(900, 466);
            panel3.TabIndex = 53;
            // 
            // panel1
            // 
            panel1.Controls.Add(antiAliasingLabel11);
            panel1.Controls.Add(radioAnyUpsLosesPower);
            panel1.Controls.Add(radioAllUpsLosesPower);
            panel1.Location = new Point(388, 178);
            panel1.Name = "panel1";
            panel1.Size = new Size(509, 177);
            panel1.TabIndex = 59;
            // 
            // antiAliasingLabel11
            // 
            antiAliasingLabel11.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel11.Font = new Font("Calibre Regular", 13F);
            antiAliasingLabel11.ImeMode = ImeMode.NoControl;
            antiAliasingLabel11.Location = new Point(60, 8);
            antiAliasingLabel11.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel11.Name = "antiAliasingLabel11";
            antiAliasingLabel11.Size = new Size(390, 24);
            antiAliasingLabel11.TabIndex = 56;
            antiAliasingLabel11.Text = "Multiple UPS Shutdown";
            // 
            // radioAnyUpsLosesPower
            // 
            radioAnyUpsLosesPower.AutoSize = true;
            radioAnyUpsLosesPower.BackColor = Color.FromArgb(242, 242, 242);
            radioAnyUpsLosesPower.Font = new Font("Calibre Semibold", 10F);
            radioAnyUpsLosesPower.ImeMode = ImeMode.NoControl;
            radioAnyUpsLosesPower.Location = new Point(93, 35);
            radioAnyUpsLosesPower.MaximumSize = new Size(400, 75);
            radioAnyUpsLosesPower.Name = "radioAnyUpsLosesPower";
            radioAnyUpsLosesPower.Size = new Size(400, 25);
            radioAnyUpsLosesPower.TabIndex = 57;
            radioAnyUpsLosesPower.TabStop = true;
            radioAnyUpsLosesPower.Text = "Shut down if any UPS loses power";
            radioAnyUpsLosesPower.UseVisualStyleBackColor = false;
            radioAnyUpsLosesPower.CheckedChanged += radioAnyUpsLosesPower_CheckedChanged;
            radioAnyUpsLosesPower.SizeChanged += ItemSizeChanged;
            // 
            // radioAllUpsLosesPower
            // 
            radioAllUpsLosesPower.AutoSize = true;
            radioAllUpsLosesPower.BackColor = Color.FromArgb(242, 242, 242);
            radioAllUpsLosesPower.Font = new Font("Calibre Semibold", 10F);
            radioAllUpsLosesPower.ImeMode = ImeMode.NoControl;
            radioAllUpsLosesPower.Location = new Point(93, 64);
            radioAllUpsLosesPower.MaximumSize = new Size(400, 75);
            radioAllUpsLosesPower.Name = "radioAllUpsLosesPower";
            radioAllUpsLosesPower.Size = new Size(400, 25);
            radioAllUpsLosesPower.TabIndex = 58;
            radioAllUpsLosesPower.TabStop = true;
            radioAllUpsLosesPower.Text = "Shut down if both UPSes lose power";
            radioAllUpsLosesPower.UseVisualStyleBackColor = false;
            radioAllUpsLosesPower.CheckedChanged += radioAllUpsLosesPower_CheckedChanged;
            radioAllUpsLosesPower.SizeChanged += ItemSizeChanged;
            // 
            // pbOpenScriptedShutdownFile
            // 
            pbOpenScriptedShutdownFile.Image = MainImages.openfile;
            pbOpenScriptedShutdownFile.Location = new Point(770, 81);
            pbOpenScriptedShutdownFile.Name = "pbOpenScriptedShutdownFile";
            pbOpenScriptedShutdownFile.Size = new Size(32, 28);
            pbOpenScriptedShutdownFile.SizeMode = PictureBoxSizeMode.AutoSize;
            pbOpenScriptedShutdownFile.TabIndex = 55;
            pbOpenScriptedShutdownFile.TabStop = false;
            pbOpenScriptedShutdownFile.Click += pbOpenScriptedShutdownFile_Click;
            // 
            // txtScriptedShutdownFilePath
            // 
            txtScriptedShutdownFilePath.BackColor = Color.White;
            txtScriptedShutdownFilePath.EnterPressed = null;
            txtScriptedShutdownFilePath.ErrorMessage = null;
            txtScriptedShutdownFilePath.Font = new Font("Calibre Regular", 12F);
            txtScriptedShutdownFilePath.Location = new Point(481, 85);
            txtScriptedShutdownFilePath.Margin = new Padding(4, 4, 4, 4);
            txtScriptedShutdownFilePath.Name = "txtScriptedShutdownFilePath";
            txtScriptedShutdownFilePath.PasswordChar = '\0';
            txtScriptedShutdownFilePath.Size = new Size(282, 40);
            txtScriptedShutdownFilePath.TabIndex = 54;
            txtScriptedShutdownFilePath.TextValue = "";
            // 
            // chkEnableScriptedShutdown
            // 
            chkEnableScriptedShutdown.AutoSize = true;
            chkEnableScriptedShutdown.BackColor = Color.FromArgb(242, 242, 242);
            chkEnableScriptedShutdown.Font = new Font("Calibre Regular", 13F);
            chkEnableScriptedShutdown.ImeMode = ImeMode.NoControl;
            chkEnableScriptedShutdown.Location = new Point(449, 54);
            chkEnableScriptedShutdown.MaximumSize = new Size(250, 76);
            chkEnableScriptedShutdown.Name = "chkEnableScriptedShutdown";
            chkEnableScriptedShutdown.Size = new Size(250, 25);
            chkEnableScriptedShutdown.TabIndex = 53;
            chkEnableScriptedShutdown.Text = "Enable Scripted Shutdown";
            chkEnableScriptedShutdown.UseVisualStyleBackColor = false;
            chkEnableScriptedShutdown.SizeChanged += ItemSizeChanged;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.FromArgb(242, 242, 242);
            pictureBox1.Image = MainImages.set_rules_icon_2x;
            pictureBox1.ImeMode = ImeMode.NoControl;
            pictureBox1.Location = new Point(13, 365);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(39, 51);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 17;
            pictureBox1.TabStop = false;
            // 
            // lblTip1
            // 
            lblTip1.BackColor = Color.FromArgb(242, 242, 242);
            lblTip1.Font = new Font("Calibre Regular", 14F);
            lblTip1.ImeMode = ImeMode.NoControl;
            lblTip1.Location = new Point(71, 390);
            lblTip1.Margin = new Padding(4, 0, 4, 0);
            lblTip1.Name = "lblTip1";
            lblTip1.Size = new Size(800, 70);
            lblTip1.TabIndex = 16;
            lblTip1.Text = "Remember to routinely test your shutdown times and battery life as they may affect the shutdown rules.";
            // 
            // antiAliasingLabel10
            // 
            antiAliasingLabel10.AutoSize = true;
            antiAliasingLabel10.BackColor = Color.FromArgb(242, 242, 242);
            antiAliasingLabel10.Font = new Font("Calibre Bold", 18F, FontStyle.Bold);
            antiAliasingLabel10.ImeMode = ImeMode.NoControl;
            antiAliasingLabel10.Location = new Point(71, 365);
            antiAliasingLabel10.Margin = new Padding(4, 0, 4, 0);
            antiAliasingLabel10.Name = "antiAliasingLabel10";
            antiAliasingLabel10.Size = new Size(45, 28);
            antiAliasingLabel10.TabIndex = 15;
            antiAliasingLabel10.Text = "TIP";
            // 
            // SettingsShutdownConditions
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(antiAliasingLabel2);
            Controls.Add(antiAliasingLabel1);
            Controls.Add(panel3);
            Font = new Font("Calibre Regular", 12F);
            Margin = new Padding(4);
            Name = "SettingsShutdownConditions";
            Size = new Size(960, 610);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pbOpenScriptedShutdownFile).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
