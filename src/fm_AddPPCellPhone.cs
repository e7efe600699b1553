/*
 * A touch-screen form collects a ten-digit cell phone number and saves it with
 * DataAccess.AddPPCellEmail, together with the parent form's event id, order number and image
 * folder and the frame and x/y given to the constructor. The on-screen keyboard raises button
 * clicks that edit whichever masked box last got focus. TextChanged enables and colors the done
 * buttons only when the entry holds exactly ten digits. Layout is recomputed from the parent
 * form's size on load and on every resize. Each done handler repeats the same length check and
 * save, then closes and disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolvoRix
{
    public partial class fm_AddPPCellPhone : Form
    {
        fm_AcquireImages p1;
        /// <summary>
        /// Set by tbPhone01_Enter; while it is null, keyboard clicks are ignored.
        /// </summary>
        private MaskedTextBox focusedTextbox;
        /// <summary>
        /// frame, x and y are kept only to be passed unchanged to AddPPCellEmail.
        /// </summary>
        private string frame;
        private int x;
        private int y;
        DataAccess dao = new DataAccess();
        public fm_AddPPCellPhone(fm_AcquireImages Parentform, String _frame, int _x, int _y)
        {
            p1 = Parentform;
            InitializeComponent();
            // Must follow InitializeComponent, which creates touchScreen1; subscribing earlier
            // would throw a NullReferenceException.
            touchScreen1.OnUserControlButtonClicked += touchScreen1_OnUserControlButtonClicked;
            frame = _frame;
            x = _x;
            y = _y;
        }

        private void fm_AddPPCellPhone_Load(object sender, EventArgs e)
        {
            ReSize_Items();
            tbPhone01.Visible = true;
            tbPhone01.Focus();

        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void btnAddParticipant_Click(object sender, EventArgs e)
        {
            // TextMaskFormat excludes prompts and literals, so Text holds digits only; a full
            // entry shown as "(555) 123-4567" has Length 10.
            if (tbPhone01.Text == "" || tbPhone01.Text.Length != 10)
            {
                lblMessage.Text = "10 digit phone number is required";
                lblMessage.Visible = true;
                return;
            }
            //Import results to database
            dao.AddPPCellEmail(p1._pform.lieventid, p1._pform.liorderno, p1._pform.liimagefolder, frame, x, y, "", "", tbPhone01.Text,"");
            Close();
            Dispose();
        }

        /// <summary>
        /// Orders two boxes by ascending TabIndex, in the shape a Comparison&lt;MaskedTextBox&gt;
        /// sort expects.
        /// </summary>
        private static int CompareTabIndex(MaskedTextBox c1, MaskedTextBox c2)
        {
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }

        private void tbPhone01_TextChanged(object sender, EventArgs e)
        {
            // Both done buttons are enabled and turned green only at exactly ten digits.
            if (tbPhone01.Text.Length == 10)
            {
                btnDone.BackColor = Color.Green;
                btnDone.Enabled = true;
                buttonDoneX1.BackColor = Color.Green;
                buttonDoneX1.Enabled = true;
            }
            else
            {

                // Below ten digits, both buttons go back to the default control color and are
                // disabled, so a partial number cannot be submitted.
                if (buttonDoneX1.BackColor != SystemColors.Control) buttonDoneX1.BackColor = SystemColors.Control;
                if (btnDone.BackColor != SystemColors.Control) btnDone.BackColor = SystemColors.Control;
                buttonDoneX1.Enabled = false;
                btnDone.Enabled = false;
            }
        }

        private void SetMaskedTextBoxSelectAll(MaskedTextBox txtbox)
        {
            txtbox.SelectAll();
        }

        private void tbPhone01_Enter(object sender, EventArgs e)
        {
            // BeginInvoke defers SelectAll until focus handling finishes; called directly, the
            // click that gave focus would place the caret and clear the selection.
            this.BeginInvoke(new Action(() => SetMaskedTextBoxSelectAll((MaskedTextBox)sender)));

            // Save off the focused text box for the on screen keyboard to know where to type
            focusedTextbox = (MaskedTextBox)sender;
        }


        private void fm_AddPPCellPhone_Resize(object sender, EventArgs e)
        {
            ReSize_Items();
        }
        private void ReSize_Items()
        {
            // Sizes follow the parent form. For example, a parent Height of 1000 gives Height 935,
            // Width 935 - 187 = 748, and Left 374.
            this.Top = p1.Top + 10;
            this.Height = p1.Height - 65;
            this.Width = this.Height - Convert.ToInt32(this.Height * .20);
            this.Left = Convert.ToInt32(this.Width / 2);

            // The base font size scales with width: 748 / 11 is about 68. Buttons use half of it
            // (34), and the labels use a quarter (17).
            float size = (float)(this.Width / 11f);

            tbPhone01.Font = new Font(tbPhone01.Font.FontFamily, size);

            buttonDoneX1.Font = new Font(tbPhone01.Font.FontFamily, Convert.ToInt32(size * 0.5));
            btnDone.Font = new Font(tbPhone01.Font.FontFamily, Convert.ToInt32(size * 0.5));

            btnCancel.Font = new Font(tbPhone01.Font.FontFamily, Convert.ToInt32(size * 0.5));

            // With Height 935, the buttons are 77 high and their tops sit at 935 - 77 - 55 = 803.
            buttonDoneX1.Height = Convert.ToInt32(this.Height / 12);
            btnDone.Height = Convert.ToInt32(this.Height / 12);
            btnCancel.Height = btnDone.Height;

            btnCancel.Height = buttonDoneX1.Height;

            touchScreen1.Width = (this.Width - 73);
            touchScreen1.Left = 20;
            touchScreen1.Top = tbPhone01.Bottom + 10;

            buttonDoneX1.Top = this.Height - buttonDoneX1.Height - 55;
            btnDone.Top = this.Height - btnDone.Height - 55;

            btnCancel.Top = btnDone.Top;
            btnCancel.Top = buttonDoneX1.Top;

            // The message and consent labels sit 10 pixels above the buttons. When they are set
            // again, the second assignment is the one that takes effect.
            lblMessage.Top = btnDone.Top - 10 - lblMessage.Height;
            lblMessage.Top = buttonDoneX1.Top - 10 - lblMessage.Height;

            lblConsent.Width = touchScreen1.Width - 20;
            lblConsent.Font = new Font(lblConsent.Font.FontFamily, Convert.ToInt32(size / 4));

            lblConsent.Top = btnDone.Top - 10 - lblConsent.Height;
            lblConsent.Top = buttonDoneX1.Top - 10 - lblConsent.Height;
            // The keyboard fills the gap between the phone box and the consent label, so this line
            // must run after lblConsent.Top is set.
            touchScreen1.Height = lblConsent.Top - 10 - tbPhone01.Bottom;

            tbPhone01.Left = touchScreen1.Left;

            // This reduces to touchScreen1.Right - Left, which lines the box up with the
            // keyboard's edges.
            tbPhone01.Width = this.Width - tbPhone01.Left - (this.Width - touchScreen1.Right);
            lblMessage.Left = touchScreen1.Left;
            lblMessage.Width = touchScreen1.Width;
            lblMessage.Font = new Font(lblMessage.Font.FontFamily, Convert.ToInt32(size / 4));


            lblConsent.Left = touchScreen1.Left + 10;

            btnDone.Width = (Convert.ToInt32(touchScreen1.Width / 2)) - 10;
            buttonDoneX1.Width = (Convert.ToInt32(touchScreen1.Width / 2)) - 10;

            btnDone.Left = touchScreen1.Right - btnDone.Width - 10;
            buttonDoneX1.Left = touchScreen1.Right - buttonDoneX1.Width - 10;

            // These assignments override the widths and lefts set above. With a keyboard width of
            // 675 (748 - 73), Cancel is 225 wide, and the done buttons start at 20 + 225 + 15 =
            // 260 and run to 695, a width of 435.
            btnCancel.Left = touchScreen1.Left;
            btnCancel.Width = Convert.ToInt32(touchScreen1.Width / 3);
            btnDone.Left = btnCancel.Right + 15;
            buttonDoneX1.Left = (btnCancel.Right + 15);

            btnDone.Width = touchScreen1.Right - btnDone.Left;
            buttonDoneX1.Width = touchScreen1.Right - buttonDoneX1.Left;
        }
        protected void touchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
        {
            // The cast assumes every keyboard event comes from a Button.
            Button btn = (Button)sender;
            if (focusedTextbox != null)
            {
                if (btn.Text == "")
                {
                    // The backspace key (empty text) removes the last character and empties the box when one or none
                    // is left. Text holds only digits, so a digit is removed, not a mask literal.
                    if (focusedTextbox.Text.Length > 1) focusedTextbox.Text = focusedTextbox.Text.Substring(0, focusedTextbox.Text.Length - 1);
                    else focusedTextbox.Text = string.Empty;

                }
                else if (MyGlobal.bTouch)
                {
                    // While MyGlobal.bTouch is true, a key replaces the whole entry instead of
                    // appending to it.
                    focusedTextbox.Text = btn.Text;
                }
                else
                {
                    MyGlobal.bTouch = false;
                    focusedTextbox.Text += btn.Text;

                }
            }

        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // This is the same check and save as the other submit handlers, so a change to one
            // should be made to all of them.
            if (tbPhone01.Text == "" || tbPhone01.Text.Length != 10)
            {
                lblMessage.Text = "10 digit phone number is required";
                lblMessage.Visible = true;
                return;
            }
            //Import results to database
            dao.AddPPCellEmail(p1._pform.lieventid, p1._pform.liorderno, p1._pform.liimagefolder, frame, x, y, "", "", tbPhone01.Text, "");
            Close();
            Dispose();

        }

        private void buttonDoneX1_Click(object sender, EventArgs e)
        {
            if (tbPhone01.Text == "" || tbPhone01.Text.Length != 10)
            {
                lblMessage.Text = "10 digit phone number is required";
                lblMessage.Visible = true;
                return;
            }
            //Import results to database
            dao.AddPPCellEmail(p1._pform.lieventid, p1._pform.liorderno, p1._pform.liimagefolder, frame, x, y, "", "", tbPhone01.Text, "");
            Close();
            Dispose();
        }
    }
}
