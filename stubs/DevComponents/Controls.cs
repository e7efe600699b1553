// Stand-in for the DevComponents DotNetBar library, which can't be had here: the members the
// program calls, written from its callers. ButtonX is a plain Button; BarUtilities runs a call later.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Office2010BlueWithBackground }

    public enum eDotNetBarStyle { Office2010 }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool ShowSubItems { get; set; }
        /// <summary>A symbol-font glyph shown beside the text; kept, not drawn.</summary>
        public string Symbol { get; set; }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }

    public static class BarUtilities
    {
        /// <summary>Runs the call on the UI thread once the given milliseconds have passed.</summary>
        public static void InvokeDelayed(MethodInvoker method, int delay)
        {
            Timer timer = new Timer { Interval = Math.Max(1, delay) };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                method();
            };
            timer.Start();
        }
    }
}
