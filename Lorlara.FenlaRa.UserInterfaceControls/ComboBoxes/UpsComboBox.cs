/*
 * Combo box whose own code draws both the closed face and the drop-down list. At run time the face
 * shows a full focus fill when focused and a single bottom line otherwise, plus a downward
 * triangle at the right and the current text. In the designer the base drawing is kept. List
 * entries are painted by an owner-draw handler that fills the selected entry with the focus color.
 */
using Lorlara.FenlaRa.CommonLib.UI;
using Lorlara.FenlaRa.UserInterfaceControls.Checkboxes;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.UserInterfaceControls.ComboBoxes
{
    public class UpsComboBox : ComboBox
    {
        public UpsComboBox() : base()
        {
            // Owner-draw mode routes list entries through the DrawItem handler, and the UserPaint
            // style routes the closed face through OnPaint.
            DrawMode = DrawMode.OwnerDrawVariable;
            this.SetStyle(ControlStyles.UserPaint, true);
            DrawItem += DrawCustomMenuItem;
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

            int borderWidth = 1;
            if (this.Focused)
            {
                e.Graphics.FillRectangle(new SolidBrush(LiteTheme.ComboBoxFocusedColor), 0, 0, this.Width, Height);
            }
            else
            {
                e.Graphics.DrawLine(new Pen(new SolidBrush(LiteTheme.ComboBoxLineColor), borderWidth), 0, this.Height - 1, this.Width, this.Height - 1);
            }
            
            // The triangle is sized from the height: for a 120x24 box its top edge is at y = 8 and
            // its tip at y = 16. It spans x = 103.2 to 115.2, with the tip at 109.2.
            float triangleTop = this.Height / 2f - this.Height / 6f;
            float triangleBottom = this.Height / 2f + this.Height / 6f;
            float left = this.Width - this.Height * .7f;
            float right = this.Width - this.Height * .2f;
            float center = (left + right) / 2;
            PointF[] triangle = {
                new PointF(left, triangleTop),
                new PointF(right, triangleTop),
                new PointF(center, triangleBottom),
            };
            e.Graphics.FillPolygon(
                new SolidBrush(this.Focused ? LiteTheme.ComboBoxGlyphFocusedColor : LiteTheme.ComboBoxGlyphColor),
                triangle);

            int fontHeight = this.Font.Height;
            // Text sits 2 pixels from the left, centered vertically and raised one pixel. It is
            // drawn at a point with no bounding box, so it is not wrapped.
            e.Graphics.DrawString(
                this.Text,
                this.Font,
                new SolidBrush(this.Focused ? LiteTheme.ComboBoxFocusedTextColor : this.ForeColor),
                new PointF(2, (Height - fontHeight) / 2f - 1f));
        }

        // Event handler that custom draws the drop-down items
        private void DrawCustomMenuItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Index is -1 when there is no item to draw, for example with an empty list; then only
            // the default background and the focus rectangle are drawn.
            if (e.Index >= 0)
            {
                Brush backgroundBrush = (e.State & DrawItemState.Selected) == DrawItemState.Selected ?
                    new SolidBrush(LiteTheme.ComboBoxFocusedColor) :
                    new SolidBrush(BackColor);

                // Text uses the foreground color supplied with the event, and both brushes are
                // disposed once the entry is drawn.
                Brush textBrush = new SolidBrush(e.ForeColor);
                e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, textBrush, e.Bounds, StringFormat.GenericDefault);
                backgroundBrush.Dispose();
                textBrush.Dispose();
            }
            e.DrawFocusRectangle();

        }
    }
}
