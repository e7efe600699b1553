namespace SolvoRix
{
    partial class fm_AddPPCellPhone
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tbPhone01 = new System.Windows.Forms.MaskedTextBox();
            this.btnDone = new System.Windows.Forms.Button();
            this.lblConsent = new System.Windows.Forms.Label();
            this.buttonDoneX1 = new DevComponents.DotNetBar.ButtonX();
            this.touchScreen1 = new SolvoRix.TouchScreen();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(33, 397);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(148, 52);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(37, 360);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(331, 34);
            this.lblMessage.TabIndex = 11;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPhone01
            // 
            this.tbPhone01.BackColor = System.Drawing.Color.Black;
            this.tbPhone01.Font = new System.Drawing.Font("Microsoft Sans Serif", 34F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone01.ForeColor = System.Drawing.Color.White;
            this.tbPhone01.Location = new System.Drawing.Point(33, 12);
            this.tbPhone01.Mask = "(000) 000-0000";
            this.tbPhone01.Name = "tbPhone01";
            this.tbPhone01.Size = new System.Drawing.Size(336, 59);
            this.tbPhone01.TabIndex = 12;
            this.tbPhone01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone01.TextChanged += new System.EventHandler(this.tbPhone01_TextChanged);
            this.tbPhone01.Enter += new System.EventHandler(this.tbPhone01_Enter);
            // 
            // btnDone
            // 
            this.btnDone.CausesValidation = false;
            this.btnDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDone.Enabled = false;
            this.btnDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.Location = new System.Drawing.Point(197, 397);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(172, 52);
            this.btnDone.TabIndex = 37;
            this.btnDone.Text = "Opt In";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Visible = false;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // lblConsent
            // 
            this.lblConsent.Location = new System.Drawing.Point(33, 364);
            this.lblConsent.Name = "lblConsent";
            this.lblConsent.Size = new System.Drawing.Size(335, 65);
            this.lblConsent.TabIndex = 38;
            this.lblConsent.Text = "I consent to receive text messages with my  images and image gallery.  Msg and Da" +
    "ta rates may apply.";
            this.lblConsent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonDoneX1
            // 
            this.buttonDoneX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDoneX1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonDoneX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010BlueWithBackground;
            this.buttonDoneX1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonDoneX1.Enabled = false;
            this.buttonDoneX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDoneX1.Location = new System.Drawing.Point(197, 397);
            this.buttonDoneX1.Name = "buttonDoneX1";
            this.buttonDoneX1.ShowSubItems = false;
            this.buttonDoneX1.Size = new System.Drawing.Size(171, 52);
            this.buttonDoneX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonDoneX1.Symbol = "\uF046";
            this.buttonDoneX1.TabIndex = 39;
            this.buttonDoneX1.Text = "  Opt In";
            this.buttonDoneX1.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonDoneX1.Click += new System.EventHandler(this.buttonDoneX1_Click);
            // 
            // touchScreen1
            // 
            this.touchScreen1.BackColor = System.Drawing.Color.Black;
            this.touchScreen1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.touchScreen1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.touchScreen1.Location = new System.Drawing.Point(33, 75);
            this.touchScreen1.MinimumSize = new System.Drawing.Size(195, 238);
            this.touchScreen1.Name = "touchScreen1";
            this.touchScreen1.Size = new System.Drawing.Size(336, 282);
            this.touchScreen1.TabIndex = 36;
            // 
            // fm_AddPPCellPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 461);
            this.ControlBox = false;
            this.Controls.Add(this.buttonDoneX1);
            this.Controls.Add(this.lblConsent);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.touchScreen1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbPhone01);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(374, 462);
            this.Name = "fm_AddPPCellPhone";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Enter Cell Phone";
            this.Load += new System.EventHandler(this.fm_AddPPCellPhone_Load);
            this.Resize += new System.EventHandler(this.fm_AddPPCellPhone_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.MaskedTextBox tbPhone01;
        private TouchScreen touchScreen1;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Label lblConsent;
        private DevComponents.DotNetBar.ButtonX buttonDoneX1;
    }
}
