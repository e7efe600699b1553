/*
 * Collects phone numbers for the parent form's event and saves each one through DataAccess,
 * pairing each returned UID with its number in p1.pmcellemaillist. Load fills the division list
 * from p1.lieventid plus a blank first row, hides the phone boxes, sizes the form to the screen
 * and shows tbPhone01. btn_ShowNextNumber then reveals further boxes one at a time in TabIndex
 * order. Digits come from the keyboard or from the touchScreen1 keypad, which writes into
 * focusedTextbox, and a box holding ten digits tabs onward. Every resize recomputes the layout in
 * proportion to the form's width and height.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolvoRix
{
    public partial class fm_AddCellPhones : Form
    {
        /// <summary>
        /// Parent form that supplies lieventid for the division lookup and for each save, and that
        /// receives pmcellemaillist on submit; it is set once in the constructor.
        /// </summary>
        private fm_Main p1;
        private DataAccess dao = new DataAccess();
        /// <summary>
        /// The masked box that most recently raised Enter and the target of keypad input; it stays
        /// null until a phone box is entered, and keypad clicks are ignored until then.
        /// </summary>
        private MaskedTextBox focusedTextbox;

        public fm_AddCellPhones(fm_Main Parentform)
        {
            InitializeComponent();
            // This must come after InitializeComponent, because touchScreen1 is only created
            // there.
            touchScreen1.OnUserControlButtonClicked += touchScreen1_OnUserControlButtonClicked;

            p1 = Parentform;
        }

        private void fm_AddCellPhones_Load(object sender, EventArgs e)
        {
            DataTable data_table = dao.GetDivisions(p1.lieventid);
            // The blank row at index 0 has UID "", which btnAddParticipant_Click reads as no
            // division chosen.
            DataRow row = data_table.NewRow();
            row["DivisionID"] = 0;
            row["UID"] = "";
            row["Name"] = "";
            data_table.Rows.InsertAt(row, 0);

            cmbDivision.DataSource = data_table;
            cmbDivision.ValueMember = "UID";
            cmbDivision.DisplayMember = "Name";
            hideall();
            // Setting Size raises Resize, so ReSize_Items lays out the controls here. For example,
            // a 1366x728 working area gives a 1336x688 form.
            this.Size = new System.Drawing.Size((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 30), (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - 40));
            this.Top = 10;
            this.Left = 10;
            // This runs after hideall so that the first box is the one shown to start with.
            tbPhone01.Visible = true;
            tbPhone01.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel never touches p1.pmcellemaillist; only the Take Photos path replaces it.
            this.Close();
            this.Dispose();
        }

        private void btnAddParticipant_Click(object sender, EventArgs e)
        {
            string shTeamName = tbTeamName.Text;
            int DBDivisionID = -1;

            // With ExcludePromptAndLiterals, Text holds only the typed digits, so "" means
            // tbPhone01 is empty. A partial number passes this check but is skipped when saving.
            if (tbPhone01.Text == "")
            {
                lblMessage.Text = "At least one phone number is required";
                lblMessage.Visible = true;
                return;
            }

            // The blank row yields "", which keeps DBDivisionID at -1 and the team name from
            // tbTeamName.
            if (cmbDivision.SelectedValue.ToString() != "")
            {
                // A UID such as "D12" gives division id 12. Any other UID leaves DBDivisionID at -1.
                // Text after "D" that is not numeric makes Convert.ToInt32 throw.
                if (cmbDivision.SelectedValue.ToString().StartsWith("D"))
                {
                    DBDivisionID = Convert.ToInt32(cmbDivision.SelectedValue.ToString().Substring(1));
                }
                else if (cmbDivision.SelectedValue.ToString().StartsWith("PMN"))
                {
                    // For a PMN entry the team name is taken from the combo's displayed Name,
                    // replacing whatever was typed in tbTeamName.
                    shTeamName = cmbDivision.Text;
                }
            }

            string shUID = "";
            // The list is replaced before any save. If AddNewCellEmail throws partway through, the
            // list holds only the numbers saved before the throw.
            p1.pmcellemaillist = new List<pmcellemail>();

            List<MaskedTextBox> pl = new List<MaskedTextBox>();

            //loop through all of the gbPhones controls
            foreach (Control ctrl in this.Controls["gbPhones"].Controls)
            {
                MaskedTextBox tb = ctrl as MaskedTextBox;
                if (tb != null)
                {
                    //add each masked textbox to the list
                    pl.Add(tb);
                }
            }
            //sort the list of masked textboxes by their tabindex property
            pl.Sort(CompareTabIndex);

            //loop through the sorted masked textbox list
            foreach (MaskedTextBox t in pl)
            {
                // Only complete ten-digit numbers are saved. For example, "55512" in a box is
                // silently dropped. Hidden boxes are checked too, but they are normally empty.
                if (t != null && t.Text != "" && t.Text.Length == 10)
                {
                    shUID = dao.AddNewCellEmail(p1.lieventid, DBDivisionID, shTeamName, t.Text, "");
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, t.Text));
                }
            }
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Sorts in ascending order. In the designer tbPhone01 has TabIndex 12 and tbPhone12 has
        /// 23, so the save order follows the box numbers.
        /// </summary>
        static int CompareTabIndex(MaskedTextBox c1, MaskedTextBox c2)
        {
            // TabIndex is a property of the Control class.
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }

        /// <summary>
        /// Each of the twelve TextChanged handlers does this. Ten digits means the number is
        /// complete, so a Tab keystroke moves focus to the next control that can take it. Writes
        /// from the keypad trigger this as well.
        /// </summary>
        private void tbPhone01_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void tbPhone02_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone03_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone04_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone05_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone06_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone07_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone08_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone09_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone10_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone11_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }
        
        private void tbPhone12_TextChanged(object sender, EventArgs e)
        {
            if (((MaskedTextBox)sender).Text.Length > 9)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void SetMaskedTextBoxSelectAll(MaskedTextBox txtbox)
        {
            txtbox.SelectAll();
        }
        
        private void tbPhone01_Enter(object sender, EventArgs e)
        {
            // BeginInvoke defers SelectAll until the Enter event and the focus change have
            // finished. Calling it directly could be undone by the caret placement of a mouse
            // click. With all text selected, new digits replace the old number.
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            // This records the box for the keypad handler. Each Enter handler repeats this
            // pattern.
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone02_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone03_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone04_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone05_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone06_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone07_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone08_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone09_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone10_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone11_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        
        private void tbPhone12_Enter(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { SetMaskedTextBoxSelectAll((MaskedTextBox)sender); }));
            focusedTextbox = (MaskedTextBox)sender;
        }

        private void fm_AddCellPhones_Resize(object sender, EventArgs e)
        {
            ReSize_Items();
        }

        /// <summary>
        /// Worked example with a 1000-pixel-wide form: the keypad is 330 wide and 399 tall (330 /
        /// 0.826271 = 399.4, rounded). Its Left is 1000 - 355 = 645, and gbPhones becomes 645 - 12
        /// - 10 = 623 wide.
        /// </summary>
        private void ReSize_Items()
        {
            //position/resize the touch screen
            touchScreen1.Width = Convert.ToInt32(this.Width * .33);
            touchScreen1.Height = Convert.ToInt32(touchScreen1.Width * (1/.826271));
            touchScreen1.Left = this.Width - (touchScreen1.Width + 25);
            touchScreen1.Top = this.gbPhones.Top + 10;

            //position/resize the btn_ShowNextNumbers button so its below the touchscreen
            btn_ShowNextNumber.Top = touchScreen1.Bottom + 8;
            btn_ShowNextNumber.Width = touchScreen1.Width;
            btn_ShowNextNumber.Left = touchScreen1.Left;
            
            // Position and size are set in this order because gbPhones' width depends on the
            // keypad's Left, and the button heights depend on gbPhones' bottom edge.
            this.gbPhones.Width = touchScreen1.Left - (gbPhones.Left) - 10;
            gbPhones.Height = this.Height - (gbPhones.Top) - 55;
            // This difference can be small or negative. The designer's MinimumSize of 45 keeps the
            // button at least 45 tall, which can push it below the form.
            btn_ShowNextNumber.Height = gbPhones.Bottom - touchScreen1.Bottom - 12;
            btnAddParticipant.Left = cmbDivision.Right + 20;
            // Cancel's right edge is made to line up with gbPhones.Right, and btnAddParticipant
            // fills the space up to Cancel. Its MinimumSize and MaximumSize from the designer keep
            // the width at no less than 143 and the height between 41 and 75.
            btnAddParticipant.Width = (gbPhones.Right - btnCancel.Width - 18) - btnAddParticipant.Left;               
            btnCancel.Left = btnAddParticipant.Right + 18;
            btnAddParticipant.Height = Convert.ToInt16(btnAddParticipant.Width * .186);
            btnCancel.Height = btnAddParticipant.Height;
            
            // start at the top of the groupBox then resize/position the phone number masked text boxes
            // there are two columns of six, each one row height lower than the previous one
            // the second column starts at the middle of the groupBox
            short t = 1;
            // With gbPhones 400 tall, heightchanger is 400/6 - 2 = 64 (integer division) and each
            // box is 51 tall. The six rows then start at tops 25, 89, 153 and so on.
            short heightchanger = System.Convert.ToInt16((gbPhones.Height / 6) - 2);
            short mtbHeight = System.Convert.ToInt16(heightchanger * .8);

            // With gbPhones 623 wide, wthof2 is 311, each box is 280 wide and the font is 28
            // points. The second column starts at Left 326.
            int wthof2 = Convert.ToInt32(gbPhones.Width / 2);
            int wth = Convert.ToInt32(wthof2 * .9);
            
            float newSize = wth / 10f;

            //loop through all of the gbPhones controls
            foreach (MaskedTextBox ctrl in from c in gbPhones.Controls.OfType<MaskedTextBox>() orderby c.TabIndex select c)
            {
                // t counts boxes from 1 in TabIndex order. Boxes 7 to 12 reuse the row positions
                // of boxes 1 to 6 in the right-hand column.
                if (t > 6)
                {
                    ctrl.Top = (heightchanger * (t-1-6)) + 25;
                    ctrl.Left = wthof2 + 15;
                }
                else
                {
                    ctrl.Top = (heightchanger * (t - 1)) + 25;
                    ctrl.Left = 15;
                }
                
                ctrl.Size = new System.Drawing.Size(wth, mtbHeight);
                // A new Font is built on every pass, so the text scales with the box width.
                ctrl.Font = new System.Drawing.Font(ctrl.Font.Name, newSize, ctrl.Font.Style, ctrl.Font.Unit);
                t++;
            }

            // Growing the form here raises Resize again and reruns this layout against the taller
            // form.
            if (this.Height < btn_ShowNextNumber.Bottom + 45)
            {
                this.Height = btn_ShowNextNumber.Bottom + 50;
            }
        }

        protected void touchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
        {
            // The cast assumes the event always comes from a Button; any other sender throws
            // InvalidCastException.
            Button button = (Button)sender;
            if (focusedTextbox != null)
            {
                // A keypad button with empty Text acts as backspace and removes the last digit.
                // One digit or none leaves the box empty.
                if (button.Text == "")
                {
                    if (focusedTextbox.Text.Length > 1)
                    {
                        focusedTextbox.Text = focusedTextbox.Text.Substring(0, focusedTextbox.Text.Length - 1);
                    }
                    else
                        focusedTextbox.Text = string.Empty;
                }
                else
                {
                    // When MyGlobal.bTouch is true, the pressed key replaces the whole number;
                    // otherwise the digit is appended. Either write can reach ten digits and
                    // auto-tab.
                    if (MyGlobal.bTouch == true)
                    {
                        focusedTextbox.Text = button.Text;
                    }
                    else
                    {
                        MyGlobal.bTouch = false;
                        focusedTextbox.Text += button.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the first hidden phone box in TabIndex order and focuses it, which raises Enter
        /// and updates focusedTextbox. Once all twelve are visible, a click does nothing.
        /// </summary>
        private void btn_ShowNextNumber_Click(object sender, EventArgs e)
        {
            // loop through controls to find the next one that is not visible and make it visible and set focus to it
            foreach (Control ctrl in from c in gbPhones.Controls.OfType<MaskedTextBox>() orderby c.TabIndex select c)
            {
                if ((ctrl is MaskedTextBox) && (((MaskedTextBox)ctrl).Visible == false))
                {
                    ((MaskedTextBox)ctrl).Visible = true;
                    ((MaskedTextBox)ctrl).Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Called from Load before the form is resized. Afterwards Load makes tbPhone01 visible,
        /// and btn_ShowNextNumber_Click reveals the others.
        /// </summary>
        private void hideall()
        {
            // loop through controls and hide all of the tbPhone#s except the first one
            foreach (Control ctrl in from c in gbPhones.Controls.OfType<MaskedTextBox>() orderby c.TabIndex select c)
            {
                if ((ctrl is MaskedTextBox) && (((MaskedTextBox)ctrl).Name != "tbPhone1"))
                {
                    ((MaskedTextBox)ctrl).Visible = false;
                }
            }
        }
    }
}
