/*
 * Shows one captured image as a small tile whose file is found through the owning form's order and
 * destination folders, order number and roll. On Load it resolves the file, labels the tile and
 * loads a scaled, EXIF-oriented copy into the 95x95 panel. It also wires mouse handlers on the
 * tile and every child, so a left-button drag scrolls the containing panel. Clicks and a
 * double-click on the tile pass it to the form's DisplayImage. The form's path fields and
 * imageName must be set before Load, because currentLocation reads them on every access.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Security.Cryptography;

namespace SolvoRix
{
	public partial class ctrlImage : UserControl
	{
		#region members
		/// <summary>
		/// Scaled picture shown as the panel background; replaced by each load.
		/// </summary>
		private Image m_Image;
		private string _imgpath;
		private string _imageName;
        private string _currentlocation;
        private int _poseid;

        /// <summary>
        /// Screen position of the last left press or drag step; MouseMove measures from it and then
        /// moves it forward.
        /// </summary>
        Point mouseDownPoint;
        /// <summary>
        /// Captured from Parent on Load and scrolled by MouseMove; it stays null if Load found no
        /// file.
        /// </summary>
        private Panel parentPanel;
		public fm_AcquireImages _apform;
		#endregion

        #region PROPERTIES
        public string imagePath
        {
            get { return _imgpath; }
            set { _imgpath = value; }
        }

        /// <summary>
        /// Nothing is cached: each read searches the disk through FindFile and yields an empty
        /// string when no file is found.
        /// </summary>
        public string currentLocation
        {
            get { return this.FindFile(imageName); }
        }

        /// <summary>
        /// The getter strips any extension, so a name set as "A12.jpg" reads back as "A12", to
        /// which FindFile then adds its own extensions.
        /// </summary>
        public string imageName
        {
            get { return Path.GetFileNameWithoutExtension(_imageName); }
            set { _imageName = value; }
        }

        public string framename
        {
            get { return Path.GetFileNameWithoutExtension(_imageName); }
        }

        public int poseID
        {
            get { return _poseid; }
            // Values of zero or below are ignored and the previous id is kept.
            set { if (value > 0) _poseid = value; }
        }
        #endregion

        #region Event Handlers
        private void ctrlImage_Load(object sender, System.EventArgs e)
		{
			this.Visible = false;

            String imgPath = currentLocation;
            // With no file found, the tile stays hidden and neither the parent panel nor the drag
            // handlers are set up.
            if (imgPath!="")
            {
                // The cast requires the parent to be a Panel; it is the panel that MouseMove
                // scrolls.
                parentPanel = (Panel)this.Parent;
                // imageName is already without extension, so this strips one more dotted part: a
                // name "IMG.001.jpg" shows as "IMG".
                lblImageName.Text = Path.GetFileNameWithoutExtension(imageName);
                lblImageName.Left = Convert.ToInt32((this.Width / 2) - (lblImageName.Width / 2));
                LoadImage(imgPath);
                // Handlers are attached only after a file was found, so only tiles that loaded
                // respond to dragging.
                AssignEvents(this);
                this.Visible = true;
            }
		}

		/// <summary>
		/// Recurses through the whole child tree so a drag that starts over the label or the
		/// picture panel scrolls too, not only one over the tile border.
		/// </summary>
		private void AssignEvents(Control control)
		{
			control.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
			control.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMove);

			foreach (Control childcontrol in control.Controls)
			{
				AssignEvents(childcontrol);
			}
		}

        /// <summary>
        /// Reads the orientation with its own switch that yields only rotations (2 and 6 give 90, 3
        /// and 8 give 270, 4 and 7 give 180, the rest none), then draws a 120x120 thumbnail into a
        /// size computed from the full picture.
        /// </summary>
        public void LoadImageold(string imageFilename)
        {
            try
            {
                // Tag 274 is the EXIF Orientation tag; if a picture lacks it, GetPropertyItem
                // throws and the empty catch ends the load with the panel unchanged.
                RotateFlipType rotatetype = RotateFlipType.RotateNoneFlipNone;
                // Rotate if required
                Bitmap ExifImg = new Bitmap(imageFilename);

                // Read the Orientation tag data
                int data = ExifImg.GetPropertyItem(274).Value[0];

                switch (data)
                {
                    case 1:
                        rotatetype = RotateFlipType.RotateNoneFlipNone;
                        break;
                    case 2:
                        rotatetype = RotateFlipType.Rotate90FlipNone;
                        break;
                    case 3:
                        rotatetype = RotateFlipType.Rotate270FlipNone;
                        break;
                    case 4:
                        rotatetype = RotateFlipType.Rotate180FlipNone;
                        break;
                    case 5:
                        rotatetype = RotateFlipType.RotateNoneFlipNone;
                        break;
                    case 6:
                        rotatetype = RotateFlipType.Rotate90FlipNone;
                        break;
                    case 7:
                        rotatetype = RotateFlipType.Rotate180FlipNone;
                        break;
                    case 8:
                        rotatetype = RotateFlipType.Rotate270FlipNone;
                        break;
                    default:
                        rotatetype = RotateFlipType.RotateNoneFlipNone;
                        break;
                }
                ExifImg.Dispose();
                
                Image fullsizeImg = Image.FromFile(imageFilename);
                // The thumbnail is what gets drawn, stretched or shrunk to the width and height
                // taken from the full picture; the abort callback and IntPtr.Zero just fill
                // GetThumbnailImage's required arguments.
                Image img = fullsizeImg.GetThumbnailImage(120, 120, () => false, IntPtr.Zero);
                int imgWidth = fullsizeImg.Width;
                int imgheight = fullsizeImg.Height;
                // Disposed right after its size is read, which releases the file before drawing.
                fullsizeImg.Dispose();
                int nw = 95;
                int nh = 95;

                // Set the ratios of the new and old image
                 
                double imgratio = (double)nw / imgWidth;
                double imgratio1 = (double)nh / imgheight;
                double imgratio2 = imgratio <= imgratio1 ? imgratio : imgratio1;
                imgWidth = (int)(imgWidth * imgratio2);
                imgheight = (int)(imgheight * imgratio2);

                m_Image = new Bitmap(imgWidth, imgheight);
                Graphics theGraphics = Graphics.FromImage(m_Image);
                theGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                theGraphics.DrawImage(img, 0, 0, imgWidth, imgheight);
                theGraphics.Dispose();

                pnlImg.BackgroundImage = m_Image;
                img.Dispose();
                if (rotatetype != RotateFlipType.RotateNoneFlipNone)
                {
                    pnlImg.BackgroundImage.RotateFlip(rotatetype);
                }
            }
            catch { }


        }

        //----------------------------------------------------------------------------------------------------------------------------
        //  Function: LoadImage
        //  Purpose: Loads the image for a capture in the panel
        //  Input: Image filename
        //  Output: None
        //  Calling Module: ctrlImage_Load
        //  Algorith: Get the image, rotate if necessary, resize if required and load in the panel image.

        public void LoadImage(string imageFilename)
        {
            // Same steps as LoadPoseImage in PoseImage, without the placeholder. A missing
            // orientation tag is checked for, so pictures without it still load unrotated, and any
            // failure leaves the panel's previous background.
            try
            {
                RotateFlipType rotatetype = RotateFlipType.RotateNoneFlipNone;

                Image EXIFImg = Image.FromFile(imageFilename);
                
                int otag = 0x0112;
                if (EXIFImg.PropertyIdList.Contains(otag))
                {
                    rotatetype = GetRotateFlipTypeByExifOrientationData(EXIFImg.GetPropertyItem(otag).Value[0]);
                }

                int imgWidth = EXIFImg.Width;
                int imgheight = EXIFImg.Height;
                int nw = 95;
                int nh = 95;

                // Set the ratios of the new and old image

                double imgratio = (double)nw / imgWidth;
                double imgratio1 = (double)nh / imgheight;
                // Portrait example: 3000x4000 gives factors 0.0317 and 0.02375; the smaller wins,
                // giving 71x95.
                double imgratio2 = imgratio <= imgratio1 ? imgratio : imgratio1;
                imgWidth = (int)(imgWidth * imgratio2);
                imgheight = (int)(imgheight * imgratio2);

                m_Image = new Bitmap(imgWidth, imgheight);
                Graphics theGraphics = Graphics.FromImage(m_Image);
                theGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                theGraphics.DrawImage(EXIFImg, 0, 0, imgWidth, imgheight);
                theGraphics.Dispose();

                pnlImg.BackgroundImage = m_Image;
                EXIFImg.Dispose();
                // The turn is done on the panel's bitmap after scaling, so 90 and 270 swap the
                // shown picture's width and height.
                if (rotatetype != RotateFlipType.RotateNoneFlipNone)
                {
                    pnlImg.BackgroundImage.RotateFlip(rotatetype);
                }
            }
            catch { }


        }


        /// <summary>
        /// Same mapping as in PoseImage: EXIF values 1 to 8 to the upright RotateFlip, anything
        /// else to no change.
        /// </summary>
        public static RotateFlipType GetRotateFlipTypeByExifOrientationData(int orientation)
        {
            switch (orientation)
            {
                case 1:
                    return RotateFlipType.RotateNoneFlipNone;
                case 2:
                    return RotateFlipType.RotateNoneFlipX;
                case 3:
                    return RotateFlipType.Rotate180FlipNone;
                case 4:
                    return RotateFlipType.Rotate180FlipX;
                case 5:
                    return RotateFlipType.Rotate90FlipX;
                case 6:
                    return RotateFlipType.Rotate90FlipNone;
                case 7:
                    return RotateFlipType.Rotate270FlipX;
                case 8:
                    return RotateFlipType.Rotate270FlipNone;

                default:
                    return RotateFlipType.RotateNoneFlipNone;
            }
        }
        //--------------------------
        private void ctrlImage_Click(object sender, System.EventArgs e)
		{
			// All four handlers pass this tile to DisplayImage, so any click on it selects the
			// same image.
			_apform.DisplayImage(this);
		}

		private void ctrlImage_DoubleClick(object sender, System.EventArgs e)
		{
			_apform.DisplayImage(this);
		}

		private void pnlImg_Click(object sender, System.EventArgs e)
		{
			_apform.DisplayImage(this);
		}

		private void lblImageName_Click(object sender, System.EventArgs e)
		{
			_apform.DisplayImage(this);
		}

        #endregion Event Handlers

        #region Functions
        /// <summary>
        /// Tries four locations in a fixed order and returns the first that exists: the .jpg under
        /// the order path, then under the destination path, then a .jp_ file under each in the same
        /// order. Each folder is path\orderNo\roll. If none exists it returns an empty string,
        /// which ctrlImage_Load treats as nothing to show.
        /// </summary>
        private string FindFile(string fname)
        {
            string fpath = "";
            if (File.Exists(Path.Combine(_apform._orderPath, _apform._orderNo, _apform._roll, fname + ".jpg")))
            {
                fpath = Path.Combine(_apform._orderPath, _apform._orderNo, _apform._roll, fname + ".jpg");
            }
            else if (File.Exists(Path.Combine(_apform._destPath, _apform._orderNo, _apform._roll, fname + ".jpg")))
            {
                fpath = Path.Combine(_apform._destPath, _apform._orderNo, _apform._roll, fname + ".jpg");
            }
            else if (File.Exists(Path.Combine(_apform._orderPath, _apform._orderNo, _apform._roll, fname + ".jp_")))
            {
                fpath = Path.Combine(_apform._orderPath, _apform._orderNo, _apform._roll, fname + ".jp_");
            }
            else if (File.Exists(Path.Combine(_apform._destPath, _apform._orderNo, _apform._roll, fname + ".jp_")))
            {
                fpath = Path.Combine(_apform._destPath, _apform._orderNo, _apform._roll, fname + ".jp_");
            }

            return fpath;
        }
		private void MouseDown(object sender, MouseEventArgs e)
		{
			// Screen coordinates from Cursor.Position are used instead of e.Location, so the tile
			// and its children, whose client origins differ, share one reference point.
			if (e.Button == MouseButtons.Left)
				this.mouseDownPoint = Cursor.Position;
		}

		private void MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;

			Point mouseDeltaPoint = new Point(Cursor.Position.X - mouseDownPoint.X, Cursor.Position.Y - mouseDownPoint.Y);

			// A move event at the recorded position does nothing.
			if ((this.mouseDownPoint.X != Cursor.Position.X) || (this.mouseDownPoint.Y != Cursor.Position.Y))
			{
				Point originalpoint = parentPanel.AutoScrollPosition;
				// AutoScrollPosition reads back as negative offsets but is set with positive ones,
				// hence Math.Abs. Scrolled 200 down, it reads -200; dragged 30 up, the delta is
				// -30, so the new Y is 200 - (-30) = 230 and the content follows the cursor.
				parentPanel.AutoScrollPosition = new Point(Math.Abs(originalpoint.X) - mouseDeltaPoint.X, Math.Abs(originalpoint.Y) - mouseDeltaPoint.Y);
				// Resetting the anchor makes each step scroll by the movement since the last
				// event, not since the press.
				mouseDownPoint = Cursor.Position;
			}
		}
		#endregion
	}
}
