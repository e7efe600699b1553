using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolvoRix
{
    public partial class fm_Main : Form
    {
        // what the login handed out
        public long lieventid;
        public string liorderno;
        public string liacctno;
        public string liimagefolder;
        public bool liidbycell;
        public bool liidbyemail;
        public bool liidbycellemail;
        public bool liidbycellface;
        public bool liidbyemailface;
        public bool liidbycellemailface;
        public bool liactionphotos;
        public string limkttype;
        public string lioffertype;
        public bool lisynconlogin;

        // the contacts the last ID dialog saved
        public List<pmcellemail> pmcellemaillist = new List<pmcellemail>();

        public fm_Main()
        {
            InitializeComponent();
        }

        private void fm_Main_Load(object sender, EventArgs e)
        {
            fm_Login login = new fm_Login();
            if (login.ShowDialog(this) != DialogResult.OK)
            {
                // Cancel ends the program
                this.Close();
                return;
            }

            liorderno = login.ordernumber;
            liacctno = login.acctno;
            liimagefolder = login.imagefolder;
            lieventid = login.eventid;
            liidbycell = login.idbycell;
            liidbyemail = login.idbyemail;
            liidbycellemail = login.idbycellemail;
            liidbycellface = login.idbycellface;
            liidbyemailface = login.idbyemailface;
            liidbycellemailface = login.idbycellemailface;
            liactionphotos = login.actionphotos;
            limkttype = login.mkttype;
            lioffertype = login.offertype;
            lisynconlogin = login.synconlogin;

            lblEvent.Text = "Event: " + liorderno;
            lblFolder.Text = "Camera folder: " + liimagefolder;
        }

        /// <summary>
        /// Opens the ID dialog that the login's ID option chose, then the capture screen; with no ID
        /// option, the capture screen directly.
        /// </summary>
        private void btnTakePhotos_Click(object sender, EventArgs e)
        {
            Form idform = null;
            if (liidbycell)
            {
                idform = new fm_AddCellPhones(this);
            }
            else if (liidbyemail || liidbycellemail)
            {
                idform = new fm_AddCellEmails(this, liidbyemail);
            }
            else if (liidbycellface || liidbyemailface || liidbycellemailface)
            {
                idform = new fm_AddCellEmailsFlow2(this);
            }

            if (idform != null)
            {
                // the dialog leaves the contacts it saved; Cancel leaves none
                pmcellemaillist = new List<pmcellemail>();
                idform.ShowDialog(this);
                if (pmcellemaillist.Count == 0)
                {
                    return;
                }
            }
            new fm_AcquireImages(this).ShowDialog(this);
        }
    }
}
