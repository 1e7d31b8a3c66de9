namespace MELVIZO.VODM642833 {
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using MELVIZO.GARTEDEX;

    public partial class ActionButton {

        /// <summary>
        ///     Margins that a growing button adds: each side when it sizes itself, else in all.
        /// </summary>
        public struct VODM092455 {
            public int VODM107110;
            public int VODM072105;
        }

        /// <summary>Face colour inside a pressed frame.</summary>
        private Color VODM677347 {
            get { return SystemColors.Control; }
        }

        /// <summary>
        ///     Renders the button in the given style: face, frame and text; pressed
        ///     buttons are sunken and their text moves down and right by a pixel.
        /// </summary>
        private void VODM929394(Graphics g, Rectangle bounds, ImageAttributes normal, ImageAttributes disabled, ButtonStyle style) {
            Rectangle r = ClientRectangle;
            bool pressed = (style == ButtonStyle.Pressed) || this.isPressed;
            if (this.DrawBackground) {
                Color face = (this.HotTracking && this.isMouseOver && !pressed) ? ControlPaint.Light(this.BackColor) : this.BackColor;
                using (Brush back = new SolidBrush(face)) g.FillRectangle(back, r);
            }
            if (style == ButtonStyle.Flat) {
                if (pressed || this.isMouseOver)
                    VODM206211(g, r, pressed ? SystemColors.ControlDark : SystemColors.ControlLightLight, pressed ? SystemColors.ControlLightLight : SystemColors.ControlDark);
            } else if (pressed) {
                VODM206211(g, r, SystemColors.ControlDarkDark, SystemColors.ControlLightLight);
                VODM206211(g, Rectangle.Inflate(r, -1, -1), SystemColors.ControlDark, VODM677347);
            } else {
                VODM206211(g, r, SystemColors.ControlLightLight, SystemColors.ControlDarkDark);
                VODM206211(g, Rectangle.Inflate(r, -1, -1), VODM677347, SystemColors.ControlDark);
            }

            Rectangle content = Rectangle.Inflate(r, -3, -3);
            if (this.Image != null) {
                // The image is drawn at the left (see DrawCheckImage): the text takes the rest
                content.X += this.Image.Width + 2;
                content.Width -= this.Image.Width + 2;
            }
            if (pressed) content.Offset(1, 1);
            if (this.Text.Length > 0) {
                using (StringFormat format = new StringFormat()) {
                    format.Alignment = this.TextAlignment;
                    format.LineAlignment = this.LineAlignment;
                    format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                    if (this.Enabled) {
                        using (Brush text = new SolidBrush(this.ForeColor)) g.DrawString(this.Text, this.Font, text, content, format);
                    } else {
                        ControlPaint.DrawStringDisabled(g, this.Text, this.Font, this.BackColor, content, format);
                    }
                }
            }
            if (this.ShowFocusRectangle && this.Focused) {
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -3, -3));
            }
        }

        /// <summary>Draws a 3D frame: top and left in one colour, bottom and right in the other.</summary>
        private void VODM206211(Graphics g, Rectangle r, Color topLeft, Color bottomRight) {
            using (Pen p = new Pen(topLeft)) {
                g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
                g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
            }
            using (Pen p = new Pen(bottomRight)) {
                g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
        }

        /// <summary>Draws the image in the rectangle, aligned or stretched, moved by the offset.</summary>
        private void VODM504657(Graphics g, Rectangle r, int offset, Image im, ImageAlignment align, ImageSizing sizing, ImageAttributes attributes) {
            Rectangle dest = r;
            if (sizing != ImageSizing.Stretch) {
                dest.Size = im.Size;
                if (align == ImageAlignment.Center || align == ImageAlignment.Top || align == ImageAlignment.Bottom)
                    dest.X = r.X + ((r.Width - im.Width) / 2);
                else if (align == ImageAlignment.Right)
                    dest.X = r.Right - im.Width;
                if (align == ImageAlignment.Center || align == ImageAlignment.Left || align == ImageAlignment.Right)
                    dest.Y = r.Y + ((r.Height - im.Height) / 2);
                else if (align == ImageAlignment.Bottom)
                    dest.Y = r.Bottom - im.Height;
            }
            dest.Offset(offset, offset);
            g.DrawImage(im, dest, 0, 0, im.Width, im.Height, GraphicsUnit.Pixel, attributes);
        }
    }
}
