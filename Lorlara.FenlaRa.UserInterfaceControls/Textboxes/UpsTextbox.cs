/*
 * Wraps a single-line TextBox with an error label beneath it. Text changes and key presses from
 * the inner box go to virtual methods, which derived classes such as UpsNumericUpDown override
 * before the public events fire. Setting ErrorMessage shows the label, and clearing it hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.CommonLib.UI;

namespace Lorlara.FenlaRa.UserInterfaceControls.Textboxes
{
    /// <summary>
    /// A text box with an error message shown beneath it while one is set.
    /// </summary>
    public class UpsTextbox : UserControl
    {
        /// <summary>
        /// This is protected so derived controls can attach their own handlers to the inner box.
        /// </summary>
        protected readonly TextBox TextBox = new TextBox { Dock = DockStyle.Top, BorderStyle = BorderStyle.FixedSingle };
        private readonly Label _errorLabel = new Label { Dock = DockStyle.Fill, ForeColor = LiteTheme.ErrorColor, Visible = false, AutoEllipsis = true };

        public UpsTextbox()
        {
            // The Fill label is added before the Top text box. WinForms docks controls in reverse
            // order of addition, so the box takes the top first and the label fills the rest.
            Controls.Add(_errorLabel);
            Controls.Add(TextBox);
            TextBox.TextChanged += (sender, e) => OnTextValueChanged();
            TextBox.KeyDown += OnTextBoxKeyDown;
        }

        public event EventHandler TextValueChanged;
        public event EventHandler ErrorMessageChanged;

        public string TextValue
        {
            get => TextBox.Text;
            // Null becomes an empty string.
            set => TextBox.Text = value ?? string.Empty;
        }

        public string ErrorMessage
        {
            get => _errorLabel.Text;
            set
            {
                _errorLabel.Text = value;
                _errorLabel.Visible = !string.IsNullOrEmpty(value);
                // This is raised on every assignment, even when the text is unchanged.
                ErrorMessageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Called when Enter is pressed in the box.</summary>
        public EventHandler EnterPressed { get; set; }

        public char PasswordChar
        {
            get => TextBox.PasswordChar;
            set => TextBox.PasswordChar = value;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The label is three quarters of the control's font size, so 12pt gives 9pt. The size
            // is kept at least 1 because Font rejects sizes of zero or less.
            _errorLabel.Font = new Font(Font.FontFamily, Math.Max(1f, Font.Size * 0.75f));
        }

        protected virtual void OnTextValueChanged()
        {
            TextValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress stops the Enter key press from reaching the text box.
                e.SuppressKeyPress = true;
                EnterPressed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
