/*
 * Renders a numeric-pad keyboard with a bold Arial font whose size is passed in. Keys are filled
 * by style and labelled with their caption, except the key whose Info text is {BACKSPACE}, which
 * gets a centered backspace bitmap; keys get no border. Down, locked and latched keys have their
 * label shifted 2 px right and down. Draw3DBorder draws with the brushes it is given, so the close
 * button swaps its light and dark edges when pressed.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar.Keyboard;

namespace SolvoRix
{
    public class ThreeDRendererNumF2 : DevComponents.DotNetBar.Keyboard.Renderer
    {
        private StringFormat _Format;
        private Font _Font = new Font("Segoe UI", 14, FontStyle.Regular);
        /// <summary>
        /// Disposes the field-initialized font and builds a bold Arial one at fsize points, plus a
        /// format that centers text both ways.
        /// </summary>
        public ThreeDRendererNumF2(int fsize)
        {
            _Font.Dispose();
            _Font = new Font("Arial", fsize, FontStyle.Bold);
            _Format = (System.Drawing.StringFormat)System.Drawing.StringFormat.GenericDefault.Clone();
            _Format.LineAlignment = StringAlignment.Center;
            _Format.Alignment = StringAlignment.Center;
        }
        public override void DrawBackground(DevComponents.DotNetBar.Keyboard.BackgroundRendererEventArgs args)
        {
            Brush brush = this.ColorTable.BackgroundBrush;
            args.Graphics.FillRectangle(brush, args.Bounds);
        }

        /// <summary>
        /// Draws one key: fill by style, then caption or icon, with no border.
        /// </summary>
        public override void DrawKey(DevComponents.DotNetBar.Keyboard.KeyRendererEventArgs args)
        {
            Rectangle r = args.Bounds;
            Brush brush;

            // Lock, Latch and any unlisted style use the normal key brush.
            switch (args.Key.Style)
            {
                case DevComponents.DotNetBar.Keyboard.KeyStyle.Normal:
                    brush = this.ColorTable.KeysBrush;
                    break;
                case DevComponents.DotNetBar.Keyboard.KeyStyle.Dark:
                    brush = this.ColorTable.DarkKeysBrush;
                    break;
                case DevComponents.DotNetBar.Keyboard.KeyStyle.Light:
                    brush = this.ColorTable.LightKeysBrush;
                    break;
                default:
                    brush = this.ColorTable.KeysBrush;
                    break;
            }

            args.Graphics.FillRectangle(brush, r);

            Rectangle imgrct;
            // Pressed, locked and latched keys share the 2 px label offset.
            if (args.IsDown || args.Key.Style == DevComponents.DotNetBar.Keyboard.KeyStyle.Lock || args.Key.Style == DevComponents.DotNetBar.Keyboard.KeyStyle.Latch)
            {
                r.Offset(2, 2);
                if (args.Key.Style == DevComponents.DotNetBar.Keyboard.KeyStyle.Latch)
                {
                    // Latched keys always show their caption in the toggle text brush, even the
                    // backspace key.
                    args.Graphics.DrawString(args.Key.Caption, _Font, this.ColorTable.ToggleTextBrush, r, _Format);
                }
                else
                {
                    // Backspace is found by the key's Info text rather than its caption, so its
                    // caption is never drawn.
                    if (args.Key.Info.ToString() != "{BACKSPACE}")
                    {
                        args.Graphics.DrawString(args.Key.Caption, _Font, this.ColorTable.TextBrush, r, _Format);
                    }
                    else
                    {
                        // Square icon with a side of 75% of key height, centered; for r = (2, 2,
                        // 60, 40) the side is 30, X = 2 + 30 - 15 = 17, Y = 2 + 20 - 15 = 7.
                        imgrct = new Rectangle((r.X + (r.Width / 2)) - (Convert.ToInt32(r.Height * 0.75) / 2), r.Y + (r.Height / 2) - (Convert.ToInt32(r.Height * 0.75) / 2), Convert.ToInt32(r.Height * 0.75), Convert.ToInt32(r.Height * 0.75));
                        using (Image icon = Properties.Resources.backspace) args.Graphics.DrawImage(icon, imgrct);
                    }
                }
            }
            else
            {
                // Unpressed keys: same icon-or-text choice, without the offset.
                if (args.Key.Info.ToString() != "{BACKSPACE}")
                {
                    args.Graphics.DrawString(args.Key.Caption, _Font, this.ColorTable.TextBrush, r, _Format);
                }
                else
                {
                    imgrct = new Rectangle((r.X + (r.Width / 2)) - (Convert.ToInt32(r.Height * 0.75) / 2), r.Y + (r.Height / 2) - (Convert.ToInt32(r.Height * 0.75) / 2), Convert.ToInt32(r.Height * 0.75), Convert.ToInt32(r.Height * 0.75));
                    using (Image icon = Properties.Resources.backspace) args.Graphics.DrawImage(icon, imgrct);
                }                
            }
        }

        /// <summary>
        /// No StringFormat is passed, so the title is laid out from the top-left of the bar.
        /// </summary>
        public override void DrawTopBar(DevComponents.DotNetBar.Keyboard.TopBarRendererEventArgs args)
        {
            args.Graphics.DrawString(args.Text, _Font, this.ColorTable.TopBarTextBrush, args.Bounds);
        }

        public override void DrawCloseButton(DevComponents.DotNetBar.Keyboard.CloseButtonRendererEventArgs args)
        {
            // Passing dark as the light brush puts the dark edges on top and left while the button
            // is held.
            if (args.IsDown)
            {
                // Depress
                Draw3DBorder(args.Graphics, args.Bounds, this.ColorTable.DarkKeysBrush, this.ColorTable.LightKeysBrush);
            }
            else
            {
                Draw3DBorder(args.Graphics, args.Bounds, this.ColorTable.LightKeysBrush, this.ColorTable.DarkKeysBrush);
            }

            Rectangle r = args.Bounds;

            // Pulls the cross 5 px in from each edge so it stays inside the 1 px frame.
            r.Inflate(-5, -5);

            // The 2 px pen is disposed once both diagonals are drawn.
            using (Pen pen = new Pen(this.ColorTable.TextBrush, 2))
            {
                args.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                args.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        /// <summary>
        /// Paints a 1 px frame on the inside edges: light on top and left, dark on bottom and
        /// right. The bottom and right strips start one pixel in because Rectangle.Bottom and Right
        /// lie just outside the area.
        /// </summary>
        private static void Draw3DBorder(Graphics g, Rectangle bounds, Brush light, Brush dark)
        {
            int thickness = 1;

            // Top light
            g.FillRectangle(light, new Rectangle(bounds.Left, bounds.Top, bounds.Width, thickness));

            // Left light
            g.FillRectangle(light, new Rectangle(bounds.Left, bounds.Top, thickness, bounds.Height));

            // Bottom dark
            g.FillRectangle(dark, new Rectangle(bounds.Left, bounds.Bottom - thickness, bounds.Width, thickness));

            // Right dark
            g.FillRectangle(dark, new Rectangle(bounds.Right - thickness, bounds.Top, thickness, bounds.Height));
        }
    }
}
