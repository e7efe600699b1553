using System.ComponentModel;
using System;
using System.Windows.Forms;

namespace SolvoRix
{
    partial class fm_AddCellPhones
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.tbTeamName = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAddParticipant = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tbPhone01 = new System.Windows.Forms.MaskedTextBox();
            this.gbPhones = new System.Windows.Forms.GroupBox();
            this.tbPhone12 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone11 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone10 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone09 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone08 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone07 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone06 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone05 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone04 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone03 = new System.Windows.Forms.MaskedTextBox();
            this.tbPhone02 = new System.Windows.Forms.MaskedTextBox();
            this.btn_ShowNextNumber = new System.Windows.Forms.Button();
            this.touchScreen1 = new SolvoRix.TouchScreen();
            this.gbPhones.SuspendLayout();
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
            this.cmbDivision.TabIndex = 30;
            // 
            // tbTeamName
            // 
            this.tbTeamName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTeamName.Location = new System.Drawing.Point(102, 73);
            this.tbTeamName.Name = "tbTeamName";
            this.tbTeamName.Size = new System.Drawing.Size(258, 26);
            this.tbTeamName.TabIndex = 35;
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
            // btnAddParticipant
            // 
            this.btnAddParticipant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnAddParticipant.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddParticipant.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddParticipant.Location = new System.Drawing.Point(381, 28);
            this.btnAddParticipant.MaximumSize = new System.Drawing.Size(0, 75);
            this.btnAddParticipant.MinimumSize = new System.Drawing.Size(143, 41);
            this.btnAddParticipant.Name = "btnAddParticipant";
            this.btnAddParticipant.Size = new System.Drawing.Size(143, 41);
            this.btnAddParticipant.TabIndex = 24;
            this.btnAddParticipant.Text = "Take Photos";
            this.btnAddParticipant.UseVisualStyleBackColor = false;
            this.btnAddParticipant.Click += new System.EventHandler(this.btnAddParticipant_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(101, 202);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 11;
            // 
            // tbPhone01
            // 
            this.tbPhone01.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone01.Location = new System.Drawing.Point(21, 23);
            this.tbPhone01.Mask = "(000) 000-0000";
            this.tbPhone01.Name = "tbPhone01";
            this.tbPhone01.Size = new System.Drawing.Size(183, 35);
            this.tbPhone01.TabIndex = 12;
            this.tbPhone01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone01.TextChanged += new System.EventHandler(this.tbPhone01_TextChanged);
            this.tbPhone01.Enter += new System.EventHandler(this.tbPhone01_Enter);
            // 
            // gbPhones
            // 
            this.gbPhones.Controls.Add(this.tbPhone12);
            this.gbPhones.Controls.Add(this.tbPhone11);
            this.gbPhones.Controls.Add(this.tbPhone10);
            this.gbPhones.Controls.Add(this.tbPhone09);
            this.gbPhones.Controls.Add(this.tbPhone08);
            this.gbPhones.Controls.Add(this.tbPhone07);
            this.gbPhones.Controls.Add(this.tbPhone06);
            this.gbPhones.Controls.Add(this.tbPhone05);
            this.gbPhones.Controls.Add(this.tbPhone04);
            this.gbPhones.Controls.Add(this.tbPhone03);
            this.gbPhones.Controls.Add(this.tbPhone02);
            this.gbPhones.Controls.Add(this.tbPhone01);
            this.gbPhones.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPhones.Location = new System.Drawing.Point(12, 117);
            this.gbPhones.Name = "gbPhones";
            this.gbPhones.Size = new System.Drawing.Size(424, 288);
            this.gbPhones.TabIndex = 13;
            this.gbPhones.TabStop = false;
            this.gbPhones.Text = "Cell Phone #\'s";
            // 
            // tbPhone12
            // 
            this.tbPhone12.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone12.Location = new System.Drawing.Point(223, 238);
            this.tbPhone12.Mask = "(000) 000-0000";
            this.tbPhone12.Name = "tbPhone12";
            this.tbPhone12.Size = new System.Drawing.Size(183, 35);
            this.tbPhone12.TabIndex = 23;
            this.tbPhone12.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone12.TextChanged += new System.EventHandler(this.tbPhone12_TextChanged);
            this.tbPhone12.Enter += new System.EventHandler(this.tbPhone12_Enter);
            // 
            // tbPhone11
            // 
            this.tbPhone11.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone11.Location = new System.Drawing.Point(223, 195);
            this.tbPhone11.Mask = "(000) 000-0000";
            this.tbPhone11.Name = "tbPhone11";
            this.tbPhone11.Size = new System.Drawing.Size(183, 35);
            this.tbPhone11.TabIndex = 22;
            this.tbPhone11.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone11.TextChanged += new System.EventHandler(this.tbPhone11_TextChanged);
            this.tbPhone11.Enter += new System.EventHandler(this.tbPhone11_Enter);
            // 
            // tbPhone10
            // 
            this.tbPhone10.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone10.Location = new System.Drawing.Point(223, 152);
            this.tbPhone10.Mask = "(000) 000-0000";
            this.tbPhone10.Name = "tbPhone10";
            this.tbPhone10.Size = new System.Drawing.Size(183, 35);
            this.tbPhone10.TabIndex = 21;
            this.tbPhone10.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone10.TextChanged += new System.EventHandler(this.tbPhone10_TextChanged);
            this.tbPhone10.Enter += new System.EventHandler(this.tbPhone10_Enter);
            // 
            // tbPhone09
            // 
            this.tbPhone09.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone09.Location = new System.Drawing.Point(223, 109);
            this.tbPhone09.Mask = "(000) 000-0000";
            this.tbPhone09.Name = "tbPhone09";
            this.tbPhone09.Size = new System.Drawing.Size(183, 35);
            this.tbPhone09.TabIndex = 20;
            this.tbPhone09.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone09.TextChanged += new System.EventHandler(this.tbPhone09_TextChanged);
            this.tbPhone09.Enter += new System.EventHandler(this.tbPhone09_Enter);
            // 
            // tbPhone08
            // 
            this.tbPhone08.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone08.Location = new System.Drawing.Point(223, 66);
            this.tbPhone08.Mask = "(000) 000-0000";
            this.tbPhone08.Name = "tbPhone08";
            this.tbPhone08.Size = new System.Drawing.Size(183, 35);
            this.tbPhone08.TabIndex = 19;
            this.tbPhone08.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone08.TextChanged += new System.EventHandler(this.tbPhone08_TextChanged);
            this.tbPhone08.Enter += new System.EventHandler(this.tbPhone08_Enter);
            // 
            // tbPhone07
            // 
            this.tbPhone07.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone07.Location = new System.Drawing.Point(223, 23);
            this.tbPhone07.Mask = "(000) 000-0000";
            this.tbPhone07.Name = "tbPhone07";
            this.tbPhone07.Size = new System.Drawing.Size(183, 35);
            this.tbPhone07.TabIndex = 18;
            this.tbPhone07.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone07.TextChanged += new System.EventHandler(this.tbPhone07_TextChanged);
            this.tbPhone07.Enter += new System.EventHandler(this.tbPhone07_Enter);
            // 
            // tbPhone06
            // 
            this.tbPhone06.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone06.Location = new System.Drawing.Point(21, 238);
            this.tbPhone06.Mask = "(000) 000-0000";
            this.tbPhone06.Name = "tbPhone06";
            this.tbPhone06.Size = new System.Drawing.Size(183, 35);
            this.tbPhone06.TabIndex = 17;
            this.tbPhone06.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone06.TextChanged += new System.EventHandler(this.tbPhone06_TextChanged);
            this.tbPhone06.Enter += new System.EventHandler(this.tbPhone06_Enter);
            // 
            // tbPhone05
            // 
            this.tbPhone05.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone05.Location = new System.Drawing.Point(21, 195);
            this.tbPhone05.Mask = "(000) 000-0000";
            this.tbPhone05.Name = "tbPhone05";
            this.tbPhone05.Size = new System.Drawing.Size(183, 35);
            this.tbPhone05.TabIndex = 16;
            this.tbPhone05.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone05.TextChanged += new System.EventHandler(this.tbPhone05_TextChanged);
            this.tbPhone05.Enter += new System.EventHandler(this.tbPhone05_Enter);
            // 
            // tbPhone04
            // 
            this.tbPhone04.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone04.Location = new System.Drawing.Point(21, 152);
            this.tbPhone04.Mask = "(000) 000-0000";
            this.tbPhone04.Name = "tbPhone04";
            this.tbPhone04.Size = new System.Drawing.Size(183, 35);
            this.tbPhone04.TabIndex = 15;
            this.tbPhone04.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone04.TextChanged += new System.EventHandler(this.tbPhone04_TextChanged);
            this.tbPhone04.Enter += new System.EventHandler(this.tbPhone04_Enter);
            // 
            // tbPhone03
            // 
            this.tbPhone03.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone03.Location = new System.Drawing.Point(21, 109);
            this.tbPhone03.Mask = "(000) 000-0000";
            this.tbPhone03.Name = "tbPhone03";
            this.tbPhone03.Size = new System.Drawing.Size(183, 35);
            this.tbPhone03.TabIndex = 14;
            this.tbPhone03.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone03.TextChanged += new System.EventHandler(this.tbPhone03_TextChanged);
            this.tbPhone03.Enter += new System.EventHandler(this.tbPhone03_Enter);
            // 
            // tbPhone02
            // 
            this.tbPhone02.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone02.Location = new System.Drawing.Point(21, 66);
            this.tbPhone02.Mask = "(000) 000-0000";
            this.tbPhone02.Name = "tbPhone02";
            this.tbPhone02.Size = new System.Drawing.Size(183, 35);
            this.tbPhone02.TabIndex = 13;
            this.tbPhone02.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone02.TextChanged += new System.EventHandler(this.tbPhone02_TextChanged);
            this.tbPhone02.Enter += new System.EventHandler(this.tbPhone02_Enter);
            // 
            // btn_ShowNextNumber
            // 
            this.btn_ShowNextNumber.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_ShowNextNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ShowNextNumber.Location = new System.Drawing.Point(442, 366);
            this.btn_ShowNextNumber.MinimumSize = new System.Drawing.Size(0, 45);
            this.btn_ShowNextNumber.Name = "btn_ShowNextNumber";
            this.btn_ShowNextNumber.Size = new System.Drawing.Size(195, 45);
            this.btn_ShowNextNumber.TabIndex = 37;
            this.btn_ShowNextNumber.Text = "Add Another Number";
            this.btn_ShowNextNumber.UseVisualStyleBackColor = false;
            this.btn_ShowNextNumber.Click += new System.EventHandler(this.btn_ShowNextNumber_Click);
            // 
            // touchScreen1
            // 
            this.touchScreen1.BackColor = System.Drawing.Color.Black;
            this.touchScreen1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.touchScreen1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.touchScreen1.Location = new System.Drawing.Point(442, 124);
            this.touchScreen1.MinimumSize = new System.Drawing.Size(195, 238);
            this.touchScreen1.Name = "touchScreen1";
            this.touchScreen1.Size = new System.Drawing.Size(195, 238);
            this.touchScreen1.TabIndex = 36;
            // 
            // fm_AddCellPhones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 423);
            this.Controls.Add(this.btn_ShowNextNumber);
            this.Controls.Add(this.touchScreen1);
            this.Controls.Add(this.gbPhones);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnAddParticipant);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbTeamName);
            this.Controls.Add(this.cmbDivision);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(674, 462);
            this.Name = "fm_AddCellPhones";
            this.ShowInTaskbar = false;
            this.Text = "Add Phone #\'s";
            this.Load += new System.EventHandler(this.fm_AddCellPhones_Load);
            this.Resize += new System.EventHandler(this.fm_AddCellPhones_Resize);
            this.gbPhones.ResumeLayout(false);
            this.gbPhones.PerformLayout();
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
        private System.Windows.Forms.Button btnAddParticipant;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.MaskedTextBox tbPhone01;
        private System.Windows.Forms.GroupBox gbPhones;
        private System.Windows.Forms.MaskedTextBox tbPhone12;
        private System.Windows.Forms.MaskedTextBox tbPhone11;
        private System.Windows.Forms.MaskedTextBox tbPhone10;
        private System.Windows.Forms.MaskedTextBox tbPhone09;
        private System.Windows.Forms.MaskedTextBox tbPhone08;
        private System.Windows.Forms.MaskedTextBox tbPhone07;
        private System.Windows.Forms.MaskedTextBox tbPhone06;
        private System.Windows.Forms.MaskedTextBox tbPhone05;
        private System.Windows.Forms.MaskedTextBox tbPhone04;
        private System.Windows.Forms.MaskedTextBox tbPhone03;
        private System.Windows.Forms.MaskedTextBox tbPhone02;
        private TouchScreen touchScreen1;
        private System.Windows.Forms.Button btn_ShowNextNumber;
    }
}
