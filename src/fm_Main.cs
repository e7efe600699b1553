/*
 * The form runs the login dialog as it loads, copies the login's event settings into public fields
 * that the dialogs it opens are handed through their constructor, writes the event into the local
 * database when it is not there yet, and syncs with the server when the login asked for it. Take
 * Photos picks one ID dialog from the ID flags, empties pmcellemaillist before showing it and
 * opens the capture screen only if the list is no longer empty afterwards. SyncEvent downloads
 * first and uploads second, and each upload loop marks a local record only when the server's reply
 * says it was accepted.
 */
using System;
using System.Collections.Generic;
using System.Data;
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

        DataAccess dao = new DataAccess();
        SvrDataAccess sdao = new SvrDataAccess();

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

            // These fields are filled only after a successful login, so anything that reads them
            // runs after this point; a cancelled login closes the form before any of them are set.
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

            // an event the login found only on the server is kept, so the next login finds it offline
            if (dao.GetEvent(lieventid).Rows.Count == 0)
            {
                pmEvent ev = new pmEvent(lieventid);
                ev.EventID = lieventid;
                ev.OrderNo = liorderno;
                ev.AcctNo = liacctno;
                ev.MktType = limkttype;
                ev.OfferType = lioffertype;
                ev.EventName = "";
                ev.SaveToDB();
            }

            // This runs inside Load, on the UI thread, after the local event row is ensured and
            // before the form is first shown, so a slow server holds up the main window.
            if (lisynconlogin)
            {
                SyncEvent();
            }
        }

        /// <summary>
        /// Brings the event's data down from the web service into the local database, then sends
        /// up what was recorded here and not yet synced, marking each record the server accepted.
        /// Names and groups go first, so the photos that use them carry the server's uids.
        /// </summary>
        public void SyncEvent()
        {
            DataTable dt;
            // Each download pass hands every server row to the matching local update; names and
            // cell/email contacts both go through UpdateOrderName.
            foreach (DataRow dr in sdao.GetDivisions(liacctno, liorderno).Rows) dao.UpdateDivision(dr);
            foreach (DataRow dr in sdao.GetNames(liacctno, liorderno).Rows) dao.UpdateOrderName(dr);
            foreach (DataRow dr in sdao.GetCellEmails(liacctno, liorderno).Rows) dao.UpdateOrderName(dr);
            foreach (DataRow dr in sdao.GetPoses(liacctno, liorderno).Rows) dao.UpdatePoses(dr);
            foreach (DataRow dr in sdao.GetPreOrderPoses(liacctno, liorderno).Rows) dao.UpdatePreOrderPoses(dr);
            foreach (DataRow dr in sdao.GetImages(liacctno, liorderno).Rows) dao.UpdateImage(dr);
            foreach (DataRow dr in sdao.GetGroupImages(liacctno, liorderno).Rows) dao.UpdateGroupImage(dr);

            foreach (DataRow dr in dao.GetAddedNames(lieventid).Rows)
            {
                if (dr["CellPhone"] != DBNull.Value || dr["Email"] != DBNull.Value)
                    dt = sdao.AddCellEmailName(lieventid, dr["CellPhone"].ToString(), dr["Email"].ToString(), Id(dr["DivisionID"], -1), dr["TeamName"].ToString());
                else
                    dt = sdao.AddName(lieventid, dr["FirstName"].ToString(), dr["LastName"].ToString(), Id(dr["DivisionID"], -1), dr["TeamName"].ToString());
                // The server's uid replaces the local UID; an empty reply leaves the local row as
                // it was.
                if (dt.Rows.Count > 0) dao.UpdateNewParticipant(lieventid, dr["UID"].ToString(), dt.Rows[0]["uid"].ToString());
            }
            foreach (DataRow dr in dao.GetAddedGroups(lieventid).Rows)
            {
                dt = sdao.AddGroup(lieventid, dr["TeamName"].ToString());
                if (dt.Rows.Count > 0) dao.UpdateNewGroup(lieventid, dr["UID"].ToString(), dt.Rows[0]["uid"].ToString());
            }
            foreach (DataRow dr in dao.GetAddedPPNames(lieventid).Rows)
            {
                // NULL X or Y is sent as 0; the long from Id is narrowed to int.
                dt = sdao.AddPPParticipant(lieventid, dr["CellPhone"].ToString(), dr["Email"].ToString(), dr["OrderNo"].ToString(), dr["Roll"].ToString(), dr["Frame"].ToString(), (int)Id(dr["X"], 0), (int)Id(dr["Y"], 0));
                if (dt.Rows.Count > 0) dao.UpdatePPName(lieventid, Id(dr["ID"], 0), Id(dt.Rows[0]["ID"], 0));
            }
            foreach (DataRow dr in dao.GetAddedPPImages(liorderno).Rows)
            {
                dt = sdao.AddPPImage(dr["OrderNo"].ToString(), dr["Roll"].ToString(), dr["Frame"].ToString());
                if (dt.Rows.Count > 0) dao.UpdatePPImageSynced((int)Id(dr["ID"], 0), (int)Id(dt.Rows[0]["ID"], 0));
            }
            foreach (DataRow dr in dao.GetAddedImages(liorderno).Rows)
            {
                dt = sdao.AddImage(dr["UID"].ToString(), dr["OrderNo"].ToString(), dr["Roll"].ToString(), dr["Frame"].ToString(), Id(dr["DivisionID"], -1), dr["TeamName"].ToString(), Convert.ToBoolean(dr["DivTeamOverride"]), Convert.ToBoolean(dr["IsAction"]), (int)Id(dr["PoseID"], 0));
                if (dt.Rows.Count > 0) dao.UpdateImageSynced((int)Id(dr["ID"], 0), dt.Rows[0]["uid"].ToString());
            }
            foreach (DataRow dr in dao.GetAddedGroupImages(liorderno).Rows)
            {
                dt = sdao.AddGroupImage(dr["UID"].ToString(), dr["OrderNo"].ToString(), dr["Roll"].ToString(), dr["Frame"].ToString(), Id(dr["DivisionID"], -1), dr["TeamName"].ToString());
                if (dt.Rows.Count > 0) dao.UpdateGroupImageSynced((int)Id(dr["ID"], 0), dt.Rows[0]["uid"].ToString());
            }

            // For these record types a non-empty reply table counts as accepted.
            SyncChanges(dao.GetReAssignedImages(liorderno), dr => sdao.ReassignImage(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString()).Rows.Count > 0, dao.UpdateReassignedImageSynced);
            SyncChanges(dao.GetReAssignedGroupImages(liorderno), dr => sdao.ReassignGroupImage(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString()).Rows.Count > 0, dao.UpdateReassignedGroupImageSynced);
            SyncChanges(dao.GetDefaultImages(liorderno), dr => sdao.SetDefaultImage(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString()).Rows.Count > 0, dao.UpdateDefaultImageSynced);
            SyncChanges(dao.GetDefaultGroupImages(liorderno), dr => sdao.SetDefaultGroupImage(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString()).Rows.Count > 0, dao.UpdateDefaultGroupImageSynced);
            SyncChanges(dao.GetPoseDefaultImages(liorderno), dr => sdao.SetPoseDefaultImage(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString(), (int)Id(dr["PoseID"], 0)).Rows.Count > 0, dao.UpdatePoseDefaultImageSynced);
            SyncChanges(dao.GetPoseDefaultGroupImages(liorderno), dr => sdao.SetPoseDefaultGroupImage(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString(), (int)Id(dr["PoseID"], 0)).Rows.Count > 0, dao.UpdatePoseDefaultImageSynced);
            SyncChanges(dao.GetPoseIDChanges(liorderno), dr => sdao.SetPoseIDChanges(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString(), (int)Id(dr["PoseID"], 0)).Rows.Count > 0, dao.UpdatePoseIDChangesSynced);
            SyncChanges(dao.GetPoseIDGroupChanges(liorderno), dr => sdao.SetPoseIDGroupChanges(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString(), (int)Id(dr["PoseID"], 0)).Rows.Count > 0, dao.UpdatePoseIDGroupChangesSynced);
            SyncChanges(dao.GetDeletedImages(liorderno), dr => sdao.SetDeletedImage(dr["UID"].ToString(), liorderno, dr["Roll"].ToString(), dr["Frame"].ToString()).Rows.Count > 0, dao.UpdateDeletedImageSynced);
            // SetImageVisibility and SetImageType already answer true or false, so their result is
            // used as the acceptance test directly.
            SyncChanges(dao.GetImageVisibilityRecs(liorderno), dr => sdao.SetImageVisibility(liorderno, dr["Roll"].ToString(), dr["Frame"].ToString(), Convert.ToBoolean(dr["Visible"])), dao.UpdateImageVisibilitySynced);
            SyncChanges(dao.GetImageTypeRecs(liorderno), dr => sdao.SetImageType(liorderno, dr["Roll"].ToString(), dr["Frame"].ToString(), dr["ImageType"].ToString()), dao.UpdateImageTypeSynced);

            // This is reached after every loop, whether or not each record was accepted; an
            // exception thrown by any call stops the sync before it.
            dao.SyncComplete(lieventid);
        }

        /// <summary>Sends each change and marks it synced when the server accepted it.</summary>
        private void SyncChanges(DataTable changes, Func<DataRow, bool> send, Func<int, bool> marksynced)
        {
            // Each accepted row is marked by its ID column, with a NULL ID passed as 0; what
            // marksynced returns is not checked.
            foreach (DataRow dr in changes.Rows)
            {
                if (send(dr)) marksynced((int)Id(dr["ID"], 0));
            }
        }

        /// <summary>A numeric id column, or the default when it is NULL.</summary>
        private static long Id(object value, long none)
        {
            // Example: Id(DBNull.Value, -1) gives -1, and an int 7 gives 7L; Convert.ToInt64 also
            // parses a numeric string such as "12", and a non-numeric one throws.
            return value == DBNull.Value ? none : Convert.ToInt64(value);
        }

        /// <summary>
        /// Opens the ID dialog that the login's ID option chose, then the capture screen; with no ID
        /// option, the capture screen directly.
        /// </summary>
        private void btnTakePhotos_Click(object sender, EventArgs e)
        {
            Form idform = null;
            // The checks run in this order, so when several flags are set the first match wins:
            // cell alone beats email, and either beats the face options.
            if (liidbycell)
            {
                idform = new fm_AddCellPhones(this);
            }
            else if (liidbyemail || liidbycellemail)
            {
                // liidbyemail is passed on, so it is false when only liidbycellemail chose this
                // dialog.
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
                // A dialog that saved no contacts ends the click here, and no capture screen
                // opens.
                if (pmcellemaillist.Count == 0)
                {
                    return;
                }
            }
            // With no ID option the list is not reset, so the capture screen sees whatever
            // contacts an earlier dialog left in it.
            new fm_AcquireImages(this).ShowDialog(this);
        }
    }
}
