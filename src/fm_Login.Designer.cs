namespace SolvoRix
{
    partial class fm_Login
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
            this.btn_Login = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbCellID = new System.Windows.Forms.CheckBox();
            this.cbActionPhotos = new System.Windows.Forms.CheckBox();
            this.cbSyncOnLogin = new System.Windows.Forms.CheckBox();
            this.tbPassword = new wmgCMS.WaterMarkTextBox();
            this.tbImageFolder = new wmgCMS.WaterMarkTextBox();
            this.tbEventNumber = new wmgCMS.WaterMarkTextBox();
            this.rbCellOnly = new System.Windows.Forms.RadioButton();
            this.rbCellEmailOnly = new System.Windows.Forms.RadioButton();
            this.rbEmailOnly = new System.Windows.Forms.RadioButton();
            this.rbCellFace = new System.Windows.Forms.RadioButton();
            this.rbEmailFace = new System.Windows.Forms.RadioButton();
            this.rbCellEmailFace = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btn_Login
            // 
            this.btn_Login.CausesValidation = false;
            this.btn_Login.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Login.Location = new System.Drawing.Point(205, 312);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(178, 47);
            this.btn_Login.TabIndex = 30;
            this.btn_Login.Text = "Next";
            this.btn_Login.UseVisualStyleBackColor = true;
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.Location = new System.Drawing.Point(27, 276);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(578, 32);
            this.lblMessage.TabIndex = 50;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(461, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(144, 47);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbCellID
            // 
            this.cbCellID.AutoSize = true;
            this.cbCellID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCellID.Location = new System.Drawing.Point(333, 11);
            this.cbCellID.Name = "cbCellID";
            this.cbCellID.Size = new System.Drawing.Size(219, 28);
            this.cbCellID.TabIndex = 7;
            this.cbCellID.Text = "ID by Cell and/or Email";
            this.cbCellID.UseVisualStyleBackColor = true;
            this.cbCellID.CheckedChanged += new System.EventHandler(this.cbCellID_CheckedChanged);
            // 
            // cbActionPhotos
            // 
            this.cbActionPhotos.AutoSize = true;
            this.cbActionPhotos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbActionPhotos.Location = new System.Drawing.Point(334, 218);
            this.cbActionPhotos.Name = "cbActionPhotos";
            this.cbActionPhotos.Size = new System.Drawing.Size(271, 28);
            this.cbActionPhotos.TabIndex = 20;
            this.cbActionPhotos.Text = "Flag Folder as Action Photos";
            this.cbActionPhotos.UseVisualStyleBackColor = true;
            // 
            // cbSyncOnLogin
            // 
            this.cbSyncOnLogin.AutoSize = true;
            this.cbSyncOnLogin.Checked = true;
            this.cbSyncOnLogin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSyncOnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSyncOnLogin.Location = new System.Drawing.Point(334, 246);
            this.cbSyncOnLogin.Name = "cbSyncOnLogin";
            this.cbSyncOnLogin.Size = new System.Drawing.Size(196, 28);
            this.cbSyncOnLogin.TabIndex = 25;
            this.cbSyncOnLogin.Text = "Sync Data On Login";
            this.cbSyncOnLogin.UseVisualStyleBackColor = true;
            // 
            // tbPassword
            // 
            this.tbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.tbPassword.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbPassword.Location = new System.Drawing.Point(32, 130);
            this.tbPassword.MaxLength = 10;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(245, 35);
            this.tbPassword.TabIndex = 6;
            this.tbPassword.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPassword.WaterMarkText = "Password";
            this.tbPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPassword_KeyPress);
            this.tbPassword.Leave += new System.EventHandler(this.tbPassword_Leave);
            // 
            // tbImageFolder
            // 
            this.tbImageFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.tbImageFolder.Location = new System.Drawing.Point(32, 72);
            this.tbImageFolder.MaxLength = 25;
            this.tbImageFolder.Name = "tbImageFolder";
            this.tbImageFolder.Size = new System.Drawing.Size(245, 35);
            this.tbImageFolder.TabIndex = 5;
            this.tbImageFolder.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbImageFolder.WaterMarkText = "Camera Number";
            this.tbImageFolder.TextChanged += new System.EventHandler(this.tbImageFolder_TextChanged);
            // 
            // tbEventNumber
            // 
            this.tbEventNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.tbEventNumber.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbEventNumber.Location = new System.Drawing.Point(32, 12);
            this.tbEventNumber.MaxLength = 10;
            this.tbEventNumber.Name = "tbEventNumber";
            this.tbEventNumber.Size = new System.Drawing.Size(245, 35);
            this.tbEventNumber.TabIndex = 4;
            this.tbEventNumber.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbEventNumber.WaterMarkText = "Event Number";
            this.tbEventNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEventNumber_KeyPress);
            this.tbEventNumber.Leave += new System.EventHandler(this.tbEventNumber_Leave);
            // 
            // rbCellOnly
            // 
            this.rbCellOnly.AutoSize = true;
            this.rbCellOnly.Checked = true;
            this.rbCellOnly.Enabled = false;
            this.rbCellOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCellOnly.Location = new System.Drawing.Point(361, 38);
            this.rbCellOnly.Name = "rbCellOnly";
            this.rbCellOnly.Size = new System.Drawing.Size(151, 28);
            this.rbCellOnly.TabIndex = 8;
            this.rbCellOnly.TabStop = true;
            this.rbCellOnly.Text = "ID by Cell Only";
            this.rbCellOnly.UseVisualStyleBackColor = true;
            // 
            // rbCellEmailOnly
            // 
            this.rbCellEmailOnly.AutoSize = true;
            this.rbCellEmailOnly.Enabled = false;
            this.rbCellEmailOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCellEmailOnly.Location = new System.Drawing.Point(361, 94);
            this.rbCellEmailOnly.Name = "rbCellEmailOnly";
            this.rbCellEmailOnly.Size = new System.Drawing.Size(218, 28);
            this.rbCellEmailOnly.TabIndex = 10;
            this.rbCellEmailOnly.Text = "ID by Cell and/or Email";
            this.rbCellEmailOnly.UseVisualStyleBackColor = true;
            // 
            // rbEmailOnly
            // 
            this.rbEmailOnly.AutoSize = true;
            this.rbEmailOnly.Enabled = false;
            this.rbEmailOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEmailOnly.Location = new System.Drawing.Point(361, 66);
            this.rbEmailOnly.Name = "rbEmailOnly";
            this.rbEmailOnly.Size = new System.Drawing.Size(166, 28);
            this.rbEmailOnly.TabIndex = 9;
            this.rbEmailOnly.Text = "ID by Email Only";
            this.rbEmailOnly.UseVisualStyleBackColor = true;
            // 
            // rbCellFace
            // 
            this.rbCellFace.AutoSize = true;
            this.rbCellFace.Enabled = false;
            this.rbCellFace.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCellFace.Location = new System.Drawing.Point(361, 122);
            this.rbCellFace.Name = "rbCellFace";
            this.rbCellFace.Size = new System.Drawing.Size(192, 28);
            this.rbCellFace.TabIndex = 11;
            this.rbCellFace.Text = "ID by Cell and Face";
            this.rbCellFace.UseVisualStyleBackColor = true;
            // 
            // rbEmailFace
            // 
            this.rbEmailFace.AutoSize = true;
            this.rbEmailFace.Enabled = false;
            this.rbEmailFace.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEmailFace.Location = new System.Drawing.Point(361, 150);
            this.rbEmailFace.Name = "rbEmailFace";
            this.rbEmailFace.Size = new System.Drawing.Size(207, 28);
            this.rbEmailFace.TabIndex = 51;
            this.rbEmailFace.Text = "ID by Email and Face";
            this.rbEmailFace.UseVisualStyleBackColor = true;
            // 
            // rbCellEmailFace
            // 
            this.rbCellEmailFace.AutoSize = true;
            this.rbCellEmailFace.Enabled = false;
            this.rbCellEmailFace.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCellEmailFace.Location = new System.Drawing.Point(361, 178);
            this.rbCellEmailFace.Name = "rbCellEmailFace";
            this.rbCellEmailFace.Size = new System.Drawing.Size(303, 28);
            this.rbCellEmailFace.TabIndex = 52;
            this.rbCellEmailFace.Text = "ID by Cell and/or Email and Face";
            this.rbCellEmailFace.UseVisualStyleBackColor = true;
            // 
            // fm_Login
            // 
            this.AcceptButton = this.btn_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 371);
            this.Controls.Add(this.rbCellEmailFace);
            this.Controls.Add(this.rbEmailFace);
            this.Controls.Add(this.rbCellFace);
            this.Controls.Add(this.rbEmailOnly);
            this.Controls.Add(this.rbCellEmailOnly);
            this.Controls.Add(this.rbCellOnly);
            this.Controls.Add(this.cbSyncOnLogin);
            this.Controls.Add(this.cbActionPhotos);
            this.Controls.Add(this.cbCellID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.tbImageFolder);
            this.Controls.Add(this.tbEventNumber);
            this.Controls.Add(this.btn_Login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm_Login";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Log In";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm_Login_FormClosing);
            this.Load += new System.EventHandler(this.fm_Login_Load);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.fm_Login_Validating);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Login;
        private wmgCMS.WaterMarkTextBox tbEventNumber;
        private wmgCMS.WaterMarkTextBox tbImageFolder;
        private wmgCMS.WaterMarkTextBox tbPassword;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbCellID;
        private System.Windows.Forms.CheckBox cbActionPhotos;
        private System.Windows.Forms.CheckBox cbSyncOnLogin;
        private System.Windows.Forms.RadioButton rbCellOnly;
        private System.Windows.Forms.RadioButton rbCellEmailOnly;
        private System.Windows.Forms.RadioButton rbEmailOnly;
        private System.Windows.Forms.RadioButton rbCellFace;
        private System.Windows.Forms.RadioButton rbEmailFace;
        private System.Windows.Forms.RadioButton rbCellEmailFace;



    }
}
