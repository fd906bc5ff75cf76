/*
 * Keeps a whole number inside a range and mirrors it in the text box inherited from UpsTextbox.
 * Typed text is adopted only while it parses and lies within range. Otherwise Leave writes the
 * last good value back. Arrow keys and the wheel go through CurrentValue, which clamps and writes
 * the text. That text change comes back through OnTextValueChanged, which is where
 * CurrentValueChanged is usually raised.
 */
using System;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.Textboxes
{
    /// <summary>
    /// A whole number kept within MinimumValue..MaximumValue, typed in or stepped with the arrow
    /// keys and the mouse wheel.
    /// </summary>
    public class UpsNumericUpDown : UpsTextbox
    {
        private int _currentValue;
        private int _minimumValue;
        /// <summary>
        /// With the default minimum of 0, the range starts as 0..100.
        /// </summary>
        private int _maximumValue = 100;

        public UpsNumericUpDown()
        {
            // Leaving the box discards text that was never adopted, for example "abc" or "250"
            // with a maximum of 100.
            TextBox.Leave += (sender, e) => TextValue = _currentValue.ToString();
            // Math.Sign makes one wheel notch one step, whatever the size of Delta, for example
            // 120 gives +1.
            TextBox.MouseWheel += (sender, e) => CurrentValue += Math.Sign(e.Delta);
        }

        public event EventHandler CurrentValueChanged;

        public int CurrentValue
        {
            get => _currentValue;
            set
            {
                // Clamps the value: 150 with a range of 0..100 gives 100. If MinimumValue exceeds
                // MaximumValue, the maximum wins.
                var clamped = Math.Min(Math.Max(value, _minimumValue), _maximumValue);
                // Writing the text runs OnTextValueChanged, which usually adopts the clamped value
                // and raises the event itself. The check below then finds no change and returns,
                // so the event fires only once.
                if (TextValue != clamped.ToString())
                    TextValue = clamped.ToString();
                if (clamped == _currentValue)
                    return;
                _currentValue = clamped;
                CurrentValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int MinimumValue
        {
            get => _minimumValue;
            set
            {
                _minimumValue = value;
                // Re-applying the current value clamps it into the new range.
                CurrentValue = _currentValue;
            }
        }

        public int MaximumValue
        {
            get => _maximumValue;
            set
            {
                _maximumValue = value;
                CurrentValue = _currentValue;
            }
        }

        /// <summary>Typed text within the range becomes the value; other text waits for Leave.</summary>
        protected override void OnTextValueChanged()
        {
            // Out-of-range or non-numeric text leaves _currentValue as it is.
            if (int.TryParse(TextValue, out var typed) && typed >= _minimumValue && typed <= _maximumValue && typed != _currentValue)
            {
                _currentValue = typed;
                CurrentValueChanged?.Invoke(this, EventArgs.Empty);
            }

            // CurrentValueChanged is raised before TextValueChanged.
            base.OnTextValueChanged();
        }

        protected override void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Marks the key handled so the text box does not act on it, and Up or Down becomes
                // one step of CurrentValue.
                e.Handled = true;
                CurrentValue += e.KeyCode == Keys.Up ? 1 : -1;
                return;
            }

            base.OnTextBoxKeyDown(sender, e);
        }
    }
}
