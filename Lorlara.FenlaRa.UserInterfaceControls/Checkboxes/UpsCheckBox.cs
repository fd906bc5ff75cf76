/*
 * Owner-drawn check box that, at run time, paints a 22-pixel square followed by wrapped text; the
 * square holds a check mark when checked and is only outlined otherwise. Under AutoSize the class
 * sizes the control from its measured text instead of leaving that to the base class.
 * GetPreferredSize and SetBoundsCore both go through GetAutoSize, which yields one line when the
 * text fits the maximum width and a taller multi-line height when it does not. In the designer the
 * standard check box drawing is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Lorlara.FenlaRa.CommonLib.UI;

namespace Lorlara.FenlaRa.UserInterfaceControls.Checkboxes
{
    [ComplexBindingProperties("Checked")]
    public class UpsCheckBox : CheckBox
    {
        /// <summary>
        /// Side length in pixels of the drawn square; it is also the horizontal space reserved
        /// before the text, both when painting and when auto-sizing.
        /// </summary>
        private const int checkboxHeight = 22;
        /// <summary>
        /// Gap between the square and the text; it is truncated to 6 where it is added in integer
        /// width math.
        /// </summary>
        private const float checkboxTextLeftMargin = 6f;

        public UpsCheckBox() : base()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime && !this.DesignMode)
            {
                OnPaintRuntime(e);
                return;
            }

            base.OnPaint(e);
        }

        private void OnPaintRuntime(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!e.Graphics.SafeClear(this.BackColor))
            {
                return;
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            int borderWidth = 3;
            if (Checked)
            {
                e.Graphics.FillRectangle(
                    new SolidBrush(LiteTheme.CheckBoxSelectedColor),
                    new Rectangle(0, 0, checkboxHeight, checkboxHeight));

                // The check mark polygon uses fixed pixel coordinates inside the 22-pixel square,
                // so it does not follow changes to the size constant.
                e.Graphics.FillPolygon(
                    new SolidBrush(LiteTheme.CheckBoxCheckMarkColor),
                        new PointF[] {
                            new PointF(1.1f, 9.9f),
                            new PointF(6.6f, 9.9f),
                            new PointF(8.8f, 12.1f),
                            new PointF(15.4f, 4.84f),
                            new PointF(20.9f, 4.84f),
                            new PointF(8.8f, 17.6f)
                        });
            }
            else
            {
                // A 3-pixel pen is centered on its path, so the rectangle is inset by borderWidth
                // / 2 (integer 1) and shrunk to 19x19, keeping the stroke roughly within the
                // 22-pixel square.
                e.Graphics.DrawRectangle(
                    new Pen(new SolidBrush(
                        Focused ? LiteTheme.CheckBoxSelectedColor : LiteTheme.CheckBoxNotSelectedColor), borderWidth),
                    new Rectangle(borderWidth / 2, borderWidth / 2,
                        checkboxHeight - borderWidth,
                        checkboxHeight - borderWidth)
                        );
            }

            // Text
            int fontHeight = this.Font.Height;
            // Text starts 28 pixels from the left and fills the remaining width, so DrawString
            // wraps it. A control taller than 26 pixels puts the text at the top (y = -1);
            // otherwise it is centered, so height 25 with a 15-pixel font gives y = 6.
            RectangleF textPosition = new RectangleF(
                checkboxHeight + checkboxTextLeftMargin, // X
                (Height > 26) ? -1f : (Height - fontHeight) / 2f + 1f, // Y
                Width - checkboxHeight - checkboxTextLeftMargin, // Width
                Height);

            e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), textPosition);
        }

        // Code below adds support for autoresizing based on number of chars
        private void ResizeForAutoSize()
        {
            if (AutoSize)
            {
                // Passing the current bounds with Size specified makes the SetBoundsCore override
                // below replace width and height with the auto size.
                SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size);
            }
        }

        private Size GetAutoSize()
        {
            // The 10000x100 limit with no wrap flag measures the text on one line, so the width is
            // its full unwrapped length.
            Size textSize = TextRenderer.MeasureText(
                this.Text,
                this.Font,
                new Size(10000, 100));

            // With no maximum width, or when the text fits within it, the size is a single line 25
            // pixels high and at least 50 wide: as wide as box and text with no maximum, else the
            // maximum width.
            if (textSize.Width < this.MaximumSize.Width - checkboxTextLeftMargin - checkboxHeight ||
                this.MaximumSize.Width == 0)
            {
                return new Size(
                    Math.Max(50, this.MaximumSize.Width == 0 ? textSize.Width + checkboxHeight + (int)checkboxTextLeftMargin : this.MaximumSize.Width),
                    25
                );
            }
            else
            {
                // Estimates the wrapped line count by dividing the text width by the room beside
                // the square and adding one. Text 400 wide with a maximum width of 228 has 200
                // pixels of room, which gives 3 lines and, with a 15-pixel font, a height of 45.
                // Fractional counts are truncated only after multiplying by the font height.
                float lineCount = textSize.Width / (this.MaximumSize.Width - checkboxHeight - checkboxTextLeftMargin) + 1;
                return new Size(
                    this.MaximumSize.Width,
                    (int)(lineCount * this.Font.Height)
                    );
            }
        }

        /// <summary>
        /// Ignores the proposed size, so layout engines always get the text-based size, even when
        /// AutoSize is off.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return GetAutoSize();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Only size changes under AutoSize are replaced; location-only updates keep the
            // caller's width and height.
            if (AutoSize && (specified & BoundsSpecified.Size) != 0)
            {
                Size prefSize = GetAutoSize();
                width = prefSize.Width;
                height = prefSize.Height;
            }

            base.SetBoundsCore(x, y, width, height, specified);
        }
    }
}
