// Stand-in for the wmgCMS WaterMarkTextBox control, which can't be had here: a TextBox that
// shows WaterMarkText in WaterMarkColor while it is empty. Only the members the program uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace wmgCMS
{
    public class WaterMarkTextBox : TextBox
    {
        private readonly Label waterMark = new Label();

        public WaterMarkTextBox()
        {
            waterMark.ForeColor = Color.Gray;
            waterMark.BackColor = Color.Transparent;
            waterMark.Dock = DockStyle.Fill;
            waterMark.Click += (s, e) => Focus();
            Controls.Add(waterMark);
        }

        public string WaterMarkText
        {
            get { return waterMark.Text; }
            set { waterMark.Text = value; }
        }

        public Color WaterMarkColor
        {
            get { return waterMark.ForeColor; }
            set { waterMark.ForeColor = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            waterMark.Visible = Text.Length == 0;
            base.OnTextChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            waterMark.Font = Font;
            base.OnFontChanged(e);
        }
    }
}
