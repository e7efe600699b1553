/*
 * A CheckBox that keeps AutoSize off and paints its own box, scaled to the control height, over
 * the base rendering, with the text centred.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolvoRix
{
    internal class BigCheckBox : CheckBox
    {
        public BigCheckBox()
        {
            Text = "Default";
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                // Whatever value is assigned, false is stored, so AutoSize stays off.
                base.AutoSize = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The box side is 80% of Height; for example, a Height of 30 gives 24.
            var boxSize = Convert.ToInt32(Height * .8);

            Rectangle r = new Rectangle(new Point(0, 1), new Size(boxSize, boxSize));

            ControlPaint.DrawCheckBox(e.Graphics, r, Checked ? ButtonState.Checked : ButtonState.Normal);

        }
    }
}
