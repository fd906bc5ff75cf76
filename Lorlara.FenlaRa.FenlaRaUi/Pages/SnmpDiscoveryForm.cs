/*
 * Runs the SNMP device discovery dialog. The user enters an IP range and a community string,
 * starts a scan, waits, then ticks found devices to add. The constructor binds the inputs and the
 * enabled state of Start and Add to the main view model from a ViewModelLocator. The Start handler
 * awaits the view model's scan and then either closes the dialog or shows the results page. A new
 * result list reaches the grid through the view model's PropertyChanged event. Tick changes and
 * the Add click are passed back to the view model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls.Checkboxes;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Lorlara.FenlaRa.UserInterfaceControls.Textboxes;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    /// <summary>
    /// Borderless dialog with two stacked pages: range entry, then a wait indicator and the results
    /// grid.
    /// </summary>
    public class SnmpDiscoveryForm : Form
    {
        /// <summary>
        /// Set once in the constructor and used by the bindings, the event handler and the buttons.
        /// Dispose detaches this dialog's handler from it.
        /// </summary>
        protected MainViewModel vm;
        /// <summary>
        /// The grid stays bound to this one source for the dialog's whole life. Only its inner
        /// DataSource changes when a new result list arrives.
        /// </summary>
        private readonly BindingSource _foundUpsBindingSource = new BindingSource();

        private IContainer components;
        private Panel pnlPage1;
        private AntiAliasingLabel antiAliasingLabel1;
        private Panel panel1;
        private UpsTextbox txtToIpAddress;
        private AntiAliasingLabel antiAliasingLabel3;
        private UpsTextbox txtFromIpAddress;
        private AntiAliasingLabel antiAliasingLabel2;
        private UpsButton btnStartScan;
        private PictureBox pictureBox1;
        private Panel pnlPage2;
        private PictureBox pbWait;
        private Panel panel2;
        private PictureBox pbClosePage2;
        private UpsButton btnAdd;
        private AntiAliasingLabel antiAliasingLabel4;
        private DataGridView dataGridViewFoundUpses;
        private UpsButton btnCancel;
        private DataGridViewCheckBoxColumn columnChecked;
        private DataGridViewTextBoxColumn columnUpsModel;
        private DataGridViewTextBoxColumn columnIpAddress;
        private DataGridViewTextBoxColumn columnSerialNumber;
        private UpsTextbox txtCommunityString;
        private AntiAliasingLabel lblCommunityString;

        public SnmpDiscoveryForm()
        {
            // Assigned before any binding or subscription below, since every one of them points at
            // it.
            vm = new ViewModelLocator().Main;

            // Creates every control. All the code after this line assumes those fields are set.
            InitializeComponent();

            // These run after InitializeComponent because it assigns the design-time texts, which
            // would otherwise overwrite them.
            antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.antiAliasingLabel1.Text");
            antiAliasingLabel2.Text = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.antiAliasingLabel2.Text");
            antiAliasingLabel3.Text = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.antiAliasingLabel3.Text");
            antiAliasingLabel4.Text = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.antiAliasingLabel4.Text");
            columnIpAddress.HeaderText = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.columnIpAddress.Text");
            columnSerialNumber.HeaderText =
                LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.columnSerialNumber.Text");
            columnUpsModel.HeaderText = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.columnUpsModel.Text");
            btnStartScan.Text = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.btnStartScan.Text");
            btnAdd.Text = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.btnAdd.Text");
            btnCancel.Text = LocalizerHelper.GetLocalizedString("SnmpDiscoveryForm.btnCancel.Text");
            // Reuses the key of a label on the UPS settings page, so both places show the same
            // caption.
            lblCommunityString.Text = LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel7.Text");

            // The grid is empty until the view model raises DiscoveredUps.
            dataGridViewFoundUpses.DataSource = _foundUpsBindingSource;

            // OnPropertyChanged pushes every keystroke to the view model, so CanScanIpRange and
            // the error messages follow the input as it is typed.
            txtFromIpAddress.DataBindings.Add("TextValue", vm, "StartIpRange", false,
                                              DataSourceUpdateMode.OnPropertyChanged);
            txtFromIpAddress.DataBindings.Add("ErrorMessage", vm,
                                              "StartIpRangeErrorMessage", false,
                                              DataSourceUpdateMode.OnPropertyChanged);
            txtToIpAddress.DataBindings.Add("TextValue", vm, "EndIpRange", false,
                                            DataSourceUpdateMode.OnPropertyChanged);
            txtToIpAddress.DataBindings.Add("ErrorMessage", vm, "EndIpRangeErrorMessage", false,
                                            DataSourceUpdateMode.OnPropertyChanged);
            // Start's enabled state comes only from this binding. WaitForDiscovery and
            // ShowSelectionScreen do not set it.
            btnStartScan.DataBindings.Add("Enabled", vm, "CanScanIpRange", false,
                                          DataSourceUpdateMode.OnPropertyChanged);
            // Add is likewise left out of the page-switching methods, so only CanAddSnmpUps
            // decides whether it can be clicked.
            btnAdd.DataBindings.Add("Enabled", vm, "CanAddSnmpUps", false,
                                    DataSourceUpdateMode.OnPropertyChanged);
            txtCommunityString.DataBindings.Add("TextValue", vm, "SnmpDiscoveryCommunityString", false,
                                    DataSourceUpdateMode.OnPropertyChanged);

            // Both pages fill the form; exactly one is visible at a time.
            pnlPage1.Visible = true;
            pnlPage2.Visible = false;

            // Subscribed after all bindings are in place, so the handler can rely on the grid and
            // its binding source being set up.
            vm.PropertyChanged += Vm_PropertyChanged;
        }

        private void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every other view model property reaches the form through the data bindings. Only the
            // result list needs manual handling here.
            if (e.PropertyName == "DiscoveredUps")
            {
                // A new result list replaces the whole data source, so the column widths are
                // recalculated for the new rows.
                _foundUpsBindingSource.DataSource = vm.DiscoveredUps;
                // Binding the grid again maps its columns to the items' properties on Mono too.
                dataGridViewFoundUpses.DataSource = null;
                dataGridViewFoundUpses.DataSource = _foundUpsBindingSource;
                DataGridViewFoundUpses_Resize();
            }
        }

        /// <summary>
        /// Gives the serial-number column whatever width the other columns leave. With the design
        /// widths, 448 - (50 + 170 + 100) = 128.
        /// </summary>
        private void DataGridViewFoundUpses_Resize()
        {
            // Sums the widths of every column except the serial-number column. The remaining grid
            // width is then given to that column.
            var width = 0;
            foreach (DataGridViewColumn col in dataGridViewFoundUpses.Columns)
            {
                // Matches the column by its Name string. If the column were renamed, this method
                // would change nothing.
                if (!col.Name.Equals("columnSerialNumber"))
                    width += col.Width;
            }

            foreach (DataGridViewColumn col in dataGridViewFoundUpses.Columns)
            {
                if (col.Name.Equals("columnSerialNumber"))
                {
                    // A column with an auto-size mode other than None keeps resizing itself, so
                    // the mode is cleared before the width is assigned.
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = dataGridViewFoundUpses.Width - width;
                }
            }
        }

        #region Buttons

        /// <summary>
        /// Wired to both close icons, the one on the entry page and the one on the results page.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btnStartScan_Click(object sender, EventArgs e)
        {
            // Switches to the wait view before awaiting, so Cancel, the close icon and the grid
            // stay disabled while the scan runs.
            WaitForDiscovery();

            // True closes the dialog; false shows the results page, whether or not any devices
            // were found.
            if (await vm.StartScan())
            {
                Close();
            }
            else
            {
                ShowSelectionScreen();
            }
        }

        /// <summary>
        /// Sets the same controls as WaitForDiscovery, but in the opposite states. The two methods
        /// must stay in step when a control is added to the results page.
        /// </summary>
        private void ShowSelectionScreen()
        {
            btnCancel.Enabled = true;
            pbWait.Visible = false;
            pbClosePage2.Enabled = true;
            dataGridViewFoundUpses.Enabled = true;
            pnlPage1.Visible = false;
            pnlPage2.Visible = true;
        }

        /// <summary>
        /// The wait image and the results grid share the second page. Disabling the grid and the
        /// close controls leaves the wait image as the only active element until the scan returns.
        /// </summary>
        private void WaitForDiscovery()
        {
            btnCancel.Enabled = false;
            pbWait.Visible = true;
            pbClosePage2.Enabled = false;
            dataGridViewFoundUpses.Enabled = false;
            pnlPage1.Visible = false;
            pnlPage2.Visible = true;
        }

        /// <summary>
        /// Fires for any clicked cell. The text columns are read-only, so in practice only the
        /// checkbox column produces an edit to commit.
        /// </summary>
        private void dataGridViewFoundUpses_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A checkbox cell keeps its new value as an uncommitted edit until focus leaves the
            // cell, so committing on click makes CellValueChanged fire at once and the view model
            // sees each tick immediately.
            dataGridViewFoundUpses.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridViewFoundUpses_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The view model recomputes the selection from the bound rows; CanAddSnmpUps then
            // updates the Add button through its binding.
            vm.SnmpUpsCheckChanged();
        }

        /// <summary>
        /// Closes without telling the view model, so ticked devices are not added.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The view model reads the ticked rows before the dialog closes and is disposed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            vm.AddDiscoveredSnmpUps();
            Close();
        }

        #endregion

        #region Resize Handler

        private void antiAliasingLabel4_SizeChanged(object sender, EventArgs e)
        {
            // The label auto-sizes up to 75 px high, so the grid follows its bottom with a 5 px
            // gap and stops 10 px above Cancel. With the label bottom at 41, the grid gets top 46
            // and height 279 - 46 - 10 = 223.
            dataGridViewFoundUpses.Top = antiAliasingLabel4.Bottom + 5;
            dataGridViewFoundUpses.Height = btnCancel.Top - dataGridViewFoundUpses.Top - 10;
        }

        #endregion

        /// <summary>
        /// Disposing without the flag skips both the container and the unsubscribe.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The view model outlives the dialog, so the dialog stops listening to it here.
            if (disposing)
            {
                vm.PropertyChanged -= Vm_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds both pages at 500 by 350, docked to fill the form. pbWait is added to the second
        /// page before panel2, so it is drawn in front of the grid. The grid columns bind to the
        /// items' Selected, Model, IpAddress and SerialNumber properties. The community-string box
        /// masks its input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle modelCellStyle = new DataGridViewCellStyle();
            this.pnlPage1 = new Panel();
            this.panel1 = new Panel();
            this.txtCommunityString = new UpsTextbox();
            this.lblCommunityString = new AntiAliasingLabel();
            this.pictureBox1 = new PictureBox();
            this.btnStartScan = new UpsButton();
            this.antiAliasingLabel1 = new AntiAliasingLabel();
            this.txtToIpAddress = new UpsTextbox();
            this.antiAliasingLabel2 = new AntiAliasingLabel();
            this.antiAliasingLabel3 = new AntiAliasingLabel();
            this.txtFromIpAddress = new UpsTextbox();
            this.pnlPage2 = new Panel();
            this.pbWait = new PictureBox();
            this.panel2 = new Panel();
            this.btnCancel = new UpsButton();
            this.dataGridViewFoundUpses = new DataGridView();
            this.columnChecked = new DataGridViewCheckBoxColumn();
            this.columnUpsModel = new DataGridViewTextBoxColumn();
            this.columnIpAddress = new DataGridViewTextBoxColumn();
            this.columnSerialNumber = new DataGridViewTextBoxColumn();
            this.pbClosePage2 = new PictureBox();
            this.btnAdd = new UpsButton();
            this.antiAliasingLabel4 = new AntiAliasingLabel();
            this.pnlPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPage2.SuspendLayout();
            ((ISupportInitialize)(this.pbWait)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewFoundUpses)).BeginInit();
            ((ISupportInitialize)(this.pbClosePage2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPage1
            // 
            this.pnlPage1.BackColor = Color.White;
            this.pnlPage1.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPage1.Controls.Add(this.panel1);
            this.pnlPage1.Dock = DockStyle.Fill;
            this.pnlPage1.Location = new Point(0, 0);
            this.pnlPage1.Name = "pnlPage1";
            this.pnlPage1.Size = new Size(500, 350);
            this.pnlPage1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(242, 242, 242);
            this.panel1.Controls.Add(this.txtCommunityString);
            this.panel1.Controls.Add(this.lblCommunityString);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnStartScan);
            this.panel1.Controls.Add(this.antiAliasingLabel1);
            this.panel1.Controls.Add(this.txtToIpAddress);
            this.panel1.Controls.Add(this.antiAliasingLabel2);
            this.panel1.Controls.Add(this.antiAliasingLabel3);
            this.panel1.Controls.Add(this.txtFromIpAddress);
            this.panel1.Location = new Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(477, 327);
            this.panel1.TabIndex = 55;
            // 
            // txtCommunityString
            // 
            this.txtCommunityString.BackColor = Color.White;
            this.txtCommunityString.EnterPressed = null;
            this.txtCommunityString.ErrorMessage = null;
            this.txtCommunityString.Font = new Font("Calibre Regular", 12F);
            this.txtCommunityString.Location = new Point(41, 270);
            this.txtCommunityString.Margin = new Padding(9, 10, 9, 10);
            this.txtCommunityString.Name = "txtCommunityString";
            this.txtCommunityString.PasswordChar = '*';
            this.txtCommunityString.Size = new Size(160, 40);
            this.txtCommunityString.TabIndex = 61;
            this.txtCommunityString.TextValue = "";
            // 
            // lblCommunityString
            // 
            this.lblCommunityString.AutoSize = true;
            this.lblCommunityString.Location = new Point(38, 242);
            this.lblCommunityString.Name = "lblCommunityString";
            this.lblCommunityString.Size = new Size(119, 18);
            this.lblCommunityString.TabIndex = 62;
            this.lblCommunityString.Text = "Community String";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = MainImages.close;
            this.pictureBox1.Location = new Point(439, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(24, 24);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.Close_Click);
            // 
            // btnStartScan
            // 
            this.btnStartScan.Font = new Font("Calibre Medium", 12F, FontStyle.Bold);
            this.btnStartScan.ForeColor = Color.White;
            this.btnStartScan.ImeMode = ImeMode.NoControl;
            this.btnStartScan.IsDefault = false;
            this.btnStartScan.Location = new Point(318, 264);
            this.btnStartScan.Name = "btnStartScan";
            this.btnStartScan.Size = new Size(135, 35);
            this.btnStartScan.TabIndex = 55;
            this.btnStartScan.Text = "START";
            this.btnStartScan.UseVisualStyleBackColor = true;
            this.btnStartScan.Click += new EventHandler(this.btnStartScan_Click);
            // 
            // antiAliasingLabel1
            // 
            this.antiAliasingLabel1.AutoSize = true;
            this.antiAliasingLabel1.Font = new Font("Calibre Semibold", 14F);
            this.antiAliasingLabel1.ImeMode = ImeMode.NoControl;
            this.antiAliasingLabel1.Location = new Point(10, 20);
            this.antiAliasingLabel1.Margin = new Padding(4, 0, 4, 0);
            this.antiAliasingLabel1.MaximumSize = new Size(415, 75);
            this.antiAliasingLabel1.Name = "antiAliasingLabel1";
            this.antiAliasingLabel1.Size = new Size(308, 21);
            this.antiAliasingLabel1.TabIndex = 38;
            this.antiAliasingLabel1.Text = "Enter a network range to discover UPS";
            // 
            // txtToIpAddress
            // 
            this.txtToIpAddress.BackColor = Color.White;
            this.txtToIpAddress.EnterPressed = null;
            this.txtToIpAddress.ErrorMessage = null;
            this.txtToIpAddress.Location = new Point(41, 191);
            this.txtToIpAddress.Margin = new Padding(9, 11, 9, 11);
            this.txtToIpAddress.Name = "txtToIpAddress";
            this.txtToIpAddress.PasswordChar = '\0';
            this.txtToIpAddress.Size = new Size(205, 40);
            this.txtToIpAddress.TabIndex = 54;
            this.txtToIpAddress.TextValue = "";
            // 
            // antiAliasingLabel2
            // 
            this.antiAliasingLabel2.AutoSize = true;
            this.antiAliasingLabel2.Location = new Point(38, 88);
            this.antiAliasingLabel2.Name = "antiAliasingLabel2";
            this.antiAliasingLabel2.Size = new Size(113, 18);
            this.antiAliasingLabel2.TabIndex = 51;
            this.antiAliasingLabel2.Text = "From IP Address";
            // 
            // antiAliasingLabel3
            // 
            this.antiAliasingLabel3.AutoSize = true;
            this.antiAliasingLabel3.Location = new Point(38, 162);
            this.antiAliasingLabel3.Name = "antiAliasingLabel3";
            this.antiAliasingLabel3.Size = new Size(97, 18);
            this.antiAliasingLabel3.TabIndex = 53;
            this.antiAliasingLabel3.Text = "To IP Address";
            // 
            // txtFromIpAddress
            // 
            this.txtFromIpAddress.BackColor = Color.White;
            this.txtFromIpAddress.EnterPressed = null;
            this.txtFromIpAddress.ErrorMessage = null;
            this.txtFromIpAddress.Location = new Point(41, 114);
            this.txtFromIpAddress.Margin = new Padding(7, 8, 7, 8);
            this.txtFromIpAddress.Name = "txtFromIpAddress";
            this.txtFromIpAddress.PasswordChar = '\0';
            this.txtFromIpAddress.Size = new Size(205, 40);
            this.txtFromIpAddress.TabIndex = 52;
            this.txtFromIpAddress.TextValue = "";
            // 
            // pnlPage2
            // 
            this.pnlPage2.BackColor = Color.White;
            this.pnlPage2.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPage2.Controls.Add(this.pbWait);
            this.pnlPage2.Controls.Add(this.panel2);
            this.pnlPage2.Dock = DockStyle.Fill;
            this.pnlPage2.Location = new Point(0, 0);
            this.pnlPage2.Name = "pnlPage2";
            this.pnlPage2.Size = new Size(500, 350);
            this.pnlPage2.TabIndex = 1;
            // 
            // pbWait
            // 
            this.pbWait.BackColor = Color.Transparent;
            this.pbWait.Image = MainImages.wait;
            this.pbWait.Location = new Point(224, 149);
            this.pbWait.Name = "pbWait";
            this.pbWait.Size = new Size(50, 50);
            this.pbWait.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbWait.TabIndex = 0;
            this.pbWait.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(242, 242, 242);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.dataGridViewFoundUpses);
            this.panel2.Controls.Add(this.pbClosePage2);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.antiAliasingLabel4);
            this.panel2.Location = new Point(10, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(477, 327);
            this.panel2.TabIndex = 56;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Calibre Medium", 12F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.IsDefault = false;
            this.btnCancel.Location = new Point(186, 279);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(135, 35);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // dataGridViewFoundUpses
            // 
            this.dataGridViewFoundUpses.AllowUserToAddRows = false;
            this.dataGridViewFoundUpses.AllowUserToDeleteRows = false;
            this.dataGridViewFoundUpses.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridViewFoundUpses.BackgroundColor = Color.White;
            this.dataGridViewFoundUpses.BorderStyle = BorderStyle.None;
            this.dataGridViewFoundUpses.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridViewFoundUpses.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.FromArgb(204, 204, 204);
            headerCellStyle.Font = new Font("Calibre Regular", 12F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = Color.FromArgb(204, 204, 204);
            headerCellStyle.SelectionForeColor = SystemColors.WindowText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewFoundUpses.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridViewFoundUpses.ColumnHeadersHeight = 50;
            this.dataGridViewFoundUpses.Columns.AddRange(new DataGridViewColumn[] {
                this.columnChecked,
                this.columnUpsModel,
                this.columnIpAddress,
                this.columnSerialNumber});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Calibre Regular", 12F);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.Padding = new Padding(0, 2, 0, 2);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(251, 149, 0);
            defaultCellStyle.SelectionForeColor = Color.White;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewFoundUpses.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewFoundUpses.EnableHeadersVisualStyles = false;
            this.dataGridViewFoundUpses.Location = new Point(14, 53);
            this.dataGridViewFoundUpses.Name = "dataGridViewFoundUpses";
            this.dataGridViewFoundUpses.RowHeadersVisible = false;
            this.dataGridViewFoundUpses.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Mono draws no cell text in a row lower than the cell font and padding, and does
            // not grow rows for AutoSizeRowsMode.
            this.dataGridViewFoundUpses.RowTemplate.Height = 30;
            this.dataGridViewFoundUpses.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewFoundUpses.ShowCellErrors = false;
            this.dataGridViewFoundUpses.ShowCellToolTips = false;
            this.dataGridViewFoundUpses.ShowEditingIcon = false;
            this.dataGridViewFoundUpses.ShowRowErrors = false;
            this.dataGridViewFoundUpses.Size = new Size(448, 220);
            this.dataGridViewFoundUpses.TabIndex = 57;
            this.dataGridViewFoundUpses.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewFoundUpses_CellContentClick);
            this.dataGridViewFoundUpses.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewFoundUpses_CellValueChanged);
            // 
            // columnChecked
            // 
            this.columnChecked.DataPropertyName = "Selected";
            this.columnChecked.HeaderText = "";
            this.columnChecked.Name = "columnChecked";
            this.columnChecked.Width = 50;
            // 
            // columnUpsModel
            // 
            this.columnUpsModel.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.columnUpsModel.DataPropertyName = "Model";
            modelCellStyle.Format = "G";
            this.columnUpsModel.DefaultCellStyle = modelCellStyle;
            this.columnUpsModel.FillWeight = 20F;
            this.columnUpsModel.HeaderText = "UPS Model";
            this.columnUpsModel.MinimumWidth = 170;
            this.columnUpsModel.Name = "columnUpsModel";
            this.columnUpsModel.ReadOnly = true;
            this.columnUpsModel.Resizable = DataGridViewTriState.False;
            this.columnUpsModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.columnUpsModel.Width = 170;
            // 
            // columnIpAddress
            // 
            this.columnIpAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.columnIpAddress.DataPropertyName = "IpAddress";
            this.columnIpAddress.FillWeight = 10F;
            this.columnIpAddress.HeaderText = "IP Address";
            this.columnIpAddress.MinimumWidth = 100;
            this.columnIpAddress.Name = "columnIpAddress";
            this.columnIpAddress.ReadOnly = true;
            this.columnIpAddress.Resizable = DataGridViewTriState.False;
            this.columnIpAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // columnSerialNumber
            // 
            this.columnSerialNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.columnSerialNumber.DataPropertyName = "SerialNumber";
            this.columnSerialNumber.FillWeight = 10F;
            this.columnSerialNumber.HeaderText = "Serial #";
            this.columnSerialNumber.MinimumWidth = 100;
            this.columnSerialNumber.Name = "columnSerialNumber";
            this.columnSerialNumber.ReadOnly = true;
            this.columnSerialNumber.Resizable = DataGridViewTriState.False;
            this.columnSerialNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // pbClosePage2
            // 
            this.pbClosePage2.Image = MainImages.close;
            this.pbClosePage2.Location = new Point(439, 13);
            this.pbClosePage2.Name = "pbClosePage2";
            this.pbClosePage2.Size = new Size(24, 24);
            this.pbClosePage2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbClosePage2.TabIndex = 56;
            this.pbClosePage2.TabStop = false;
            this.pbClosePage2.Click += new EventHandler(this.Close_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new Font("Calibre Medium", 12F, FontStyle.Bold);
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.ImeMode = ImeMode.NoControl;
            this.btnAdd.IsDefault = false;
            this.btnAdd.Location = new Point(327, 280);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(135, 35);
            this.btnAdd.TabIndex = 55;
            this.btnAdd.Text = "ADD";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // antiAliasingLabel4
            // 
            this.antiAliasingLabel4.AutoSize = true;
            this.antiAliasingLabel4.Font = new Font("Calibre Semibold", 14F);
            this.antiAliasingLabel4.ImeMode = ImeMode.NoControl;
            this.antiAliasingLabel4.Location = new Point(10, 20);
            this.antiAliasingLabel4.Margin = new Padding(4, 0, 4, 0);
            this.antiAliasingLabel4.MaximumSize = new Size(400, 75);
            this.antiAliasingLabel4.Name = "antiAliasingLabel4";
            this.antiAliasingLabel4.Size = new Size(266, 21);
            this.antiAliasingLabel4.TabIndex = 38;
            this.antiAliasingLabel4.Text = "Select up to 2 UPS devices to add";
            this.antiAliasingLabel4.SizeChanged += new EventHandler(this.antiAliasingLabel4_SizeChanged);
            // 
            // SnmpDiscoveryForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 350);
            this.Controls.Add(this.pnlPage2);
            this.Controls.Add(this.pnlPage1);
            this.Font = new Font("Calibre Regular", 12F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.Name = "SnmpDiscoveryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SnmpDiscoveryForm";
            this.pnlPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.pbWait)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewFoundUpses)).EndInit();
            ((ISupportInitialize)(this.pbClosePage2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
