/*
 * Builds each custom WinForms control inside UiThread.Run, sizes it and paints it to a bitmap,
 * then checks single behaviours: checkbox auto-size width, numeric up-down clamping and key steps,
 * textbox change and Enter events, and the tab a navigation button reports. Two nested subclasses
 * expose protected handlers, so tests can send keys and clicks without real input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorlara.FenlaRa.UserInterfaceControls.Buttons;
using Lorlara.FenlaRa.UserInterfaceControls.Checkboxes;
using Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Lorlara.FenlaRa.UserInterfaceControls.Menu;
using Lorlara.FenlaRa.UserInterfaceControls.RadioButtons;
using Lorlara.FenlaRa.UserInterfaceControls.Textboxes;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>Under Xvfb.</summary>
    public class ControlTests
    {
        /// <summary>
        /// Press routes a key straight to the protected OnTextBoxKeyDown handler, as if it were
        /// typed in the inner text box.
        /// </summary>
        private class KeyedNumericUpDown : UpsNumericUpDown
        {
            public void Press(Keys key) => OnTextBoxKeyDown(this, new KeyEventArgs(key));
        }

        private class ClickableNavigationButton : NavigationButton
        {
            /// <summary>
            /// Raises the protected OnClick, which is the path a real mouse click takes.
            /// </summary>
            public void Click() => OnClick(EventArgs.Empty);
        }

        [Fact]
        public void EveryControlConstructsAndPaints()
        {
            UiThread.Run(() =>
            {
                Control[] controls = { new AntiAliasingLabel { Text = "Label" }, new UpsTextbox { ErrorMessage = "Wrong" }, new UpsNumericUpDown(), new UpsRadioButton { Text = "Radio" },
                    new NavigationButton { TextName = "HOME", IsSelected = true }, new UpsButton { Text = "OK" }, new UpsCheckBox { Text = "Check", Checked = true },
                    new UpsToggleButton(), new UpsComboBox(), new UpsLinkLabel { Text = "Link" }, new CloseButton() };
                foreach (var control in controls)
                {
                    // DrawToBitmap runs the control's paint code, so a control that throws while
                    // painting fails this test.
                    control.Size = new Size(120, 40);
                    using (var bitmap = new Bitmap(120, 40))
                        control.DrawToBitmap(bitmap, new Rectangle(0, 0, 120, 40));
                }

                // The menu item is added under the custom colour table only to check that building
                // them does not throw.
                new ContextMenuStrip { Renderer = new ToolStripProfessionalRenderer(new MenuColorTable()) }.Items.Add(new UpsToolStripMenuItem("Item"));
            });
        }

        [Fact]
        public void AnAutoSizedCheckBoxWithNoMaximumIsAsWideAsBoxAndText()
        {
            UiThread.Run(() =>
            {
                var box = new UpsCheckBox { AutoSize = true, Text = "Enable Scripted Shutdown" };
                // The preferred width must be at least the measured text width plus 28, the
                // allowance this test makes for the box beside the text.
                Assert.True(box.GetPreferredSize(Size.Empty).Width >= TextRenderer.MeasureText(box.Text, box.Font).Width + 28);
            });
        }

        [Fact]
        public void NumericUpDownClampsAndSteps()
        {
            UiThread.Run(() =>
            {
                var box = new KeyedNumericUpDown { MinimumValue = 1, MaximumValue = 5 };
                var changes = 0;
                box.CurrentValueChanged += (s, e) => changes++;

                // With the range 1..5: setting 9 clamps to 5 (change 1); Up at 5 stays 5 (no
                // event); Down gives 4 (change 2); text "2" gives 2 (change 3); text "0" is below
                // the minimum and is ignored, so the value stays 2; -3 clamps to 1 (change 4).
                // That makes 4 changes in all.
                box.CurrentValue = 9;
                Assert.Equal(5, box.CurrentValue);
                box.Press(Keys.Up);
                Assert.Equal(5, box.CurrentValue);
                box.Press(Keys.Down);
                Assert.Equal(4, box.CurrentValue);
                box.TextValue = "2";
                Assert.Equal(2, box.CurrentValue);
                box.TextValue = "0";
                Assert.Equal(2, box.CurrentValue);
                box.CurrentValue = -3;
                Assert.Equal(1, box.CurrentValue);
                // Clamping a value set in code also rewrites the shown text.
                Assert.Equal("1", box.TextValue);
                Assert.Equal(4, changes);
            });
        }

        [Fact]
        public void TextboxRaisesItsChangeAndEnter()
        {
            UiThread.Run(() =>
            {
                var box = new KeyedNumericUpDown { MaximumValue = 10 };
                var changed = 0;
                var entered = 0;
                box.TextValueChanged += (s, e) => changed++;
                box.EnterPressed += (s, e) => entered++;

                // A single text assignment raises TextValueChanged once, and Enter raises
                // EnterPressed once, without changing the text again.
                box.TextValue = "7";
                box.Press(Keys.Enter);

                Assert.Equal(1, changed);
                Assert.Equal(1, entered);
            });
        }

        [Fact]
        public void NavigationButtonReportsItsTabWhenClicked()
        {
            UiThread.Run(() =>
            {
                var button = new ClickableNavigationButton { TabIcon = TabIcons.Logs };
                TabIcons? reported = null;
                // The event arguments carry the button's own TabIcon, so the handler can learn
                // which tab was chosen without knowing the sender.
                button.Selected += (s, e) => reported = e.SelectedTabIcon;

                button.Click();

                Assert.Equal(TabIcons.Logs, reported);
            });
        }
    }
}
