namespace SolvoRix
{
    partial class fm_AcquireImages
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblEvent = new System.Windows.Forms.Label();
            this.lblParticipant = new System.Windows.Forms.Label();
            this.lblPose = new System.Windows.Forms.Label();
            this.cbxDivision = new System.Windows.Forms.ComboBox();
            this.cbDivTeamOverride = new SolvoRix.BigCheckBox();
            this.btnSelectName = new System.Windows.Forms.Button();
            this.btnReassign = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlPoses = new System.Windows.Forms.FlowLayoutPanel();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.pnlTiles = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tmrCamera = new System.Windows.Forms.Timer(this.components);
            this.tmrSources = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblEvent.Location = new System.Drawing.Point(12, 12);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(0, 24);
            this.lblEvent.TabIndex = 0;
            // 
            // lblParticipant
            // 
            this.lblParticipant.AutoSize = true;
            this.lblParticipant.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblParticipant.Location = new System.Drawing.Point(12, 44);
            this.lblParticipant.Name = "lblParticipant";
            this.lblParticipant.Size = new System.Drawing.Size(0, 24);
            this.lblParticipant.TabIndex = 1;
            // 
            // lblPose
            // 
            this.lblPose.AutoSize = true;
            this.lblPose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPose.Location = new System.Drawing.Point(12, 76);
            this.lblPose.Name = "lblPose";
            this.lblPose.Size = new System.Drawing.Size(0, 20);
            this.lblPose.TabIndex = 2;
            // 
            // cbxDivision
            // 
            this.cbxDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDivision.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.cbxDivision.Location = new System.Drawing.Point(560, 12);
            this.cbxDivision.Name = "cbxDivision";
            this.cbxDivision.Size = new System.Drawing.Size(260, 32);
            this.cbxDivision.TabIndex = 3;
            this.cbxDivision.SelectedIndexChanged += new System.EventHandler(this.cbxDivision_SelectedIndexChanged);
            // 
            // cbDivTeamOverride
            // 
            this.cbDivTeamOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbDivTeamOverride.Location = new System.Drawing.Point(830, 12);
            this.cbDivTeamOverride.Name = "cbDivTeamOverride";
            this.cbDivTeamOverride.Size = new System.Drawing.Size(110, 32);
            this.cbDivTeamOverride.TabIndex = 4;
            // 
            // btnSelectName
            // 
            this.btnSelectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btnSelectName.Location = new System.Drawing.Point(560, 56);
            this.btnSelectName.Name = "btnSelectName";
            this.btnSelectName.Size = new System.Drawing.Size(180, 44);
            this.btnSelectName.TabIndex = 5;
            this.btnSelectName.Text = "Select Name";
            this.btnSelectName.Click += new System.EventHandler(this.btnSelectName_Click);
            // 
            // btnReassign
            // 
            this.btnReassign.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btnReassign.Location = new System.Drawing.Point(750, 56);
            this.btnReassign.Name = "btnReassign";
            this.btnReassign.Size = new System.Drawing.Size(180, 44);
            this.btnReassign.TabIndex = 6;
            this.btnReassign.Text = "Reassign";
            this.btnReassign.Click += new System.EventHandler(this.btnReassign_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.btnClose.Location = new System.Drawing.Point(1050, 56);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 44);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Done";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlPoses
            // 
            this.pnlPoses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPoses.AutoScroll = true;
            this.pnlPoses.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlPoses.Location = new System.Drawing.Point(12, 110);
            this.pnlPoses.Name = "pnlPoses";
            this.pnlPoses.Size = new System.Drawing.Size(130, 480);
            this.pnlPoses.TabIndex = 8;
            this.pnlPoses.WrapContents = false;
            // 
            // pbPhoto
            // 
            this.pbPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPhoto.BackColor = System.Drawing.Color.Black;
            this.pbPhoto.Location = new System.Drawing.Point(150, 110);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(1030, 480);
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPhoto.TabIndex = 9;
            this.pbPhoto.TabStop = false;
            this.pbPhoto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbPhoto_MouseClick);
            // 
            // pnlTiles
            // 
            this.pnlTiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTiles.AutoScroll = true;
            this.pnlTiles.Location = new System.Drawing.Point(12, 600);
            this.pnlTiles.Name = "pnlTiles";
            this.pnlTiles.Size = new System.Drawing.Size(1168, 140);
            this.pnlTiles.TabIndex = 10;
            this.pnlTiles.WrapContents = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblStatus.Location = new System.Drawing.Point(12, 745);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(1168, 22);
            this.lblStatus.TabIndex = 11;
            // 
            // tmrCamera
            // 
            this.tmrCamera.Interval = 1000;
            this.tmrCamera.Tick += new System.EventHandler(this.tmrCamera_Tick);
            // 
            // tmrSources
            // 
            this.tmrSources.Interval = 3000;
            this.tmrSources.Tick += new System.EventHandler(this.tmrSources_Tick);
            // 
            // fm_AcquireImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 772);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.lblParticipant);
            this.Controls.Add(this.lblPose);
            this.Controls.Add(this.cbxDivision);
            this.Controls.Add(this.cbDivTeamOverride);
            this.Controls.Add(this.btnSelectName);
            this.Controls.Add(this.btnReassign);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlPoses);
            this.Controls.Add(this.pbPhoto);
            this.Controls.Add(this.pnlTiles);
            this.Controls.Add(this.lblStatus);
            this.Name = "fm_AcquireImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Take Photos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm_AcquireImages_FormClosing);
            this.Load += new System.EventHandler(this.fm_AcquireImages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEvent;
        private System.Windows.Forms.Label lblParticipant;
        private System.Windows.Forms.Label lblPose;
        private System.Windows.Forms.ComboBox cbxDivision;
        private BigCheckBox cbDivTeamOverride;
        private System.Windows.Forms.Button btnSelectName;
        private System.Windows.Forms.Button btnReassign;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.FlowLayoutPanel pnlPoses;
        private System.Windows.Forms.PictureBox pbPhoto;
        private System.Windows.Forms.FlowLayoutPanel pnlTiles;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer tmrCamera;
        private System.Windows.Forms.Timer tmrSources;
    }
}
