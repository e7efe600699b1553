namespace SolvoRix
{
    partial class TouchScreen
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpKeys = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tlpKeys
            // 
            this.tlpKeys.ColumnCount = 3;
            this.tlpKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tlpKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKeys.Location = new System.Drawing.Point(0, 0);
            this.tlpKeys.Name = "tlpKeys";
            this.tlpKeys.RowCount = 4;
            this.tlpKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeys.Size = new System.Drawing.Size(195, 238);
            this.tlpKeys.TabIndex = 0;
            // 
            // TouchScreen
            // 
            this.Controls.Add(this.tlpKeys);
            this.Name = "TouchScreen";
            this.Size = new System.Drawing.Size(195, 238);
            this.Resize += new System.EventHandler(this.TouchScreen_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpKeys;
    }
}
