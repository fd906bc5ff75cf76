/*
 * A Windows Forms page shows a UPS's event log or data log in two grids placed on the same spot,
 * and edits the log type, the maximum file size and the log interval through bindings to the view
 * model. The constructor localizes the texts, binds each grid to its own BindingSource, subscribes
 * to the view model's PropertyChanged and data-binds the combo box and the two numeric controls.
 * Grid contents and visibility change only in VmOnPropertyChanged, which ignores every change
 * until Load sets loaded. Two resize routines give the last column of each grid whatever width is
 * left, and they rerun on grid resize and on any column width change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls;
using Lorlara.FenlaRa.UserInterfaceViewModels;
using Lorlara.FenlaRa.UserInterfaceControls.Checkboxes;
using Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Lorlara.FenlaRa.UserInterfaceControls.Textboxes;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
	public class Logs : BasePage
	{
		/// <summary>
		/// Created once and never replaced; only their DataSource is swapped when the item lists
		/// change, so each grid stays bound to the same source object.
		/// </summary>
		private readonly BindingSource shutdownBindingSource = new BindingSource();
		private readonly BindingSource dataBindingSource = new BindingSource();
		/// <summary>
		/// Set in Logs_Load and never cleared; it keeps view-model notifications from touching the
		/// grids before the page has loaded.
		/// </summary>
		private bool loaded = false;

		private IContainer components;
		private AntiAliasingLabel lblLogName;
		private DataGridView dataGridViewShutdownLog;
		private UpsComboBox cmbDataLogType;
		private UpsButton btnRefresh;
		private AntiAliasingLabel antiAliasingLabel3;
		private AntiAliasingLabel antiAliasingLabel2;
		private DataGridView dataGridViewDataLog;
		private AntiAliasingLabel antiAliasingLabel4;
		private AntiAliasingLabel antiAliasingLabel5;
		/// <summary>
		/// Bound to MaxLogFileSize, with a range of 1 to 5 next to the MB label.
		/// </summary>
		private UpsNumericUpDown udMaxFileSize;
		private AntiAliasingLabel antiAliasingLabel6;
		private AntiAliasingLabel lblLogInterval;
		/// <summary>
		/// Bound to DataLogLogInterval, with a range of 1 to 600 next to the seconds label; it is
		/// hidden until DataLogVisible is raised.
		/// </summary>
		private UpsNumericUpDown udLogInterval;
		private AntiAliasingLabel lblLogIntervalUnits;
		private DataGridViewTextBoxColumn columnTime;
		private DataGridViewImageColumn columnSeverity;
		private DataGridViewTextBoxColumn columnMessage;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn columnReading;
		private DataGridViewTextBoxColumn unitType;
		private Panel panel3;
		private Panel panel4;

		public Logs()
		{
			// Must run first, because every localized text, binding and font below writes to
			// controls that InitializeComponent creates.
			InitializeComponent();

			lblLogName.Text = LocalizerHelper.GetLocalizedString("Logs.lblLogName.Text");
			antiAliasingLabel2.Text = LocalizerHelper.GetLocalizedString("Logs.antiAliasingLabel2.Text");
			antiAliasingLabel3.Text = LocalizerHelper.GetLocalizedString("Logs.antiAliasingLabel3.Text");
			antiAliasingLabel4.Text = LocalizerHelper.GetLocalizedString("Logs.antiAliasingLabel4.Text");
			antiAliasingLabel5.Text = LocalizerHelper.GetLocalizedString("Logs.antiAliasingLabel5.Text");
			antiAliasingLabel6.Text = LocalizerHelper.GetLocalizedString("Logs.antiAliasingLabel6.Text");
			btnRefresh.Text = LocalizerHelper.GetLocalizedString("Logs.btnRefresh.Text");
			// Items are replaced in place so their indexes still match DataLogTypeSelectedIndex: 0
			// is the event log, 1 the data log.
			cmbDataLogType.Items[0] = LocalizerHelper.GetLocalizedString("Logs.cmbDataLogType.Items");
			cmbDataLogType.Items[1] = LocalizerHelper.GetLocalizedString("Logs.cmbDataLogType.Items1");
			columnMessage.HeaderText = LocalizerHelper.GetLocalizedString("Logs.columnMessage.HeaderText");
			columnReading.HeaderText = LocalizerHelper.GetLocalizedString("Logs.columnReading.HeaderText");
			columnSeverity.HeaderText = LocalizerHelper.GetLocalizedString("Logs.columnSeverity.HeaderText");
			columnTime.HeaderText = LocalizerHelper.GetLocalizedString("Logs.columnTime.HeaderText");
			dataGridViewTextBoxColumn1.HeaderText = LocalizerHelper.GetLocalizedString("Logs.dataGridViewTextBoxColumn1.HeaderText");
			dataGridViewTextBoxColumn2.HeaderText = LocalizerHelper.GetLocalizedString("Logs.dataGridViewTextBoxColumn2.HeaderText");
			lblLogInterval.Text = LocalizerHelper.GetLocalizedString("Logs.lblLogInterval.Text");
			lblLogIntervalUnits.Text = LocalizerHelper.GetLocalizedString("Logs.lblLogIntervalUnits.Text");
			unitType.HeaderText = LocalizerHelper.GetLocalizedString("Logs.unitType.HeaderText");

			dataGridViewShutdownLog.DataSource = shutdownBindingSource;
			dataGridViewDataLog.DataSource = dataBindingSource;

			vm.PropertyChanged += VmOnPropertyChanged;
			// loaded is still false here, so this call returns at once.
			VmOnPropertyChanged(this, new PropertyChangedEventArgs(string.Empty));

			// With generation off, only the three designer columns appear, each filled through its
			// DataPropertyName.
			dataGridViewShutdownLog.AutoGenerateColumns = false;
			// These fonts replace the ones in the designer cell styles, using the family from
			// Form1.GetFontFamily and a 14-point header.
			dataGridViewShutdownLog.DefaultCellStyle.Font = new Font(Form1.GetFontFamily("Calibre Regular"), 12.0f);
			dataGridViewShutdownLog.ColumnHeadersDefaultCellStyle.Font = new Font(Form1.GetFontFamily("Calibre Medium"), 14.0f);

			dataGridViewDataLog.DefaultCellStyle.Font = new Font(Form1.GetFontFamily("Calibre Regular"), 12.0f);
			dataGridViewDataLog.ColumnHeadersDefaultCellStyle.Font = new Font(Form1.GetFontFamily("Calibre Medium"), 14.0f);

			// Each edit is pushed to the view model at once; a null source value is shown as 0,
			// which is below both numeric minimums.
			cmbDataLogType.DataBindings.Add("SelectedIndex", vm, "DataLogTypeSelectedIndex", false, DataSourceUpdateMode.OnPropertyChanged, 0);
			udMaxFileSize.DataBindings.Add("CurrentValue", vm, "MaxLogFileSize", false, DataSourceUpdateMode.OnPropertyChanged, 0);
			udLogInterval.DataBindings.Add("CurrentValue", vm, "DataLogLogInterval", false, DataSourceUpdateMode.OnPropertyChanged, 0);

			// Called directly rather than through VmOnPropertyChanged, so the event grid is filled
			// even before Load.
			RefreshDataGridViewShutdownLog();
		}

		/// <summary>
		/// Gives BasePage the title label, which is the label that SetUpsLogName rewrites.
		/// </summary>
		public override AntiAliasingLabel PageLabel => lblLogName;

		public void SetUpsLogName(int upsIndex)
		{
			// Index 1 picks the first UPS; any other index picks the second.
			var upsName = vm.MultipleUpses ? upsIndex == 1 ? vm.MultipleUpsData1.DisplayName : vm.MultipleUpsData2.DisplayName : vm.SingleUpsData.DisplayName;
			// The UPS name fills the UPSName placeholder in the localized title.
			lblLogName.Text = LocalizerHelper.GetLocalizedStringNamedParms("Logs.lblLogName.Text", new []{"UPSName", upsName});
		}

		/// <summary>
		/// Wired to Load in InitializeComponent; both fill columns are sized here even though the
		/// data grid may still be hidden.
		/// </summary>
		private void Logs_Load(object sender, EventArgs e)
		{
			loaded = true;

			DataGridViewShutdownLog_Resize();
			DataGridViewDataLog_Resize();
		}

		private void VmOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Changes raised before Load are dropped, so until the view model raises them again
			// the grids and interval controls keep their designer visibility (event grid shown,
			// data-log controls hidden).
			if (!loaded)
				return;

			// Controls may only be touched on the thread that created them.
			this.RunOnUiThread(() =>
			{
				// These are separate checks, and the empty property name sent from the constructor
				// matches none of them.
				if (e.PropertyName == "EventLogVisible")
				{
					dataGridViewShutdownLog.Visible = vm.EventLogVisible;
				}
				if (e.PropertyName == "DataLogVisible")
				{
					dataGridViewDataLog.Visible = vm.DataLogVisible;
					btnRefresh.Visible = vm.DataLogVisible;

					lblLogInterval.Visible = vm.DataLogVisible;
					lblLogIntervalUnits.Visible = vm.DataLogVisible;
					udLogInterval.Visible = vm.DataLogVisible;
				}
				if (e.PropertyName == "EventLogItems")
				{
					// Rebinding can change the displayed columns' widths, so the message column is
					// resized too.
					RefreshDataGridViewShutdownLog();
				}
				else if (e.PropertyName == "DataLogItems")
				{
					// The data grid has no fill-column adjustment here; its width follows from the
					// Fill mode set in the designer.
					dataBindingSource.DataSource = vm.DataLogItems;
					dataGridViewDataLog.DataSource = null;
					dataGridViewDataLog.DataSource = dataBindingSource;
				}
			});
		}

		private void RefreshDataGridViewShutdownLog()
		{
			shutdownBindingSource.DataSource = vm.EventLogItems;
			// Binding the grid again maps its columns to the new items' properties, which the
			// Windows Forms of Mono does only when a grid's DataSource is set.
			dataGridViewShutdownLog.DataSource = null;
			dataGridViewShutdownLog.DataSource = shutdownBindingSource;

			DataGridViewShutdownLog_Resize();
		}

		/// <summary>
		/// Only asks the view model to reload; the grid changes only if the view model then raises
		/// DataLogItems.
		/// </summary>
		private void BtnRefresh_Click(object sender, EventArgs e)
		{
			vm.RefreshDataLog();
		}

		/// <summary>
		/// Gives the message column whatever the other columns and the scroll bar leave, e.g. 631 -
		/// (170 + 120) - 17 = 324 with a 17-pixel scroll bar.
		/// </summary>
		private void DataGridViewShutdownLog_Resize(object sender = null, EventArgs e = null)
		{
			var totalColumnWidths = 0;

			foreach (DataGridViewColumn column in dataGridViewShutdownLog.Columns)
			{
				// Columns are matched by Name, so renaming columnMessage stops this routine from
				// resizing anything.
				if (column.Name.Equals("columnMessage"))
					continue;

				totalColumnWidths += column.Width;
			}

			foreach (DataGridViewColumn column in dataGridViewShutdownLog.Columns)
			{
				if (!column.Name.Equals("columnMessage"))
					continue;

				column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				// The scroll bar width is subtracted whether or not a scroll bar is showing.
				column.Width = dataGridViewShutdownLog.Width - totalColumnWidths - SystemInformation.VerticalScrollBarWidth;
			}
		}
		/// <summary>
		/// Uses the same scheme as the event grid, with unitType as the fill column; for example
		/// 631 - (170 + 200 + 100) - 17 = 144 with a 100-pixel reading column.
		/// </summary>
		private void DataGridViewDataLog_Resize(object sender = null, EventArgs e = null)
		{
			var totalColumnWidths = 0;

			foreach (DataGridViewColumn column in dataGridViewDataLog.Columns)
			{
				if (column.Name.Equals("unitType"))
					continue;

				totalColumnWidths += column.Width;
			}

			foreach (DataGridViewColumn column in dataGridViewDataLog.Columns)
			{
				// A computed width below the column's minimum makes the Width setter throw; the
				// exception is dropped and the column keeps its last width.
				try
				{
					if (!column.Name.Equals("unitType"))
						continue;

					// A Fill column ignores an assigned Width, so autosizing is switched off
					// before setting it.
					column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					column.Width = dataGridViewDataLog.Width - totalColumnWidths - SystemInformation.VerticalScrollBarWidth;
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Setting the fill column's width raises this event again, but the second pass computes
		/// the same width, so the recursion stops.
		/// </summary>
		private void DataGridViewDataLog_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			DataGridViewDataLog_Resize();
		}

		/// <summary>
		/// This re-entry works as it does for the data grid: the second pass computes the same
		/// message width.
		/// </summary>
		private void DataGridViewShutdownLog_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			DataGridViewShutdownLog_Resize();
		}

		/// <summary>
		/// Disposes the designer container if one exists, then the base control, which also
		/// disposes its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The two grids share location 55,210 and size 631x376, and the data grid, refresh button
		/// and interval controls start hidden. Only lblLogIntervalUnits and antiAliasingLabel6 are
		/// placed inside panel4, so their locations are relative to it. The panels are added last,
		/// which puts them at the back of the z-order, behind the controls drawn over them.
		/// </summary>
		private void InitializeComponent()
		{
			var shutdownHeaderStyle = new DataGridViewCellStyle();
			var shutdownCellStyle = new DataGridViewCellStyle();
			var shutdownTimeStyle = new DataGridViewCellStyle();
			var dataHeaderStyle = new DataGridViewCellStyle();
			var dataCellStyle = new DataGridViewCellStyle();
			var dataTimeStyle = new DataGridViewCellStyle();
			dataGridViewShutdownLog = new DataGridView();
			columnTime = new DataGridViewTextBoxColumn();
			columnSeverity = new DataGridViewImageColumn();
			columnMessage = new DataGridViewTextBoxColumn();
			lblLogName = new AntiAliasingLabel();
			cmbDataLogType = new UpsComboBox();
			btnRefresh = new UpsButton();
			antiAliasingLabel3 = new AntiAliasingLabel();
			antiAliasingLabel2 = new AntiAliasingLabel();
			dataGridViewDataLog = new DataGridView();
			dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			columnReading = new DataGridViewTextBoxColumn();
			unitType = new DataGridViewTextBoxColumn();
			antiAliasingLabel4 = new AntiAliasingLabel();
			antiAliasingLabel5 = new AntiAliasingLabel();
			udMaxFileSize = new UpsNumericUpDown();
			antiAliasingLabel6 = new AntiAliasingLabel();
			lblLogInterval = new AntiAliasingLabel();
			udLogInterval = new UpsNumericUpDown();
			lblLogIntervalUnits = new AntiAliasingLabel();
			panel3 = new Panel();
			panel4 = new Panel();
			((ISupportInitialize)dataGridViewShutdownLog).BeginInit();
			((ISupportInitialize)dataGridViewDataLog).BeginInit();
			panel4.SuspendLayout();
			SuspendLayout();

			// dataGridViewShutdownLog
			dataGridViewShutdownLog.AllowUserToAddRows = false;
			dataGridViewShutdownLog.AllowUserToDeleteRows = false;
			dataGridViewShutdownLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			dataGridViewShutdownLog.BackgroundColor = Color.White;
			dataGridViewShutdownLog.BorderStyle = BorderStyle.None;
			dataGridViewShutdownLog.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewShutdownLog.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			shutdownHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			shutdownHeaderStyle.BackColor = Color.FromArgb(204, 204, 204);
			shutdownHeaderStyle.Font = new Font("Calibre Regular", 12f);
			shutdownHeaderStyle.ForeColor = SystemColors.WindowText;
			shutdownHeaderStyle.SelectionBackColor = Color.FromArgb(204, 204, 204);
			shutdownHeaderStyle.SelectionForeColor = SystemColors.WindowText;
			shutdownHeaderStyle.WrapMode = DataGridViewTriState.True;
			dataGridViewShutdownLog.ColumnHeadersDefaultCellStyle = shutdownHeaderStyle;
			dataGridViewShutdownLog.ColumnHeadersHeight = 50;
			dataGridViewShutdownLog.Columns.AddRange(new DataGridViewColumn[] { columnTime, columnSeverity, columnMessage });
			shutdownCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			shutdownCellStyle.BackColor = SystemColors.Window;
			shutdownCellStyle.Font = new Font("Calibre Regular", 12f);
			shutdownCellStyle.ForeColor = SystemColors.ControlText;
			shutdownCellStyle.Padding = new Padding(0, 2, 0, 2);
			shutdownCellStyle.SelectionBackColor = Color.FromArgb(251, 149, 0);
			shutdownCellStyle.SelectionForeColor = Color.White;
			shutdownCellStyle.WrapMode = DataGridViewTriState.False;
			dataGridViewShutdownLog.DefaultCellStyle = shutdownCellStyle;
			dataGridViewShutdownLog.EnableHeadersVisualStyles = false;
			dataGridViewShutdownLog.Location = new Point(55, 210);
			dataGridViewShutdownLog.Name = "dataGridViewShutdownLog";
			dataGridViewShutdownLog.ReadOnly = true;
			dataGridViewShutdownLog.RowHeadersVisible = false;
			dataGridViewShutdownLog.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			// Mono draws no cell text in a row lower than the cell font and padding, and does
			// not grow rows for AutoSizeRowsMode.
			dataGridViewShutdownLog.RowTemplate.Height = 30;
			dataGridViewShutdownLog.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dataGridViewShutdownLog.ShowCellErrors = false;
			dataGridViewShutdownLog.ShowCellToolTips = false;
			dataGridViewShutdownLog.ShowEditingIcon = false;
			dataGridViewShutdownLog.ShowRowErrors = false;
			dataGridViewShutdownLog.Size = new Size(631, 376);
			dataGridViewShutdownLog.TabIndex = 2;
			dataGridViewShutdownLog.ColumnWidthChanged += DataGridViewShutdownLog_ColumnWidthChanged;
			dataGridViewShutdownLog.Resize += DataGridViewShutdownLog_Resize;

			// columnTime
			columnTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			columnTime.DataPropertyName = "TimeStamp";
			shutdownTimeStyle.Format = "G";
			columnTime.DefaultCellStyle = shutdownTimeStyle;
			columnTime.FillWeight = 20f;
			columnTime.HeaderText = "Time";
			columnTime.MinimumWidth = 170;
			columnTime.Name = "columnTime";
			columnTime.ReadOnly = true;
			columnTime.Resizable = DataGridViewTriState.False;
			columnTime.SortMode = DataGridViewColumnSortMode.NotSortable;
			columnTime.Width = 170;

			// columnSeverity
			columnSeverity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			columnSeverity.DataPropertyName = "SeverityIcon";
			columnSeverity.FillWeight = 10f;
			columnSeverity.HeaderText = "Severity";
			columnSeverity.MinimumWidth = 120;
			columnSeverity.Name = "columnSeverity";
			columnSeverity.ReadOnly = true;
			columnSeverity.Resizable = DataGridViewTriState.False;
			columnSeverity.Width = 120;

			// columnMessage
			columnMessage.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			columnMessage.DataPropertyName = "Message";
			columnMessage.FillWeight = 70f;
			columnMessage.HeaderText = "Message";
			columnMessage.Name = "columnMessage";
			columnMessage.ReadOnly = true;
			columnMessage.SortMode = DataGridViewColumnSortMode.NotSortable;
			columnMessage.Width = 420;

			// lblLogName
			lblLogName.AutoSize = true;
			lblLogName.Font = new Font("Calibre Semibold", 20f);
			lblLogName.ImeMode = ImeMode.NoControl;
			lblLogName.Location = new Point(24, 23);
			lblLogName.Margin = new Padding(4, 0, 4, 0);
			lblLogName.Name = "lblLogName";
			lblLogName.Size = new Size(67, 31);
			lblLogName.TabIndex = 1;
			lblLogName.Text = "Logs";

			// cmbDataLogType
			cmbDataLogType.DrawMode = DrawMode.OwnerDrawFixed;
			cmbDataLogType.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbDataLogType.Font = new Font("Calibre Regular", 12f);
			cmbDataLogType.FormattingEnabled = true;
			cmbDataLogType.Items.AddRange(new object[] { "Event Log", "Data Log" });
			cmbDataLogType.Location = new Point(55, 161);
			cmbDataLogType.Name = "cmbDataLogType";
			cmbDataLogType.Size = new Size(234, 28);
			cmbDataLogType.TabIndex = 23;

			// btnRefresh
			btnRefresh.Font = new Font("Calibre Regular", 16f);
			btnRefresh.ForeColor = Color.White;
			btnRefresh.ImeMode = ImeMode.NoControl;
			btnRefresh.IsDefault = false;
			btnRefresh.Location = new Point(343, 154);
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(200, 35);
			btnRefresh.TabIndex = 24;
			btnRefresh.Text = "REFRESH";
			btnRefresh.UseVisualStyleBackColor = true;
			btnRefresh.Visible = false;
			btnRefresh.Click += BtnRefresh_Click;

			// antiAliasingLabel3
			antiAliasingLabel3.AutoSize = true;
			antiAliasingLabel3.BackColor = Color.FromArgb(242, 242, 242);
			antiAliasingLabel3.Font = new Font("Calibre Semibold", 10f);
			antiAliasingLabel3.ImeMode = ImeMode.NoControl;
			antiAliasingLabel3.Location = new Point(52, 143);
			antiAliasingLabel3.Margin = new Padding(4, 0, 4, 0);
			antiAliasingLabel3.Name = "antiAliasingLabel3";
			antiAliasingLabel3.Size = new Size(60, 16);
			antiAliasingLabel3.TabIndex = 26;
			antiAliasingLabel3.Text = "Log Type";

			// antiAliasingLabel2
			antiAliasingLabel2.AutoSize = true;
			antiAliasingLabel2.Font = new Font("Calibre Semibold", 14f);
			antiAliasingLabel2.ImeMode = ImeMode.NoControl;
			antiAliasingLabel2.Location = new Point(36, 103);
			antiAliasingLabel2.Margin = new Padding(4, 0, 4, 0);
			antiAliasingLabel2.Name = "antiAliasingLabel2";
			antiAliasingLabel2.Size = new Size(39, 21);
			antiAliasingLabel2.TabIndex = 25;
			antiAliasingLabel2.Text = "Log";

			// dataGridViewDataLog
			dataGridViewDataLog.AllowUserToAddRows = false;
			dataGridViewDataLog.AllowUserToDeleteRows = false;
			dataGridViewDataLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
			dataGridViewDataLog.BackgroundColor = Color.White;
			dataGridViewDataLog.BorderStyle = BorderStyle.None;
			dataGridViewDataLog.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewDataLog.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataHeaderStyle.BackColor = Color.FromArgb(204, 204, 204);
			dataHeaderStyle.Font = new Font("Calibre Regular", 12f);
			dataHeaderStyle.ForeColor = SystemColors.WindowText;
			dataHeaderStyle.SelectionBackColor = Color.FromArgb(204, 204, 204);
			dataHeaderStyle.SelectionForeColor = SystemColors.WindowText;
			dataHeaderStyle.WrapMode = DataGridViewTriState.True;
			dataGridViewDataLog.ColumnHeadersDefaultCellStyle = dataHeaderStyle;
			dataGridViewDataLog.ColumnHeadersHeight = 50;
			dataGridViewDataLog.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, columnReading, unitType });
			dataCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataCellStyle.BackColor = SystemColors.Window;
			dataCellStyle.Font = new Font("Calibre Regular", 12f);
			dataCellStyle.ForeColor = SystemColors.ControlText;
			dataCellStyle.Padding = new Padding(0, 2, 0, 2);
			dataCellStyle.SelectionBackColor = Color.FromArgb(251, 149, 0);
			dataCellStyle.SelectionForeColor = Color.White;
			dataCellStyle.WrapMode = DataGridViewTriState.False;
			dataGridViewDataLog.DefaultCellStyle = dataCellStyle;
			dataGridViewDataLog.EnableHeadersVisualStyles = false;
			dataGridViewDataLog.Location = new Point(55, 210);
			dataGridViewDataLog.Name = "dataGridViewDataLog";
			dataGridViewDataLog.ReadOnly = true;
			dataGridViewDataLog.RowHeadersVisible = false;
			dataGridViewDataLog.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			// Mono draws no cell text in a row lower than the cell font and padding, and does
			// not grow rows for AutoSizeRowsMode.
			dataGridViewDataLog.RowTemplate.Height = 30;
			dataGridViewDataLog.SelectionMode = DataGridViewSelectionMode.CellSelect;
			dataGridViewDataLog.ShowCellErrors = false;
			dataGridViewDataLog.ShowCellToolTips = false;
			dataGridViewDataLog.ShowEditingIcon = false;
			dataGridViewDataLog.ShowRowErrors = false;
			dataGridViewDataLog.Size = new Size(631, 376);
			dataGridViewDataLog.TabIndex = 27;
			dataGridViewDataLog.Visible = false;
			dataGridViewDataLog.ColumnWidthChanged += DataGridViewDataLog_ColumnWidthChanged;
			dataGridViewDataLog.Resize += DataGridViewDataLog_Resize;

			// dataGridViewTextBoxColumn1
			dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dataGridViewTextBoxColumn1.DataPropertyName = "TimeStamp";
			dataTimeStyle.Format = "G";
			dataGridViewTextBoxColumn1.DefaultCellStyle = dataTimeStyle;
			dataGridViewTextBoxColumn1.FillWeight = 20f;
			dataGridViewTextBoxColumn1.HeaderText = "Time";
			dataGridViewTextBoxColumn1.MinimumWidth = 170;
			dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			dataGridViewTextBoxColumn1.ReadOnly = true;
			dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn1.Width = 170;

			// dataGridViewTextBoxColumn2
			dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			dataGridViewTextBoxColumn2.DataPropertyName = "ReadingType";
			dataGridViewTextBoxColumn2.FillWeight = 10f;
			dataGridViewTextBoxColumn2.HeaderText = "Reading Type";
			dataGridViewTextBoxColumn2.MinimumWidth = 200;
			dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			dataGridViewTextBoxColumn2.ReadOnly = true;
			dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
			dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
			dataGridViewTextBoxColumn2.Width = 200;

			// columnReading
			columnReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			columnReading.DataPropertyName = "Reading";
			columnReading.FillWeight = 10f;
			columnReading.HeaderText = "Reading";
			columnReading.MinimumWidth = 100;
			columnReading.Name = "columnReading";
			columnReading.ReadOnly = true;
			columnReading.Resizable = DataGridViewTriState.False;
			columnReading.SortMode = DataGridViewColumnSortMode.NotSortable;

			// unitType
			unitType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			unitType.DataPropertyName = "UnitType";
			unitType.FillWeight = 10f;
			unitType.HeaderText = "Unit";
			unitType.Name = "unitType";
			unitType.ReadOnly = true;
			unitType.SortMode = DataGridViewColumnSortMode.NotSortable;

			// antiAliasingLabel4
			antiAliasingLabel4.AutoSize = true;
			antiAliasingLabel4.Font = new Font("Calibre Semibold", 14f);
			antiAliasingLabel4.ImeMode = ImeMode.NoControl;
			antiAliasingLabel4.Location = new Point(714, 103);
			antiAliasingLabel4.Margin = new Padding(4, 0, 4, 0);
			antiAliasingLabel4.Name = "antiAliasingLabel4";
			antiAliasingLabel4.Size = new Size(108, 21);
			antiAliasingLabel4.TabIndex = 28;
			antiAliasingLabel4.Text = "Log Settings";

			// antiAliasingLabel5
			antiAliasingLabel5.AutoSize = true;
			antiAliasingLabel5.BackColor = Color.FromArgb(242, 242, 242);
			antiAliasingLabel5.Font = new Font("Calibre Semibold", 10f);
			antiAliasingLabel5.ImeMode = ImeMode.NoControl;
			antiAliasingLabel5.Location = new Point(729, 143);
			antiAliasingLabel5.Margin = new Padding(4, 0, 4, 0);
			antiAliasingLabel5.Name = "antiAliasingLabel5";
			antiAliasingLabel5.Size = new Size(81, 16);
			antiAliasingLabel5.TabIndex = 29;
			antiAliasingLabel5.Text = "Max File Size";

			// udMaxFileSize
			udMaxFileSize.BackColor = Color.White;
			udMaxFileSize.CurrentValue = 0;
			udMaxFileSize.EnterPressed = null;
			udMaxFileSize.ErrorMessage = null;
			udMaxFileSize.Location = new Point(732, 162);
			udMaxFileSize.Margin = new Padding(4, 3, 4, 3);
			udMaxFileSize.MaximumValue = 5;
			udMaxFileSize.MinimumValue = 1;
			udMaxFileSize.Name = "udMaxFileSize";
			udMaxFileSize.PasswordChar = '\0';
			udMaxFileSize.Size = new Size(120, 49);
			udMaxFileSize.TabIndex = 30;
			udMaxFileSize.TextValue = "0";

			// antiAliasingLabel6
			antiAliasingLabel6.AutoSize = true;
			antiAliasingLabel6.BackColor = Color.FromArgb(242, 242, 242);
			antiAliasingLabel6.Font = new Font("Calibre Semibold", 14f);
			antiAliasingLabel6.ImeMode = ImeMode.NoControl;
			antiAliasingLabel6.Location = new Point(143, 35);
			antiAliasingLabel6.Margin = new Padding(4, 0, 4, 0);
			antiAliasingLabel6.Name = "antiAliasingLabel6";
			antiAliasingLabel6.Size = new Size(35, 21);
			antiAliasingLabel6.TabIndex = 31;
			antiAliasingLabel6.Text = "MB";

			// lblLogInterval
			lblLogInterval.AutoSize = true;
			lblLogInterval.BackColor = Color.FromArgb(242, 242, 242);
			lblLogInterval.Font = new Font("Calibre Semibold", 10f);
			lblLogInterval.ImeMode = ImeMode.NoControl;
			lblLogInterval.Location = new Point(729, 240);
			lblLogInterval.Margin = new Padding(4, 0, 4, 0);
			lblLogInterval.Name = "lblLogInterval";
			lblLogInterval.Size = new Size(76, 16);
			lblLogInterval.TabIndex = 32;
			lblLogInterval.Text = "Log Interval";
			lblLogInterval.Visible = false;

			// udLogInterval
			udLogInterval.BackColor = Color.White;
			udLogInterval.CurrentValue = 0;
			udLogInterval.EnterPressed = null;
			udLogInterval.ErrorMessage = null;
			udLogInterval.Location = new Point(732, 261);
			udLogInterval.Margin = new Padding(5, 6, 5, 6);
			udLogInterval.MaximumValue = 600;
			udLogInterval.MinimumValue = 1;
			udLogInterval.Name = "udLogInterval";
			udLogInterval.PasswordChar = '\0';
			udLogInterval.Size = new Size(120, 49);
			udLogInterval.TabIndex = 33;
			udLogInterval.TextValue = "0";
			udLogInterval.Visible = false;

			// lblLogIntervalUnits
			lblLogIntervalUnits.AutoSize = true;
			lblLogIntervalUnits.BackColor = Color.FromArgb(242, 242, 242);
			lblLogIntervalUnits.Font = new Font("Calibre Semibold", 14f);
			lblLogIntervalUnits.ImeMode = ImeMode.NoControl;
			lblLogIntervalUnits.Location = new Point(143, 134);
			lblLogIntervalUnits.Margin = new Padding(4, 0, 4, 0);
			lblLogIntervalUnits.Name = "lblLogIntervalUnits";
			lblLogIntervalUnits.Size = new Size(38, 21);
			lblLogIntervalUnits.TabIndex = 34;
			lblLogIntervalUnits.Text = "Sec";
			lblLogIntervalUnits.Visible = false;

			// panel3
			panel3.BackColor = Color.FromArgb(242, 242, 242);
			panel3.Location = new Point(30, 127);
			panel3.Name = "panel3";
			panel3.Size = new Size(668, 469);
			panel3.TabIndex = 37;

			// panel4
			panel4.BackColor = Color.FromArgb(242, 242, 242);
			panel4.Controls.Add(lblLogIntervalUnits);
			panel4.Controls.Add(antiAliasingLabel6);
			panel4.Location = new Point(717, 127);
			panel4.Name = "panel4";
			panel4.Size = new Size(200, 469);
			panel4.TabIndex = 38;

			// Logs
			AutoScaleDimensions = new SizeF(8f, 18f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Controls.Add(udLogInterval);
			Controls.Add(lblLogInterval);
			Controls.Add(udMaxFileSize);
			Controls.Add(antiAliasingLabel5);
			Controls.Add(antiAliasingLabel4);
			Controls.Add(dataGridViewDataLog);
			Controls.Add(antiAliasingLabel3);
			Controls.Add(antiAliasingLabel2);
			Controls.Add(btnRefresh);
			Controls.Add(cmbDataLogType);
			Controls.Add(dataGridViewShutdownLog);
			Controls.Add(lblLogName);
			Controls.Add(panel3);
			Controls.Add(panel4);
			Font = new Font("Calibre Regular", 12f);
			Margin = new Padding(4, 3, 4, 3);
			Name = "Logs";
			Size = new Size(960, 610);
			Load += Logs_Load;
			((ISupportInitialize)dataGridViewShutdownLog).EndInit();
			((ISupportInitialize)dataGridViewDataLog).EndInit();
			panel4.ResumeLayout(false);
			panel4.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
