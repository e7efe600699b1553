/*
 * Lets the user pick one participant, as an ID and a name, either by choosing a grid row or by
 * scanning a barcode while the grid has focus. The constructor copies the event, uid and division
 * from the parent acquire form. Load fills the division list, then either selects the parent's
 * division, whose change handler runs setfilters, or calls setfilters directly. setfilters reloads
 * the participant table and filters it by the search text. The choice comes back in SelectedUID
 * and SelectedName, set just before the form closes and left null if it closes any other way.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using wmgCMS;
using SolvoRix.Properties;
using System.Deployment.Application;
using System.Drawing.Imaging;

namespace SolvoRix
{
    public partial class fm_AddIDs : Form
    {
      
       
        DataAccess dao= new DataAccess();
        public string _uid;
        public string _duid;
        public string _dname;

        public int _eventid = -1;
      

        /// <summary>
        /// The grid is bound to this source once, in Load; setfilters then replaces its DataSource
        /// and Filter, and the grid follows.
        /// </summary>
        BindingSource Participantbindingsource = new BindingSource();

        public string SelectedName;
        public string SelectedUID;

       
        public fm_AcquireImages _pform;

        /// <summary>
        /// The parent's values are copied once here, so later changes on the parent form are not
        /// seen by this form.
        /// </summary>
        public fm_AddIDs(fm_AcquireImages ParentForm)
        {
            _pform = ParentForm;
            InitializeComponent();
            _eventid = ParentForm._eventid;
            _uid = ParentForm._uid;
            _duid = ParentForm._cbxselectedDivisionID;
            _dname = ParentForm._cbxselectedDivisionName;
        }

        private void fm_AddIDs_Load(object sender, EventArgs e)
        {

            GetDivisionsList();

            this.dgvAddIDs.AutoGenerateColumns = false;
            dgvAddIDs.DataSource = Participantbindingsource;
            this.dgvAddIDs.RowHeadersVisible = false;

            // Setting SelectedValue raises SelectedIndexChanged, which runs setfilters, so the
            // grid is loaded on both branches.
            if (_dname != "")
            {
                cbxDivision.SelectedValue = _duid;
            }
            else 
            {
               
                setfilters();
            }

            ResizeItems();

        }

       
       

        /// <summary>
        /// Cells 0 and 1 are the UID and Participant columns, in the order the designer adds them.
        /// With no current row the click does nothing and the form stays open.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvAddIDs.CurrentRow!=null)
            {
                int i = dgvAddIDs.CurrentCell.RowIndex;
                SelectedUID = dgvAddIDs.Rows[i].Cells[0].Value.ToString();
                SelectedName = dgvAddIDs.Rows[i].Cells[1].Value.ToString();
                this.Close();
            }
        }


        /// <summary>
        /// Scan state: scan1code means one '#' has been seen, scancodedetected means a scan is
        /// being collected, and scanterminating means one '$' has been seen.
        /// </summary>
        private bool scancodedetected = false;
        private bool scan1code = false;
        private bool scanterminating = false;

        private string scantext = "";

        /// <summary>
        /// Only a pre-check: "D1234567" passes because Substring(1, 3) is "123", which parses as
        /// Int16. For "PMN" only the single character at index 3 must be numeric. The scan is
        /// accepted only if pmName built from it reports the same UID.
        /// </summary>
        private bool validUIDScan()
        {
            bool retVal = false;
            string uid = scantext;

            if (uid.Length >= 4)
            {
                if (uid.StartsWith("D") || uid.StartsWith("PMN") || uid.StartsWith("N"))
                {
                    string checkStringNum = "";

                    if (uid.StartsWith("PMN"))
                    {
                        checkStringNum = uid.Substring(3, 1);
                    }
                    else
                    {
                        checkStringNum = uid.Substring(1, 3);
                    }

                    short nameid;

                    if (Int16.TryParse(checkStringNum, out nameid))
                    {
                        //it is in one of these
                        //DPMnnnnni (new)
                        //Dnnnnnnni (old)
                        //Nnnnn (legacy)
                        pmName nm = new pmName(uid);

                        if (nm.UID == uid)
                        {
                            retVal = true;
                        }
                    }

                }

            }

            return retVal;

        }

        private void fm_AddIDs_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// A scan starts with STX (char 2), or with a second '#' after an earlier one, and ends
        /// with ETX (char 3) or a second '$'. Outside a scan, only letters, digits and control
        /// characters reach the grid.
        /// </summary>
        private void dgvAddIDs_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (scancodedetected == false)
            {

                if (e.KeyChar == '#' || e.KeyChar == (char)2)
                {

                    if (e.KeyChar == (char)2)
                    {
                        scancodedetected = true;
                    }

                    //this first code needs to always be 2 on the renegade lm-3000
                    if (scan1code == true)
                    {

                        scancodedetected = true;
                    }

                    // scan1code is not reset here, so a lone '#' leaves it set and the next '#'
                    // typed at any later time starts a scan.
                    scan1code = true;
                    return;

                }

                //only accept numeric or letter characters. The scan code wil be prefixed with #
                if (((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                  (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                  (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                  (char.IsControl(e.KeyChar))) == false)
                {
                    // Stop the character from being entered into the control
                    e.Handled = true;
                }
            }
            else
            {
                // its a scan so cannot concurrently process user typing.

                if (e.KeyChar == '$' || e.KeyChar == (char)3)
                {
                    // ETX ends the scan at once; a '$' only sets scanterminating, and the second
                    // '$' ends it.
                    if (e.KeyChar == (char)3)
                    {
                        scanterminating = true;
                    }

                    if (scanterminating == true)
                    {
                        scancodedetected = false;
                        scanterminating = false;
                        scan1code = false;

                        //keep only letters, digits, spaces and dashes
                        Regex rgx = new Regex("[^a-zA-Z0-9 -]");
                        // Upper-casing lets lowercase input match the D, N and PMN prefix checks
                        // in validUIDScan.
                        scantext = rgx.Replace(scantext, "").ToUpper();

                        // On a failed check the text is discarded, the flags are already reset,
                        // and the form stays open for another try.
                        if (validUIDScan())
                        {
                            //this is a scan

                            SelectedUID = scantext;
                            pmName nm = new pmName(scantext);
                            SelectedName = nm.Participant;
                            scantext = "";
                            // Marking the terminator handled keeps it out of the grid before the
                            // form closes.
                            e.Handled = true;
                            this.Close();
                        }

                        //clear it
                        scantext = "";

                    }
                    else
                        scanterminating = true;
                }
                else
                {
                    // Characters collected during a scan are not marked handled.
                    scantext = scantext + (e.KeyChar).ToString();
                }

            }
        }



  
        /// <summary>
        /// The table must have DivisionID, UID and Name columns. The inserted row at index 0 has
        /// UID "-1", which setfilters treats as no division filter.
        /// </summary>
        private void GetDivisionsList()
        {
            DataTable dt = dao.GetDivisions(_eventid);

            DataRow drNew = dt.NewRow();
            drNew["DivisionID"] = -1;
            drNew["UID"] = "-1";
            drNew["Name"] = "All Divisions";

            dt.Rows.InsertAt(drNew, 0);

            cbxDivision.DataSource = dt;
        }

        private void cbxDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            setfilters();
        }


        /// <summary>
        /// Size and position follow the parent form. For a 1000 x 800 parent at (0, 0): Height 775,
        /// Width 700, Left 282, Top 7.
        /// </summary>
        private void ResizeItems()
        {

            tbSearch.SuspendLayout();

            this.Height = _pform.Height - 25;
            this.Width = _pform.Width - 300;
            this.Left = _pform.Left + 282;
            this.Top = _pform.Top + 7;

            // Integer division happens first, so 775 / 40 gives 19, not 19.375; this value sets
            // the font sizes below.
            float HeightFactor = Convert.ToInt16(this.Height / 40);

            // For Height 775 the button is 77 high, at Top 648, 305 wide, at Left 365.
            btnAdd.Height = Convert.ToInt16(this.Height / 10);
            btnAdd.Top = this.Height - 50 - btnAdd.Height;
            btnAdd.Width = Convert.ToInt16(this.Width / 2) - 45;
            btnAdd.Left = this.Width - 30 - btnAdd.Width;
            btnAdd.Font = new Font(btnAdd.Font.FontFamily.Name, HeightFactor+5, FontStyle.Bold);

            cbxDivision.Height = Convert.ToInt16(this.Height / 5);
            
            // Wider than 675, the combo takes half the width and the search box sits beside it;
            // narrower, the combo spans the form and the search box goes underneath.
            if (this.Width>675)
            {
                cbxDivision.Width = Convert.ToInt16(this.Width / 2);
            }
            else
            {
                cbxDivision.Width = Convert.ToInt16(this.Width - 40);
            }
            
            
            cbxDivision.Font = new Font(dgvAddIDs.Font.FontFamily.Name, HeightFactor, FontStyle.Bold);
            cbxDivision.Left = 10;

            if (this.Width > 675)
            {
                tbSearch.Top = cbxDivision.Top;
                tbSearch.Left = cbxDivision.Right+10;
                tbSearch.Width = this.Width - tbSearch.Left - tbSearch.Height -40;
            }
            else
            {
                tbSearch.Left = cbxDivision.Left;
                tbSearch.Width = cbxDivision.Width - 10 - tbSearch.Height - 2;
                tbSearch.Top = cbxDivision.Bottom+10;
            }
            

            btnSearch.Height = tbSearch.Height-2;
            btnSearch.Top = tbSearch.Top+1;
            btnSearch.Width = btnSearch.Height;
            btnSearch.Left = tbSearch.Right-btnSearch.Width-1;

            btnClearSearch.Top = tbSearch.Top;
            btnClearSearch.Height = btnSearch.Height;
            btnClearSearch.Width = btnSearch.Height;
            btnClearSearch.Left = btnSearch.Right+3;
            

            dgvAddIDs.Left = 10;
            dgvAddIDs.DefaultCellStyle.Font = new Font(dgvAddIDs.Font.FontFamily.Name, HeightFactor, FontStyle.Bold);
            dgvAddIDs.Top = cbxDivision.Bottom + 10;
            // This overrides the line above, so the grid always starts 10 pixels below the search
            // box.
            dgvAddIDs.Top = tbSearch.Bottom+10;
            // The grid fills the gap between the search box and the Add button, with 10 pixels of
            // space at each end.
            dgvAddIDs.Height = btnAdd.Top - 10 - 10-tbSearch.Bottom;
            dgvAddIDs.Width = Convert.ToInt16(this.Width - 40);


            tbSearch.ResumeLayout();

        }

        private void fm_AddIDs_Resize(object sender, EventArgs e)
        {
            ResizeItems();
        }

        /// <summary>
        /// Only shows or hides the Search button; typing alone never refilters the grid.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            if (tbSearch.Text.Length>1)
            {
                btnSearch.Visible = true;
            }
            else
            {
                btnSearch.Visible = false;
            }
        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            tbSearch.Text = "";
            btnClearSearch.Visible = false;
            btnSearch.Visible = false;
            setfilters();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A single character is ignored. Empty text reloads the full list and still shows the
            // clear button.
            if (tbSearch.Text.Length==0 || tbSearch.Text.Length>1)
            { 
                setfilters();
                btnClearSearch.Visible = true;
            }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE filter: quotes are doubled and bracket or wildcard
        /// characters are wrapped in brackets, so "O'N*" becomes "O''N[*]".
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each call queries the data layer again, even when only the search text changed. A
        /// division change also applies whatever text is in the search box, even if Search was not
        /// pressed.
        /// </summary>
        private void setfilters()
        {
            dgvAddIDs.SuspendLayout();
            DataTable dt;

            if (cbxDivision.SelectedValue != null)
            {
                if (cbxDivision.SelectedValue.ToString() != "-1")
                {
                    // The division's display text is passed here, not its UID.
                    dt = dao.GetOrdersNames(_eventid, cbxDivision.Text.ToString(), true);
                }
                else
                {
                    dt = dao.GetOrdersNames(_eventid, "", true);
                }
            }
            else
            {
                dt = dao.GetOrdersNames(_eventid, "", true);
            }

            

            Participantbindingsource.DataSource = dt;

            string filter="";

            if (tbSearch.Text != "")
            {
                string search = EscapeFilterValue(tbSearch.Text);
                if (filter != "")
                {
                    filter = filter + " AND ";
                }
                // Matches rows whose Participant, UID or NameID contains the text anywhere, so the
                // table must have all three columns.
                filter = filter + "(Participant like '%" + search + "%' OR UID like '%" + search + "%' OR NameID like '%"+search+"%')  ";
            }

            // An empty filter shows every row.
            Participantbindingsource.Filter = filter;
           

            dgvAddIDs.ResumeLayout();

        }
    }
}
