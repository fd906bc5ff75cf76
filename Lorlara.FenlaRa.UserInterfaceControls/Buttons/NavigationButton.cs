using System;
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.CommonLib.UI;

namespace Lorlara.FenlaRa.UserInterfaceControls.Buttons
{
    /// <summary>
    /// A tab of the main window's navigation bar. A click shows its drop-down menu when it has
    /// one, and otherwise reports its tab through Selected, as selecting it does.
    /// </summary>
    public class NavigationButton : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private bool _isSelected;

        public NavigationButton()
        {
            Controls.Add(_label);
            _label.Click += (sender, e) => OnClick(e);
            Cursor = Cursors.Hand;
            UpdateColors();
        }

        public ContextMenuStrip DropDownContextMenu { get; set; }

        public EventHandler<NotificationButtonSelectedEvent> Selected { get; set; }

        public TabIcons TabIcon { get; set; }

        public string TextName
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        public Font LabelFont
        {
            get => _label.Font;
            set => _label.Font = value;
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Selecting a button reports its tab as a click does; the owner's handler sets
                // IsSelected again on every button, which is then no change and reports nothing.
                bool selecting = value && !_isSelected;
                _isSelected = value;
                UpdateColors();
                if (selecting)
                    Selected?.Invoke(this, new NotificationButtonSelectedEvent { SelectedTabIcon = TabIcon });
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownContextMenu != null)
            {
                DropDownContextMenu.Show(this, new Point(0, Height));
                return;
            }

            Selected?.Invoke(this, new NotificationButtonSelectedEvent { SelectedTabIcon = TabIcon });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_isSelected)
            {
                using (var brush = new SolidBrush(LiteTheme.LinkColor))
                    e.Graphics.FillRectangle(brush, 0, Height - 4, Width, 4);
            }
        }

        private void UpdateColors()
        {
            _label.ForeColor = _isSelected ? LiteTheme.LinkColor : LiteTheme.LabelColor;
            Invalidate();
        }
    }
}
