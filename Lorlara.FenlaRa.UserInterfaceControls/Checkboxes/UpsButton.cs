/*
 * Owner-drawn button that paints a flat filled rectangle and centered text at run time, and keeps
 * the standard button drawing in the designer. Mouse enter and leave handlers keep a private hover
 * flag. Hover or keyboard focus picks the hover shade over the normal one, and IsDefault switches
 * to a separate pair of default colors. A disabled button gets its own fill and text color
 * whatever the other two states are.
 */
using Lorlara.FenlaRa.CommonLib.UI;
using Lorlara.FenlaRa.UserInterfaceControls.Checkboxes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.Checkboxes
{
    public class UpsButton : Button
    {
        public bool IsDefault { get; set; }
        private bool Hover { get; set; }

        public UpsButton()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            Hover = false;
            this.MouseEnter += UpsButton_MouseEnter;
            this.MouseLeave += OnMouseLeave;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            Hover = false;
        }

        private void UpsButton_MouseEnter(object sender, EventArgs e)
        {
            Hover = true;
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            // The custom look applies only when neither the license manager's usage mode nor
            // DesignMode reports design time; otherwise the default button painting is kept.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !this.DesignMode)
            {
                OnPaintRuntime(e);

                return;
            }

            base.OnPaint(e);
        }

        private void OnPaintRuntime(PaintEventArgs e)
        {
            base.OnPaint(e);
            // SafeClear comes from the shared UI library; when it returns false the method stops
            // after the base painting, drawing neither fill nor text.
            if (!e.Graphics.SafeClear(this.BackColor))
            {
                return;
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            if (!Enabled)
            {
                // The fill leaves a one-pixel margin on every edge, so at 100x30 it covers 98x28
                // starting at (1,1).
                e.Graphics.FillRectangle(new SolidBrush(LiteTheme.ButtonDisabledColor), new Rectangle(1, 1, Width - 2, Height - 2));
            }
            else if (IsDefault)
            {
                // Hover or focus selects the hover shade of the default pair, so a focused button
                // keeps that shade after the pointer leaves.
                e.Graphics.FillRectangle(new SolidBrush((Hover || Focused) ? LiteTheme.ButtonDefaultHoverColor : LiteTheme.ButtonDefaultColor), new Rectangle(1, 1, Width - 2, Height - 2));
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush((Hover || Focused) ? LiteTheme.ButtonHoverColor : LiteTheme.ButtonColor), new Rectangle(1, 1, Width - 2, Height - 2));
            }

            // Shrinks the font in half-point steps until the text measures narrower than the
            // button or the size reaches 1 point, so a 10-point label that is too wide is retried
            // at 9.5, then 9, and so on. The smaller font is assigned to the control itself, so it
            // carries over to later paints and does not grow back if the text gets shorter.
            SizeF size;
            while (true)
            {
                size = e.Graphics.MeasureString(this.Text, this.Font);
                if (size.Width < this.Width || this.Font.Size <= 1f)
                {
                    break;
                }
                this.Font = new Font(this.Font.FontFamily, this.Font.Size - .5f, this.Font.Style);
            }


            // Centers the measured text in the button and moves it one pixel down; a 100x30 button
            // with a 60x15 string puts the origin at (20, 8.5).
            e.Graphics.DrawString(
                    this.Text,
                    this.Font,
                    new SolidBrush(Enabled ? ForeColor : LiteTheme.ButtonDisabledTextColor),
                    new PointF((Width - size.Width) / 2, (Height - size.Height) / 2 + 1));
             
        }
    }
}
