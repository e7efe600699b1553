/*
 * Paints each key of a DotNetBar on-screen keyboard: a fill chosen by key style, then either the
 * caption or, for Backspace and Shift captions, a bitmap icon. Keys that are down, locked or
 * latched get their border before the label and the label shifted 2 px right and down; other keys
 * get the label first and the border over it. The constructor builds one Arial font and one
 * centered StringFormat, which the key and top-bar drawing share. Draw3DBorder frames both keys
 * and the close button.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar.Keyboard;

namespace SolvoRix
{
    public class ThreeDRendererF2 : DevComponents.DotNetBar.Keyboard.Renderer
    {
        /// <summary>
        /// Centers captions horizontally and vertically inside the key rectangle passed to
        /// DrawString.
        /// </summary>
        private StringFormat _Format;
        /// <summary>
        /// Replaced in the constructor, which disposes this initial font first.
        /// </summary>
        private Font _Font = new Font("Segoe UI", 14, FontStyle.Regular);
        public ThreeDRendererF2(int fsize)
        {
            _Font.Dispose();
            _Font = new Font("Arial", fsize, FontStyle.Regular);
            // Cloned so the alignment changes below are made on an instance this renderer holds.
            _Format = (System.Drawing.StringFormat)System.Drawing.StringFormat.GenericDefault.Clone();
            _Format.LineAlignment = StringAlignment.Center;
            _Format.Alignment = StringAlignment.Center;
        }
        /// <summary>
        /// Fills the whole keyboard area; the brush belongs to the color table, so it is not
        /// disposed here.
        /// </summary>
        public override void DrawBackground(DevComponents.DotNetBar.Keyboard.BackgroundRendererEventArgs args)
        {
            Brush brush = this.ColorTable.BackgroundBrush;
            args.Graphics.FillRectangle(brush, args.Bounds);
        }

        public override void DrawKey(DevComponents.DotNetBar.Keyboard.KeyRendererEventArgs args)
        {
            Rectangle r = args.Bounds;
            Brush brush;

            // Lock, Latch and any unlisted style fall through to the normal key brush.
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
            Rectangle imgbc;
            // Down, locked and latched keys are drawn as pressed.
            if (args.IsDown || args.Key.Style == DevComponents.DotNetBar.Keyboard.KeyStyle.Lock || args.Key.Style == DevComponents.DotNetBar.Keyboard.KeyStyle.Latch)
            {

                // Drawn on the unshifted bounds, before the offset below.
                Draw3DBorder(args.Graphics, r, this.ColorTable.DarkKeysBrush, this.ColorTable.LightKeysBrush);
                // Moves the label 2 px right and down for the pressed look; the fill and border
                // keep the original bounds.
                r.Offset(2, 2);
                if (args.Key.Style == DevComponents.DotNetBar.Keyboard.KeyStyle.Latch)
                {
                    // Caption match is case-insensitive, so "Shift" and "SHIFT" both get the
                    // up_arrow_iconr bitmap; other latched keys show their caption in the toggle
                    // text brush.
                    if (args.Key.Caption.ToUpper() == "SHIFT")
                    {
                        // Centered square icon with a side of 75% of the key height, rounded to an
                        // int; for r = (12, 22, 80, 40) the side is 30, X = 12 + 40 - 15 = 37, Y =
                        // 22 + 20 - 15 = 27.
                        imgrct = new Rectangle((r.X + (r.Width / 2)) - (Convert.ToInt32(r.Height * 0.75) / 2), r.Y + (r.Height / 2) - (Convert.ToInt32(r.Height * 0.75) / 2), Convert.ToInt32(r.Height * 0.75), Convert.ToInt32(r.Height * 0.75));
                        using (Image icon = Properties.Resources.up_arrow_iconr) args.Graphics.DrawImage(icon, imgrct);
                    }
                    else
                    {
                        args.Graphics.DrawString(args.Key.Caption, _Font, this.ColorTable.ToggleTextBrush, r, _Format);
                    }
                }
                else
                {
                    // Down or locked keys: Backspace and Shift captions become icons, all other
                    // captions are drawn in the normal text brush.
                    switch (args.Key.Caption.ToUpper())
                    {
                        case "BACKSPACE":
                            imgbc = new Rectangle((r.X + (r.Width / 2)) - (Convert.ToInt32(r.Height * 0.75) / 2), r.Y + (r.Height / 2) - (Convert.ToInt32(r.Height * 0.75) / 2), Convert.ToInt32(r.Height * 0.75), Convert.ToInt32(r.Height * 0.75));
                            using (Image icon = Properties.Resources.backspace) args.Graphics.DrawImage(icon, imgbc);
                            break;
                        case "SHIFT":
                            imgbc = new Rectangle((r.X + (r.Width / 2)) - (Convert.ToInt32(r.Height * 0.75) / 2), r.Y + (r.Height / 2) - (Convert.ToInt32(r.Height * 0.75) / 2), Convert.ToInt32(r.Height * 0.75), Convert.ToInt32(r.Height * 0.75));
                            using (Image icon = Properties.Resources.up_arrow_icon) args.Graphics.DrawImage(icon, imgbc);
                            break;
                        default:
                            args.Graphics.DrawString(args.Key.Caption, _Font, this.ColorTable.TextBrush, r, _Format);
                            break;
                    }
                }
            }
            else
            {
                // Unpressed keys choose icon or text the same way, without the 2 px offset.
                switch (args.Key.Caption.ToUpper())
                {
                    case "BACKSPACE":
                        imgrct = new Rectangle((r.X + (r.Width / 2)) - (Convert.ToInt32(r.Height * 0.75) / 2), r.Y + (r.Height / 2) - (Convert.ToInt32(r.Height * 0.75) / 2), Convert.ToInt32(r.Height * 0.75), Convert.ToInt32(r.Height * 0.75));
                        using (Image icon = Properties.Resources.backspace) args.Graphics.DrawImage(icon, imgrct);
                        break;
                    case "SHIFT":
                        imgrct = new Rectangle((r.X + (r.Width / 2)) - (Convert.ToInt32(r.Height * 0.75) / 2), r.Y + (r.Height / 2) - (Convert.ToInt32(r.Height * 0.75) / 2), Convert.ToInt32(r.Height * 0.75), Convert.ToInt32(r.Height * 0.75));
                        using (Image icon = Properties.Resources.up_arrow_icon) args.Graphics.DrawImage(icon, imgrct);
                        break;
                    default:
                        args.Graphics.DrawString(args.Key.Caption, _Font, this.ColorTable.TextBrush, r, _Format);
                        break;
                }

                    // Drawn after the label, so the border stays on top of anything that reaches
                    // the edge.
                    Draw3DBorder(args.Graphics, r, this.ColorTable.LightKeysBrush, this.ColorTable.DarkKeysBrush);

            }
        }

        /// <summary>
        /// No StringFormat is passed, so the text starts at the top-left of the bar bounds.
        /// </summary>
        public override void DrawTopBar(DevComponents.DotNetBar.Keyboard.TopBarRendererEventArgs args)
        {
            args.Graphics.DrawString(args.Text, _Font, this.ColorTable.TopBarTextBrush, args.Bounds);
        }

        public override void DrawCloseButton(DevComponents.DotNetBar.Keyboard.CloseButtonRendererEventArgs args)
        {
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

            // Shrinks the cross 5 px from each side; bounds (0, 0, 30, 30) become (5, 5, 20, 20),
            // and the two lines run corner to corner from (5, 5) to (25, 25) and from (5, 25) to
            // (25, 5).
            r.Inflate(-5, -5);

            // A 2 px pen built from the text brush; the using block disposes it after both lines.
            using (Pen pen = new Pen(this.ColorTable.TextBrush, 2))
            {
                args.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                args.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
            }
        }

        /// <summary>
        /// Paints a 1 px frame on the inside edges of bounds, LightGray on top and left and DimGray
        /// on bottom and right, from brushes it creates and disposes itself. The bottom and right
        /// strips start at Bottom - 1 and Right - 1 because Rectangle.Bottom and Right lie one
        /// pixel past the last row and column.
        /// </summary>
        private static void Draw3DBorder(Graphics g, Rectangle bounds, Brush light, Brush dark)
        {
            int thickness = 1;
            SolidBrush lightBrush = new SolidBrush(Color.LightGray);
            SolidBrush darkBrush = new SolidBrush(Color.DimGray);

            // Top light
            g.FillRectangle(lightBrush, new Rectangle(bounds.Left, bounds.Top, bounds.Width, thickness));

            // Left light
            g.FillRectangle(lightBrush, new Rectangle(bounds.Left, bounds.Top, thickness, bounds.Height));

            // Bottom dark
            g.FillRectangle(darkBrush, new Rectangle(bounds.Left, bounds.Bottom - thickness, bounds.Width, thickness));

            // Right dark
            g.FillRectangle(darkBrush, new Rectangle(bounds.Right - thickness, bounds.Top, thickness, bounds.Height));
            lightBrush.Dispose();
            darkBrush.Dispose();
        }
    }
}
