/*
 * Shows one pose as a small bordered tile. On Load it labels the tile with the pose name and loads
 * the pose picture: a per-pose file under the user's Pictures folder, or a built-in placeholder
 * for pose 0. The picture is scaled to fit the 95x95 panel, turned by its EXIF orientation and
 * made the panel background. Clicks on the tile, its picture or its label, and a double-click on
 * the tile, all hand the tile to the owning form's DisplayPoseImage. poseID must be set before
 * Load, since it picks both the file and the placeholder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace SolvoRix
{
    public partial class PoseImage : UserControl
    {
        #region members
        /// <summary>
        /// Scaled copy of the pose picture; it becomes the panel background and is the bitmap that
        /// later gets rotated in place.
        /// </summary>
        private Image m_Image;
        private int _poseID;
        private string _poseName;
        /// <summary>
        /// Owning form, set by the constructor; every click handler calls back into it, so it must
        /// not be null once the tile can be clicked.
        /// </summary>
        public fm_AcquireImages _apform;
        #endregion

        #region PROPERTIES
        public int poseID
        {
            get { return _poseID; }
            set { _poseID = value; }
        }

        /// <summary>
        /// The path is derived from poseID alone and has no setter; poseID 7, for example, gives
        /// Pictures\_PMPoseImgs\Pose7.jpg.
        /// </summary>
        public string imagePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "_PMPoseImgs", "Pose" + _poseID.ToString() + ".jpg");
            }
        }

        public string poseName
        {
            get { return _poseName; }
            set { _poseName = value; }
        }
        #endregion

        #region Event Handlers

        private void poseImage_Load(object sender, System.EventArgs e)
        {
            // The tile is hidden while it is filled and shown again at the end.
            this.Visible = false;
            lblImageName.Text = Path.GetFileNameWithoutExtension(poseName);
            // The label is centred with integer arithmetic: with the tile 105 wide and a label 41
            // wide, Left = 52 - 20 = 32.
            lblImageName.Left = Convert.ToInt32((this.Width / 2) - (lblImageName.Width / 2));
            LoadPoseImage(imagePath);
            this.Visible = true;
        }

        //----------------------------------------------------------------------------------------------------------------------------
        //  Function: LoadPoseImage
        //  Purpose: Loads the image for a pose in the panel
        //  Input: Image filename
        //  Output: None
        //  Calling Module: poseImage_Load
        //  Algorith: Get the image, rotate if necessary, resize if required and load in the panel image.

        public void LoadPoseImage(string imageFilename)
        {
            // Any failure, such as a missing or unreadable file, is swallowed and leaves the
            // panel's background as it was; a picture already loaded is released.
            Image EXIFImg = null;
            try
            {
                RotateFlipType rotatetype = RotateFlipType.RotateNoneFlipNone;

                // Pose 0 uses the NoPose resource and ignores imageFilename.
                if (poseID == 0)
                {
                    EXIFImg = SolvoRix.Properties.Resources.NoPose;
                }
                else
                {
                    EXIFImg = Image.FromFile(imageFilename);
                }

                // 0x0112 is the EXIF Orientation tag; only the first byte of its value is read,
                // and a picture without the tag keeps no rotation.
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
                // Takes the smaller scale factor so both sides fit in 95 pixels and the aspect
                // ratio is kept. A 400x300 picture gives 95/400 = 0.2375 and 95/300 ≈ 0.317, so
                // 0.2375 is used and the result is 95x71 after truncation. Factors above 1 are not
                // capped, so small pictures are enlarged.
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
                // Rotation is applied after scaling, to the bitmap already set as the panel
                // background; a 90 or 270 turn swaps its width and height.
                if (rotatetype != RotateFlipType.RotateNoneFlipNone)
                {
                    pnlImg.BackgroundImage.RotateFlip(rotatetype);
                }
            }
            catch
            {
                if (EXIFImg != null) EXIFImg.Dispose();
            }

        }

        /// <summary>
        /// Maps EXIF orientation values 1 to 8 to the RotateFlip that shows the picture upright;
        /// any other value, such as 0, means no change.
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
        private void poseImage_Click(object sender, System.EventArgs e)
        {
            // Click, double-click and the panel and label clicks all make this same call, so the
            // whole tile acts as one target.
            _apform.DisplayPoseImage(this);
        }

        private void poseImage_DoubleClick(object sender, System.EventArgs e)
        {
            _apform.DisplayPoseImage(this);
        }

        private void pnlImg_Click(object sender, System.EventArgs e)
        {
            _apform.DisplayPoseImage(this);
        }

        private void lblImageName_Click(object sender, System.EventArgs e)
        {
            _apform.DisplayPoseImage(this);
        }

        #endregion Event Handlers
    }
}
