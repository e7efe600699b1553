/*
 * Login dialog that checks an event number, a camera folder name and an account number, then hands
 * the chosen event and identification options to the caller through public properties. On load it
 * positions the form and shows or hides option controls according to pmSettings; one configured
 * account sees only the face-based ID choices and gets its account field prefilled. Clicking Next
 * runs Validateform, which checks the fields and the account against pmSettings, looks the event
 * up through DataAccess, and falls back to the server through SvrDataAccess when that lookup fails
 * or StillPM rejects it. The validerror flag links Validateform to FormClosing: while it is set,
 * closing is cancelled, and a passing run sets DialogResult.OK and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;

namespace SolvoRix
{
    public partial class fm_Login : Form
    {


        /// <summary>
        /// These outputs are assigned only inside the two success paths of Validateform, right
        /// before DialogResult.OK is set, so a caller should read them only after an OK result.
        /// </summary>
        public string ordernumber { get; set; }
        public string acctno { get; set; }
        public string imagefolder { get; set; }
        public Int64 eventid { get; set; }
        public Boolean idbycell { get; set; }
        public Boolean idbyemail { get; set; }
        public Boolean idbycellemail { get; set; }
        public Boolean idbycellface { get; set; }
        public Boolean idbyemailface { get; set; }
        public Boolean idbycellemailface { get; set; }
        public Boolean actionphotos { get; set; }
        public string mkttype { get; set; }
        public string offertype { get; set; }
        public bool synconlogin { get; set; }

        private bool validform;
        /// <summary>
        /// Set by Validateform whenever a check fails; fm_Login_FormClosing reads it to block the
        /// close, so it must be cleared before any intended close.
        /// </summary>
        private bool validerror;

        /// <summary>
        /// dao serves the first event lookup (GetEvent); sdao is the server side used by StillPM
        /// and the fallback branch, and only when a network is reported available.
        /// </summary>
        DataAccess dao = new DataAccess();
        SvrDataAccess sdao = new SvrDataAccess();

        public fm_Login()
        {
            InitializeComponent();
        }

        private void fm_Login_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            // Centres horizontally: for a 1920-pixel-wide screen and a 700-pixel form, 960 - 350 =
            // 610.
            Int16 x1 = Convert.ToInt16(Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2);
            Int16 y1 = 0;
            // if we are on a lower than normal resolution screen not much we can do about it, the login box will not be vertical centered
            if (Convert.ToInt16(Screen.PrimaryScreen.Bounds.Height / 2) > this.Height + 50) { y1 = 30; }
            this.Location = new Point(x1, y1);

            pmSettings settings = new pmSettings();

            // special account build: only the face ID options are shown
            if (settings.Acctno == "40169")
            {
                cbActionPhotos.Visible = false;
                cbCellID.Visible = false;
                rbCellEmailOnly.Visible = false;
                rbCellOnly.Visible = false;
                rbEmailOnly.Visible = false;
                rbCellFace.Visible = true;
                rbCellFace.Top = cbCellID.Bottom+10;
                rbCellFace.Enabled = true;
                rbEmailFace.Visible = true;
                rbEmailFace.Top = rbCellFace.Bottom+10;
                rbEmailFace.Enabled = true;
                rbCellEmailFace.Visible = true;
                rbCellEmailFace.Top = rbEmailFace.Bottom + 10;
                rbCellEmailFace.Enabled = true;
                cbSyncOnLogin.Visible = false;

                cbActionPhotos.Checked = false;
                cbCellID.Checked = true;
                rbCellFace.Checked = true;
                cbSyncOnLogin.Checked = false;

                // set the password in case they don't
                tbPassword.Text = "40169";
                tbPassword.Visible = false;


                // Moves both buttons 120 pixels left and narrows the message to fit the trimmed
                // layout.
                btn_Login.Left = btn_Login.Left - 120;
                btnCancel.Left = btnCancel.Left - 120;
                lblMessage.Width = lblMessage.Width - 100;

            }
            else
            {

                // With the ID options hidden, cbCellID keeps its designer default of unchecked, so
                // Validateform writes every idby flag as false.
                if (!settings.AskCellPhoneOption)
                {
                    cbCellID.Visible = false;
                    rbCellEmailOnly.Visible = false;
                    rbCellOnly.Visible = false;
                    rbEmailOnly.Visible = false;
                    rbCellFace.Visible = false;
                    rbEmailFace.Visible = false;
                    rbCellEmailFace.Visible = false;
                }
               
            }
            // Applies to both branches above, after the special-account setup has already hidden
            // this box.
            if (!settings.AskIsActionOption)
            {
                cbActionPhotos.Visible = false;
            }
                


            

        }



        private void btn_Login_Click(object sender, EventArgs e)
        {
            //check if data valid
            Validateform();

        }

        private void tbEventNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letting control characters through keeps Backspace and clipboard shortcuts working;
            // everything except digits is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyPress does not see pasted text, so non-digits are stripped again on leaving the
        /// field, for example "12a3" becomes "123".
        /// </summary>
        private void tbEventNumber_Leave(object sender, EventArgs e)
        {
            string str = tbEventNumber.Text;
            string res = "";
            for (int i = 0; i < str.Length; i++)
            {
                char chr = str[i];
                if (Char.IsDigit(chr))
                {
                    res += chr.ToString();
                }

            }

            tbEventNumber.Text = res;
        }

        private void tbPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only cleanup as the event number, applied to the account field.
        /// </summary>
        private void tbPassword_Leave(object sender, EventArgs e)
        {
            string str = tbPassword.Text;
            string res = "";
            for (int i = 0; i < str.Length; i++)
            {
                char chr = str[i];
                if (Char.IsDigit(chr))
                {
                    res += chr.ToString();
                }

            }

            tbPassword.Text = res;
        }

        private void fm_Login_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Closing is cancelled while validerror is set. Only a passing Validateform sets
        /// DialogResult OK and closes the dialog.
        /// </summary>
        private void fm_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (validerror)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Runs all checks in order and stops at the first failing stage; each stage runs only
        /// while validerror is still false.
        /// </summary>
        private void Validateform()
        {
            Int64 acctnum = -1;

            validerror = false;
            lblMessage.Text = "";


            // Empty fields only turn the watermark red and set the flag; lblMessage stays blank
            // for this case.
            if (tbEventNumber.Text == "")
            {
                tbEventNumber.WaterMarkColor = Color.Red;
                validerror = true;
            }

            if (tbImageFolder.Text == "")
            {
                tbImageFolder.WaterMarkColor = Color.Red;
                validerror = true;
            }

            if (tbPassword.Text == "")
            {
                tbPassword.WaterMarkColor = Color.Red;
                validerror = true;
            }


            if (!validerror)
            {
                // A failed parse leaves acctnum at 0, so non-numeric text, "0" and "000" are all
                // rejected here.
                Int64.TryParse(tbPassword.Text, out acctnum);
                if (acctnum <= 0)
                { validerror = true; }
            }

            // get the pm version acct number
            pmSettings settings = new pmSettings();
            // Compared as strings, so "0123" does not match an account of "123" even though both
            // parse to the same number.
            if (!validerror && settings.Acctno != tbPassword.Text)
            {
                validerror = true;
                btnCancel.Focus();
                PMMessageBox.Show("Event number is invalid.  Check the event number in your Now Candid account.", "Now Candid", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            if (!validerror)
            {
                DataTable dt = dao.GetEvent(tbEventNumber.Text, tbPassword.Text);

                // StillPM can return false for an event that exists in the local lookup; control
                // then falls into the server branch below, which queries again, sees SolvoRix
                // false and replaces the message that StillPM set.
                if (dt.Rows.Count > 0 && StillPM())
                {
                    ordernumber = tbEventNumber.Text;
                    acctno = tbPassword.Text;
                    eventid = Convert.ToInt64(dt.Rows[0]["EventID"]);
                    mkttype = dt.Rows[0]["Eventtype"].ToString();
                    offertype = dt.Rows[0]["OfferType"].ToString();

                    imagefolder = tbImageFolder.Text;

                    // special account: only the face ID options apply
                    if (settings.Acctno == "40169")
                    {
                        idbycell = false;
                        idbyemail = false;
                        idbycellemail = false;
                        idbycellface = rbCellFace.Checked;
                        idbyemailface = rbEmailFace.Checked;
                        idbycellemailface = rbCellEmailFace.Checked;
                    }
                    else
                    {
                        // When cbCellID is unchecked, every flag is forced false even though one
                        // radio button is still checked from the designer defaults.
                        if (cbCellID.Checked)
                        {
                            idbycell = rbCellOnly.Checked;
                            idbyemail = rbEmailOnly.Checked;
                            idbycellemail = rbCellEmailOnly.Checked;

                            idbycellface = rbCellFace.Checked;
                            idbyemailface = rbEmailFace.Checked;
                            idbycellemailface = rbCellEmailFace.Checked;
                        }
                        else
                        {
                            idbycell = false;
                            idbyemail = false;
                            idbycellemail = false;
                            idbycellface = false;
                            idbyemailface = false;
                            idbycellemailface = false;
                        }
                    }
                    actionphotos = cbActionPhotos.Checked;

                    synconlogin = cbSyncOnLogin.Checked;


                    // validation worked out
                    DialogResult = DialogResult.OK;
                    this.Close();
                    this.Dispose();
                }
                else
                {
                    // not found locally so look on the net
                    if (NetworkInterface.GetIsNetworkAvailable())
                    {
                        // Same server query that StillPM makes; the server row uses "EventType"
                        // and "PPNOfferType" where the local row uses "Eventtype" and "OfferType".
                        DataTable sdt = sdao.GetEventOrdernover(tbEventNumber.Text, tbPassword.Text);
                        if (sdt.Rows.Count > 0)
                        {
                            // check if the event is setup to use SolvoRix
                            bool pmaccount = false;
                            // Here a null SolvoRix counts as not set up, the opposite of
                            // StillPM, where null counts as set up.
                            if (sdt.Rows[0]["SolvoRix"] != DBNull.Value)
                            {
                                pmaccount = Convert.ToBoolean(sdt.Rows[0]["SolvoRix"]);
                            }

                            if (!pmaccount)
                            {
                                lblMessage.Text = "Event not setup for Now Candid.  Check that you are entering the correct event number.";
                                validerror = true;
                            }
                            else
                            {

                                ordernumber = tbEventNumber.Text;
                                acctno = tbPassword.Text;
                                eventid = Convert.ToInt64(sdt.Rows[0]["EventID"]);
                                mkttype = sdt.Rows[0]["EventType"].ToString();
                                offertype = sdt.Rows[0]["PPNOfferType"].ToString();
                                imagefolder = tbImageFolder.Text;

                                // Copies the radio states the same way as the local branch, with
                                // no special-account case.
                                if (cbCellID.Checked)
                                {
                                    idbycell = rbCellOnly.Checked;
                                    idbycellemail = rbCellEmailOnly.Checked;
                                    idbyemail = rbEmailOnly.Checked;
                                    idbycellface = rbCellFace.Checked;
                                    idbyemailface = rbEmailFace.Checked;
                                    idbycellemailface = rbCellEmailFace.Checked;
                                }
                                else
                                {
                                    idbycell = false;
                                    idbycellemail = false;
                                    idbyemail = false;
                                    idbycellface = false;
                                    idbyemailface = false;
                                    idbycellemailface = false;
                                }

                                // validation worked out
                                actionphotos = cbActionPhotos.Checked;
                                synconlogin = cbSyncOnLogin.Checked;
                                DialogResult = DialogResult.OK;
                                this.Close();
                                this.Dispose();
                            }
                        }
                        else
                        {
                            // No server row for this event and account pair; both key fields are
                            // marked red.
                            lblMessage.Text = "Incorrect login";
                            tbEventNumber.WaterMarkColor = Color.Red;
                            tbPassword.WaterMarkColor = Color.Red;
                            validerror = true;
                        }
                    }
                    else
                    {
                        lblMessage.Text = "Event is not local and network not available";
                        validerror = true;
                    }
                }
                
            }

            
            


        }



        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so a modal caller sees Cancel and
        /// none of the output properties are filled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            validerror = false;

            this.Dispose();
        }

        private void tbImageFolder_TextChanged(object sender, EventArgs e)
        {
            // Keeps only ASCII letters, digits and underscore. The caret index is restored by
            // position, so removing "-" from "ab-c" with the caret at 3 leaves "abc" with the
            // caret at its end.
            TextBox o = (TextBox)sender;
            int cursor = o.SelectionStart;
            o.Text = Regex.Replace(o.Text, @"[^0-9a-zA-Z_]", "");
            o.SelectionStart = cursor;
        }

        /// <summary>
        /// The six radio buttons share one container, so they form a single group and only one can
        /// be checked; this handler only toggles whether they can be chosen.
        /// </summary>
        private void cbCellID_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCellID.Checked)
            {
                rbCellEmailOnly.Enabled = true;
                rbEmailOnly.Enabled = true;
                rbCellOnly.Enabled = true;
                rbCellFace.Enabled = true;
                rbEmailFace.Enabled = true;
                rbCellEmailFace.Enabled = true;
            }
            else
            {
                rbEmailOnly.Enabled = false;
                rbCellEmailOnly.Enabled = false; 
                rbCellOnly.Enabled = false;
                rbCellFace.Enabled = false;
                rbEmailFace.Enabled = false;
                rbCellEmailFace.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false only when the server is reachable, has the event, and SolvoRix is
        /// explicitly false. Offline, no row, or a null SolvoRix all return true, so a local
        /// event can still log in without a network.
        /// </summary>
        private bool StillPM()
        {
            bool stillpm = true;
            // Runs on every local hit while online, so a local login still costs a server round
            // trip when a network is present.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                DataTable sdt = sdao.GetEventOrdernover(tbEventNumber.Text, tbPassword.Text);
                if (sdt.Rows.Count > 0)
                {
                    // check if the event is setup to use SolvoRix
                    bool pmaccount = true;
                    // A null value keeps pmaccount true, which lets events without the column set
                    // log in.
                    if (sdt.Rows[0]["SolvoRix"] != DBNull.Value)
                    {
                        pmaccount = Convert.ToBoolean(sdt.Rows[0]["SolvoRix"]);
                    }

                    if (!pmaccount)
                    {
                        lblMessage.Text = "Event not setup for Now Candid.  Check that the event number is correct.";
                        stillpm = false;
                    }
                }
            }

            return (stillpm);
        }
    }
}
