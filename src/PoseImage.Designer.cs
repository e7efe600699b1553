using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SolvoRix
{
    public partial class PoseImage : UserControl
    {
        #region Designer generated code
        private System.ComponentModel.IContainer components;
        // Required by the Windows Form Designer
        public PoseImage(fm_AcquireImages ParentForm)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            _apform = ParentForm;
        }

        private System.Windows.Forms.Label lblImageName;
        private PosePicturePanel pnlImg;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblImageName = new System.Windows.Forms.Label();
            this.pnlImg = new PosePicturePanel();
            this.SuspendLayout();
            //
            //lblImageName
            //
            this.lblImageName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblImageName.AutoSize = true;
            this.lblImageName.Font = new Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblImageName.Location = new Point(40, 102);
            this.lblImageName.Name = "lblImageName";
            this.lblImageName.Size = new Size(0, 9);
            this.lblImageName.TabIndex = 1;
            this.lblImageName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImageName.Click += new System.EventHandler(this.lblImageName_Click);
            //
            //pnlImg
            //
            this.pnlImg.BackgroundImageLayout = ImageLayout.Center;
            this.pnlImg.Location = new Point(4, 5);
            this.pnlImg.Name = "pnlImg";
            this.pnlImg.Size = new Size(95, 95);
            this.pnlImg.TabIndex = 2;
            this.pnlImg.Click += new EventHandler(this.pnlImg_Click);
            //
            //ctrlImage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlImg);
            this.Controls.Add(this.lblImageName);
            this.Name = "ctrlImage";
            this.Size = new Size(105, 115);
            this.Load += new System.EventHandler(this.poseImage_Load);
            this.Click += new EventHandler(this.poseImage_Click);
            this.DoubleClick += new EventHandler(this.poseImage_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer generated code
    }

    internal class PosePicturePanel : Panel
    {
        public PosePicturePanel()
        {
            this.DoubleBuffered = true;
            this.BackgroundImageLayout = ImageLayout.Center;
        }
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }

            set
            {
                base.BackgroundImage = value;
                if (value != null)
                {
                    this.AutoScrollMinSize = value.Size;
                }
            }
        }
    }
}
