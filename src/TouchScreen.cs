using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SolvoRix
{
    /// <summary>
    /// The numeric keypad: keys 0-9 and a backspace key (empty text, backspace picture). A press
    /// raises OnUserControlButtonClicked with the pressed Button as sender, then clears
    /// MyGlobal.bTouch, so that the first press replaces a box's text and the next ones append.
    /// </summary>
    public partial class TouchScreen : UserControl
    {
        public event EventHandler OnUserControlButtonClicked;

        public TouchScreen()
        {
            InitializeComponent();
            foreach (string key in new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "", "0", "" })
            {
                Button button = new KeypadButton();
                button.Dock = DockStyle.Fill;
                button.Margin = new Padding(3);
                button.BackColor = Color.WhiteSmoke;
                button.Text = key;
                tlpKeys.Controls.Add(button);
                if (tlpKeys.Controls.Count == 10)
                {
                    // the empty place left of 0
                    button.Visible = false;
                    continue;
                }
                if (key == "")
                {
                    button.BackgroundImage = Properties.Resources.backspace;
                    button.BackgroundImageLayout = ImageLayout.Zoom;
                }
                button.Click += key_Click;
            }
        }

        private void key_Click(object sender, EventArgs e)
        {
            // Mono's MaskedTextBox raises TextChanged while its Text still reads as the display
            // text: the box's TextChanged handlers are held back while the key is written, then
            // the box raises TextChanged once, so that they see the digits it holds
            MaskedTextBox box = FindForm() == null ? null : FindForm().ActiveControl as MaskedTextBox;
            EventHandlerList events = box == null ? null : (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box, null);
            object textChanged = (typeof(Control).GetField("TextChangedEvent", BindingFlags.NonPublic | BindingFlags.Static) ?? typeof(Control).GetField("EventText", BindingFlags.NonPublic | BindingFlags.Static)).GetValue(null);
            Delegate handlers = events == null ? null : events[textChanged];
            if (handlers != null)
            {
                events.RemoveHandler(textChanged, handlers);
            }
            if (OnUserControlButtonClicked != null)
            {
                OnUserControlButtonClicked(sender, e);
            }
            MyGlobal.bTouch = false;
            if (box != null)
            {
                events.AddHandler(textChanged, handlers);
                typeof(Control).GetMethod("OnTextChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
            }
        }

        /// <summary>A key that leaves the focus in the box being typed into.</summary>
        private class KeypadButton : Button
        {
            public KeypadButton()
            {
                SetStyle(ControlStyles.Selectable, false);
            }
        }

        private void TouchScreen_Resize(object sender, EventArgs e)
        {
            // the digits grow with the keys: a 195 x 238 keypad gives keys of about 59 x 55 and 22 pt
            float size = Math.Max(8f, Math.Min(Width / 3f, Height / 4f) * 0.4f);
            tlpKeys.Font = new Font(Font.FontFamily, size, FontStyle.Bold);
        }
    }
}
