namespace SolvoRix
{
    partial class fm_ReassignImage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm_ReassignImage));
            this.dgvAddIDs = new System.Windows.Forms.DataGridView();
            this.UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Participant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReassign = new System.Windows.Forms.Button();
            this.cbxDivision = new System.Windows.Forms.ComboBox();
            this.btnReassignAll = new System.Windows.Forms.Button();
            this.btnClearSearch = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbSearch = new wmgCMS.WaterMarkTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddIDs)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAddIDs
            // 
            this.dgvAddIDs.AllowUserToAddRows = false;
            this.dgvAddIDs.AllowUserToDeleteRows = false;
            this.dgvAddIDs.AllowUserToResizeRows = false;
            this.dgvAddIDs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAddIDs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAddIDs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAddIDs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UID,
            this.Participant});
            this.dgvAddIDs.Location = new System.Drawing.Point(13, 99);
            this.dgvAddIDs.MultiSelect = false;
            this.dgvAddIDs.Name = "dgvAddIDs";
            this.dgvAddIDs.ReadOnly = true;
            this.dgvAddIDs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAddIDs.Size = new System.Drawing.Size(352, 190);
            this.dgvAddIDs.TabIndex = 0;
            this.dgvAddIDs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvAddIDs_KeyPress);
            // 
            // UID
            // 
            this.UID.DataPropertyName = "UID";
            this.UID.HeaderText = "ID";
            this.UID.Name = "UID";
            this.UID.ReadOnly = true;
            // 
            // Participant
            // 
            this.Participant.DataPropertyName = "Participant";
            this.Participant.FillWeight = 300F;
            this.Participant.HeaderText = "Name";
            this.Participant.Name = "Participant";
            this.Participant.ReadOnly = true;
            // 
            // btnReassign
            // 
            this.btnReassign.Location = new System.Drawing.Point(197, 295);
            this.btnReassign.Name = "btnReassign";
            this.btnReassign.Size = new System.Drawing.Size(168, 23);
            this.btnReassign.TabIndex = 1;
            this.btnReassign.Text = "Reassign selected Image ONLY";
            this.btnReassign.UseVisualStyleBackColor = true;
            this.btnReassign.Click += new System.EventHandler(this.btnReassign_Click);
            // 
            // cbxDivision
            // 
            this.cbxDivision.DisplayMember = "Name";
            this.cbxDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDivision.FormattingEnabled = true;
            this.cbxDivision.Location = new System.Drawing.Point(13, 25);
            this.cbxDivision.Name = "cbxDivision";
            this.cbxDivision.Size = new System.Drawing.Size(352, 21);
            this.cbxDivision.TabIndex = 2;
            this.cbxDivision.ValueMember = "UID";
            this.cbxDivision.SelectedIndexChanged += new System.EventHandler(this.cbxDivision_SelectedIndexChanged);
            // 
            // btnReassignAll
            // 
            this.btnReassignAll.Location = new System.Drawing.Point(13, 295);
            this.btnReassignAll.Name = "btnReassignAll";
            this.btnReassignAll.Size = new System.Drawing.Size(131, 23);
            this.btnReassignAll.TabIndex = 3;
            this.btnReassignAll.Text = "Reassign ALL Images";
            this.btnReassignAll.UseVisualStyleBackColor = true;
            this.btnReassignAll.Click += new System.EventHandler(this.btnReassignAll_Click);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearSearch.BackgroundImage")));
            this.btnClearSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearSearch.Location = new System.Drawing.Point(326, 55);
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(29, 29);
            this.btnClearSearch.TabIndex = 19;
            this.btnClearSearch.UseVisualStyleBackColor = true;
            this.btnClearSearch.Visible = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = global::SolvoRix.Properties.Resources.Search1;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Location = new System.Drawing.Point(291, 55);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(29, 29);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new System.Drawing.Point(13, 52);
            this.tbSearch.MinimumSize = new System.Drawing.Size(152, 32);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(272, 47);
            this.tbSearch.TabIndex = 17;
            this.tbSearch.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbSearch.WaterMarkText = "Search";
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSearch_KeyPress);
            // 
            // fm_ReassignImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 330);
            this.Controls.Add(this.btnClearSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.btnReassignAll);
            this.Controls.Add(this.cbxDivision);
            this.Controls.Add(this.btnReassign);
            this.Controls.Add(this.dgvAddIDs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm_ReassignImage";
            this.ShowInTaskbar = false;
            this.Text = "Select Name To Assign To";
            this.Load += new System.EventHandler(this.fm_AddIDs_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fm_AddIDs_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddIDs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvAddIDs;
        private System.Windows.Forms.Button btnReassign;
        private System.Windows.Forms.DataGridViewTextBoxColumn UID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Participant;
        private System.Windows.Forms.ComboBox cbxDivision;
        private System.Windows.Forms.Button btnReassignAll;
        private System.Windows.Forms.Button btnClearSearch;
        private System.Windows.Forms.Button btnSearch;
        private wmgCMS.WaterMarkTextBox tbSearch;
    }
}
