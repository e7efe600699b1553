namespace SolvoRix
{
    partial class fm_AddCellEmails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.tbTeamName = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnTakePhotos = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tbPhone01 = new System.Windows.Forms.MaskedTextBox();
            this.gbEmailCell = new System.Windows.Forms.GroupBox();
            this.tbEmail02 = new System.Windows.Forms.MaskedTextBox();
            this.tbEmail04 = new System.Windows.Forms.MaskedTextBox();
            this.tbEmail03 = new System.Windows.Forms.MaskedTextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblCell = new System.Windows.Forms.Label();
            this.tbEmail01 = new System.Windows.Forms.MaskedTextBox();
            this.btn_ShowNextNumber = new System.Windows.Forms.Button();
            this.tbPhone04 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone03 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone02 = new System.Windows.Forms.MaskedTextBox();
            this.PMKeyboard = new DevComponents.DotNetBar.Keyboard.TouchKeyboard();
            this.PMNumKeyboard = new DevComponents.DotNetBar.Keyboard.TouchKeyboard();
            this.gbEmailCell.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(34, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Division:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Team Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(34, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "-OR-";
            // 
            // cmbDivision
            // 
            this.cmbDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDivision.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new System.Drawing.Point(102, 28);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(258, 28);
            this.cmbDivision.TabIndex = 100;
            // 
            // tbTeamName
            // 
            this.tbTeamName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTeamName.Location = new System.Drawing.Point(102, 73);
            this.tbTeamName.Name = "tbTeamName";
            this.tbTeamName.Size = new System.Drawing.Size(258, 26);
            this.tbTeamName.TabIndex = 101;
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(542, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 38);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTakePhotos
            // 
            this.btnTakePhotos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnTakePhotos.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTakePhotos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakePhotos.Location = new System.Drawing.Point(381, 28);
            this.btnTakePhotos.MaximumSize = new System.Drawing.Size(0, 75);
            this.btnTakePhotos.MinimumSize = new System.Drawing.Size(143, 41);
            this.btnTakePhotos.Name = "btnTakePhotos";
            this.btnTakePhotos.Size = new System.Drawing.Size(143, 41);
            this.btnTakePhotos.TabIndex = 24;
            this.btnTakePhotos.Text = "Take Photos";
            this.btnTakePhotos.UseVisualStyleBackColor = false;
            this.btnTakePhotos.Click += new System.EventHandler(this.btnTakePhotos_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(378, 111);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 11;
            // 
            // tbPhone01
            // 
            this.tbPhone01.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone01.Location = new System.Drawing.Point(15, 36);
            this.tbPhone01.Mask = "(000)000-0000";
            this.tbPhone01.Name = "tbPhone01";
            this.tbPhone01.Size = new System.Drawing.Size(183, 35);
            this.tbPhone01.TabIndex = 12;
            this.tbPhone01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone01.TextChanged += new System.EventHandler(this.tbPhone01_TextChanged);
            this.tbPhone01.Enter += new System.EventHandler(this.tbPhone01_Enter);
            // 
            // gbEmailCell
            // 
            this.gbEmailCell.Controls.Add(this.tbEmail02);
            this.gbEmailCell.Controls.Add(this.tbEmail04);
            this.gbEmailCell.Controls.Add(this.tbEmail03);
            this.gbEmailCell.Controls.Add(this.lblEmail);
            this.gbEmailCell.Controls.Add(this.lblCell);
            this.gbEmailCell.Controls.Add(this.tbEmail01);
            this.gbEmailCell.Controls.Add(this.btn_ShowNextNumber);
            this.gbEmailCell.Controls.Add(this.tbPhone04);
            this.gbEmailCell.Controls.Add(this.tbPhone03);
            this.gbEmailCell.Controls.Add(this.tbPhone02);
            this.gbEmailCell.Controls.Add(this.tbPhone01);
            this.gbEmailCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbEmailCell.Location = new System.Drawing.Point(12, 111);
            this.gbEmailCell.Name = "gbEmailCell";
            this.gbEmailCell.Size = new System.Drawing.Size(625, 227);
            this.gbEmailCell.TabIndex = 13;
            this.gbEmailCell.TabStop = false;
            // 
            // tbEmail02
            // 
            this.tbEmail02.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail02.Location = new System.Drawing.Point(241, 79);
            this.tbEmail02.Name = "tbEmail02";
            this.tbEmail02.Size = new System.Drawing.Size(254, 35);
            this.tbEmail02.TabIndex = 21;
            this.tbEmail02.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail02.Enter += new System.EventHandler(this.tbEmail02_Enter);
            // 
            // tbEmail04
            // 
            this.tbEmail04.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail04.Location = new System.Drawing.Point(241, 165);
            this.tbEmail04.Name = "tbEmail04";
            this.tbEmail04.Size = new System.Drawing.Size(254, 35);
            this.tbEmail04.TabIndex = 41;
            this.tbEmail04.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail04.Enter += new System.EventHandler(this.tbEmail04_Enter);
            // 
            // tbEmail03
            // 
            this.tbEmail03.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail03.Location = new System.Drawing.Point(241, 120);
            this.tbEmail03.Name = "tbEmail03";
            this.tbEmail03.Size = new System.Drawing.Size(254, 35);
            this.tbEmail03.TabIndex = 31;
            this.tbEmail03.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail03.Enter += new System.EventHandler(this.tbEmail03_Enter);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(237, 13);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(124, 20);
            this.lblEmail.TabIndex = 40;
            this.lblEmail.Text = "Email Address";
            // 
            // lblCell
            // 
            this.lblCell.AutoSize = true;
            this.lblCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell.Location = new System.Drawing.Point(17, 13);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(110, 20);
            this.lblCell.TabIndex = 39;
            this.lblCell.Text = "Cell Phone #";
            // 
            // tbEmail01
            // 
            this.tbEmail01.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail01.Location = new System.Drawing.Point(241, 36);
            this.tbEmail01.Name = "tbEmail01";
            this.tbEmail01.Size = new System.Drawing.Size(254, 35);
            this.tbEmail01.TabIndex = 11;
            this.tbEmail01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail01.Enter += new System.EventHandler(this.tbEmail01_Enter);
            // 
            // btn_ShowNextNumber
            // 
            this.btn_ShowNextNumber.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_ShowNextNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ShowNextNumber.Location = new System.Drawing.Point(514, 31);
            this.btn_ShowNextNumber.MinimumSize = new System.Drawing.Size(0, 40);
            this.btn_ShowNextNumber.Name = "btn_ShowNextNumber";
            this.btn_ShowNextNumber.Size = new System.Drawing.Size(76, 40);
            this.btn_ShowNextNumber.TabIndex = 15;
            this.btn_ShowNextNumber.Text = "Add";
            this.btn_ShowNextNumber.UseVisualStyleBackColor = false;
            this.btn_ShowNextNumber.Click += new System.EventHandler(this.btn_ShowNextNumber_Click);
            // 
            // tbPhone04
            // 
            this.tbPhone04.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone04.Location = new System.Drawing.Point(15, 165);
            this.tbPhone04.Mask = "(000)000-0000";
            this.tbPhone04.Name = "tbPhone04";
            this.tbPhone04.Size = new System.Drawing.Size(183, 35);
            this.tbPhone04.TabIndex = 42;
            this.tbPhone04.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone04.Visible = false;
            this.tbPhone04.TextChanged += new System.EventHandler(this.tbPhone04_TextChanged);
            this.tbPhone04.Enter += new System.EventHandler(this.tbPhone04_Enter);
            // 
            // tbPhone03
            // 
            this.tbPhone03.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone03.Location = new System.Drawing.Point(15, 122);
            this.tbPhone03.Mask = "(000)000-0000";
            this.tbPhone03.Name = "tbPhone03";
            this.tbPhone03.Size = new System.Drawing.Size(183, 35);
            this.tbPhone03.TabIndex = 32;
            this.tbPhone03.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone03.Visible = false;
            this.tbPhone03.TextChanged += new System.EventHandler(this.tbPhone03_TextChanged);
            this.tbPhone03.Enter += new System.EventHandler(this.tbPhone03_Enter);
            // 
            // tbPhone02
            // 
            this.tbPhone02.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone02.Location = new System.Drawing.Point(15, 79);
            this.tbPhone02.Mask = "(000)000-0000";
            this.tbPhone02.Name = "tbPhone02";
            this.tbPhone02.Size = new System.Drawing.Size(183, 35);
            this.tbPhone02.TabIndex = 22;
            this.tbPhone02.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone02.Visible = false;
            this.tbPhone02.TextChanged += new System.EventHandler(this.tbPhone02_TextChanged);
            this.tbPhone02.Enter += new System.EventHandler(this.tbPhone02_Enter);
            // 
            // PMKeyboard
            // 
            this.PMKeyboard.FloatingLocation = new System.Drawing.Point(0, 0);
            this.PMKeyboard.Location = new System.Drawing.Point(0, 0);
            this.PMKeyboard.Text = "";
            this.PMKeyboard.KeyboardOpened += new System.EventHandler(this.PMKeyboard_KeyboardOpened);
            // 
            // PMNumKeyboard
            // 
            this.PMNumKeyboard.FloatingLocation = new System.Drawing.Point(0, 0);
            this.PMNumKeyboard.Location = new System.Drawing.Point(0, 0);
            this.PMNumKeyboard.Text = "";
            this.PMNumKeyboard.KeyboardOpened += new System.EventHandler(this.PMNumKeyboard_KeyboardOpened);
            // 
            // fm_AddCellEmails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 423);
            this.Controls.Add(this.gbEmailCell);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnTakePhotos);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbTeamName);
            this.Controls.Add(this.cmbDivision);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(674, 462);
            this.Name = "fm_AddCellEmails";
            this.ShowInTaskbar = false;
            this.Text = "Add Phone #'s";
            this.Load += new System.EventHandler(this.fm_AddCellEmails_Load);
            this.Resize += new System.EventHandler(this.fm_AddCellPhones_Resize);
            this.gbEmailCell.ResumeLayout(false);
            this.gbEmailCell.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDivision;
        private System.Windows.Forms.TextBox tbTeamName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnTakePhotos;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.MaskedTextBox tbPhone01;
        private System.Windows.Forms.GroupBox gbEmailCell;
        private System.Windows.Forms.MaskedTextBox tbPhone04;
        private System.Windows.Forms.MaskedTextBox tbPhone03;
        private System.Windows.Forms.MaskedTextBox tbPhone02;
        private System.Windows.Forms.Button btn_ShowNextNumber;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.MaskedTextBox tbEmail01;
        private System.Windows.Forms.MaskedTextBox tbEmail02;
        private System.Windows.Forms.MaskedTextBox tbEmail04;
        private System.Windows.Forms.MaskedTextBox tbEmail03;
        private DevComponents.DotNetBar.Keyboard.TouchKeyboard PMKeyboard;
        private DevComponents.DotNetBar.Keyboard.TouchKeyboard PMNumKeyboard;
    }
}
