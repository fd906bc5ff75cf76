/*
 * Shows one UPS's status on a WinForms page. Value labels are bound to SingleUpsData properties,
 * status icons and the communication warning are toggled from its flags, and a toggle is bound
 * two-way to IsMaintenanceMode. The constructor localizes every caption, re-centers the tile
 * headers, hooks Load and PropertyChanged, then adds the bindings. Visibility updates stay inert
 * until OnLoad sets the loaded flag and replays them once. The SizeChanged handlers re-center each
 * icon and value pair inside its 207px tile and drop the font by 1pt per pass, relying on AutoSize
 * to raise SizeChanged again until the text fits.
 */
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls;
using Lorlara.FenlaRa.UserInterfaceViewModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
  public class Home : BasePage
  {
    /// <summary>
    /// Set only in OnLoad. Until then ViewModel_PropertyChanged does nothing.
    /// </summary>
    private bool loaded;

    /// <summary>
    /// Controls exist only after InitializeComponent. Captions are set before the header centering
    /// so the widths it reads belong to the translated text.
    /// </summary>
    public Home()
    {
      this.InitializeComponent();

      // Value labels such as lblModel also get a localized placeholder here, and their bindings
      // below write Text as well.
      this.antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel1.Text");
      this.antiAliasingLabel10.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel10.Text");
      this.antiAliasingLabel11.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel11.Text");
      this.antiAliasingLabel2.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel2.Text");
      this.antiAliasingLabel3.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel3.Text");
      this.antiAliasingLabel4.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel4.Text");
      this.antiAliasingLabel5.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel5.Text");
      this.antiAliasingLabel6.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel6.Text");
      this.antiAliasingLabel7.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel7.Text");
      this.antiAliasingLabel8.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel8.Text");
      this.antiAliasingLabel9.Text = LocalizerHelper.GetLocalizedString("Home.antiAliasingLabel9.Text");
      this.lblBatteryCharge.Text = LocalizerHelper.GetLocalizedString("Home.lblBatteryCharge.Text");
      this.lblBatteryRemaining.Text = LocalizerHelper.GetLocalizedString("Home.lblBatteryRemaining.Text");
      this.lblBatteryStatus.Text = LocalizerHelper.GetLocalizedString("Home.lblBatteryStatus.Text");
      this.lblLoad.Text = LocalizerHelper.GetLocalizedString("Home.lblLoad.Text");
      this.lblMinutes.Text = LocalizerHelper.GetLocalizedString("Home.lblMinutes.Text");
      this.lblModel.Text = LocalizerHelper.GetLocalizedString("Home.lblModel.Text");
      this.lblOutputVoltage.Text = LocalizerHelper.GetLocalizedString("Home.lblOutputVoltage.Text");
      this.lblPartNumber.Text = LocalizerHelper.GetLocalizedString("Home.lblPartNumber.Text");
      this.lblPowerSource.Text = LocalizerHelper.GetLocalizedString("Home.lblPowerSource.Text");
      this.lblSerialNumber.Text = LocalizerHelper.GetLocalizedString("Home.lblSerialNumber.Text");
      this.lblUnableToCommunicate.Text = LocalizerHelper.GetLocalizedString("Home.lblUnableToCommunicate.Text");
      this.lblUpsStatus.Text = LocalizerHelper.GetLocalizedString("Home.lblUpsStatus.Text");
      // The logs link takes its caption from the Home.btnLogs.Text key, not from one named after
      // lnkLogs.
      this.lnkLogs.Text = LocalizerHelper.GetLocalizedString("Home.btnLogs.Text");
      this.lblMaintenanceMode.Text = LocalizerHelper.GetLocalizedString("Home.lblMaintenanceMode.Text");

      // Load fires once, when the page is first shown, so OnLoad's replay also happens once.
      this.Load += this.OnLoad;

      // After localization of page to resize labels appropriately.
      this.CenteredLabelSizeChanged(this.antiAliasingLabel7, EventArgs.Empty);
      // For antiAliasingLabel9, (207 - 135) / 2 = 36, and for antiAliasingLabel11, (207 - 161) / 2
      // = 23. Both match their designer locations, so with the default text these calls only move
      // headers whose translation changed width.
      this.CenteredLabelSizeChanged(this.antiAliasingLabel9, EventArgs.Empty);
      this.CenteredLabelSizeChanged(this.antiAliasingLabel11, EventArgs.Empty);

      this.vm.PropertyChanged += this.ViewModel_PropertyChanged;
      this.ViewModel_PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));

      // nameof yields only the last identifier, such as "ModelName". The prefix turns it into the
      // nested binding path "SingleUpsData.ModelName".
      this.lblModel.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.ModelName)));
      this.lblSerialNumber.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.SerialNumber)));
      this.lblUpsStatus.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.UpsStatus)));
      this.lblBatteryStatus.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.BatteryStatus)));
      // Binding Text on lblPowerSource, lblBatteryCharge and lblBatteryRemaining changes their
      // AutoSize width. That raises the SizeChanged handlers below, so each pair is re-centered on
      // every new value.
      this.lblPowerSource.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.PowerSource)));
      this.lblBatteryCharge.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.BatteryCharge)));
      this.lblBatteryRemaining.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.BatteryRemaining)));
      this.lblLoad.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.Load)));
      this.lblOutputVoltage.DataBindings.Add("Text", this.vm, this.GetCurrentUpsDataBindingName(nameof(this.vm.SingleUpsData.OutputVoltage)));
      // OnPropertyChanged writes the toggle back to IsMaintenanceMode as soon as it flips, not on
      // validation. A null source value shows as unchecked.
      this.btnMaintenanceMode.DataBindings.Add("Checked", this.vm, nameof(this.vm.IsMaintenanceMode), false, DataSourceUpdateMode.OnPropertyChanged, false);
    }

    /// <summary>
    /// For "Load" it returns "SingleUpsData.Load".
    /// </summary>
    private string GetCurrentUpsDataBindingName(string property)
    {
      return $"SingleUpsData.{property}";
    }

    /// <summary>
    /// This is a delegate property rather than an event, so assigning it replaces any earlier
    /// handler. Both logs controls invoke it with this page as sender.
    /// </summary>
    public EventHandler ShowLogs { get; set; }

    /// <summary>
    /// The page title label ("Home").
    /// </summary>
    public override UserInterfaceControls.Labels.AntiAliasingLabel PageLabel => this.antiAliasingLabel1;

    private void OnLoad(object sender, EventArgs e)
    {
      // This must be set before the replay call, or the handler's guard would return at once.
      this.loaded = true;
      // Both arguments are null because the handler reads neither. It only re-reads the view
      // model.
      this.ViewModel_PropertyChanged(null, null);
    }

    /// <summary>
    /// Both arguments are ignored. Any property change, whatever its name, refreshes all visibility
    /// state from SingleUpsData in one pass.
    /// </summary>
    private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Events raised before Load are dropped. OnLoad replays them once, so the visibility state
      // is first set after the handle exists.
      if (!this.loaded)
      {
        return;
      }

      // WinForms controls may only be changed on the thread that created them, so every update
      // goes through RunOnUiThread.
      this.RunOnUiThread(() =>
      {
        // The link and its icon are hidden together, so neither click path can raise ShowLogs
        // while UnableToCommunicate is true.
        this.lnkLogs.Visible = !this.vm.SingleUpsData.UnableToCommunicate;
        this.pbLogs.Visible = !this.vm.SingleUpsData.UnableToCommunicate;
        // The warning text is rewritten on each pass, so a changed UnableToCommunicateMessage
        // appears on the next property change of any name.
        this.lblUnableToCommunicate.Text = this.vm.UnableToCommunicateMessage;
        // The warning shows for either flag, but the logs link and icon hide only on
        // UnableToCommunicate.
        this.lblUnableToCommunicate.Visible = this.vm.SingleUpsData.UnableToCommunicate ||
                                              this.vm.SingleUpsData.UpsNotCommunicating;
        // The three UPS icons share location (329, 27), and the battery icons share (329, 150).
        // The view model flags alone decide which one is seen.
        this.pbUpsStatusGood.Visible = this.vm.SingleUpsData.UpsStatusIsNormal;
        // If more than one flag is true, the icons overlap. Within panel1 the earlier-added
        // control draws on top, so the warning icon covers the bad one, which covers the good one.
        // If no flag is true, no icon shows in that slot.
        this.pbUpsStatusWarning.Visible = this.vm.SingleUpsData.UpsStatusIsWarning;
        this.pbUpsStatusBad.Visible = this.vm.SingleUpsData.UpsStatusIsCritical;
        this.pbBatteryStatusGood.Visible = this.vm.SingleUpsData.BatteryStatusIsNormal;
        this.pbBatteryStatusBad.Visible = this.vm.SingleUpsData.BatteryStatusIsAlarm;
      });
    }

    private void LblPowerSource_SizeChanged(object sender, EventArgs e)
    {
      // With designer sizes, label 107 and icon 23 give (207 - (107 + 23 + 10)) / 2 = 33. The icon
      // moves to 33 and the label to 33 + 23 + 10 = 66.
      this.GetNewRightPanelLocations(this.lblPowerSource.Width, this.pbPowerSourceIcon.Width, this.lblPowerSource.Font.Size, out var labelPosition, out var iconPosition, out var newFontSize);

      this.pbPowerSourceIcon.Left = iconPosition;
      this.lblPowerSource.Left = labelPosition;

      // Replacing the font resizes the AutoSize label and raises SizeChanged again, so the label
      // shrinks by 1pt per pass until the pair fits. The 0.1 tolerance keeps a new Font from being
      // built when the size has not changed.
      if (Math.Abs(this.lblPowerSource.Font.Size - newFontSize) > 0.1)
      {
        this.lblPowerSource.Font = new System.Drawing.Font(this.lblPowerSource.Font.FontFamily, newFontSize, this.lblPowerSource.Font.Style);
      }
    }

    private void LblBatteryCharge_SizeChanged(object sender, EventArgs e)
    {
      // Label 110 and icon 30 give (207 - 150) / 2 = 28, which places the icon at 28 and the label
      // at 68.
      this.GetNewRightPanelLocations(this.lblBatteryCharge.Width, this.pbBatteryChargeIcon.Width, this.lblBatteryCharge.Font.Size, out var labelPosition, out var iconPosition, out var newFontSize);

      this.pbBatteryChargeIcon.Left = iconPosition;
      this.lblBatteryCharge.Left = labelPosition;

      if (Math.Abs(this.lblBatteryCharge.Font.Size - newFontSize) > 0.1)
      {
        this.lblBatteryCharge.Font = new System.Drawing.Font(this.lblBatteryCharge.Font.FontFamily, newFontSize, this.lblBatteryCharge.Font.Style);
      }
    }

    private void LblBatteryRemaining_SizeChanged(object sender, EventArgs e)
    {
      var parentWidth = this.rightPanel1.Width;
      var batteryWidth = this.lblBatteryRemaining.Width;
      var batteryIconWidth = this.pbBatteryRemainingIcon.Width;
      var minutesWidth = this.lblMinutes.Width;
      const int buffer = 10;
      const int baseOverlap = -8;

      // The negative overlap pulls "Min" 8px back over the label's right padding. Designer sizes
      // give (207 - (108 + 18 + 38 + 10 - 8)) / 2 = 20, so the icon sits at 20, the label at 48
      // and "Min" at 148.
      var leftOffSet = (parentWidth - (batteryWidth + batteryIconWidth + minutesWidth + buffer + baseOverlap)) / 2;

      this.pbBatteryRemainingIcon.Left = leftOffSet;
      this.lblBatteryRemaining.Left = leftOffSet + batteryIconWidth + buffer;
      this.lblMinutes.Left = this.lblBatteryRemaining.Left + batteryWidth + baseOverlap;

      // lblMinutes.Parent is rightPanel3. Shrinking the number's font raises this handler again,
      // so it repeats until "Min" ends within 5px of the panel edge.
      if (this.lblMinutes.Right > this.lblMinutes.Parent.Width - 5)
      {
        // Each 1pt step changes the label's width and raises this handler again. The handler then
        // recomputes all three positions from the new width before testing the edge again.
        this.lblBatteryRemaining.Font = new Font(this.lblBatteryRemaining.Font.FontFamily, this.lblBatteryRemaining.Font.Size - 1, this.lblBatteryRemaining.Font.Style);
      }
    }

    /// <summary>
    /// Besides its arguments it reads only rightPanel1.Width and changes no control, so callers
    /// apply the results. It lowers the font by at most 1pt per call.
    /// </summary>
    private void GetNewRightPanelLocations(int labelWidth, int iconWidth, float currentFontSize, out int labelPosition, out int iconPosition, out float newFontSize)
    {
      const int buffer = 10;
      var availableSpace = this.rightPanel1.Width;

      // Use available space to get remaining 'gap' space.
      var leftOffSet = (availableSpace - (labelWidth + iconWidth + buffer)) / 2;

      // Place the icon at the start of the centered icon and label pair.
      iconPosition = leftOffSet;

      // Set label position next to icon, so that icon and label are together an then offset over the gap
      labelPosition = leftOffSet + iconWidth + buffer;

      // The size stays unchanged by default, so for a pair that fits the callers' 0.1 check builds
      // no new Font.
      newFontSize = currentFontSize;

      // An icon closer than 5px to the panel edge means the pair is too wide. The caller applies
      // the smaller size, which re-triggers its own SizeChanged.
      if (iconPosition < 5)
      {
        // For example, label 170 and icon 30 give (207 - 210) / 2 = -1 under integer division.
        // That is below 5, so the size drops by 1pt and the shrunken label re-triggers the caller.
        newFontSize = currentFontSize - 1;
      }
    }

    /// <summary>
    /// Shared by the three tile headers: it is wired to their SizeChanged and also called directly
    /// from the constructor with EventArgs.Empty. Senders that are not Labels are ignored.
    /// </summary>
    private void CenteredLabelSizeChanged(object sender, EventArgs e)
    {
      // The label is centered on parent.
      if (sender is Label label)
      {
        // Every label that reaches this handler already sits in a panel, because
        // InitializeComponent adds them before the constructor calls it.
        var parent = label.Parent;
        // For antiAliasingLabel7 in the 207px panel, (207 - 123) / 2 = 42, which is the designer
        // location.
        label.Left = (parent.Width - label.Width) / 2;

        // Auto-shrink font if text doesn't fit within the space.
        if (label.Right > label.Parent.Width - 5)
        {
          // The smaller font changes the AutoSize label's width and raises SizeChanged. This
          // handler therefore re-centers and checks again until the text ends at least 5px before
          // the edge.
          label.Font = new Font(label.Font.FontFamily, label.Font.Size - 1, label.Font.Style);
        }
      }
    }

    /// <summary>
    /// Default parameters let pbLogs_Click reuse this handler without event arguments.
    /// </summary>
    private void lnkLogs_LinkClicked(object sender = null, LinkLabelLinkClickedEventArgs e = null)
    {
      // Nothing happens when no ShowLogs handler has been assigned.
      this.ShowLogs?.Invoke(this, new EventArgs());
    }

    /// <summary>
    /// It forwards with no arguments and relies on the defaults, so the icon raises ShowLogs
    /// exactly as the link does.
    /// </summary>
    private void pbLogs_Click(object sender, EventArgs e)
    {
      this.lnkLogs_LinkClicked();
    }

    /// <summary>
    /// This runs only on SizeChanged. The label's right edge tracks rightPanel1's right edge, 16 +
    /// 207 = 223, whatever the text width.
    /// </summary>
    private void lblMaintenanceMode_SizeChanged(object sender, EventArgs e)
    {
      // Keeps the label right-aligned with rightPanel1 inside rightPanel as translated text
      // changes width. For example, 223 - 130 = 93.
      this.lblMaintenanceMode.Left = this.rightPanel1.Right - this.lblMaintenanceMode.Width;
    }


    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only on the explicit dispose path and only when it is set, while
      // base.Dispose runs on both paths.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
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
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
      this.antiAliasingLabel1 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblSerialNumber = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.pbUpsStatusGood = new System.Windows.Forms.PictureBox();
      this.antiAliasingLabel6 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.antiAliasingLabel3 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblBatteryStatus = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.pbBatteryStatusGood = new System.Windows.Forms.PictureBox();
      this.antiAliasingLabel4 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblOutputVoltage = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.antiAliasingLabel5 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblLoad = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.antiAliasingLabel8 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.antiAliasingLabel7 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.rightPanel = new System.Windows.Forms.Panel();
      this.rightPanel1 = new System.Windows.Forms.Panel();
      this.lblPowerSource = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.pbPowerSourceIcon = new System.Windows.Forms.PictureBox();
      this.rightPanel3 = new System.Windows.Forms.Panel();
      this.lblMinutes = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.antiAliasingLabel11 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.antiAliasingLabel9 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblBatteryRemaining = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.pbBatteryRemainingIcon = new System.Windows.Forms.PictureBox();
      this.rightPanel2 = new System.Windows.Forms.Panel();
      this.pbBatteryChargeIcon = new System.Windows.Forms.PictureBox();
      this.lblBatteryCharge = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblUpsStatus = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblModel = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.pbUpsStatusWarning = new System.Windows.Forms.PictureBox();
      this.pbBatteryStatusBad = new System.Windows.Forms.PictureBox();
      this.antiAliasingLabel2 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.pbUpsStatusBad = new System.Windows.Forms.PictureBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.pbLogs = new System.Windows.Forms.PictureBox();
      this.lnkLogs = new UserInterfaceControls.Labels.UpsLinkLabel();
      this.antiAliasingLabel10 = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblPartNumber = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblUnableToCommunicate = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.lblMaintenanceMode = new UserInterfaceControls.Labels.AntiAliasingLabel();
      this.btnMaintenanceMode = new UserInterfaceControls.Checkboxes.UpsToggleButton();
      ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusGood)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusGood)).BeginInit();
      this.rightPanel.SuspendLayout();
      this.rightPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbPowerSourceIcon)).BeginInit();
      this.rightPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryRemainingIcon)).BeginInit();
      this.rightPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryChargeIcon)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusWarning)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusBad)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusBad)).BeginInit();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbLogs)).BeginInit();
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
      this.antiAliasingLabel1.Size = new System.Drawing.Size(78, 31);
      this.antiAliasingLabel1.TabIndex = 0;
      this.antiAliasingLabel1.Text = "Home";
      // 
      // lblSerialNumber
      // 
      this.lblSerialNumber.AutoSize = true;
      this.lblSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblSerialNumber.Font = new System.Drawing.Font("Calibre Regular", 15F);
      this.lblSerialNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblSerialNumber.Location = new System.Drawing.Point(183, 39);
      this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblSerialNumber.Name = "lblSerialNumber";
      this.lblSerialNumber.Size = new System.Drawing.Size(133, 22);
      this.lblSerialNumber.TabIndex = 14;
      this.lblSerialNumber.Text = "<Serial Number>";
      // 
      // pbUpsStatusGood
      // 
      this.pbUpsStatusGood.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbUpsStatusGood.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.normal_icon_2_2x;
      this.pbUpsStatusGood.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbUpsStatusGood.Location = new System.Drawing.Point(329, 27);
      this.pbUpsStatusGood.Name = "pbUpsStatusGood";
      this.pbUpsStatusGood.Size = new System.Drawing.Size(35, 33);
      this.pbUpsStatusGood.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbUpsStatusGood.TabIndex = 6;
      this.pbUpsStatusGood.TabStop = false;
      // 
      // antiAliasingLabel6
      // 
      this.antiAliasingLabel6.AutoSize = true;
      this.antiAliasingLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel6.Font = new System.Drawing.Font("Calibre Regular", 15F);
      this.antiAliasingLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel6.Location = new System.Drawing.Point(39, 19);
      this.antiAliasingLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel6.Name = "antiAliasingLabel6";
      this.antiAliasingLabel6.Size = new System.Drawing.Size(58, 22);
      this.antiAliasingLabel6.TabIndex = 5;
      this.antiAliasingLabel6.Text = "Model";
      // 
      // antiAliasingLabel3
      // 
      this.antiAliasingLabel3.AutoSize = true;
      this.antiAliasingLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel3.Font = new System.Drawing.Font("Calibre Regular", 20F);
      this.antiAliasingLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel3.Location = new System.Drawing.Point(38, 150);
      this.antiAliasingLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel3.Name = "antiAliasingLabel3";
      this.antiAliasingLabel3.Size = new System.Drawing.Size(165, 30);
      this.antiAliasingLabel3.TabIndex = 2;
      this.antiAliasingLabel3.Text = "Battery Status";
      // 
      // lblBatteryStatus
      // 
      this.lblBatteryStatus.AutoSize = true;
      this.lblBatteryStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblBatteryStatus.Font = new System.Drawing.Font("Calibre Regular", 20F);
      this.lblBatteryStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblBatteryStatus.Location = new System.Drawing.Point(371, 150);
      this.lblBatteryStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblBatteryStatus.Name = "lblBatteryStatus";
      this.lblBatteryStatus.Size = new System.Drawing.Size(187, 30);
      this.lblBatteryStatus.TabIndex = 9;
      this.lblBatteryStatus.Text = "<Battery Status>";
      // 
      // pbBatteryStatusGood
      // 
      this.pbBatteryStatusGood.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbBatteryStatusGood.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.normal_icon_2_2x;
      this.pbBatteryStatusGood.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbBatteryStatusGood.Location = new System.Drawing.Point(329, 150);
      this.pbBatteryStatusGood.Name = "pbBatteryStatusGood";
      this.pbBatteryStatusGood.Size = new System.Drawing.Size(35, 33);
      this.pbBatteryStatusGood.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbBatteryStatusGood.TabIndex = 8;
      this.pbBatteryStatusGood.TabStop = false;
      // 
      // antiAliasingLabel4
      // 
      this.antiAliasingLabel4.AutoSize = true;
      this.antiAliasingLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel4.Font = new System.Drawing.Font("Calibre Regular", 20F);
      this.antiAliasingLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel4.Location = new System.Drawing.Point(38, 194);
      this.antiAliasingLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel4.Name = "antiAliasingLabel4";
      this.antiAliasingLabel4.Size = new System.Drawing.Size(175, 30);
      this.antiAliasingLabel4.TabIndex = 3;
      this.antiAliasingLabel4.Text = "Output Voltage";
      // 
      // lblOutputVoltage
      // 
      this.lblOutputVoltage.AutoSize = true;
      this.lblOutputVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblOutputVoltage.Font = new System.Drawing.Font("Calibre Regular", 20F);
      this.lblOutputVoltage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblOutputVoltage.Location = new System.Drawing.Point(371, 194);
      this.lblOutputVoltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblOutputVoltage.Name = "lblOutputVoltage";
      this.lblOutputVoltage.Size = new System.Drawing.Size(197, 30);
      this.lblOutputVoltage.TabIndex = 10;
      this.lblOutputVoltage.Text = "<Output Voltage>";
      // 
      // antiAliasingLabel5
      // 
      this.antiAliasingLabel5.AutoSize = true;
      this.antiAliasingLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel5.Font = new System.Drawing.Font("Calibre Regular", 20F);
      this.antiAliasingLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel5.Location = new System.Drawing.Point(38, 235);
      this.antiAliasingLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel5.Name = "antiAliasingLabel5";
      this.antiAliasingLabel5.Size = new System.Drawing.Size(66, 30);
      this.antiAliasingLabel5.TabIndex = 4;
      this.antiAliasingLabel5.Text = "Load";
      // 
      // lblLoad
      // 
      this.lblLoad.AutoSize = true;
      this.lblLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblLoad.Font = new System.Drawing.Font("Calibre Regular", 20F);
      this.lblLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblLoad.Location = new System.Drawing.Point(371, 235);
      this.lblLoad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblLoad.Name = "lblLoad";
      this.lblLoad.Size = new System.Drawing.Size(88, 30);
      this.lblLoad.TabIndex = 11;
      this.lblLoad.Text = "<Load>";
      // 
      // antiAliasingLabel8
      // 
      this.antiAliasingLabel8.AutoSize = true;
      this.antiAliasingLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel8.Font = new System.Drawing.Font("Calibre Regular", 15F);
      this.antiAliasingLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel8.Location = new System.Drawing.Point(39, 39);
      this.antiAliasingLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel8.Name = "antiAliasingLabel8";
      this.antiAliasingLabel8.Size = new System.Drawing.Size(117, 22);
      this.antiAliasingLabel8.TabIndex = 13;
      this.antiAliasingLabel8.Text = "Serial Number";
      // 
      // antiAliasingLabel7
      // 
      this.antiAliasingLabel7.AutoSize = true;
      this.antiAliasingLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel7.Font = new System.Drawing.Font("Calibre Regular", 15.5F);
      this.antiAliasingLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel7.Location = new System.Drawing.Point(42, 13);
      this.antiAliasingLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel7.Name = "antiAliasingLabel7";
      this.antiAliasingLabel7.Size = new System.Drawing.Size(123, 23);
      this.antiAliasingLabel7.TabIndex = 17;
      this.antiAliasingLabel7.Text = "Power Source";
      this.antiAliasingLabel7.SizeChanged += new System.EventHandler(this.CenteredLabelSizeChanged);
      // 
      // rightPanel
      // 
      this.rightPanel.BackColor = System.Drawing.Color.White;
      this.rightPanel.Controls.Add(this.btnMaintenanceMode);
      this.rightPanel.Controls.Add(this.lblMaintenanceMode);
      this.rightPanel.Controls.Add(this.rightPanel1);
      this.rightPanel.Controls.Add(this.rightPanel3);
      this.rightPanel.Controls.Add(this.rightPanel2);
      this.rightPanel.Location = new System.Drawing.Point(690, 0);
      this.rightPanel.Name = "rightPanel";
      this.rightPanel.Size = new System.Drawing.Size(270, 610);
      this.rightPanel.TabIndex = 18;
      // 
      // rightPanel1
      // 
      this.rightPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.rightPanel1.Controls.Add(this.antiAliasingLabel7);
      this.rightPanel1.Controls.Add(this.lblPowerSource);
      this.rightPanel1.Controls.Add(this.pbPowerSourceIcon);
      this.rightPanel1.Location = new System.Drawing.Point(16, 164);
      this.rightPanel1.Name = "rightPanel1";
      this.rightPanel1.Size = new System.Drawing.Size(207, 128);
      this.rightPanel1.TabIndex = 25;
      // 
      // lblPowerSource
      // 
      this.lblPowerSource.AutoSize = true;
      this.lblPowerSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblPowerSource.Font = new System.Drawing.Font("Calibre Semibold", 32F);
      this.lblPowerSource.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPowerSource.Location = new System.Drawing.Point(70, 50);
      this.lblPowerSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblPowerSource.Name = "lblPowerSource";
      this.lblPowerSource.Size = new System.Drawing.Size(107, 49);
      this.lblPowerSource.TabIndex = 19;
      this.lblPowerSource.Text = "<PS>";
      this.lblPowerSource.SizeChanged += new System.EventHandler(this.LblPowerSource_SizeChanged);
      // 
      // pbPowerSourceIcon
      // 
      this.pbPowerSourceIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbPowerSourceIcon.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.home_on_battery_icon_2x;
      this.pbPowerSourceIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbPowerSourceIcon.Location = new System.Drawing.Point(45, 56);
      this.pbPowerSourceIcon.Name = "pbPowerSourceIcon";
      this.pbPowerSourceIcon.Size = new System.Drawing.Size(23, 35);
      this.pbPowerSourceIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbPowerSourceIcon.TabIndex = 20;
      this.pbPowerSourceIcon.TabStop = false;
      // 
      // rightPanel3
      // 
      this.rightPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.rightPanel3.Controls.Add(this.lblMinutes);
      this.rightPanel3.Controls.Add(this.antiAliasingLabel11);
      this.rightPanel3.Controls.Add(this.lblBatteryRemaining);
      this.rightPanel3.Controls.Add(this.pbBatteryRemainingIcon);
      this.rightPanel3.Location = new System.Drawing.Point(16, 471);
      this.rightPanel3.Name = "rightPanel3";
      this.rightPanel3.Size = new System.Drawing.Size(207, 128);
      this.rightPanel3.TabIndex = 26;
      // 
      // lblMinutes
      // 
      this.lblMinutes.AutoSize = true;
      this.lblMinutes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblMinutes.Font = new System.Drawing.Font("Calibre Semibold", 14.25F);
      this.lblMinutes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMinutes.Location = new System.Drawing.Point(155, 69);
      this.lblMinutes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMinutes.Name = "lblMinutes";
      this.lblMinutes.Size = new System.Drawing.Size(38, 21);
      this.lblMinutes.TabIndex = 25;
      this.lblMinutes.Text = "Min";
      // 
      // antiAliasingLabel11
      // 
      this.antiAliasingLabel11.AutoSize = true;
      this.antiAliasingLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel11.Font = new System.Drawing.Font("Calibre Regular", 15.5F);
      this.antiAliasingLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel11.Location = new System.Drawing.Point(23, 13);
      this.antiAliasingLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel11.Name = "antiAliasingLabel11";
      this.antiAliasingLabel11.Size = new System.Drawing.Size(161, 23);
      this.antiAliasingLabel11.TabIndex = 19;
      this.antiAliasingLabel11.Text = "Battery Remaining";
      this.antiAliasingLabel11.SizeChanged += new System.EventHandler(this.CenteredLabelSizeChanged);
      // 
      // lblBatteryRemaining
      // 
      this.lblBatteryRemaining.AutoSize = true;
      this.lblBatteryRemaining.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblBatteryRemaining.Font = new System.Drawing.Font("Calibre Semibold", 32F);
      this.lblBatteryRemaining.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblBatteryRemaining.Location = new System.Drawing.Point(70, 50);
      this.lblBatteryRemaining.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblBatteryRemaining.Name = "lblBatteryRemaining";
      this.lblBatteryRemaining.Size = new System.Drawing.Size(108, 49);
      this.lblBatteryRemaining.TabIndex = 24;
      this.lblBatteryRemaining.Text = "<BR>";
      this.lblBatteryRemaining.SizeChanged += new System.EventHandler(this.LblBatteryRemaining_SizeChanged);
      // 
      // pbBatteryRemainingIcon
      // 
      this.pbBatteryRemainingIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbBatteryRemainingIcon.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.home_on_battery_icondatapointbatteryfull_2x___Rotated;
      this.pbBatteryRemainingIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbBatteryRemainingIcon.Location = new System.Drawing.Point(47, 59);
      this.pbBatteryRemainingIcon.Name = "pbBatteryRemainingIcon";
      this.pbBatteryRemainingIcon.Size = new System.Drawing.Size(18, 31);
      this.pbBatteryRemainingIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbBatteryRemainingIcon.TabIndex = 22;
      this.pbBatteryRemainingIcon.TabStop = false;
      // 
      // rightPanel2
      // 
      this.rightPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.rightPanel2.Controls.Add(this.antiAliasingLabel9);
      this.rightPanel2.Controls.Add(this.pbBatteryChargeIcon);
      this.rightPanel2.Controls.Add(this.lblBatteryCharge);
      this.rightPanel2.Location = new System.Drawing.Point(16, 318);
      this.rightPanel2.Name = "rightPanel2";
      this.rightPanel2.Size = new System.Drawing.Size(207, 128);
      this.rightPanel2.TabIndex = 26;
      // 
      // antiAliasingLabel9
      // 
      this.antiAliasingLabel9.AutoSize = true;
      this.antiAliasingLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel9.Font = new System.Drawing.Font("Calibre Regular", 15.5F);
      this.antiAliasingLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel9.Location = new System.Drawing.Point(36, 13);
      this.antiAliasingLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel9.Name = "antiAliasingLabel9";
      this.antiAliasingLabel9.Size = new System.Drawing.Size(135, 23);
      this.antiAliasingLabel9.TabIndex = 18;
      this.antiAliasingLabel9.Text = "Battery Charge";
      this.antiAliasingLabel9.SizeChanged += new System.EventHandler(this.CenteredLabelSizeChanged);
      // 
      // pbBatteryChargeIcon
      // 
      this.pbBatteryChargeIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbBatteryChargeIcon.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.battery_icon_7_2x;
      this.pbBatteryChargeIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbBatteryChargeIcon.Location = new System.Drawing.Point(41, 60);
      this.pbBatteryChargeIcon.Name = "pbBatteryChargeIcon";
      this.pbBatteryChargeIcon.Size = new System.Drawing.Size(30, 28);
      this.pbBatteryChargeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbBatteryChargeIcon.TabIndex = 21;
      this.pbBatteryChargeIcon.TabStop = false;
      // 
      // lblBatteryCharge
      // 
      this.lblBatteryCharge.AutoSize = true;
      this.lblBatteryCharge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblBatteryCharge.Font = new System.Drawing.Font("Calibre Semibold", 32F);
      this.lblBatteryCharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblBatteryCharge.Location = new System.Drawing.Point(70, 50);
      this.lblBatteryCharge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblBatteryCharge.Name = "lblBatteryCharge";
      this.lblBatteryCharge.Size = new System.Drawing.Size(110, 49);
      this.lblBatteryCharge.TabIndex = 23;
      this.lblBatteryCharge.Text = "<BC>";
      this.lblBatteryCharge.SizeChanged += new System.EventHandler(this.LblBatteryCharge_SizeChanged);
      // 
      // lblUpsStatus
      // 
      this.lblUpsStatus.AutoSize = true;
      this.lblUpsStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblUpsStatus.Font = new System.Drawing.Font("Calibre Regular", 20F);
      this.lblUpsStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblUpsStatus.Location = new System.Drawing.Point(371, 30);
      this.lblUpsStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblUpsStatus.MaximumSize = new System.Drawing.Size(250, 66);
      this.lblUpsStatus.Name = "lblUpsStatus";
      this.lblUpsStatus.Size = new System.Drawing.Size(153, 30);
      this.lblUpsStatus.TabIndex = 7;
      this.lblUpsStatus.Text = "<UPS Status>";
      // 
      // lblModel
      // 
      this.lblModel.AutoSize = true;
      this.lblModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblModel.Font = new System.Drawing.Font("Calibre Regular", 15F);
      this.lblModel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblModel.Location = new System.Drawing.Point(183, 19);
      this.lblModel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblModel.Name = "lblModel";
      this.lblModel.Size = new System.Drawing.Size(74, 22);
      this.lblModel.TabIndex = 12;
      this.lblModel.Text = "<Model>";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.panel1.Controls.Add(this.pbUpsStatusWarning);
      this.panel1.Controls.Add(this.pbBatteryStatusBad);
      this.panel1.Controls.Add(this.antiAliasingLabel2);
      this.panel1.Controls.Add(this.pbUpsStatusBad);
      this.panel1.Controls.Add(this.lblUpsStatus);
      this.panel1.Controls.Add(this.pbUpsStatusGood);
      this.panel1.Controls.Add(this.antiAliasingLabel3);
      this.panel1.Controls.Add(this.pbBatteryStatusGood);
      this.panel1.Controls.Add(this.antiAliasingLabel4);
      this.panel1.Controls.Add(this.antiAliasingLabel5);
      this.panel1.Controls.Add(this.lblBatteryStatus);
      this.panel1.Controls.Add(this.lblLoad);
      this.panel1.Controls.Add(this.lblOutputVoltage);
      this.panel1.Location = new System.Drawing.Point(31, 164);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(642, 306);
      this.panel1.TabIndex = 23;
      // 
      // pbUpsStatusWarning
      // 
      this.pbUpsStatusWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbUpsStatusWarning.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.warning_on_battery_icon_2_2x_copy;
      this.pbUpsStatusWarning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbUpsStatusWarning.Location = new System.Drawing.Point(329, 27);
      this.pbUpsStatusWarning.Name = "pbUpsStatusWarning";
      this.pbUpsStatusWarning.Size = new System.Drawing.Size(35, 33);
      this.pbUpsStatusWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbUpsStatusWarning.TabIndex = 22;
      this.pbUpsStatusWarning.TabStop = false;
      // 
      // pbBatteryStatusBad
      // 
      this.pbBatteryStatusBad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbBatteryStatusBad.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
      this.pbBatteryStatusBad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbBatteryStatusBad.Location = new System.Drawing.Point(329, 150);
      this.pbBatteryStatusBad.Name = "pbBatteryStatusBad";
      this.pbBatteryStatusBad.Size = new System.Drawing.Size(35, 33);
      this.pbBatteryStatusBad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbBatteryStatusBad.TabIndex = 20;
      this.pbBatteryStatusBad.TabStop = false;
      // 
      // antiAliasingLabel2
      // 
      this.antiAliasingLabel2.AutoSize = true;
      this.antiAliasingLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel2.Font = new System.Drawing.Font("Calibre Regular", 24F, System.Drawing.FontStyle.Bold);
      this.antiAliasingLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel2.Location = new System.Drawing.Point(37, 27);
      this.antiAliasingLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel2.Name = "antiAliasingLabel2";
      this.antiAliasingLabel2.Size = new System.Drawing.Size(162, 35);
      this.antiAliasingLabel2.TabIndex = 1;
      this.antiAliasingLabel2.Text = "UPS Status";
      // 
      // pbUpsStatusBad
      // 
      this.pbUpsStatusBad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.pbUpsStatusBad.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.critical_on_battery_icon_2_2x;
      this.pbUpsStatusBad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbUpsStatusBad.Location = new System.Drawing.Point(329, 27);
      this.pbUpsStatusBad.Name = "pbUpsStatusBad";
      this.pbUpsStatusBad.Size = new System.Drawing.Size(35, 33);
      this.pbUpsStatusBad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbUpsStatusBad.TabIndex = 19;
      this.pbUpsStatusBad.TabStop = false;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.panel2.Controls.Add(this.pbLogs);
      this.panel2.Controls.Add(this.lnkLogs);
      this.panel2.Controls.Add(this.lblSerialNumber);
      this.panel2.Controls.Add(this.lblPartNumber);
      this.panel2.Controls.Add(this.antiAliasingLabel6);
      this.panel2.Controls.Add(this.antiAliasingLabel10);
      this.panel2.Controls.Add(this.lblModel);
      this.panel2.Controls.Add(this.antiAliasingLabel8);
      this.panel2.Location = new System.Drawing.Point(31, 488);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(642, 112);
      this.panel2.TabIndex = 24;
      // 
      // pbLogs
      // 
      this.pbLogs.Image = ((System.Drawing.Image)(resources.GetObject("pbLogs.Image")));
      this.pbLogs.Location = new System.Drawing.Point(602, 79);
      this.pbLogs.Name = "pbLogs";
      this.pbLogs.Size = new System.Drawing.Size(24, 24);
      this.pbLogs.TabIndex = 15;
      this.pbLogs.TabStop = false;
      this.pbLogs.Click += new System.EventHandler(this.pbLogs_Click);
      // 
      // lnkLogs
      // 
      this.lnkLogs.Font = new System.Drawing.Font("Calibre Medium", 14F, System.Drawing.FontStyle.Bold);
      this.lnkLogs.Location = new System.Drawing.Point(394, 79);
      this.lnkLogs.Name = "lnkLogs";
      this.lnkLogs.Size = new System.Drawing.Size(202, 24);
      this.lnkLogs.TabIndex = 14;
      this.lnkLogs.TabStop = true;
      this.lnkLogs.Text = "LOGS";
      this.lnkLogs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lnkLogs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogs_LinkClicked);
      // 
      // antiAliasingLabel10
      // 
      this.antiAliasingLabel10.AutoSize = true;
      this.antiAliasingLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.antiAliasingLabel10.Font = new System.Drawing.Font("Calibre Regular", 15F);
      this.antiAliasingLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.antiAliasingLabel10.Location = new System.Drawing.Point(39, 58);
      this.antiAliasingLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.antiAliasingLabel10.Name = "antiAliasingLabel10";
      this.antiAliasingLabel10.Size = new System.Drawing.Size(107, 22);
      this.antiAliasingLabel10.TabIndex = 15;
      this.antiAliasingLabel10.Text = "Part Number";
      this.antiAliasingLabel10.Visible = false;
      // 
      // lblPartNumber
      // 
      this.lblPartNumber.AutoSize = true;
      this.lblPartNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
      this.lblPartNumber.Font = new System.Drawing.Font("Calibre Regular", 15F);
      this.lblPartNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPartNumber.Location = new System.Drawing.Point(183, 58);
      this.lblPartNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblPartNumber.Name = "lblPartNumber";
      this.lblPartNumber.Size = new System.Drawing.Size(123, 22);
      this.lblPartNumber.TabIndex = 16;
      this.lblPartNumber.Text = "<Part Number>";
      this.lblPartNumber.Visible = false;
      // 
      // lblUnableToCommunicate
      // 
      this.lblUnableToCommunicate.AutoSize = true;
      this.lblUnableToCommunicate.Font = new System.Drawing.Font("Calibre Regular", 12F);
      this.lblUnableToCommunicate.ForeColor = System.Drawing.Color.Red;
      this.lblUnableToCommunicate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblUnableToCommunicate.Location = new System.Drawing.Point(58, 66);
      this.lblUnableToCommunicate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblUnableToCommunicate.MaximumSize = new System.Drawing.Size(250, 0);
      this.lblUnableToCommunicate.Name = "lblUnableToCommunicate";
      this.lblUnableToCommunicate.Size = new System.Drawing.Size(246, 36);
      this.lblUnableToCommunicate.TabIndex = 21;
      this.lblUnableToCommunicate.Text = "Unable to communicate with the UPS, please check your USB connection.";
      // 
      // lblMaintenanceMode
      // 
      this.lblMaintenanceMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.lblMaintenanceMode.AutoSize = true;
      this.lblMaintenanceMode.Font = new System.Drawing.Font("Calibre Semibold", 12F);
      this.lblMaintenanceMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMaintenanceMode.Location = new System.Drawing.Point(92, 106);
      this.lblMaintenanceMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblMaintenanceMode.Name = "lblMaintenanceMode";
      this.lblMaintenanceMode.Size = new System.Drawing.Size(130, 18);
      this.lblMaintenanceMode.TabIndex = 27;
      this.lblMaintenanceMode.Text = "Maintenance Mode";
      this.lblMaintenanceMode.SizeChanged += new System.EventHandler(this.lblMaintenanceMode_SizeChanged);
      // 
      // btnMaintenanceMode
      // 
      this.btnMaintenanceMode.HideFocus = true;
      this.btnMaintenanceMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnMaintenanceMode.Location = new System.Drawing.Point(173, 127);
      this.btnMaintenanceMode.Name = "btnMaintenanceMode";
      this.btnMaintenanceMode.Size = new System.Drawing.Size(50, 25);
      this.btnMaintenanceMode.TabIndex = 21;
      this.btnMaintenanceMode.UseVisualStyleBackColor = true;
      // 
      // Home
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.lblUnableToCommunicate);
      this.Controls.Add(this.rightPanel);
      this.Controls.Add(this.antiAliasingLabel1);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panel2);
      this.Font = new System.Drawing.Font("Calibre Regular", 12F);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "Home";
      this.Size = new System.Drawing.Size(960, 644);
      ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusGood)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusGood)).EndInit();
      this.rightPanel.ResumeLayout(false);
      this.rightPanel.PerformLayout();
      this.rightPanel1.ResumeLayout(false);
      this.rightPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbPowerSourceIcon)).EndInit();
      this.rightPanel3.ResumeLayout(false);
      this.rightPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryRemainingIcon)).EndInit();
      this.rightPanel2.ResumeLayout(false);
      this.rightPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryChargeIcon)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusWarning)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbBatteryStatusBad)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbUpsStatusBad)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbLogs)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel1;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel2;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel3;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel4;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel5;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel6;
    private System.Windows.Forms.PictureBox pbUpsStatusGood;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblUpsStatus;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryStatus;
    private System.Windows.Forms.PictureBox pbBatteryStatusGood;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblOutputVoltage;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblLoad;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblModel;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblSerialNumber;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel8;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblPartNumber;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel10;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel7;
    /// <summary>
    /// The white right column at x 690. It holds the three 207x128 tiles plus the maintenance label
    /// and toggle.
    /// </summary>
    private System.Windows.Forms.Panel rightPanel;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel11;
    private UserInterfaceControls.Labels.AntiAliasingLabel antiAliasingLabel9;
    private System.Windows.Forms.PictureBox pbBatteryRemainingIcon;
    private System.Windows.Forms.PictureBox pbBatteryChargeIcon;
    private System.Windows.Forms.PictureBox pbPowerSourceIcon;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryRemaining;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblBatteryCharge;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblPowerSource;
    /// <summary>
    /// A fixed "Min" suffix. LblBatteryRemaining_SizeChanged places it after the number and tests
    /// its right edge.
    /// </summary>
    private UserInterfaceControls.Labels.AntiAliasingLabel lblMinutes;
    private System.Windows.Forms.PictureBox pbUpsStatusBad;
    private System.Windows.Forms.PictureBox pbBatteryStatusBad;
    /// <summary>
    /// It sits directly on the page rather than in a panel. After Load, its text and visibility
    /// come from ViewModel_PropertyChanged.
    /// </summary>
    private UserInterfaceControls.Labels.AntiAliasingLabel lblUnableToCommunicate;
    private System.Windows.Forms.PictureBox pbUpsStatusWarning;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    /// <summary>
    /// Its width is the span that every centered icon and value pair is measured against, including
    /// the pairs in rightPanel2 and rightPanel3.
    /// </summary>
    private System.Windows.Forms.Panel rightPanel1;
    private System.Windows.Forms.Panel rightPanel3;
    private System.Windows.Forms.Panel rightPanel2;
    /// <summary>
    /// It is hidden together with pbLogs while UnableToCommunicate is true.
    /// </summary>
    private UserInterfaceControls.Labels.UpsLinkLabel lnkLogs;
    private System.Windows.Forms.PictureBox pbLogs;
    private UserInterfaceControls.Labels.AntiAliasingLabel lblMaintenanceMode;
    /// <summary>
    /// The only input control on the page, and its one binding targets Checked rather than Text.
    /// </summary>
    private UserInterfaceControls.Checkboxes.UpsToggleButton btnMaintenanceMode;
  }
}
