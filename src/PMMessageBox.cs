/*
 * Shows a modal message dialog built on the designer's label and right-to-left button panel. Show
 * creates a box for each call and disposes it afterwards. It sets the caption and text, turns the
 * MessageBoxButtons value into a list of DialogResults, adds one button per result and returns the
 * result of the button pressed.
 */
using System;
using System.Windows.Forms;

namespace SolvoRix
{
    /// <summary>
    /// The program's message box: the text under the caption and the buttons
    /// that MessageBoxButtons names; the pressed button's DialogResult is returned.
    /// </summary>
    public partial class PMMessageBox : Form
    {
        public PMMessageBox()
        {
            InitializeComponent();
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (PMMessageBox box = new PMMessageBox())
            {
                box.Text = caption;
                box.lblText.Text = text;
                DialogResult[] results;
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                    case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                    case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                    case MessageBoxButtons.RetryCancel: results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                    case MessageBoxButtons.AbortRetryIgnore: results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                    // Any other value, OK included, gives a single OK button.
                    default: results = new[] { DialogResult.OK }; break;
                }
                foreach (DialogResult result in results)
                {
                    Button b = new Button();
                    // The button's label is the enum name, so RetryCancel shows "Retry" and
                    // "Cancel".
                    b.Text = result.ToString();
                    b.DialogResult = result;
                    b.AutoSize = true;
                    // The panel flows right to left, so the first result becomes the rightmost
                    // button: YesNo shows No to the left of Yes.
                    box.pnlButtons.Controls.Add(b);
                }
                // Every case yields at least one result, so Controls[0] exists; it is the first
                // result, so Enter presses Yes for YesNo.
                box.AcceptButton = (Button)box.pnlButtons.Controls[0];
                return box.ShowDialog();
            }
        }
    }
}
