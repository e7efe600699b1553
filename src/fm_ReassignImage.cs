/*
 * Lets the user pick the participant to receive an image, either by choosing a row in a
 * division-filtered, searchable grid or by scanning a barcode while the grid has focus. The
 * constructor copies event and division details from the parent form, and Load fills the division
 * combo, sizes controls against the parent, binds the grid and applies the first filter. Every
 * filter change re-queries data in GetParticipantData, then sets a row filter string on the
 * binding source. The choice is left in SelectedUID, SelectedName and reassignall just before the
 * form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using wmgCMS;

namespace SolvoRix
{
    public partial class fm_ReassignImage : Form
    {
        public string _uid;
        public string _duid;
        public string _dname;
        /// <summary>
        /// Stays -1 only until the constructor copies the parent's event id.
        /// </summary>
        public int _eventid = -1;
        public fm_AcquireImages _pform;
        /// <summary>
        /// SelectedName and SelectedUID are set only by the two reassign buttons or a valid scan,
        /// each just before Close; any other way of closing leaves them null.
        /// </summary>
        public string SelectedName;
        public string SelectedUID;
        /// <summary>
        /// Becomes true only when the "Reassign ALL" button closes the form.
        /// </summary>
        public bool reassignall = false;

        private DataAccess dao = new DataAccess();

        /// <summary>
        /// True once a scan start sequence is seen; from then on grid keystrokes go into scantext
        /// until the end sequence.
        /// </summary>
        private bool scancodedetected = false;
        private string scantext = "";
        /// <summary>
        /// Marks that one '#' has been seen, so the next '#' starts a scan.
        /// </summary>
        private bool scan1code = false;
        /// <summary>
        /// Marks that one '$' has been seen, so the next '$' ends a scan.
        /// </summary>
        private bool scanterminating = false;

        /// <summary>
        /// Feeds the grid; GetParticipantData replaces its DataSource and setfilters sets its
        /// Filter.
        /// </summary>
        private BindingSource Participantbs = new BindingSource();

        public fm_ReassignImage(fm_AcquireImages ParentForm)
        {
            this._pform = ParentForm;
            InitializeComponent();
            // These values are copied once, so later changes on the parent form are not seen here.
            this._eventid = ParentForm._eventid;
            this._uid = ParentForm._uid;
            this._duid = ParentForm._cbxselectedDivisionID;
            this._dname = ParentForm._cbxselectedDivisionName;
        }

        private void fm_AddIDs_Load(object sender, EventArgs e)
        {
            // The division list must be bound before setfilters runs, because setfilters calls
            // ToString on the combo's SelectedValue.
            GetDivisionsList();
            ResizeItems();
            // With generation off, only the designer's ID and Name columns show, bound through
            // their DataPropertyName.
            dgvAddIDs.AutoGenerateColumns = false;
            dgvAddIDs.DataSource = Participantbs;
            setfilters();
            this.dgvAddIDs.RowHeadersVisible = false;
            this.dgvAddIDs.Focus();
        }

        private void btnReassign_Click(object sender, EventArgs e)
        {
            if (dgvAddIDs.CurrentRow != null)
            {
                // Column 0 holds the UID and column 1 the participant name.
                int rownumber = dgvAddIDs.CurrentCell.RowIndex;
                SelectedUID = dgvAddIDs.Rows[rownumber].Cells[0].Value.ToString();
                SelectedName = dgvAddIDs.Rows[rownumber].Cells[1].Value.ToString();
                this.Close();
            }
        }

        /// <summary>
        /// Accepts scantext of at least 4 characters that starts with D, PMN or N and has a number
        /// after the prefix. It must also give the same UID back when a pmName is built from it.
        /// The length check keeps both Substring calls in range. For "N0421" the digits taken are
        /// "042", which parse to 42; for "PMN7AB" only "7" is taken.
        /// </summary>
        private bool validUIDScan()
        {
            bool isvalid = false;
            string stext = scantext;

            if (stext.Length >= 4)
            {
                if (stext.StartsWith("D") || stext.StartsWith("PMN") || stext.StartsWith("N"))
                {
                    string dstring;
                    if (stext.StartsWith("PMN"))
                    {
                        dstring = stext.Substring(3, 1);
                    }
                    else
                    {
                        dstring = stext.Substring(1, 3);
                    }
                    short nameid;
                    if (Int16.TryParse(dstring, out nameid))
                    {
                        pmName work = new pmName(stext);
                        if (work.UID == stext)
                        {
                            //good scan
                            isvalid = true;
                        }
                    }
                }
            }
            return isvalid;
        }

        private void fm_AddIDs_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Reads a barcode as typed keys. Char 2, or a second '#', starts a scan. After that every
        /// key is appended until Char 3, or a second '$', ends it. For the keys "##D123X$$"
        /// scantext ends as "D123X", which is then checked and, if valid, closes the form. scantext
        /// is cleared whether or not the scan is valid.
        /// </summary>
        private void dgvAddIDs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (scancodedetected)
            {
                if (e.KeyChar == '$' || e.KeyChar == (Char)3)
                {
                    if (e.KeyChar == (Char)3)
                    {
                        scanterminating = true;
                    }
                    if (scanterminating)
                    {
                        scancodedetected = false;
                        scanterminating = false;
                        scan1code = false;
                        // Keeps only ASCII letters, digits, spaces and hyphens before
                        // upper-casing, so stray scanner characters do not break the UID check.
                        Regex rgx = new Regex("[^a-zA-Z0-9 -]");
                        scantext = rgx.Replace(scantext, "").ToUpper();
                        if (validUIDScan())
                        {
                            SelectedUID = scantext;
                            pmName work = new pmName(scantext);
                            SelectedName = work.Participant;
                            scantext = "";
                            // Marking the key handled stops the grid from acting on the
                            // terminator.
                            e.Handled = true;
                            this.Close();
                        }
                        scantext = "";
                    }
                    else
                        scanterminating = true;
                    return;
                }
                scantext += e.KeyChar.ToString();
            }
            else
            {
                if (e.KeyChar == '#' || e.KeyChar == (Char)2)
                {
                    if (e.KeyChar == (Char)2)
                    {
                        scancodedetected = true;
                    }
                    if (scan1code)
                    {
                        scancodedetected = true;
                    }
                    scan1code = true;
                    return;
                }
                else
                {
                    // Outside a scan, any key that is not an ASCII digit (48-57), upper-case
                    // letter (65-90), lower-case letter (97-122) or control character is
                    // swallowed, so '$' or '!' never reaches the grid.
                    if (e.KeyChar < 48 || e.KeyChar > 57)
                        if (e.KeyChar < 65 || e.KeyChar > 90)
                            if (e.KeyChar < 97 || e.KeyChar > 122)
                                if (!Char.IsControl(e.KeyChar))
                                {
                                    e.Handled = true;
                                }
                }
            }
        }

        /// <summary>
        /// Puts a synthetic row at index 0 with UID "--". setfilters reads "--" as no division
        /// filter, and GetParticipantData spots this row by its "All Divisions" text. The returned
        /// table must have DivisionID, UID and Name columns.
        /// </summary>
        private void GetDivisionsList()
        {
            DataTable ldt = dao.GetDivisions(_eventid);
            DataRow ldr = ldt.NewRow();
            ldr["DivisionID"] = 0;
            ldr["UID"] = "--";
            ldr["Name"] = "All Divisions";
            ldt.Rows.InsertAt(ldr, 0);
            cbxDivision.DataSource = ldt;
        }

        private void cbxDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxDivision.SelectedValue == null)
            {
                // Falling back to "--" keeps SelectedValue non-null for setfilters, which then
                // shows all divisions.
                cbxDivision.SelectedValue = "--";
            }
            setfilters();
        }

        private void btnReassignAll_Click(object sender, EventArgs e)
        {
            if (dgvAddIDs.CurrentRow != null)
            {
                int rownumber = dgvAddIDs.CurrentCell.RowIndex;
                SelectedUID = dgvAddIDs.Rows[rownumber].Cells[0].Value.ToString();
                SelectedName = dgvAddIDs.Rows[rownumber].Cells[1].Value.ToString();
                reassignall = true;
                this.Close();
            }
        }

        /// <summary>
        /// Places the form over the parent, 282 px right and 7 px down, and scales everything from
        /// the form height. With a parent 800 px tall, Height is 775 and headersize is 25 by
        /// integer division. That gives 20 pt button fonts, 77 px buttons and a button top of 648.
        /// The grid takes the space between the search box and the buttons, less two 10 px gaps.
        /// </summary>
        private void ResizeItems()
        {
            this.Height = _pform.Height - 25;
            this.Width = _pform.Width - 300;
            this.Left = _pform.Left + 282;
            this.Top = _pform.Top + 7;

            float headersize = Convert.ToInt16(this.Height / 30);

            btnReassign.Height = Convert.ToInt16(this.Height / 10);
            btnReassign.Top = this.Height - 50 - btnReassign.Height;
            btnReassign.Width = (Convert.ToInt16(this.Width / 2) - 15);
            btnReassign.Left = 10;
            btnReassign.Font = new Font(btnReassign.Font.FontFamily, headersize - 5, FontStyle.Bold);

            btnReassignAll.Height = btnReassign.Height;
            btnReassignAll.Top = btnReassign.Top;
            btnReassignAll.Width = Convert.ToInt16(this.Width / 2) - 45;
            btnReassignAll.Left = (Convert.ToInt16(this.Width / 2) + 15);
            btnReassignAll.Font = new Font(btnReassignAll.Font.FontFamily, headersize - 5, FontStyle.Bold);

            cbxDivision.Height = Convert.ToInt16(this.Height / 5);
            cbxDivision.Width = Convert.ToInt16(this.Width - 40);
            cbxDivision.Font = new Font(dgvAddIDs.Font.FontFamily, headersize, FontStyle.Bold);
            cbxDivision.Left = 10;

            tbSearch.Left = 10;
            tbSearch.Top = cbxDivision.Bottom + 8;
            btnClearSearch.Top = tbSearch.Top;
            btnSearch.Top = (tbSearch.Top + 1);
            // The search box font is set before its Height is read, so the two square buttons
            // match the height that font gives.
            tbSearch.Font = new Font(dgvAddIDs.Font.FontFamily, headersize, FontStyle.Bold);
            btnSearch.Height = tbSearch.Height - 2;
            btnSearch.Width = tbSearch.Height;
            btnClearSearch.Height = tbSearch.Height;
            btnClearSearch.Width = tbSearch.Height;
            tbSearch.Width = cbxDivision.Width - btnClearSearch.Width - 2;
            btnSearch.Left = tbSearch.Right - btnSearch.Width - 2;
            btnClearSearch.Left = cbxDivision.Right - btnClearSearch.Width;

            dgvAddIDs.Left = 10;
            dgvAddIDs.Font = new Font(dgvAddIDs.Font.FontFamily, headersize, FontStyle.Bold);
            dgvAddIDs.Top = tbSearch.Bottom + 10;
            dgvAddIDs.Height = btnReassign.Top - 10 - 10 - tbSearch.Bottom;
            dgvAddIDs.Width = Convert.ToInt16(this.Width - 40);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A single-character search is ignored; an empty box reloads the full list.
            if (tbSearch.Text.Length == 0 || tbSearch.Text.Length > 1)
            {
                setfilters();
                btnClearSearch.Visible = true;
            }
        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            tbSearch.Text = "";
            btnClearSearch.Visible = false;
            btnSearch.Visible = false;
            setfilters();
        }

        /// <summary>
        /// Reloads the data first, then builds a row filter. The division is matched by its display
        /// text, with quotes doubled. The search text is matched as a substring of Participant, UID
        /// or NameID. Division "Kids" with search "AB" gives "Division='Kids' AND (Participant like
        /// '%AB%' OR UID like '%AB%' OR NameID like '%AB%')".
        /// </summary>
        private void setfilters()
        {
            GetParticipantData();

            string filtertext = "";

            string divcv = cbxDivision.SelectedValue.ToString();
            string divt = cbxDivision.Text;
            if (divcv == "--")
            {
                filtertext = "";
            }
            else
            {
                filtertext = "Division='" + divt.Replace("'", "''") + "'";
            }
            if (tbSearch.Text != "")
            {
                string searchtext = EscapeLikeValue(tbSearch.Text);
                if (filtertext != "")
                {
                    filtertext += " AND ";
                }
                filtertext += "(Participant like '%" + searchtext + "%' OR UID like '%" + searchtext + "%' OR NameID like '%" + searchtext + "%')  ";
            }
            Participantbs.Filter = filtertext;
        }

        /// <summary>
        /// Prepares text for a LIKE in a DataColumn filter expression. Wildcards and brackets are
        /// wrapped in brackets so they match literally, and quotes are doubled; "50%" becomes
        /// "50[%]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// With search text, the data layer is queried by that text. Without it, the query uses the
        /// selected division name, or "" for "All Divisions", with the extra true argument. On any
        /// exception the previous DataSource stays bound.
        /// </summary>
        private void GetParticipantData()
        {
            DataTable ldt;
            if (tbSearch.Text != "")
            {
                string sparm = tbSearch.Text;
                try
                {
                    ldt = dao.GetOrdersNames(_eventid, sparm);
                    if (ldt.Rows.Count > 6000 && sparm == "")
                    {
                        ldt.Clear();
                        DataRow dr = ldt.NewRow();
                        dr["Participant"] = "Too many rows to display. " + Environment.NewLine + "Try filtering by a division.";
                        dr["uid"] = "";
                        ldt.Rows.Add(dr);
                    }
                    Participantbs.DataSource = ldt;
                }
                catch { }
            }
            else
            {
                string selorderlist = "";
                if (cbxDivision.Text != "All Divisions")
                {
                    selorderlist = cbxDivision.Text;
                }
                try
                {
                    ldt = dao.GetOrdersNames(_eventid, selorderlist, true);
                    // When an all-divisions load exceeds 6000 rows, Clear keeps the columns but
                    // drops the rows, and one message row with an empty uid is shown instead.
                    if (ldt.Rows.Count > 6000 && selorderlist == "")
                    {
                        ldt.Clear();
                        DataRow dr = ldt.NewRow();
                        dr["Participant"] = "Too many rows to display. " + Environment.NewLine + "Try filtering by a division.";
                        dr["uid"] = "";
                        ldt.Rows.Add(dr);
                    }
                    Participantbs.DataSource = ldt;
                }
                catch (Exception)
                {
                }
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // The button appears only from two characters, matching the length btnSearch_Click
            // accepts.
            if (tbSearch.Text.Length > 1)
            {
                btnSearch.Visible = true;
            }
            else
            {
                btnSearch.Visible = false;
            }
        }

        private void tbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // PerformClick raises Click only when the button can be selected, so Enter
                // searches only while btnSearch is visible.
                btnSearch.PerformClick();
            }
        }
    }
}
