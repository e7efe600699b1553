using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SolvoRix
{
    /// <summary>
    /// The capture screen. New photos in the camera folder (&lt;Hotfolder&gt;\&lt;order&gt;\&lt;roll&gt;)
    /// are recorded for the contacts the ID dialog saved, or for the participant picked here, or as
    /// party pictures when there is neither, and are shown as tiles.
    /// </summary>
    public partial class fm_AcquireImages : Form
    {
        public int _eventid;
        public string _uid = "";
        public string _orderNo;
        public string _roll;
        public string _orderPath;
        public string _destPath;
        public string _cbxselectedDivisionID = "";
        public string _cbxselectedDivisionName = "";
        public fm_Main _pform;

        private DataAccess dao = new DataAccess();
        private int _poseid = 0;
        private string _shownFrame = "";
        // the camera folder's photos already seen, so each new one is recorded once
        private HashSet<string> knownFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private bool checkforflashair;
        private FlashAirCommander flashAir = new FlashAirCommander();
        // the card's photos already copied into the camera folder
        private HashSet<string> copiedFromCard = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private PortableCamera camera;
        // the connected camera's images already copied into the camera folder
        private HashSet<string> copiedFromCamera = new HashSet<string>();

        public fm_AcquireImages(fm_Main parent)
        {
            InitializeComponent();
            _pform = parent;
            _eventid = Convert.ToInt32(parent.lieventid);
            _orderNo = parent.liorderno;
            _roll = parent.liimagefolder;

            pmSettings settings = new pmSettings();
            _orderPath = settings.Hotfolder;
            _destPath = settings.Destination;
            checkforflashair = settings.CheckforFlashAir;

            // the first contact the ID dialog saved is the participant shown
            if (parent.pmcellemaillist.Count > 0)
            {
                _uid = parent.pmcellemaillist[0].UID;
                lblParticipant.Text = string.Join(", ", parent.pmcellemaillist.Select(c => c.CellEmail.Trim()));
            }
        }

        private string RollFolder
        {
            get { return Path.Combine(_orderPath, _orderNo, _roll); }
        }

        private void fm_AcquireImages_Load(object sender, EventArgs e)
        {
            lblEvent.Text = "Event " + _orderNo + "   Camera " + _roll;
            DataTable divisions = dao.GetDivisions(_eventid);
            DataRow none = divisions.NewRow();
            none["DivisionID"] = 0;
            none["UID"] = "";
            none["Name"] = "";
            divisions.Rows.InsertAt(none, 0);
            cbxDivision.DisplayMember = "Name";
            cbxDivision.ValueMember = "UID";
            cbxDivision.DataSource = divisions;

            Directory.CreateDirectory(RollFolder);
            foreach (string file in Directory.GetFiles(RollFolder).Where(IsJpeg))
            {
                knownFiles.Add(Path.GetFileName(file));
            }
            LoadPoses();
            LoadTiles();
            tmrCamera.Start();
            tmrSources.Start();
        }

        private void tmrSources_Tick(object sender, EventArgs e)
        {
            if (checkforflashair)
            {
                CopyFromFlashAir();
            }
            CopyFromConnectedCamera();
        }

        /// <summary>
        /// Copies the new images of a connected camera into the camera folder, where they are
        /// recorded as new photos; a failure shows in the status line and the next poll tries again.
        /// </summary>
        public void CopyFromConnectedCamera()
        {
            try
            {
                if (camera == null)
                {
                    camera = new PortableCamera();
                }
                bool connected;
                camera.RefreshDevices(out connected);
                if (!connected || camera._cameraList.Count == 0)
                {
                    return;
                }
                if (!camera._cameraIsOpen)
                {
                    camera.SelectCamera(0);
                    lblStatus.Text = "Camera: " + camera._cameraList[0]._cameraName;
                }
                foreach (PortableCamera.PortableDeviceObjectInfo image in camera.GetImageObjectInfo("DEVICE", true))
                {
                    if (!image._isFile || copiedFromCamera.Contains(image._objectID)) continue;
                    camera.CopyObject(image._objectID, Path.Combine(RollFolder, Path.GetFileNameWithoutExtension(image._filename) + ".jpg"));
                    copiedFromCamera.Add(image._objectID);
                }
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
            }
        }

        /// <summary>
        /// Copies the card's new JPGs (under \DCIM) into the camera folder, where they are recorded
        /// as new photos; a failure shows in the status line and the next poll tries again.
        /// </summary>
        private void CopyFromFlashAir()
        {
            List<FlashAirDirectoryEntry> photos = new List<FlashAirDirectoryEntry>();
            if (!flashAir.VerifyFlashAirConnection() || !flashAir.GetDirectories(@"\DCIM", photos))
            {
                lblStatus.Text = flashAir.ErrorMessage;
                return;
            }
            foreach (FlashAirDirectoryEntry photo in photos)
            {
                string source = photo.DirectoryName + "\\" + photo.FileName;
                if (copiedFromCard.Contains(source)) continue;
                if (flashAir.CopyFile(source, Path.Combine(RollFolder, Path.GetFileNameWithoutExtension(photo.FileName) + ".jpg")))
                {
                    copiedFromCard.Add(source);
                    lblStatus.Text = "Copied " + source + " from the FlashAir card";
                }
                else
                {
                    lblStatus.Text = flashAir.ErrorMessage;
                }
            }
        }

        private void cbxDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            _cbxselectedDivisionID = cbxDivision.SelectedValue == null ? "" : cbxDivision.SelectedValue.ToString();
            _cbxselectedDivisionName = cbxDivision.SelectedIndex > 0 ? cbxDivision.Text : "";
        }

        private void tmrCamera_Tick(object sender, EventArgs e)
        {
            RecordNewPhotos();
        }

        /// <summary>
        /// Records each .jpg (in any case) that has appeared in the camera folder: once for every contact
        /// the ID dialog saved, else for the participant, else as a party picture; then shows the tiles.
        /// A camera's &lt;frame&gt;.JPG is first named &lt;frame&gt;.jpg, as the card and camera copies name theirs.
        /// </summary>
        private void RecordNewPhotos()
        {
            if (!Directory.Exists(RollFolder)) return;
            bool added = false;
            foreach (string file in Directory.GetFiles(RollFolder).Where(IsJpeg).OrderBy(f => f))
            {
                string name = Path.GetFileName(file);
                if (!knownFiles.Add(name)) continue;
                string frame = Path.GetFileNameWithoutExtension(name);
                string jpg = Path.Combine(RollFolder, frame + ".jpg");
                if (!File.Exists(jpg)) File.Move(file, jpg);

                // "D12" is division 12; a group's "PMN..." entry gives its name as the team
                int divisionid = _cbxselectedDivisionID.StartsWith("D") ? Convert.ToInt32(_cbxselectedDivisionID.Substring(1)) : 0;
                string teamname = _cbxselectedDivisionID.StartsWith("PMN") ? _cbxselectedDivisionName : "";
                List<string> uids = _pform.pmcellemaillist.Select(c => c.UID).ToList();
                if (uids.Count == 0 && _uid != "") uids.Add(_uid);
                foreach (string uid in uids)
                {
                    dao.AddImage(uid, _orderNo, _roll, frame, divisionid, teamname, cbDivTeamOverride.Checked, _pform.liactionphotos, _poseid);
                }
                if (uids.Count == 0)
                {
                    dao.AddPPImage(_orderNo, _roll, frame);
                }
                added = true;
            }
            if (added) LoadTiles();
        }

        private static bool IsJpeg(string file)
        {
            return Path.GetExtension(file).Equals(".jpg", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The tiles of the participant's photos on this roll (of the current pose), or the last party pictures.</summary>
        private void LoadTiles()
        {
            DataTable photos = _uid == "" ? dao.GetLastPPOrderRollImages(_orderNo, _roll)
                : _poseid > 0 ? dao.GetUIDOrderRollImages(_uid, _orderNo, _roll, _poseid)
                : dao.GetUIDOrderRollImages(_uid, _orderNo, _roll);
            pnlTiles.SuspendLayout();
            foreach (Control tile in pnlTiles.Controls.Cast<Control>().ToList()) tile.Dispose();
            foreach (DataRow row in photos.Rows)
            {
                ctrlImage tile = new ctrlImage(this);
                tile.imageName = row["Frame"].ToString() + ".jpg";
                if (photos.Columns.Contains("PoseID") && row["PoseID"] != DBNull.Value) tile.poseID = Convert.ToInt32(row["PoseID"]);
                tile.Size = new Size(105, 115);
                pnlTiles.Controls.Add(tile);
            }
            pnlTiles.ResumeLayout();
        }

        /// <summary>The tiles of the participant's poses.</summary>
        private void LoadPoses()
        {
            foreach (Control tile in pnlPoses.Controls.Cast<Control>().ToList()) tile.Dispose();
            if (_uid == "") return;
            foreach (DataRow row in dao.GetUIDPoses(_uid).Rows)
            {
                PoseImage pose = new PoseImage(this);
                pose.poseID = Convert.ToInt32(row["PoseID"]);
                pose.poseName = row["Name"].ToString();
                pose.Size = new Size(105, 115);
                pnlPoses.Controls.Add(pose);
            }
        }

        /// <summary>Shows the tile's photo large.</summary>
        public void DisplayImage(ctrlImage tile)
        {
            string path = tile.currentLocation;
            if (path == "") return;
            if (pbPhoto.Image != null) pbPhoto.Image.Dispose();
            pbPhoto.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
            _shownFrame = tile.framename;
        }

        /// <summary>Makes the pose current: new photos get it, and the tiles show its photos.</summary>
        public void DisplayPoseImage(PoseImage pose)
        {
            _poseid = pose.poseID;
            lblPose.Text = "Pose: " + pose.poseName;
            LoadTiles();
        }

        private void btnSelectName_Click(object sender, EventArgs e)
        {
            fm_AddIDs pick = new fm_AddIDs(this);
            pick.ShowDialog(this);
            if (!string.IsNullOrEmpty(pick.SelectedUID))
            {
                // the photos from now on are for the name picked, not for the ID dialog's contacts
                _uid = pick.SelectedUID;
                _pform.pmcellemaillist = new List<pmcellemail>();
                lblParticipant.Text = pick.SelectedName;
                _poseid = 0;
                lblPose.Text = "";
                LoadPoses();
                LoadTiles();
            }
        }

        private void btnReassign_Click(object sender, EventArgs e)
        {
            if (_shownFrame == "") return;
            fm_ReassignImage pick = new fm_ReassignImage(this);
            pick.ShowDialog(this);
            if (string.IsNullOrEmpty(pick.SelectedUID)) return;
            IEnumerable<string> frames = pick.reassignall
                ? pnlTiles.Controls.OfType<ctrlImage>().Select(t => t.framename).ToList()
                : new List<string> { _shownFrame };
            foreach (string frame in frames)
            {
                dao.ReassignImage(_uid, _orderNo, _roll, frame, pick.SelectedUID);
            }
            LoadTiles();
        }

        /// <summary>A tap on a face in the photo opens the party-picture opt-in for that spot.</summary>
        private void pbPhoto_MouseClick(object sender, MouseEventArgs e)
        {
            if (pbPhoto.Image == null || _shownFrame == "") return;
            // the Zoom picture is scaled by the smaller ratio and centred
            float scale = Math.Min((float)pbPhoto.ClientSize.Width / pbPhoto.Image.Width, (float)pbPhoto.ClientSize.Height / pbPhoto.Image.Height);
            int x = (int)((e.X - (pbPhoto.ClientSize.Width - pbPhoto.Image.Width * scale) / 2) / scale);
            int y = (int)((e.Y - (pbPhoto.ClientSize.Height - pbPhoto.Image.Height * scale) / 2) / scale);
            if (x < 0 || y < 0 || x >= pbPhoto.Image.Width || y >= pbPhoto.Image.Height) return;
            new fm_AddPPCellPhone(this, _shownFrame, x, y).ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fm_AcquireImages_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrCamera.Stop();
            tmrSources.Stop();
        }
    }
}
