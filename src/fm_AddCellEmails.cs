/*
 * Collects up to four cell phone and email pairs for an event, optionally tagged with a division
 * or team, and saves each filled pair through DataAccess before handing the new records back to
 * the parent form. Load binds a numeric DotNetBar touch keyboard to every phone box and a full
 * keyboard to every email box, fills the division list with a blank first row, and hides every row
 * but the first. The Add button reveals one more row per click, and Resize_items rebuilds the
 * layout on every resize, putting each email box on the left and its phone box on the same row to
 * its right. The phone TextChanged handlers run CleanEntry, which enables Take Photos only while
 * the edited number holds exactly 10 digits, then move focus to the matching email box. Take
 * Photos requires row one to hold a phone or an email, writes every non-empty row, fills the
 * parent's pmcellemaillist and closes the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace SolvoRix
{
    public partial class fm_AddCellEmails : Form
    {
        /// <summary>
        /// Parent form: its lieventid scopes the division lookup and every saved record, and its
        /// pmcellemaillist is replaced with the records created in btnTakePhotos_Click.
        /// </summary>
        private fm_Main p1;
        /// <summary>
        /// Used for the division list on load and for one insert per saved row.
        /// </summary>
        DataAccess dao = new DataAccess();
        /// <summary>
        /// When true, the phone column stays hidden: Load hides phone 1 and its label, the Add
        /// button reveals only email boxes, and Resize_items widens the email boxes by 200 pixels.
        /// </summary>
        private bool emailonly;
        /// <summary>
        /// Last phone box to raise Enter; set by the phone Enter handlers and read by the on-screen
        /// button handler to know which box receives typed characters.
        /// </summary>
        private MaskedTextBox focusedTextbox;
        /// <summary>
        /// Built once in SetKeyboardColorTables; the first table goes to the full keyboard, the
        /// second to the numeric one.
        /// </summary>
        private VirtualKeyboardColorTable _ColorTableCustom = null;
        private VirtualKeyboardColorTable _ColorTableCustomNum = null;


        /// <summary>
        /// SetKeyboardColorTables has to run after InitializeComponent, because it assigns to
        /// PMKeyboard and PMNumKeyboard, which are only created there.
        /// </summary>
        public fm_AddCellEmails(fm_Main Parentform, bool EmailOnly)
        {
            InitializeComponent();
            p1 = Parentform;
            emailonly = EmailOnly;
            SetKeyboardColorTables();
        }

        private void fm_AddCellEmails_Load(object sender, EventArgs e)
        {
            // Each phone box gets the numeric keyboard and each email box the full keyboard, shown
            // inline; all four rows are bound here, including rows that are still hidden, so
            // revealed rows need no further setup.
            PMNumKeyboard.SetShowTouchKeyboard(tbPhone01, TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail01, TouchKeyboardStyle.Inline);

            PMNumKeyboard.SetShowTouchKeyboard(tbPhone02, TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail02, TouchKeyboardStyle.Inline);

            PMNumKeyboard.SetShowTouchKeyboard(tbPhone03, TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail03, TouchKeyboardStyle.Inline);

            PMNumKeyboard.SetShowTouchKeyboard(tbPhone04, TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail04, TouchKeyboardStyle.Inline);

            DataTable dtDivision = dao.GetDivisions(p1.lieventid);

            // A blank first row (DivisionID 0, empty UID and Name) lets the combo start with no
            // division chosen; btnTakePhotos_Click treats an empty UID as no division and keeps
            // the typed team name.
            DataRow dr = dtDivision.NewRow();
            dr["DivisionID"] = 0;
            dr["UID"] = "";
            dr["Name"] = "";
            dtDivision.Rows.InsertAt(dr, 0);

            // UID is the value read back on save, where only UIDs starting with D or PMN change
            // what is stored.
            cmbDivision.DataSource = dtDivision;
            cmbDivision.ValueMember = "UID";
            cmbDivision.DisplayMember = "Name";
            // hideall runs before maximizing, so only row one is visible when the layout is first
            // built.
            hideall();
            // Maximizing raises Resize, which runs Resize_items against the full-screen size;
            // this.Height below is therefore the maximized height.
            WindowState = FormWindowState.Maximized;
            // The keyboards take 45% of the form height and a scaling factor of a tenth of that;
            // Convert.ToInt16 rounds to the nearest value, halves to even. E.g. a 1080-pixel form
            // gives a 486-pixel keyboard, factor 48.6 rounds to 49, and the numeric renderer gets
            // 49 + 8 = 57.
            Int16 KeyboardHeight = Convert.ToInt16(this.Height * 0.45);
            Size tkbSize = new Size(300, KeyboardHeight);
            PMKeyboard.Size = tkbSize;
            Int16 scalingFactor = Convert.ToInt16(KeyboardHeight * 0.10);
            // Custom key sets replace the stock ones: the full keyboard gets the five layouts from
            // CreateDefaultKeyboard, the numeric keyboard the single layout from
            // CreateNumOnlyKeyboard.
            PMKeyboard.KeyboardControl.Keyboard = CreateDefaultKeyboard();
            PMKeyboard.Renderer = new ThreeDRendererF2(scalingFactor);
            PMNumKeyboard.Size = tkbSize;
            PMNumKeyboard.KeyboardControl.Keyboard = CreateNumOnlyKeyboard();
            PMNumKeyboard.Renderer = new ThreeDRendererNumF2(scalingFactor + 8);

            // Only phone 1 and its label are toggled here; phones 2 to 4 are already hidden by
            // hideall and the Add button never reveals them in email-only mode.
            if (emailonly)
            {
                lblCell.Visible = false;
                tbPhone01.Visible = false;
            }
            else
            {
                lblCell.Visible = true;
                tbPhone01.Visible = true;
            }
            // Focus starts in the first email box in both modes.
            tbEmail01.Focus();
        }

        /// <summary>
        /// Both tables share background, key, pressed, text and toggle colours and differ only in
        /// DarkKeysColor and LightKeysColor: light gray for both on the full keyboard, black and
        /// white on the numeric one.
        /// </summary>
        private void SetKeyboardColorTables()
        {
            _ColorTableCustom = new VirtualKeyboardColorTable();
            _ColorTableCustom.BackgroundColor = System.Drawing.Color.Black;
            _ColorTableCustom.DarkKeysColor = System.Drawing.Color.LightGray;
            _ColorTableCustom.KeysColor = System.Drawing.Color.White;
            _ColorTableCustom.LightKeysColor = System.Drawing.Color.LightGray;
            _ColorTableCustom.PressedKeysColor = System.Drawing.Color.Red;
            _ColorTableCustom.TextColor = System.Drawing.Color.Black;
            _ColorTableCustom.DownKeysColor = System.Drawing.Color.IndianRed;
            _ColorTableCustom.DownTextColor = System.Drawing.Color.Black;
            _ColorTableCustom.TopBarTextColor = System.Drawing.Color.Black;
            _ColorTableCustom.ToggleTextColor = System.Drawing.Color.DarkRed;

            _ColorTableCustomNum = new VirtualKeyboardColorTable();
            _ColorTableCustomNum.BackgroundColor = System.Drawing.Color.Black;
            _ColorTableCustomNum.DarkKeysColor = System.Drawing.Color.Black;
            _ColorTableCustomNum.KeysColor = System.Drawing.Color.White;
            _ColorTableCustomNum.LightKeysColor = System.Drawing.Color.White;
            _ColorTableCustomNum.PressedKeysColor = System.Drawing.Color.Red;
            _ColorTableCustomNum.TextColor = System.Drawing.Color.Black;
            _ColorTableCustomNum.DownKeysColor = System.Drawing.Color.IndianRed;
            _ColorTableCustomNum.DownTextColor = System.Drawing.Color.Black;
            _ColorTableCustomNum.TopBarTextColor = System.Drawing.Color.Black;
            _ColorTableCustomNum.ToggleTextColor = System.Drawing.Color.DarkRed;

            PMKeyboard.ColorTable = _ColorTableCustom;
            PMNumKeyboard.ColorTable = _ColorTableCustomNum;
        }

        /// <summary>
        /// Closes without saving, so the parent's pmcellemaillist is left untouched; the explicit
        /// Dispose goes through the Dispose(bool) override below.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void btnTakePhotos_Click(object sender, EventArgs e)
        {
            // Validation looks only at row one: if both its phone and email are empty, the red
            // message shows and the form stays open with nothing saved.
            if ((tbPhone01.Text == "") && (tbEmail01.Text == ""))
            {
                lblMessage.Text = "At least one phone number or email is required";
                lblMessage.Visible = true;
                return;
            }
            else
            {


                // The typed team name is the default; a PMN-prefixed combo entry replaces it
                // below.
                String shTeamName = tbTeamName.Text;

                int DBDivisionID = -1;
                // DivisionID stays -1 unless the chosen UID starts with D, in which case the rest
                // is parsed as the ID, e.g. UID "D12" gives 12. The blank first row has an empty
                // UID and skips both branches.
                if (cmbDivision.SelectedValue.ToString() != "")
                {
                    if (cmbDivision.SelectedValue.ToString().StartsWith("D"))
                    {
                        DBDivisionID = Convert.ToInt32(cmbDivision.SelectedValue.ToString().Substring(1));
                    }
                    else if (cmbDivision.SelectedValue.ToString().StartsWith("PMN"))
                    {
                        // The combo's display text overrides whatever was typed in tbTeamName, and
                        // DivisionID stays -1.
                        shTeamName = cmbDivision.Text;
                    }
                }
                String shUID = "";

                // A fresh list replaces whatever the parent held, so afterwards it contains only
                // the rows saved by this click.
                p1.pmcellemaillist = new List<pmcellemail>();

                //Save cell and email (at least on is not empty)
                if ((tbPhone01.Text != "") || (tbEmail01.Text != ""))
                {
                    // Each row with a phone or an email becomes one record; the UID returned is
                    // paired with a label of phone, a space and email. Phone Text is digits only
                    // because the masks exclude prompt and literals, so phone 1234567890 with no
                    // email gives "1234567890 ", with a trailing space.
                    shUID = dao.AddNewCellEmail(p1.lieventid, DBDivisionID, shTeamName, tbPhone01.Text, tbEmail01.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone01.Text + " " + tbEmail01.Text));
                }
                //Only create the others right now - one is required on creation and the rest can be added later.
                if ((tbPhone02.Text != "") || (tbEmail02.Text != ""))
                {
                    // Rows 2 to 4 go through the same test whether or not they were revealed; a
                    // row never shown still has empty boxes and is skipped.
                    shUID = dao.AddNewCellEmail(p1.lieventid, DBDivisionID, shTeamName, tbPhone02.Text, tbEmail02.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone02.Text + " " + tbEmail02.Text));
                }
                if ((tbPhone03.Text != "") || (tbEmail03.Text != ""))
                {
                    // Same insert for row 3.
                    shUID = dao.AddNewCellEmail(p1.lieventid, DBDivisionID, shTeamName, tbPhone03.Text, tbEmail03.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone03.Text + " " + tbEmail03.Text));
                }
                if ((tbPhone04.Text != "") || (tbEmail04.Text != ""))
                {
                    // Same insert for row 4, the last row the form offers.
                    shUID = dao.AddNewCellEmail(p1.lieventid, DBDivisionID, shTeamName, tbPhone04.Text, tbEmail04.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone04.Text + " " + tbEmail04.Text));
                }
            }
            // Reached only after saving, since the failed check returns early and leaves the form
            // open.
            Close();
            Dispose();
        }

        private static int CompareTabIndex(MaskedTextBox c1, MaskedTextBox c2)
        {
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }

        /// <summary>
        /// Shared per-keystroke handling for the phone boxes. Text excludes prompt and literals, so
        /// a full "(000)000-0000" number is exactly 10 digits; any other length, empty included,
        /// disables Take Photos and clears its colour until some phone box again reaches 10 digits.
        /// </summary>
        private void CleanEntry(MaskedTextBox tb)
        {

            if (tb.Text.Length == 10)
            {
                btnTakePhotos.Enabled = true;
                // Same green the designer gives the button.
                btnTakePhotos.BackColor = Color.FromArgb(0, 192, 0);
            }
            else
            {
                // Leading or trailing spaces are trimmed; assigning Text raises TextChanged again,
                // which re-enters this method with the trimmed value.
                if (tb.Text != tb.Text.Trim())
                    tb.Text = tb.Text.Trim();
                // A lone 1 as the first digit is discarded, so the box stays empty and the caret
                // goes to position 1, just past the "(" literal.
                if ((tb.Text.Length == 1) && (tb.Text == "1"))
                {
                    tb.Text = "";
                    tb.Focus();
                    tb.Select(Math.Max(tb.Text.Length + 1, 0), 0);
                }

                // The caret goes to the digit count plus the mask literals already passed: 1 for
                // "(", 2 once past ")", 3 once past "-". E.g. 4 digits "(123)4" put the caret at
                // 6, and 7 digits "(123)456-7" at 10.
                int Movepastformating = 1;
                if (tb.Text.Length > 3)
                {
                    Movepastformating = 2;
                }
                if (tb.Text.Length > 5)
                {
                    Movepastformating = 3;
                }
                // Focus is restored before placing the caret, so the next on-screen key lands
                // right after the last digit.
                tb.Focus();
                tb.Select(Math.Max(tb.Text.Length + Movepastformating, 0), 0);

                // Color.Empty drops the custom green set above.
                btnTakePhotos.BackColor = Color.Empty;
                btnTakePhotos.Enabled = false;

            }

        }

        private void tbPhone01_TextChanged(object sender, EventArgs e)
        {
            // Trim first means only interior spaces trigger this; the handler is detached while
            // Text is rewritten so the assignment does not re-enter this method.
            if (tbPhone01.Text.Trim().Contains(" "))
            {
                tbPhone01.TextChanged -= tbPhone01_TextChanged;
                tbPhone01.Text = tbPhone01.Text.Replace(" ", "");
                tbPhone01.TextChanged += tbPhone01_TextChanged;
            }

            // Runs CleanEntry on the box that raised the event, after the space removal above.
            CleanEntry((MaskedTextBox)sender);
            // At 10 digits, focus moves to the matching email box through
            // BarUtilities.InvokeDelayed with a 100 ms delay, so the move happens after this
            // handler returns.
            if (tbPhone01.Text.Length == 10)
            {
                BarUtilities.InvokeDelayed(new MethodInvoker(() =>
                {
                    tbEmail01.Focus();
                }), 100);
            }
        }
        /// <summary>
        /// Same steps as tbPhone01_TextChanged for row 2, moving on to tbEmail02.
        /// </summary>
        private void tbPhone02_TextChanged(object sender, EventArgs e)
        {
            if (tbPhone02.Text.Trim().Contains(" "))
            {
                tbPhone02.TextChanged -= tbPhone02_TextChanged;
                tbPhone02.Text = tbPhone02.Text.Replace(" ", "");
                tbPhone02.TextChanged += tbPhone02_TextChanged;
            }

            CleanEntry((MaskedTextBox)sender);
            if (tbPhone02.Text.Length == 10)
            {
                BarUtilities.InvokeDelayed(new MethodInvoker(() =>
                {
                    tbEmail02.Focus();
                }), 100);
            }
        }

        /// <summary>
        /// Same steps for row 3, moving on to tbEmail03.
        /// </summary>
        private void tbPhone03_TextChanged(object sender, EventArgs e)
        {
            if (tbPhone03.Text.Trim().Contains(" "))
            {
                tbPhone03.TextChanged -= tbPhone03_TextChanged;
                tbPhone03.Text = tbPhone03.Text.Replace(" ", "");
                tbPhone03.TextChanged += tbPhone03_TextChanged;
            }

            CleanEntry((MaskedTextBox)sender);
            if (tbPhone03.Text.Length == 10)
            {
                BarUtilities.InvokeDelayed(new MethodInvoker(() =>
                {
                    tbEmail03.Focus();
                }), 100);
            }
        }

        /// <summary>
        /// Same steps for row 4, moving on to tbEmail04.
        /// </summary>
        private void tbPhone04_TextChanged(object sender, EventArgs e)
        {
            if (tbPhone04.Text.Trim().Contains(" "))
            {
                tbPhone04.TextChanged -= tbPhone04_TextChanged;
                tbPhone04.Text = tbPhone04.Text.Replace(" ", "");
                tbPhone04.TextChanged += tbPhone04_TextChanged;
            }

            CleanEntry((MaskedTextBox)sender);
            if (tbPhone04.Text.Length == 10)
            {
                BarUtilities.InvokeDelayed(new MethodInvoker(() =>
                {
                    tbEmail04.Focus();
                }), 100);
            }
        }

        private void tbPhone05_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        private void tbPhone06_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        private void tbPhone07_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        private void tbPhone08_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        private void tbPhone09_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        private void tbPhone10_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        private void tbPhone11_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        private void tbPhone12_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => CleanEntry((MaskedTextBox)sender)));
        }

        /// <summary>
        /// Called through BeginInvoke from the phone Enter handlers.
        /// </summary>
        private void SetMaskedTextBoxSelectAll(MaskedTextBox txtbox)
        {
            txtbox.SelectAll();
        }

        /// <summary>
        /// The select-all is posted with BeginInvoke so it runs after the focus change finishes; a
        /// mouse click that caused Enter would otherwise place the caret and undo the selection.
        /// The box is then recorded in focusedTextbox.
        /// </summary>
        private void tbPhone01_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        /// <summary>
        /// Same as tbPhone01_Enter for row 2.
        /// </summary>
        private void tbPhone02_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        /// <summary>
        /// Same as tbPhone01_Enter for row 3.
        /// </summary>
        private void tbPhone03_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        /// <summary>
        /// Same as tbPhone01_Enter for row 4.
        /// </summary>
        private void tbPhone04_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        private void tbPhone05_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        private void tbPhone06_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        private void tbPhone07_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        private void tbPhone08_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        private void tbPhone09_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        private void tbPhone10_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }

        private void tbPhone11_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }
        private void tbPhone12_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender;
        }

        /// <summary>
        /// Every resize, including the one raised when Load maximizes the form, recomputes the
        /// whole layout from the form size.
        /// </summary>
        private void fm_AddCellPhones_Resize(object sender, EventArgs e)
        {
            Resize_items();
        }

        private void Resize_items()
        {

            // The group box reaches to 35 pixels from the right edge, and its height is half the
            // form height minus its top (the -50 and +50 cancel). E.g. a 1000x800 form with box
            // left 12 and top 111 gives 953 by 289.
            gbEmailCell.Width = this.Width - gbEmailCell.Left - 35;
            gbEmailCell.Height = (Convert.ToInt32(this.Height / 2 - gbEmailCell.Top - 50)) + 50;

            // Take Photos fills the space from 20 pixels past the division combo to 18 pixels
            // before Cancel, and its height is 0.186 of its width, e.g. 400 wide gives 74; Cancel
            // copies that height.
            btnTakePhotos.Left = cmbDivision.Right + 20;
            btnTakePhotos.Width = gbEmailCell.Right - btnCancel.Width - 18 - btnTakePhotos.Left;

            btnCancel.Left = btnTakePhotos.Right + 18;

            btnTakePhotos.Height = Convert.ToInt16(btnTakePhotos.Width * 0.186);
            btnCancel.Height = btnTakePhotos.Height;

            // With the 953x289 box: CellHeight 289/4.5-2 = 62, TextHeight 43, PhoneWidth 953/3.2 =
            // 298, phone boxes 268 wide, email boxes 566 (766 in email-only mode).
            Int16 CellNum = 1;
            Int16 CellHeight = Convert.ToInt16(gbEmailCell.Height / 4.5 - 2);
            Int16 TextHeight = Convert.ToInt16(CellHeight * 0.7);
            int PhoneWidth = Convert.ToInt32(gbEmailCell.Width / 3.2);
            int ControlWidth = Convert.ToInt32(PhoneWidth * 0.9);
            int EmailWidth = Convert.ToInt32(PhoneWidth * 1.9);
            if (emailonly)
            {
                EmailWidth = EmailWidth + 200;
            }
            // Both columns use this size, so a 268-pixel phone box gives 26.8 points.
            float fPhoneFontSize = ControlWidth / 10f;
            int lastphone1Top = 0;
            // Tab order visits each email box just before its phone box (11/12, 21/22, 31/32,
            // 41/42), which lets each phone reuse the Top just set on its email; changing those
            // tab indexes breaks the row pairing.
            foreach (MaskedTextBox c in gbEmailCell.Controls.OfType<MaskedTextBox>().OrderBy(c => c.TabIndex))
            {
                if (c.Name.Contains("Phone"))
                {
                    // Phones sit right of the email column, e.g. 15 + 566 + 36 = 617 pixels from
                    // the box's left edge.
                    c.Left = 15 + EmailWidth + 36;
                    c.Size = new Size(ControlWidth, TextHeight);
                    c.Font = new Font(c.Font.Name, fPhoneFontSize,
               c.Font.Style, c.Font.Unit);

                    //if control is phone 1 then
                    //move button to top of phone 1 and left to the right of phone 1
                    if (c.Name == "tbPhone01")
                    {
                        // The Add button copies phone 1's Top before that Top is reassigned below,
                        // and the cell label follows phone 1's Left.
                        btn_ShowNextNumber.Top = c.Top;
                        btn_ShowNextNumber.Height = c.Height;
                        lblCell.Left = c.Left;
                    }
                    c.Top = lastphone1Top;
                }
                else
                {
                    c.Left = 15;
                    c.Size = new Size(EmailWidth, TextHeight);
                    // Rows stack from 35 pixels at CellHeight spacing; with CellHeight 62 the tops
                    // are 35, 97, 159 and 221.
                    c.Top = CellHeight * (CellNum - 1) + 25 + 10;

                    c.Font = new Font(c.Font.Name, fPhoneFontSize,
              c.Font.Style, c.Font.Unit);
                    if (c.Name == "tbEmail01")
                    {
                        lblEmail.Left = c.Left;
                    }
                    // Stored so the next box visited, this row's phone, gets the same Top.
                    lastphone1Top = c.Top;

                    CellNum = (Int16)(CellNum + 1);
                }
            }
            // The Add button sits 20 pixels right of whichever column ends row one: the email box
            // in email-only mode, otherwise phone 1.
            if (emailonly)
            {
                btn_ShowNextNumber.Left = tbEmail01.Right + 20;
            }
            else
            {
                btn_ShowNextNumber.Left = tbPhone01.Right + 20;
            }
        }

        protected void touchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
        {
            System.Windows.Forms.Button SenderButton = (System.Windows.Forms.Button)sender;
            if (focusedTextbox != null)
            {
                if (SenderButton.Text == "")
                {
                    if (focusedTextbox.Text.Length > 1)
                    {
                        focusedTextbox.Text = focusedTextbox.Text.Substring(0, focusedTextbox.Text.Length - 1);
                    }
                    else
                    {
                        focusedTextbox.Text = string.Empty;
                    }

                }
                else
                {
                    if (MyGlobal.bTouch)
                    {
                        focusedTextbox.Text = SenderButton.Text;
                    }
                    else
                    {
                        //Prevent printing double values on this form.
                        MyGlobal.bTouch = false;
                        focusedTextbox.Text += SenderButton.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the boxes in tab order. email_press turns true at the first hidden Email box;
        /// every hidden box from there is counted, the first (that email) gets focus, and on the
        /// second (its phone) the method returns. In email-only mode that phone is counted but left
        /// hidden. The button's TabIndex moves 15, 25, 35, so the third click reveals row four and
        /// hides the button.
        /// </summary>
        private void btn_ShowNextNumber_Click(object sender, EventArgs e)
        {
            Int16 nextnumber = 0;
            Boolean email_press = false;
            foreach (Control c in gbEmailCell.Controls.OfType<MaskedTextBox>().OrderBy(c => c.TabIndex))
            {
                if (c is MaskedTextBox)
                {
                    // Boxes before the first hidden email, including phone 1 hidden in email-only
                    // mode, are skipped because email_press is still false.
                    if ((((MaskedTextBox)c).Visible == false) && (((MaskedTextBox)c).Name.Contains("Email")))
                    {
                        email_press = true;
                    }
                    if ((email_press) && (((MaskedTextBox)c).Visible == false))
                    {
                        if ((emailonly && ((MaskedTextBox)c).Name.Contains("Email")) || (emailonly == false))
                        {
                            ((MaskedTextBox)c).Visible = true;
                        }
                        nextnumber++;
                        if (nextnumber == 1)
                        {
                            ((MaskedTextBox)c).Focus();
                        }
                    }
                }

                // This runs on the phone box just counted; its Top equals its email's Top after
                // Resize_items, so the button lines up with the new row.
                if (nextnumber == 2)
                {
                    if (btn_ShowNextNumber.TabIndex < 30)
                    {
                        btn_ShowNextNumber.TabIndex = (Int16)(btn_ShowNextNumber.TabIndex + 10);
                        btn_ShowNextNumber.Top = c.Top;
                    }
                    else
                    {
                        btn_ShowNextNumber.Visible = false;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Hides rows 2 to 4 and leaves tbPhone01 and tbEmail01 as they are; Load then hides phone
        /// 1 separately in email-only mode.
        /// </summary>
        private void hideall()
        {
            foreach (Control c in gbEmailCell.Controls.OfType<MaskedTextBox>().OrderBy(c => c.TabIndex))
            {
                if ((c is MaskedTextBox) && ((((MaskedTextBox)c).Name != "tbPhone01") && (((MaskedTextBox)c).Name != "tbEmail01")))
                {
                    ((MaskedTextBox)c).Visible = false;
                }
            }
        }


        /// <summary>
        /// Builds the single layout used by the phone boxes. Digit keys pass null as their second
        /// argument and Backspace passes "{BACKSPACE}"; AddLine ends each row and AddSpace adds
        /// gaps, placing the digits in a keypad-style block between columns of symbol keys.
        /// </summary>
        public static Keyboard CreateNumOnlyKeyboard()
        {
            Keyboard keyboard = new Keyboard();
            LinearKeyboardLayout layout1 = new LinearKeyboardLayout();
            keyboard.Layouts.Add(layout1);

            layout1.AddKey("!", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("@", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("#", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("$", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("1", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("2", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("3", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("Backspace", "{BACKSPACE}", "", 15, 10, KeyStyle.Light, -1, -1);

            layout1.AddKey("½", "", "", 5, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("-", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("+", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddLine();
            layout1.AddKey(";", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey(":", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey(@"""", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("%", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("4", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("5", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("6", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("Enter", "", "", 10, 10, KeyStyle.Dark, -1, -1);

            layout1.AddKey("&", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("/", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("*", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddLine();
            layout1.AddKey("(", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey(")", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("[", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("]", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("7", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("8", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("9", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("Tab", "", "", 10, 10, KeyStyle.Dark, -1, -1);

            layout1.AddKey("_", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey(@"\", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("=", "", "", 10, 10, KeyStyle.Dark, -1, -1);

            layout1.AddLine();
            layout1.AddKey("...", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("&123", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey(":-)", "}", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("<", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddSpace(16);
            layout1.AddKey("0", null, "", 10, 10, KeyStyle.Light, -1, -1);
            // The decimal key's caption follows the current culture's decimal separator, e.g. "."
            // or ",".
            layout1.AddKey(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey(">", "", "", 10, 10, KeyStyle.Dark, -1, -1);
            layout1.AddKey("Space", "", "", 21, 10, KeyStyle.Dark, -1, -1);
            layout1.AddLine();

            return keyboard;
        }

        /// <summary>
        /// Builds five layouts, added in order so their index is 0 lower case, 1 upper case, 2
        /// control keys, 3 symbols with digits, 4 locked upper case. The integer arguments after
        /// the key style match those indexes, e.g. Shift here passes 1 and &amp;123 passes 3.
        /// </summary>
        public static Keyboard CreateDefaultKeyboard()
        {
            Keyboard keyboard = new Keyboard();

            // ************************************************************
            // First layout - numbers and letters - lower case
            // ************************************************************
            LinearKeyboardLayout layout1 = new LinearKeyboardLayout();
            keyboard.Layouts.Add(layout1);

            layout1.AddKey("1", null, "", 10, 10);
            layout1.AddKey("2", null, "", 10, 10);
            layout1.AddKey("3", null, "", 10, 10);
            layout1.AddKey("4", null, "", 10, 10);
            layout1.AddKey("5", null, "", 10, 10);
            layout1.AddKey("6", null, "", 10, 10);
            layout1.AddKey("7", null, "", 10, 10);
            layout1.AddKey("8", null, "", 10, 10);
            layout1.AddKey("9", null, "", 10, 10);
            layout1.AddKey("0", null, "", 10, 10);
            layout1.AddKey("-", null, "", 10, 10);
            layout1.AddKey("_", null, "", 10, 10);
            layout1.AddLine();
            layout1.AddSpace(5);
            layout1.AddKey("q", null, "", 10, 10);
            layout1.AddKey("w", null, "", 10, 10);
            layout1.AddKey("e", null, "", 10, 10);
            layout1.AddKey("r", null, "", 10, 10);
            layout1.AddKey("t", null, "", 10, 10);
            layout1.AddKey("y", null, "", 10, 10);
            layout1.AddKey("u", null, "", 10, 10);
            layout1.AddKey("i", null, "", 10, 10);
            layout1.AddKey("o", null, "", 10, 10);
            layout1.AddKey("p", null, "", 10, 10);
            layout1.AddKey("Backspace", "{BACKSPACE}", "", 20, 10, KeyStyle.Normal, -1, -1);
            layout1.AddLine();
            layout1.AddSpace(10);
            layout1.AddKey("a", null, "", 10, 10);
            layout1.AddKey("s", null, "", 10, 10);
            layout1.AddKey("d", null, "", 10, 10);
            layout1.AddKey("f", null, "", 10, 10);
            layout1.AddKey("g", null, "", 10, 10);
            layout1.AddKey("h", null, "", 10, 10);
            layout1.AddKey("j", null, "", 10, 10);
            layout1.AddKey("k", null, "", 10, 10);
            layout1.AddKey("l", null, "", 10, 10);
            layout1.AddKey("'", null, "", 10, 10);
            layout1.AddLine();
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Dark, 1, -1);
            layout1.AddKey("z", null, "", 10, 10);
            layout1.AddKey("x", null, "", 10, 10);
            layout1.AddKey("c", null, "", 10, 10);
            layout1.AddKey("v", null, "", 10, 10);
            layout1.AddKey("b", null, "", 10, 10);
            layout1.AddKey("n", null, "", 10, 10);
            layout1.AddKey("m", null, "", 10, 10);
            layout1.AddKey(",", null, "", 10, 10);
            layout1.AddKey(".", null, "", 10, 10);
            layout1.AddKey("?", null, "", 10, 10);
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Dark, 1, -1);
            layout1.AddLine();
            layout1.AddKey("&123", "", "", 16, 10, KeyStyle.Dark, 3, -1);
            layout1.AddKey("@", null, "", 10, 10);
            layout1.AddKey(" ", null, "", 59, 10);
            // The email suffix keys appear on the bottom row of the lower, upper and locked
            // layouts.
            layout1.AddKey(".edu", null, "", 15, 10, KeyStyle.Dark);
            layout1.AddKey(".org", null, "", 15, 10, KeyStyle.Dark);
            layout1.AddKey(".com", null, "", 15, 10, KeyStyle.Dark);

            // ************************************************************
            // Second layout - numbers and letters - upper case
            // ************************************************************
            layout1 = new LinearKeyboardLayout();
            keyboard.Layouts.Add(layout1);

            layout1.AddKey("1", null, "", 10, 10);
            layout1.AddKey("2", null, "", 10, 10);
            layout1.AddKey("3", null, "", 10, 10);
            layout1.AddKey("4", null, "", 10, 10);
            layout1.AddKey("5", null, "", 10, 10);
            layout1.AddKey("6", null, "", 10, 10);
            layout1.AddKey("7", null, "", 10, 10);
            layout1.AddKey("8", null, "", 10, 10);
            layout1.AddKey("9", null, "", 10, 10);
            layout1.AddKey("0", null, "", 10, 10);
            layout1.AddKey("-", null, "", 10, 10);
            layout1.AddKey("_", null, "", 10, 10);
            layout1.AddLine();
            layout1.AddSpace(5);
            // Upper-case letters pass -2 after their style, whereas the locked layout at index 4
            // lists the same letters with no layout argument; this layout also has \" ; : ! where
            // the others have ' , . ?.
            layout1.AddKey("Q", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("W", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("E", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("R", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("T", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("Y", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("U", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("I", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("O", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("P", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("Backspace", "{BACKSPACE}", "", 20, 10, KeyStyle.Normal, -1, -1);
            layout1.AddLine();
            layout1.AddSpace(10);
            layout1.AddKey("A", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("S", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("D", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("F", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("G", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("H", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("J", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("K", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("L", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("\"", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddLine();
            // Shift in this layout passes 0 and 4, the indexes of the lower-case and locked
            // layouts.
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Pressed, 0, 4);
            layout1.AddKey("Z", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("X", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("C", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("V", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("B", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("N", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("M", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey(";", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey(":", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("!", null, "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Pressed, 0, 4);
            layout1.AddLine();
            layout1.AddKey("&123", "", "", 16, 10, KeyStyle.Dark, 3, -1);
            layout1.AddKey("@", null, "", 10, 10, KeyStyle.Normal, -1);
            layout1.AddKey(" ", null, "", 59, 10, KeyStyle.Normal, -2);
            layout1.AddKey(".edu", null, "", 15, 10, KeyStyle.Dark);
            layout1.AddKey(".org", null, "", 15, 10, KeyStyle.Dark);
            layout1.AddKey(".com", null, "", 15, 10, KeyStyle.Dark);

            // ************************************************************
            // The third layout - Control Keys        
            // ************************************************************
            layout1 = new LinearKeyboardLayout();
            keyboard.Layouts.Add(layout1);

            // Each key's second argument prefixes ^, the SendKeys marker for Ctrl, and the third
            // gives a short label such as Undo or Copy for common shortcuts.
            layout1.AddKey("q", "^q", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("w", "^w", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("e", "^e", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("r", "^r", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("t", "^t", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("y", "^y", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("u", "^u", "Underline", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("i", "^i", "Italic", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("o", "^o", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("p", "^p", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("Backspace", "^{BACKSPACE}", "", 20, 10, KeyStyle.Normal, -2);
            layout1.AddLine();
            layout1.AddSpace(4);
            layout1.AddKey("a", "^a", "Select all", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("s", "^s", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("d", "^d", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("f", "^f", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("g", "^g", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("h", "^h", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("j", "^j", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("k", "^k", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("l", "^l", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("'", "^'", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("Enter", "^{ENTER}", "", 17, 10, KeyStyle.Normal, -2);
            layout1.AddLine();
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Normal, 1, -1);
            layout1.AddKey("z", "^z", "Undo", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("x", "^x", "Cut", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("c", "^c", "Copy", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("v", "^v", "Paste", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("b", "^b", "Bold", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("n", "^n", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("m", "^m", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey(",", "^,", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey(".", "^.", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("?", "^?", "", 10, 10, KeyStyle.Normal, -2);
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Normal, 1, -1);
            layout1.AddLine();
            layout1.AddKey("&123", "", "", 16, 10, KeyStyle.Dark, 3, -1);
            layout1.AddKey(" ", "^ ", "", 59, 10, KeyStyle.Normal, -2);
            layout1.AddKey("<", "^{LEFT}", "", 10, 10, KeyStyle.Dark, -2);
            layout1.AddKey(">", "^{RIGHT}", "", 10, 10, KeyStyle.Dark, -2);

            // ************************************************************
            // The fourth layout - special character       
            // ************************************************************
            layout1 = new LinearKeyboardLayout();
            keyboard.Layouts.Add(layout1);

            // +, % and parentheses have special meaning in SendKeys notation, so these keys and
            // the brackets send their character wrapped in braces.
            layout1.AddKey("!", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("@", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("#", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("$", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("½", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("-", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("+", "{+}", "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("1", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("2", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("3", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddLine();
            layout1.AddKey(";", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey(":", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("\"", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("%", "{%}", "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("&", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("/", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("*", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("4", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("5", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("6", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddLine();
            layout1.AddKey("(", "{(}", "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey(")", "{)}", "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("[", "{[}", "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("]", "{]}", "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("_", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey(@"\", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddKey("=", null, "", 10, 10, KeyStyle.Normal, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("7", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("8", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddKey("9", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddLine();
            layout1.AddKey("abc", "", "", 10, 10, KeyStyle.Dark, -2);
            layout1.AddSpace(55);
            // This layout's Backspace is labelled Bcks and sits on the bottom row next to 0.
            layout1.AddKey("Bcks", "{BACKSPACE}", "", 10, 10, KeyStyle.Dark);
            layout1.AddSpace(15);
            layout1.AddKey("0", null, "", 10, 10, KeyStyle.Light, -1, -1);
            layout1.AddSpace(10);
            layout1.AddLine();

            // ************************************************************
            // Fifth layout - numbers and letters - upper case, locked
            // ************************************************************
            layout1 = new LinearKeyboardLayout();
            keyboard.Layouts.Add(layout1);

            // Locked upper case at index 4; its Shift keys use the Toggled style and pass 0, the
            // lower-case layout index.
            layout1.AddKey("1", null, "", 10, 10);
            layout1.AddKey("2", null, "", 10, 10);
            layout1.AddKey("3", null, "", 10, 10);
            layout1.AddKey("4", null, "", 10, 10);
            layout1.AddKey("5", null, "", 10, 10);
            layout1.AddKey("6", null, "", 10, 10);
            layout1.AddKey("7", null, "", 10, 10);
            layout1.AddKey("8", null, "", 10, 10);
            layout1.AddKey("9", null, "", 10, 10);
            layout1.AddKey("0", null, "", 10, 10);
            layout1.AddKey("-", null, "", 10, 10);
            layout1.AddKey("_", null, "", 10, 10);
            layout1.AddLine();
            layout1.AddSpace(5);
            layout1.AddKey("Q", null, "", 10, 10);
            layout1.AddKey("W", null, "", 10, 10);
            layout1.AddKey("E", null, "", 10, 10);
            layout1.AddKey("R", null, "", 10, 10);
            layout1.AddKey("T", null, "", 10, 10);
            layout1.AddKey("Y", null, "", 10, 10);
            layout1.AddKey("U", null, "", 10, 10);
            layout1.AddKey("I", null, "", 10, 10);
            layout1.AddKey("O", null, "", 10, 10);
            layout1.AddKey("P", null, "", 10, 10);
            layout1.AddKey("Backspace", "{BACKSPACE}", "", 20, 10, KeyStyle.Normal, -1, -1);
            layout1.AddLine();
            layout1.AddSpace(10);
            layout1.AddKey("A", null, "", 10, 10);
            layout1.AddKey("S", null, "", 10, 10);
            layout1.AddKey("D", null, "", 10, 10);
            layout1.AddKey("F", null, "", 10, 10);
            layout1.AddKey("G", null, "", 10, 10);
            layout1.AddKey("H", null, "", 10, 10);
            layout1.AddKey("J", null, "", 10, 10);
            layout1.AddKey("K", null, "", 10, 10);
            layout1.AddKey("L", null, "", 10, 10);
            layout1.AddKey("'", null, "", 10, 10);
            layout1.AddLine();
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Toggled, 0, -1);
            layout1.AddKey("Z", null, "", 10, 10);
            layout1.AddKey("X", null, "", 10, 10);
            layout1.AddKey("C", null, "", 10, 10);
            layout1.AddKey("V", null, "", 10, 10);
            layout1.AddKey("B", null, "", 10, 10);
            layout1.AddKey("N", null, "", 10, 10);
            layout1.AddKey("M", null, "", 10, 10);
            layout1.AddKey(",", null, "", 10, 10);
            layout1.AddKey(".", null, "", 10, 10);
            layout1.AddKey("?", null, "", 10, 10);
            layout1.AddKey("Shift", "", "", 12, 10, KeyStyle.Toggled, 0, -1);
            layout1.AddLine();
            layout1.AddKey("&123", "", "", 16, 10, KeyStyle.Dark, 3, -1);
            layout1.AddKey("@", null, "", 10, 10);
            layout1.AddKey(" ", null, "", 59, 10);
            layout1.AddKey(".edu", null, "", 15, 10, KeyStyle.Dark);
            layout1.AddKey(".org", null, "", 15, 10, KeyStyle.Dark);
            layout1.AddKey(".com", null, "", 15, 10, KeyStyle.Dark);

            return keyboard;
        }

        /// <summary>
        /// Hides the keyboard control's top bar each time the full keyboard opens, leaving only the
        /// keys inline.
        /// </summary>
        private void PMKeyboard_KeyboardOpened(object sender, EventArgs e)
        {
            TouchKeyboard tk = ((TouchKeyboard)sender);
            tk.KeyboardControl.IsTopBarVisible = false;

        }

        /// <summary>
        /// Same for the numeric keyboard.
        /// </summary>
        private void PMNumKeyboard_KeyboardOpened(object sender, EventArgs e)
        {
            TouchKeyboard tk = ((TouchKeyboard)sender);
            tk.KeyboardControl.IsTopBarVisible = false;
        }


        private void tbEmail01_Enter(object sender, EventArgs e)
        {
        }
        private void tbEmail02_Enter(object sender, EventArgs e)
        {
        }
        private void tbEmail03_Enter(object sender, EventArgs e)
        {
        }
        private void tbEmail04_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it exists; base.Dispose then
            // releases the form and its child controls. The Close and Dispose pairs in both button
            // handlers reach this override.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
