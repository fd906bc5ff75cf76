/*
 * Holds the fixed RGB colours that the light theme's controls paint with; each property is set
 * once, when the class is first used, and returns the same Color on every read.
 */
using System.Drawing;

namespace Lorlara.FenlaRa.CommonLib.UI
{
    /// <summary>
    /// The colours of the program's light theme.
    /// </summary>
    public static class LiteTheme
    {
        /// <summary>
        /// Six properties share this blue, but each is set on its own, so changing one leaves the
        /// others as they are.
        /// </summary>
        public static Color ButtonColor { get; } = Color.FromArgb(0, 120, 200);
        /// <summary>
        /// Each hover colour has every component lower than its base colour: 0,120,200 becomes
        /// 0,95,160.
        /// </summary>
        public static Color ButtonHoverColor { get; } = Color.FromArgb(0, 95, 160);
        public static Color ButtonDefaultColor { get; } = Color.FromArgb(232, 119, 34);
        public static Color ButtonDefaultHoverColor { get; } = Color.FromArgb(200, 98, 20);
        public static Color ButtonDisabledColor { get; } = Color.FromArgb(204, 204, 204);
        public static Color ButtonDisabledTextColor { get; } = Color.FromArgb(128, 128, 128);
        public static Color CheckBoxSelectedColor { get; } = Color.FromArgb(0, 120, 200);
        public static Color CheckBoxNotSelectedColor { get; } = Color.FromArgb(153, 153, 153);
        public static Color CheckBoxCheckMarkColor { get; } = Color.White;
        public static Color ComboBoxLineColor { get; } = Color.FromArgb(153, 153, 153);
        public static Color ComboBoxFocusedColor { get; } = Color.FromArgb(0, 120, 200);
        public static Color ComboBoxGlyphColor { get; } = Color.FromArgb(102, 102, 102);
        public static Color ComboBoxGlyphFocusedColor { get; } = Color.FromArgb(0, 120, 200);
        public static Color ComboBoxFocusedTextColor { get; } = Color.FromArgb(0, 120, 200);
        public static Color LinkColor { get; } = Color.FromArgb(0, 120, 200);
        public static Color LabelColor { get; } = Color.FromArgb(64, 64, 64);
        /// <summary>
        /// Three-argument FromArgb gives full opacity, so disabled labels are a lighter grey rather
        /// than a faded LabelColor.
        /// </summary>
        public static Color LabelDisabledColor { get; } = Color.FromArgb(170, 170, 170);
        public static Color ErrorColor { get; } = Color.FromArgb(200, 30, 30);
    }
}
