// Stand-in for the DevComponents DotNetBar touch keyboard, which can't be had here: the members the
// program calls, written from its callers. A TouchKeyboard shows its keyboard inline, docked below
// the form's controls, while a box it is set on has focus; the keys are laid out from the layout's
// widths, lines and spaces, drawn only through the Renderer, and a press sends the key to the
// box it was opened for (the caption when Info is null, nothing when Info is "", else Info as
// SendKeys text: characters and backspace are typed into the box, other keys go through SendKeys)
// and switches layouts as the key's layout numbers say.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Keyboard
{
    public enum TouchKeyboardStyle { Inline, Floating }

    public enum KeyStyle { Normal, Dark, Light, Pressed, Toggled, Lock, Latch }

    public class Key
    {
        public string Caption { get; set; }
        public string Info { get; set; }
        public KeyStyle Style { get; set; }
        /// <summary>The layout a press changes to: -1 stays, -2 goes back to the layout before.</summary>
        public int ChangeToLayout { get; set; }
        /// <summary>The layout a quick second press of the key changes to, -1 for none.</summary>
        public int ChangeToLayoutOnDoublePress { get; set; }
    }

    public class LinearKeyboardLayout
    {
        // each line holds its keys, and null for a space of the width beside it
        internal readonly List<List<KeyValuePair<Key, int>>> Lines = new List<List<KeyValuePair<Key, int>>> { new List<KeyValuePair<Key, int>>() };

        public void AddKey(string caption) { AddKey(caption, null); }
        public void AddKey(string caption, string info) { AddKey(caption, info, "", 10, 10); }
        public void AddKey(string caption, string info, string hint, int width, int height) { AddKey(caption, info, hint, width, height, KeyStyle.Normal); }
        public void AddKey(string caption, string info, string hint, int width, int height, KeyStyle style) { AddKey(caption, info, hint, width, height, style, -1); }
        public void AddKey(string caption, string info, string hint, int width, int height, KeyStyle style, int layout) { AddKey(caption, info, hint, width, height, style, layout, -1); }

        /// <summary>
        /// The hint and height passed here are not kept on the key in this stub, so no hint is
        /// drawn and each line gets an equal share of the keyboard's height; DotNetBar keeps both
        /// on the key.
        /// </summary>
        public void AddKey(string caption, string info, string hint, int width, int height, KeyStyle style, int layout, int doublePressLayout)
        {
            // a key without info sends its caption
            Key key = new Key { Caption = caption, Info = info ?? caption, Style = style, ChangeToLayout = layout, ChangeToLayoutOnDoublePress = doublePressLayout };
            Lines[Lines.Count - 1].Add(new KeyValuePair<Key, int>(key, width));
        }

        public void AddSpace(int width) { Lines[Lines.Count - 1].Add(new KeyValuePair<Key, int>(null, width)); }

        public void AddLine() { Lines.Add(new List<KeyValuePair<Key, int>>()); }
    }

    public class Keyboard
    {
        public List<LinearKeyboardLayout> Layouts { get; } = new List<LinearKeyboardLayout>();
    }

    public class VirtualKeyboardColorTable
    {
        public Color BackgroundColor { get; set; } = Color.Black;
        public Color KeysColor { get; set; } = Color.FromArgb(60, 60, 60);
        public Color DarkKeysColor { get; set; } = Color.FromArgb(30, 30, 30);
        public Color LightKeysColor { get; set; } = Color.FromArgb(90, 90, 90);
        public Color PressedKeysColor { get; set; } = Color.DodgerBlue;
        public Color TextColor { get; set; } = Color.White;
        public Color DownKeysColor { get; set; } = Color.DodgerBlue;
        public Color DownTextColor { get; set; } = Color.White;
        public Color TopBarTextColor { get; set; } = Color.White;
        public Color ToggleTextColor { get; set; } = Color.DodgerBlue;

        public Brush BackgroundBrush { get { return new SolidBrush(BackgroundColor); } }
        public Brush KeysBrush { get { return new SolidBrush(KeysColor); } }
        public Brush DarkKeysBrush { get { return new SolidBrush(DarkKeysColor); } }
        public Brush LightKeysBrush { get { return new SolidBrush(LightKeysColor); } }
        public Brush TextBrush { get { return new SolidBrush(TextColor); } }
        public Brush TopBarTextBrush { get { return new SolidBrush(TopBarTextColor); } }
        public Brush ToggleTextBrush { get { return new SolidBrush(ToggleTextColor); } }
    }

    public class BackgroundRendererEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class KeyRendererEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public Key Key { get; internal set; }
        public bool IsDown { get; internal set; }
    }

    public class TopBarRendererEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public string Text { get; internal set; }
    }

    public class CloseButtonRendererEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public bool IsDown { get; internal set; }
    }

    /// <summary>Draws the keyboard: the keyboard itself draws nothing.</summary>
    public abstract class Renderer
    {
        public VirtualKeyboardColorTable ColorTable { get; set; }
        public abstract void DrawBackground(BackgroundRendererEventArgs args);
        public abstract void DrawKey(KeyRendererEventArgs args);
        public abstract void DrawTopBar(TopBarRendererEventArgs args);
        public abstract void DrawCloseButton(CloseButtonRendererEventArgs args);
    }

    /// <summary>The keyboard control: lays out, draws and presses the keys of the current layout.</summary>
    public class VirtualKeyboard : Control
    {
        const int TopBarHeight = 30;
        Keyboard keyboard;
        int current, previous;
        Key down, lastPressed;
        DateTime lastPressTime;
        readonly List<KeyValuePair<Key, Rectangle>> keyBounds = new List<KeyValuePair<Key, Rectangle>>();

        public VirtualKeyboard()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Keyboard Keyboard
        {
            get { return keyboard; }
            set { keyboard = value; current = previous = 0; Invalidate(); }
        }

        public bool IsTopBarVisible { get; set; } = true;
        public Renderer Renderer { get; set; }
        public VirtualKeyboardColorTable ColorTable { get; set; } = new VirtualKeyboardColorTable();

        /// <summary>The box the keyboard was opened for.</summary>
        internal TextBoxBase Target { get; set; }

        void LayoutKeys()
        {
            keyBounds.Clear();
            if (keyboard == null || keyboard.Layouts.Count == 0) return;
            LinearKeyboardLayout layout = keyboard.Layouts[current];
            int top = IsTopBarVisible ? TopBarHeight : 0;
            int units = 1;
            foreach (var line in layout.Lines)
            {
                int w = 0;
                foreach (var item in line) w += item.Value;
                units = Math.Max(units, w);
            }
            float sx = (float)Width / units, sy = (float)(Height - top) / Math.Max(1, layout.Lines.Count);
            for (int l = 0; l < layout.Lines.Count; l++)
            {
                int x = 0;
                foreach (var item in layout.Lines[l])
                {
                    if (item.Key != null)
                    {
                        Rectangle r = Rectangle.FromLTRB((int)(x * sx) + 2, top + (int)(l * sy) + 2, (int)((x + item.Value) * sx) - 2, top + (int)((l + 1) * sy) - 2);
                        keyBounds.Add(new KeyValuePair<Key, Rectangle>(item.Key, r));
                    }
                    x += item.Value;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            LayoutKeys();
            if (Renderer == null) return;
            Renderer.ColorTable = ColorTable;
            Renderer.DrawBackground(new BackgroundRendererEventArgs { Graphics = e.Graphics, Bounds = ClientRectangle });
            if (IsTopBarVisible)
            {
                Renderer.DrawTopBar(new TopBarRendererEventArgs { Graphics = e.Graphics, Bounds = new Rectangle(0, 0, Width - TopBarHeight, TopBarHeight), Text = Text });
                // A press on this close button does nothing in this stub, because mouse up only
                // hit-tests key bounds; in DotNetBar the close button hides the keyboard.
                Renderer.DrawCloseButton(new CloseButtonRendererEventArgs { Graphics = e.Graphics, Bounds = new Rectangle(Width - TopBarHeight, 0, TopBarHeight, TopBarHeight) });
            }
            foreach (var kb in keyBounds)
                Renderer.DrawKey(new KeyRendererEventArgs { Graphics = e.Graphics, Bounds = kb.Value, Key = kb.Key, IsDown = kb.Key == down });
        }

        Key KeyAt(Point p)
        {
            LayoutKeys();
            foreach (var kb in keyBounds) if (kb.Value.Contains(p)) return kb.Key;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            down = KeyAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Key key = down;
            down = null;
            if (key != null && KeyAt(e.Location) == key) Press(key);
            Invalidate();
        }

        void Press(Key key)
        {
            // SendKeys text: "{c}" is the character c, other braces and + ^ % ~ ( ) [ ] are keys
            string keys = key.Info;
            string literal = keys.Length == 3 && keys[0] == '{' && keys[2] == '}' ? keys.Substring(1, 1) : keys;
            bool plain = literal.IndexOfAny("+^%~(){}[]".ToCharArray()) < 0 || literal.Length == 1 && literal != keys;
            // a masked box takes its characters through Text, which keeps them in its mask
            MaskedTextBox masked = Target is MaskedTextBox && ((MaskedTextBox)Target).Mask != "" ? (MaskedTextBox)Target : null;
            if (keys == "") { }
            else if (Target != null && keys == "{BACKSPACE}")
            {
                if (masked != null) masked.Text = masked.Text.Substring(0, Math.Max(0, masked.Text.Length - 1));
                else
                {
                    if (Target.SelectionLength == 0 && Target.SelectionStart > 0) Target.Select(Target.SelectionStart - 1, 1);
                    Target.SelectedText = "";
                }
            }
            else if (Target != null && plain)
            {
                if (masked != null) masked.Text += literal;
                else Target.SelectedText = literal;
            }
            else SendKeys.Send(keys);
            if (masked != null && keys != "")
            {
                // Mono's MaskedTextBox raises TextChanged while its Text still reads as the display
                // text; once more now, so that the box's handlers see the characters it holds
                typeof(Control).GetMethod("OnTextChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(masked, new object[] { EventArgs.Empty });
            }

            bool doublePress = lastPressed != null && lastPressed.Caption == key.Caption
                && (DateTime.Now - lastPressTime).TotalMilliseconds <= SystemInformation.DoubleClickTime;
            int next = doublePress && key.ChangeToLayoutOnDoublePress >= 0 ? key.ChangeToLayoutOnDoublePress
                     : key.ChangeToLayout == -2 ? previous
                     : key.ChangeToLayout;
            if (next >= 0 && next < keyboard.Layouts.Count && next != current)
            {
                previous = current;
                current = next;
            }
            lastPressed = key;
            lastPressTime = DateTime.Now;
        }
    }

    /// <summary>Shows its keyboard for the boxes it is set on.</summary>
    public class TouchKeyboard : Component
    {
        public event EventHandler KeyboardOpened;

        public VirtualKeyboard KeyboardControl { get; } = new VirtualKeyboard { Visible = false };
        public Size Size { get; set; } = new Size(740, 250);
        public Point Location { get; set; }
        public Point FloatingLocation { get; set; }

        public string Text
        {
            get { return KeyboardControl.Text; }
            set { KeyboardControl.Text = value; }
        }

        public Renderer Renderer
        {
            get { return KeyboardControl.Renderer; }
            set { KeyboardControl.Renderer = value; }
        }

        public VirtualKeyboardColorTable ColorTable
        {
            get { return KeyboardControl.ColorTable; }
            set { KeyboardControl.ColorTable = value; }
        }

        /// <summary>
        /// The style argument is ignored, so a Floating keyboard is also docked below the form's
        /// controls; DotNetBar shows a Floating keyboard in a window of its own.
        /// </summary>
        public void SetShowTouchKeyboard(Control control, TouchKeyboardStyle style)
        {
            control.Enter += (s, e) => ShowKeyboard(control);
            control.Leave += (s, e) => KeyboardControl.Visible = false;
        }

        void ShowKeyboard(Control control)
        {
            KeyboardControl.Target = control as TextBoxBase;
            Form form = control.FindForm();
            if (KeyboardControl.Parent != form)
            {
                KeyboardControl.Dock = DockStyle.Bottom;
                form.Controls.Add(KeyboardControl);
            }
            KeyboardControl.Height = Size.Height;
            KeyboardControl.Visible = true;
            KeyboardControl.BringToFront();
            KeyboardOpened?.Invoke(this, EventArgs.Empty);
            KeyboardControl.Invalidate();
        }
    }
}
