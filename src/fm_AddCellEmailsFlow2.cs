/*
 * Collects up to four cell-phone and email pairs for an event, optionally tied to a division or a
 * team, and saves each filled pair through DataAccess before handing the results to the parent
 * fm_Main. The parent passed to the constructor supplies the event id (lieventid) and receives the
 * saved entries in pmcellemaillist, which is rebuilt on every successful Take Photos click. On
 * load the division list is bound and two DotNetBar touch keyboards are attached, a numeric one to
 * the phone boxes and a full one to the email boxes. Every row but the first is then hidden and
 * the window maximized, which raises Resize so Resize_items scales the grid. The phone TextChanged
 * handlers clean the entry, place the caret, enable Take Photos only on a full 10-digit number and
 * move focus to the paired email box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolvoRix
{

    /// <summary>
    /// The entry grid pairs each phone box with an email box by TabIndex: tbPhone01/tbEmail01 use
    /// 10/11, row 2 uses 20/21, row 3 30/31 and row 4 40/41. Resize_items relies on this order to
    /// put each email box on its phone's row, so keep each pair adjacent in tab order when adding
    /// or renumbering rows.
    /// </summary>
    public class fm_AddCellEmailsFlow2 : Form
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
            // Designer-tracked components are released only on an explicit Dispose (disposing
            // true), not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so Form still releases its controls and window handle whether or not
            // there were components.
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
            this.btnTakePhotos = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tbPhone01 = new System.Windows.Forms.MaskedTextBox();
            this.gbEmailCell = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tbEmail02 = new System.Windows.Forms.MaskedTextBox();
            this.tbEmail04 = new System.Windows.Forms.MaskedTextBox();
            this.tbEmail03 = new System.Windows.Forms.MaskedTextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblCell = new System.Windows.Forms.Label();
            this.tbEmail01 = new System.Windows.Forms.MaskedTextBox();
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
            this.tbPhone01.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone01.Location = new System.Drawing.Point(15, 36);
            this.tbPhone01.Mask = "(000)000-0000";
            this.tbPhone01.Name = "tbPhone01";
            this.tbPhone01.Size = new System.Drawing.Size(118, 26);
            this.tbPhone01.TabIndex = 10;
            this.tbPhone01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone01.TextChanged += new System.EventHandler(this.tbPhone01_TextChanged);
            this.tbPhone01.Enter += new System.EventHandler(this.tbPhone01_Enter);
            // 
            // gbEmailCell
            // 
            this.gbEmailCell.Controls.Add(this.btnAdd);
            this.gbEmailCell.Controls.Add(this.tbEmail02);
            this.gbEmailCell.Controls.Add(this.tbEmail04);
            this.gbEmailCell.Controls.Add(this.tbEmail03);
            this.gbEmailCell.Controls.Add(this.lblEmail);
            this.gbEmailCell.Controls.Add(this.lblCell);
            this.gbEmailCell.Controls.Add(this.tbEmail01);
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
            this.tbEmail02.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail02.Location = new System.Drawing.Point(160, 79);
            this.tbEmail02.Name = "tbEmail02";
            this.tbEmail02.Size = new System.Drawing.Size(254, 26);
            this.tbEmail02.TabIndex = 21;
            this.tbEmail02.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail02.Enter += new System.EventHandler(this.tbEmail02_Enter);
            // 
            // tbEmail04
            // 
            this.tbEmail04.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail04.Location = new System.Drawing.Point(160, 165);
            this.tbEmail04.Name = "tbEmail04";
            this.tbEmail04.Size = new System.Drawing.Size(254, 26);
            this.tbEmail04.TabIndex = 41;
            this.tbEmail04.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail04.Enter += new System.EventHandler(this.tbEmail04_Enter);
            // 
            // tbEmail03
            // 
            this.tbEmail03.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail03.Location = new System.Drawing.Point(160, 120);
            this.tbEmail03.Name = "tbEmail03";
            this.tbEmail03.Size = new System.Drawing.Size(254, 26);
            this.tbEmail03.TabIndex = 31;
            this.tbEmail03.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail03.Enter += new System.EventHandler(this.tbEmail03_Enter);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(156, 13);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(111, 20);
            this.lblEmail.TabIndex = 40;
            this.lblEmail.Text = "Email Address";
            // 
            // lblCell
            // 
            this.lblCell.AutoSize = true;
            this.lblCell.Location = new System.Drawing.Point(17, 13);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(98, 20);
            this.lblCell.TabIndex = 39;
            this.lblCell.Text = "Cell Phone #";
            // 
            // tbEmail01
            // 
            this.tbEmail01.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail01.Location = new System.Drawing.Point(160, 36);
            this.tbEmail01.Name = "tbEmail01";
            this.tbEmail01.Size = new System.Drawing.Size(254, 26);
            this.tbEmail01.TabIndex = 11;
            this.tbEmail01.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbEmail01.Enter += new System.EventHandler(this.tbEmail01_Enter);
            // 
            // tbPhone04
            // 
            this.tbPhone04.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone04.Location = new System.Drawing.Point(15, 165);
            this.tbPhone04.Mask = "(000)000-0000";
            this.tbPhone04.Name = "tbPhone04";
            this.tbPhone04.Size = new System.Drawing.Size(118, 26);
            this.tbPhone04.TabIndex = 40;
            this.tbPhone04.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone04.Visible = false;
            this.tbPhone04.TextChanged += new System.EventHandler(this.tbPhone04_TextChanged);
            this.tbPhone04.Enter += new System.EventHandler(this.tbPhone04_Enter);
            // 
            // tbPhone03
            // 
            this.tbPhone03.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone03.Location = new System.Drawing.Point(15, 122);
            this.tbPhone03.Mask = "(000)000-0000";
            this.tbPhone03.Name = "tbPhone03";
            this.tbPhone03.Size = new System.Drawing.Size(118, 26);
            this.tbPhone03.TabIndex = 30;
            this.tbPhone03.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.tbPhone03.Visible = false;
            this.tbPhone03.TextChanged += new System.EventHandler(this.tbPhone03_TextChanged);
            this.tbPhone03.Enter += new System.EventHandler(this.tbPhone03_Enter);
            // 
            // tbPhone02
            // 
            this.tbPhone02.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPhone02.Location = new System.Drawing.Point(15, 79);
            this.tbPhone02.Mask = "(000)000-0000";
            this.tbPhone02.Name = "tbPhone02";
            this.tbPhone02.Size = new System.Drawing.Size(118, 26);
            this.tbPhone02.TabIndex = 20;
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
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(446, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(158, 173);
            this.btnAdd.TabIndex = 102;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // fm_AddCellEmailsFlow2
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
            this.Name = "fm_AddCellEmailsFlow2";
            this.ShowInTaskbar = false;
            this.Text = "Add Phone #\'s";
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
        /// <summary>
        /// Phone boxes use the mask (000)000-0000 with ExcludePromptAndLiterals, so Text holds only
        /// the typed digits. A complete number reads as 10 characters and an untouched box as an
        /// empty string, which is what CleanEntry and btnTakePhotos_Click test.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbPhone01;
        private System.Windows.Forms.GroupBox gbEmailCell;
        private System.Windows.Forms.MaskedTextBox tbPhone04;
        private System.Windows.Forms.MaskedTextBox tbPhone03;
        private System.Windows.Forms.MaskedTextBox tbPhone02;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblCell;
        /// <summary>
        /// Email boxes are MaskedTextBox controls without a Mask, so they take free text. Sharing
        /// the phone boxes' type lets Resize_items and hideall pick both kinds up through
        /// OfType&lt;MaskedTextBox&gt;.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbEmail01;
        private System.Windows.Forms.MaskedTextBox tbEmail02;
        private System.Windows.Forms.MaskedTextBox tbEmail04;
        private System.Windows.Forms.MaskedTextBox tbEmail03;
        /// <summary>
        /// Full keyboard shown inline under the email boxes; its layouts come from
        /// CreateDefaultKeyboard and its colors from _ColorTableCustom.
        /// </summary>
        private DevComponents.DotNetBar.Keyboard.TouchKeyboard PMKeyboard;
        /// <summary>
        /// Keyboard shown inline under the phone boxes; one layout from CreateNumOnlyKeyboard,
        /// colors from _ColorTableCustomNum.
        /// </summary>
        private DevComponents.DotNetBar.Keyboard.TouchKeyboard PMNumKeyboard;
        private System.Windows.Forms.Button btnAdd;

        /// <summary>
        /// Used at two points: GetDivisions on load, and AddNewCellEmail once per filled row on
        /// Take Photos.
        /// </summary>
        private DataAccess dao = new DataAccess();
        /// <summary>
        /// Parent main form. Its lieventid is read when loading divisions and saving rows, and its
        /// pmcellemaillist is replaced with the entries saved here.
        /// </summary>
        private fm_Main p1; 
        /// <summary>
        /// Last phone box that received focus, set by the tbPhoneNN_Enter handlers. It stays null
        /// until a phone box is entered, and entering an email box does not change it.
        /// </summary>
        private MaskedTextBox focusedTextbox;

        public fm_AddCellEmailsFlow2(fm_Main Parentform)
        {
            // InitializeComponent must run first because SetKeyboardColorTables assigns to
            // PMKeyboard and PMNumKeyboard, which are created there.
            InitializeComponent();
            p1 = Parentform;
            SetKeyboardColorTables();
        }

        private void fm_AddCellEmails_Load(object sender, EventArgs e)
        {
            //get values for division combo box
            System.Data.DataTable dt;

            // Divisions are fetched for the parent's current event. A blank row (DivisionID 0, UID
            // and Name empty) goes in at position 0 so the combo opens with nothing chosen, and
            // btnTakePhotos_Click reads that empty UID as no division and no team.
            dt = dao.GetDivisions(p1.lieventid);
            System.Data.DataRow _row = dt.NewRow();
            _row["DivisionID"] = 0;
            _row["UID"] = "";
            _row["Name"] = "";
            dt.Rows.InsertAt(_row, 0);

            // UID is the value member, so SelectedValue carries the prefixed UID string that
            // btnTakePhotos_Click inspects for a D or PMN start, while Name is what the user sees.
            cmbDivision.DataSource = dt;
            cmbDivision.ValueMember = "UID";
            cmbDivision.DisplayMember = "Name";



            // Each phone box gets the numeric keyboard and each email box the full one, both
            // inline, so the keyboard that appears depends on which box has focus.
            PMNumKeyboard.SetShowTouchKeyboard(tbPhone01, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail01, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);
            PMNumKeyboard.SetShowTouchKeyboard(tbPhone02, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail02, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);
            PMNumKeyboard.SetShowTouchKeyboard(tbPhone03, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail03, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);
            PMNumKeyboard.SetShowTouchKeyboard(tbPhone04, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail04, DevComponents.DotNetBar.Keyboard.TouchKeyboardStyle.Inline);

            // Runs before maximizing so rows 2 to 4 are already hidden when the resize lays out
            // the grid. The designer hides only phone boxes 2 to 4; this also hides email boxes 2
            // to 4.
            hideall();

            // Maximizing first means this.Height below is the maximized height. The state change
            // also raises Resize, which calls Resize_items to stretch the grid.
            this.WindowState = FormWindowState.Maximized;
            // Keyboard height is 45% of the form height, rounded by Convert.ToInt16 to the nearest
            // value with ties to even; a 1000-pixel-high form gives 450. Both keyboards share this
            // 300-wide size.
            short iKeyboardHeight = Convert.ToInt16(this.Height * 0.45); 
            Size _KeybordSize = new Size(300, iKeyboardHeight);
            PMKeyboard.Size = _KeybordSize;

            // Key font is 10% of the keyboard height. With 450 the full keyboard's renderer gets
            // 45 and the numeric renderer, given 8 more, gets 53.
            short iFontSize = Convert.ToInt16(iKeyboardHeight * 0.1);
            // CreateDefaultKeyboard builds a new Keyboard on each call, so every instance of this
            // form gets its own layout objects.
            PMKeyboard.KeyboardControl.Keyboard = CreateDefaultKeyboard();
            PMKeyboard.Renderer = new ThreeDRendererF2(iFontSize);
            PMNumKeyboard.Size = _KeybordSize;
            // Creating Numeric keybord

            PMNumKeyboard.KeyboardControl.Keyboard = CreateNumOnlyKeyboard();
            PMNumKeyboard.Renderer = new ThreeDRendererNumF2(iFontSize + 8);

            // Row 1 is made visible again explicitly and asked for focus so the user starts on the
            // first phone number.
            tbPhone01.Visible = true;
            tbPhone01.Focus();
        }
        /// <summary>
        /// Builds two color tables that differ only in key shading. The full keyboard uses light
        /// gray for both dark and light keys. The numeric one uses black for dark keys (its symbol
        /// columns) and white for light keys (its digits). The rest is shared: black background and
        /// text, red pressed keys, IndianRed down keys and dark red toggle text.
        /// </summary>
        private void SetKeyboardColorTables()
        {
            _ColorTableCustom = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            _ColorTableCustom.BackgroundColor = Color.Black;
            _ColorTableCustom.DarkKeysColor = Color.LightGray;
            _ColorTableCustom.KeysColor = Color.White;
            _ColorTableCustom.LightKeysColor = Color.LightGray;
            _ColorTableCustom.PressedKeysColor = Color.Red;
            _ColorTableCustom.TextColor = Color.Black;
            _ColorTableCustom.DownKeysColor = Color.IndianRed;
            _ColorTableCustom.DownTextColor = Color.Black;
            _ColorTableCustom.TopBarTextColor = Color.Black;
            _ColorTableCustom.ToggleTextColor = Color.DarkRed;

            _ColorTableCustomNum = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            _ColorTableCustomNum.BackgroundColor = Color.Black;
            _ColorTableCustomNum.DarkKeysColor = Color.Black;
            _ColorTableCustomNum.KeysColor = Color.White;
            _ColorTableCustomNum.LightKeysColor = Color.White;
            _ColorTableCustomNum.PressedKeysColor = Color.Red;
            _ColorTableCustomNum.TextColor = Color.Black;
            _ColorTableCustomNum.DownKeysColor = Color.IndianRed;
            _ColorTableCustomNum.DownTextColor = Color.Black;
            _ColorTableCustomNum.TopBarTextColor = Color.Black;
            _ColorTableCustomNum.ToggleTextColor = Color.DarkRed;

            // assign the custom color table to all custom keyboards
            PMKeyboard.ColorTable = _ColorTableCustom;
            // The tables are kept in the fields _ColorTableCustom and _ColorTableCustomNum,
            // declared near the end of the class.
            PMNumKeyboard.ColorTable = _ColorTableCustomNum;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves p1.pmcellemaillist untouched, so whatever list an earlier save left there
            // stays as it was.
            Close();
            this.Dispose();
        }

        private void btnTakePhotos_Click(object sender, EventArgs e)
        {

            // Only row 1 is checked here. If both its phone and its email are empty, a red message
            // is shown and the form stays open. An untouched phone box compares equal to the empty
            // string because its literals and prompts are excluded from Text.
            if ((tbPhone01.Text == "" && tbEmail01.Text == ""))
            {
                // lblMessage is AutoSize with red text, so it widens to fit the message.
                lblMessage.Text = "At least one phone number or email is required";
                lblMessage.Visible = true;
                return;
            }
            else
            {
                // Defaults are the typed team name and division id -1. They stand when the blank
                // combo row is chosen or the UID starts with neither D nor PMN.
                string s_teamname = tbTeamName.Text;
                int i_divisionid = -1;
                // SelectedValue is the UID column; the blank row inserted on load gives an empty
                // string and skips both branches.
                if (cmbDivision.SelectedValue.ToString() != "")
                {
                    // A UID starting with D carries the numeric division id after its first
                    // character, so D12 becomes 12. Convert.ToInt32 throws if that remainder is
                    // not a number.
                    if (cmbDivision.SelectedValue.ToString().StartsWith("D"))
                    {
                        // Division
                        i_divisionid = Convert.ToInt32(cmbDivision.SelectedValue.ToString().Substring(1));
                    }
                    else if (cmbDivision.SelectedValue.ToString().StartsWith("PMN"))
                    {
                        // A UID starting with PMN replaces the typed team name with the combo's
                        // display text and leaves the division id at -1.
                        s_teamname = cmbDivision.Text;
                    }
                }
                // Result ID
                string shUID = "";

                // Depending on which fields are populated, pass along values to dataaccsess layer and populate Global Variables.
                p1.pmcellemaillist = new List<pmcellemail>();

                if ((tbPhone01.Text != "" || tbEmail01.Text != ""))
                {
                    shUID = dao.AddNewCellEmail(p1.lieventid, i_divisionid, s_teamname,  tbPhone01.Text, tbEmail01.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone01.Text + " " + tbEmail01.Text));
                }
                // Rows 2 to 4 follow the same rule in row order, so the list keeps row order and
                // skips rows where both boxes are empty.
                if ((tbPhone02.Text != "" || tbEmail02.Text != ""))
                {
                    shUID = dao.AddNewCellEmail(p1.lieventid, i_divisionid, s_teamname, tbPhone02.Text, tbEmail02.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone02.Text + " " + tbEmail02.Text));
                }
                if ((tbPhone03.Text != "" || tbEmail03.Text != ""))
                {
                    shUID = dao.AddNewCellEmail(p1.lieventid, i_divisionid, s_teamname, tbPhone03.Text, tbEmail03.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone03.Text + " " + tbEmail03.Text));
                }
                if ((tbPhone04.Text != "" || tbEmail04.Text != ""))
                {
                    shUID = dao.AddNewCellEmail(p1.lieventid, i_divisionid, s_teamname, tbPhone04.Text, tbEmail04.Text);
                    p1.pmcellemaillist.Add(new pmcellemail(shUID, tbPhone04.Text + " " + tbEmail04.Text));
                }
            }
            // Reached only after the saves; the empty-row-1 case returned earlier and kept the
            // form open for correction.
            Close();
            this.Dispose();
        }

        private static int CompareTabIndex(MaskedTextBox c1, MaskedTextBox c2)
        {
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }
        /// <summary>
        /// Runs on every text change of a phone box. Ten digits means the mask is full, so Take
        /// Photos is enabled and turned green. Anything shorter trims the digits, drops a lone 1,
        /// puts the caret right after the last digit, then disables the button and clears its
        /// color. Because this runs per box, the button state follows whichever phone box changed
        /// last.
        /// </summary>
        private void CleanEntry(MaskedTextBox tb)
        {
            if (tb.Text.Length == 10)
            {
                btnTakePhotos.Enabled = true;
                btnTakePhotos.BackColor = Color.FromArgb(0, 192, 0);
            }
            else
            {
                // The digit string is trimmed before its length is used for the caret position;
                // Text is assigned only when trimming changes it.
                if (tb.Text != tb.Text.Trim())
                {
                    tb.Text = tb.Text.Trim();
                }
                // A box whose only digit is 1 is emptied, so a number cannot start with 1. The
                // caret then goes to index 1 (length 0 plus 1), just inside the opening
                // parenthesis.
                if(tb.Text.Length == 1 && tb.Text == "1")
                {
                    tb.Text = "";
                    tb.Focus();
                    tb.Select(Math.Max(tb.Text.Length + 1, 0), 0); 
                }
                // Text counts digits only, but the caret index also counts the mask literals shown
                // before it: 1 for "(", 2 once past ")" and 3 for longer entries. With 5551 the
                // box shows (555)1___-____ and the caret goes to 4 + 2 = 6, right after the 1.
                // With 7 digits it goes to 7 + 3 = 10, just after the seventh digit. At 6 digits,
                // 6 + 3 = 9 puts it just past the "-".
                short iLenAdj = 1;
                if(tb.Text.Length > 3)
                {
                    iLenAdj = 2;
                }
                if(tb.Text.Length > 5)
                {
                    iLenAdj = 3;
                }
                tb.Focus();
                tb.Select(Math.Max(tb.Text.Length + iLenAdj, 0), 0);

                // Any incomplete number, including a box emptied back to nothing, disables Take
                // Photos until some phone box again reaches 10 digits.
                btnTakePhotos.BackColor = Color.Empty;
                btnTakePhotos.Enabled = false;
            }
        
        }
        private void tbPhone01_TextChanged(object sender, EventArgs e)
        {
            CleanEntry((MaskedTextBox)sender);
            // Once the number is complete, focus moves to the same row's email box. The move goes
            // through BarUtilities.InvokeDelayed with 100 rather than happening inside this
            // TextChanged handler, so it takes place after the current text change has been
            // handled.
            if(tbPhone01.Text.Length == 10)
            {
                DevComponents.DotNetBar.BarUtilities.InvokeDelayed(new MethodInvoker(() =>

                {
                    tbEmail01.Focus();

                }), 100);
            }
        }
        private void tbPhone02_TextChanged(object sender, EventArgs e)
        {
            CleanEntry((MaskedTextBox)sender);
            // Same as row 1: a complete number moves focus to tbEmail02 through the delayed call.
            if (tbPhone02.Text.Length == 10)
            {
                DevComponents.DotNetBar.BarUtilities.InvokeDelayed(new MethodInvoker(() =>

                {
                    tbEmail02.Focus();

                }), 100);
            }
        }
        private void tbPhone03_TextChanged(object sender, EventArgs e)
        {
            CleanEntry((MaskedTextBox)sender);
            // Same as row 1: a complete number moves focus to tbEmail03 through the delayed call.
            if (tbPhone03.Text.Length == 10)
            {
                DevComponents.DotNetBar.BarUtilities.InvokeDelayed(new MethodInvoker(() =>

                {
                    tbEmail03.Focus();

                }), 100);
            }
        }
        private void tbPhone04_TextChanged(object sender, EventArgs e)
        {
            CleanEntry((MaskedTextBox)sender);
            // Same as row 1: a complete number moves focus to tbEmail04 through the delayed call.
            if (tbPhone04.Text.Length == 10)
            {
                DevComponents.DotNetBar.BarUtilities.InvokeDelayed(new MethodInvoker(() =>

                {
                    tbEmail04.Focus();

                }), 100);
            }
        }

        private void tbPhone05_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }
        private void tbPhone06_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }

        private void tbPhone07_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }
        private void tbPhone08_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }

        private void tbPhone09_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }
        private void tbPhone10_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }
        private void tbPhone11_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }
        private void tbPhone12_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                CleanEntry((MaskedTextBox)sender);
            }));
        }
        private void SetMaskedTextBoxSelectAll(MaskedTextBox txtbox)
        {
            txtbox.SelectAll();
        }
        private void tbPhone01_Enter(object sender, EventArgs e)
        {
            // SelectAll is posted with BeginInvoke so it runs after the focus change has finished.
            // Selecting directly inside Enter can be undone by the caret placement that follows a
            // mouse or touch click. With the whole mask selected, the next digit typed replaces
            // the old number.
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            // touchScreen1_OnUserControlButtonClicked reads this field as the box to edit.
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone02_Enter(object sender, EventArgs e)
        {
            // Same as tbPhone01_Enter, for row 2.
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone03_Enter(object sender, EventArgs e)
        {
            // Same as tbPhone01_Enter, for row 3.
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone04_Enter(object sender, EventArgs e)
        {
            // Same as tbPhone01_Enter, for row 4.
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone05_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone06_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone07_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone08_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone09_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone10_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone11_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }
        private void tbPhone12_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                SetMaskedTextBoxSelectAll((MaskedTextBox)sender);
            }));
            focusedTextbox = (MaskedTextBox)sender; 
        }

        private void fm_AddCellPhones_Resize(object sender, EventArgs e)
        {
            Resize_items();
        }

        private void Resize_items()
        {
            // The group box stretches to the form width minus a 35-pixel right margin; a 1024-wide
            // form with the box at Left 12 gives 977.
            gbEmailCell.Width = this.Width - gbEmailCell.Left - 35;
            // Height is half the form height, by integer division, less the box's Top; the -50 and
            // +50 cancel. A 768-high form gives 384 - 111 = 273.
            gbEmailCell.Height = Convert.ToInt32(this.Height / 2 - gbEmailCell.Top - 50 + 50);
            // Take Photos starts 20 pixels right of the division combo (Right 360 at designer
            // size, so Left 380) and stretches to 18 pixels short of Cancel, which ends flush with
            // the group box. With the box Right at 989 and Cancel 95 wide, Take Photos is 989 - 95
            // - 18 - 380 = 496 wide and Cancel starts at 894.
            btnTakePhotos.Left = cmbDivision.Right + 20;
            btnTakePhotos.Width = (gbEmailCell.Right - btnCancel.Width - 18) - btnTakePhotos.Left;
            btnCancel.Left = btnTakePhotos.Right + 18;
            // Height is 18.6% of the width, so 496 gives 92. The designer's MaximumSize height of
            // 75 caps it, and Cancel copies whatever height Take Photos ends up with.
            btnTakePhotos.Height = Convert.ToInt16(btnTakePhotos.Width * .186);
            btnCancel.Height = btnTakePhotos.Height;
            // i counts phone rows from 1; row n's top is (n-1) row pitches plus 35.
            short i = 1;
            // Row pitch is the group box height over 4.5, less 2, and boxes are 70% of the pitch
            // tall. For height 273: 273 / 4.5 = 60.7, minus 2 is 58.7, rounded to 59, giving a box
            // height of 41.
            short i_topoffset = Convert.ToInt16((gbEmailCell.Height / 4.5) - 2); //2 pixel linespacing 
            short i_vertsize = Convert.ToInt16(i_topoffset * .7);
            // A column unit is the group width over 3.2. Phone boxes are 90% of it, email boxes
            // start at its edge and are 1.9 units wide, and the font is a tenth of the phone
            // width. For width 977: unit 305, phone 274 (274.5 rounds to even), email Left 305 and
            // width 580 (579.5 rounds to even), font 27.4.
            int i_horizphonesize = Convert.ToInt32(gbEmailCell.Width / 3.2);
            int i_horizphonesize2 = Convert.ToInt32(i_horizphonesize * .9);
            int i_horizemailsize = Convert.ToInt32((i_horizphonesize * 1.9));
            float fFontsize = i_horizphonesize2 / 10f; 
            int i2 = 0;
            //loop through gbEmailCell
            foreach (MaskedTextBox c in gbEmailCell.Controls.OfType<MaskedTextBox>().OrderBy(c => c.TabIndex))
            {
                // Controls arrive in TabIndex order (10, 11, 20, 21, ...), so each phone box comes
                // just before its email box. The phone sets the row top in i2 and advances i, and
                // the email reuses i2. The branch is chosen by "Phone" in the control Name, and
                // phone boxes keep their designer Left of 15; only email boxes move sideways.
                if (c.Name.Contains("Phone"))
                {
                    c.Size = new Size(i_horizphonesize2, i_vertsize);
                    c.Font = new System.Drawing.Font(c.Font.Name, fFontsize, c.Font.Style, c.Font.Unit);
                    // With a 59-pixel pitch the row tops are 35, 94, 153 and 212.
                    c.Top = ((i_topoffset * (i-1)) + 25) + 10;
                    //keep the top of this row so the email entry of the same row can use it
                    i2 = c.Top;
                    i++;
                }
                else
                {
                    c.Left = i_horizphonesize;
                    c.Size = new Size(i_horizemailsize, i_vertsize);
                    c.Font = new System.Drawing.Font(c.Font.Name, fFontsize, c.Font.Style, c.Font.Unit);
                    // The Email Address header follows the first email box so it stays above that
                    // column as it moves.
                    if (c.Name == "tbEmail01")
                    {
                        lblEmail.Left = c.Left; 
                    }
                    // Uses the top saved by the preceding phone box; i2 starts at 0, so an email
                    // box visited before any phone box would land at the top of the group.
                    c.Top = i2;
                }
            }
        }


        protected void touchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Nothing happens until some phone box has been entered and recorded in
            // focusedTextbox.
            if (focusedTextbox != null)
            {
                // A button with empty Text acts as backspace: it drops the last character, or
                // empties the box when one character or none is left.
                if (button.Text == "")
                {
                    if (focusedTextbox.Text.Length > 1)
                        focusedTextbox.Text = focusedTextbox.Text.Substring(0, focusedTextbox.Text.Length - 1);
                    else
                        focusedTextbox.Text = "";
                }
                else
                {
                    // When MyGlobal.bTouch is set, the button's text replaces the box contents;
                    // otherwise it is appended to them.
                    if (MyGlobal.bTouch)
                    {
                        focusedTextbox.Text = button.Text;
                    }
                    else
                    {
                        MyGlobal.bTouch = false;
                        focusedTextbox.Text = (focusedTextbox.Text + button.Text);
                    }
                }
            }
        }

        private void hideall()
        {
            foreach (Control c in gbEmailCell.Controls.OfType<MaskedTextBox>().OrderBy(c => c.TabIndex))
            {
                // Row 1's phone and email stay visible and every other MaskedTextBox in the group
                // box is hidden, matched by Name.
                if (c is MaskedTextBox && ((MaskedTextBox)c).Name != "tbPhone01" && ((MaskedTextBox)c).Name != "tbEmail01")
                {
                    ((MaskedTextBox)c).Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds a single-layout keyboard of four rows: dark symbol keys on the left, a gap, a
        /// light 1 to 9 block, a gap, then a column of command and symbol keys. The bottom row
        /// holds 0, the decimal separator and a 21-wide Space key. Backspace sends {BACKSPACE} in
        /// SendKeys notation.
        /// </summary>
        public static DevComponents.DotNetBar.Keyboard.Keyboard CreateNumOnlyKeyboard()
        {
            DevComponents.DotNetBar.Keyboard.Keyboard keyboard = new DevComponents.DotNetBar.Keyboard.Keyboard();
            DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout layout1 = new DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout();
            keyboard.Layouts.Add(layout1);
            // The width and height arguments give equal 10-unit keys except Backspace (15) and the
            // half key (5). Rows 1 to 3 each add up to 120 units; row 1 is 4×10 + 5 + 3×10 + 5 +
            // 15 + 5 + 10 + 10.
            layout1.AddKey("!", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("@", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("#", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("$", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);

            layout1.AddKey("1", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddKey("2", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddKey("3", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("Backspace", "{BACKSPACE}", "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddKey("½", "", "", 5, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("-", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("+", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddLine();

            layout1.AddKey(";", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey(":", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("\"", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("%", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("4", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddKey("5", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddKey("6", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey("Enter", "",  "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("&", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("/", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("*", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddLine();

            layout1.AddKey("(", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey(")", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("[", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("]", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);

            layout1.AddKey("7", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddKey("8", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddKey("9", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout1.AddSpace(5);

            layout1.AddKey("Tab", "",  "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("_", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("\\", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("=", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddLine();


            layout1.AddKey("...", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("&123", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey(":-)", "}", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("<", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddSpace(16);
            layout1.AddKey("0", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);

            // The decimal key takes the current culture's NumberDecimalSeparator, so it shows a
            // comma or a period according to the machine's regional settings.
            layout1.AddKey(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddSpace(5);
            layout1.AddKey(">", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout1.AddKey("Space", "", "", 21, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);

            layout1.AddLine();

            return keyboard;
        }
        /// <summary>
        /// Builds five layouts, and their order of addition matters: 0 is lowercase with @ and the
        /// .edu/.org/.com keys, 1 uppercase, 2 Ctrl-combination keys, 3 symbols with a digit block,
        /// and 4 uppercase with Toggled Shift keys. The integer after the key style matches these
        /// positions: Shift in layout 0 passes 1, &amp;123 passes 3, and the Shift keys in layouts
        /// 1 and 4 pass 0. Reordering the Layouts.Add calls would change what those keys point at.
        /// </summary>
        public static DevComponents.DotNetBar.Keyboard.Keyboard CreateDefaultKeyboard()
        {
            DevComponents.DotNetBar.Keyboard.Keyboard keyboard = new DevComponents.DotNetBar.Keyboard.Keyboard();

            #region "1"
            DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout layout = new DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout();
            keyboard.Layouts.Add(layout);

            // Specify the list of keys on first layout
            layout.AddKey("1");
            layout.AddKey("2");
            layout.AddKey("3");
            layout.AddKey("4");
            layout.AddKey("5");
            layout.AddKey("6");
            layout.AddKey("7");
            layout.AddKey("8");
            layout.AddKey("9");
            layout.AddKey("0");
            layout.AddKey("-");
            layout.AddKey("_");
            layout.AddLine();

            layout.AddSpace(5);
            layout.AddKey("q");
            layout.AddKey("w");
            layout.AddKey("e");
            layout.AddKey("r");
            layout.AddKey("t");
            layout.AddKey("y");
            layout.AddKey("u");
            layout.AddKey("i");
            layout.AddKey("o");
            layout.AddKey("p");
            layout.AddKey("Backspace", "{BACKSPACE}", "", 20, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -1, -1);
            layout.AddLine();

            layout.AddSpace(10);
            layout.AddKey("a");
            layout.AddKey("s");
            layout.AddKey("d");
            layout.AddKey("f");
            layout.AddKey("g");
            layout.AddKey("h");
            layout.AddKey("j");
            layout.AddKey("k");
            layout.AddKey("l");
            layout.AddKey("'");
            layout.AddLine();

            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, 1, -1);
            layout.AddKey("z");
            layout.AddKey("x");
            layout.AddKey("c");
            layout.AddKey("v");
            layout.AddKey("b");
            layout.AddKey("n");
            layout.AddKey("m");
            layout.AddKey(",");
            layout.AddKey(".");
            layout.AddKey("?");
            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, 1, -1);
            layout.AddLine();

            layout.AddKey("&123", "", "", 16, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, 3,-1);
            layout.AddKey("@");
            // The space bar is 59 units wide, and the three domain keys put whole address endings
            // on a single key.
            layout.AddKey(" ", null, "", 59, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -1, -1);
            layout.AddKey(".edu", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout.AddKey(".org", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout.AddKey(".com", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);

            // Specify the list of keys on second layout
            layout = new DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout();
            // Layout 1, uppercase. Its letter keys pass -2 after their style, unlike the -1 on the
            // number row and Backspace. Its Shift keys use KeyStyle.Pressed and pass 0 and 4, the
            // positions of the lowercase layout and the Toggled-shift layout.
            keyboard.Layouts.Add(layout);

            layout.AddKey("1");
            layout.AddKey("2");
            layout.AddKey("3");
            layout.AddKey("4");
            layout.AddKey("5");
            layout.AddKey("6");
            layout.AddKey("7");
            layout.AddKey("8");
            layout.AddKey("9");
            layout.AddKey("0");
            layout.AddKey("-");
            layout.AddKey("_");
            layout.AddLine();

            layout.AddSpace(5);
            layout.AddKey("Q", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("W", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("E", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("R", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("T", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("Y", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("U", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("I", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("O", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("P", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("Backspace", "{BACKSPACE}", "", 20, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -1, -1);
            layout.AddLine();

            layout.AddSpace(10);
            layout.AddKey("A", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("S", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("D", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("F", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("G", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("H", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("J", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("K", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("L", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("\"", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddLine();

            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Pressed, 0, 4);
            layout.AddKey("Z", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("X", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("C", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("V", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("B", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("N", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("M", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey(";", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey(":", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("!", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Pressed, 0, 4);
            layout.AddLine();

            layout.AddKey("&123", "", "", 16, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, 3, -1);
            layout.AddKey("@");
            layout.AddKey(" ", null, "", 59, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey(".edu", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout.AddKey(".org", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout.AddKey(".com", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            #endregion
            #region "2"

            // Creting Control keyboard
            layout = new DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout();
            // Layout 2 sends Ctrl combinations in SendKeys notation, where ^ means Ctrl. The c key
            // sends ^c with the hint Copy, and Enter, Backspace and the arrows send ^{ENTER},
            // ^{BACKSPACE}, ^{LEFT} and ^{RIGHT}.
            keyboard.Layouts.Add(layout);

            layout.AddKey("q", "^q", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("w", "^w", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("e", "^e", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("r", "^r", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("t", "^t", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("y", "^y", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("u", "^u", "Underline", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("i", "^i", "Italic", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("o", "^o", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("p", "^p", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("Backspace", "^{BACKSPACE}", "", 20, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddLine();

            layout.AddSpace(4);
            layout.AddKey("a", "^a", "Select all", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("s", "^s", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("d", "^d", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("f", "^f", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("g", "^g", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("h", "^h", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("j", "^j", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("k", "^k", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("l", "^l", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("'", "^'", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("Enter", "^{ENTER}", "", 17, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddLine();

            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, 1, -1);
            layout.AddKey("z", "^z", "Undo", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("x", "^x", "Cut", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("c", "^c", "Copy", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("v", "^v", "Paste", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("b", "^b", "Bold", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("n", "^n", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("m", "^m", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey(",", "^,", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey(".", "^.", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("?", "^?", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, 1, -1);
            layout.AddLine();

            layout.AddKey("&123", "", "", 16, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, 3, -1);
            layout.AddKey(" ", "^ ", "", 59, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -2, -1);
            layout.AddKey("<", "^{LEFT}", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -2, -1);
            layout.AddKey(">", "^{RIGHT}", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -2, -1);

            #endregion


            layout = new DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout();
            // Layout 3 puts symbols on the left and a 1 to 9 block on the right. Characters that
            // SendKeys treats as special (+, %, parentheses, brackets) are wrapped in braces so
            // they are typed literally. The abc key passes -2 like the letter keys of layout 1,
            // and Bcks sends {BACKSPACE}.
            keyboard.Layouts.Add(layout);

            layout.AddKey("!");
            layout.AddKey("@");
            layout.AddKey("#");
            layout.AddKey("$");
            layout.AddKey("½");
            layout.AddKey("-");
            layout.AddKey("+", "{+}");
            layout.AddSpace(5);
            layout.AddKey("1", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddKey("2", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddKey("3", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddLine();
            layout.AddKey(";");
            layout.AddKey(":");
            layout.AddKey("\"");
            layout.AddKey("%", "{%}");
            layout.AddKey("&");
            layout.AddKey("/");
            layout.AddKey("*");
            layout.AddSpace(5);
            layout.AddKey("4", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddKey("5", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddKey("6", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddLine();
            layout.AddKey("(", "{(}");
            layout.AddKey(")", "{)}");
            layout.AddKey("[", "{[}");
            layout.AddKey("]", "{]}");
            layout.AddKey("_");
            layout.AddKey("\\");
            layout.AddKey("=");
            layout.AddSpace(5);
            layout.AddKey("7", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddKey("8", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddKey("9", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddLine();

            layout.AddKey("abc", "", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -2, -1);
            layout.AddSpace(55);
            layout.AddKey("Bcks", "{BACKSPACE}", "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout.AddSpace(15);
            layout.AddKey("0", null, "", 10, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Light, -1, -1);
            layout.AddSpace(10);


            layout.AddLine();
            #region "4"
            layout = new DevComponents.DotNetBar.Keyboard.LinearKeyboardLayout();
            // Layout 4 repeats layout 1's uppercase letters with the short AddKey form; its Shift
            // keys use KeyStyle.Toggled and pass 0. This is the position 4 that layout 1's Shift
            // keys pass.
            keyboard.Layouts.Add(layout);

            layout.AddKey("1");
            layout.AddKey("2");
            layout.AddKey("3");
            layout.AddKey("4");
            layout.AddKey("5");
            layout.AddKey("6");
            layout.AddKey("7");
            layout.AddKey("8");
            layout.AddKey("9");
            layout.AddKey("0");
            layout.AddKey("-");
            layout.AddKey("_");
            layout.AddLine();

            layout.AddSpace(5);
            layout.AddKey("Q");
            layout.AddKey("W");
            layout.AddKey("E");
            layout.AddKey("R");
            layout.AddKey("T");
            layout.AddKey("Y");
            layout.AddKey("U");
            layout.AddKey("I");
            layout.AddKey("O");
            layout.AddKey("P");
            layout.AddKey("Backspace", "{BACKSPACE}", "", 20, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -1, -1);
            layout.AddLine();

            layout.AddSpace(10);
            layout.AddKey("A");
            layout.AddKey("S");
            layout.AddKey("D");
            layout.AddKey("F");
            layout.AddKey("G");
            layout.AddKey("H");
            layout.AddKey("J");
            layout.AddKey("K");
            layout.AddKey("L");
            layout.AddKey("'");
            layout.AddLine();

            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Toggled, 0, -1);
            layout.AddKey("Z");
            layout.AddKey("X");
            layout.AddKey("C");
            layout.AddKey("V");
            layout.AddKey("B");
            layout.AddKey("N");
            layout.AddKey("M");
            layout.AddKey(",");
            layout.AddKey(".");
            layout.AddKey("?");
            layout.AddKey("Shift", "", "", 12, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Toggled, 0, -1);
            layout.AddLine();

            layout.AddKey("&123", "", "", 16, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, 3, -1);
            layout.AddKey("@");
            layout.AddKey(" ", null, "", 59, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Normal, -1, -1);
            layout.AddKey(".edu", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout.AddKey(".org", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            layout.AddKey(".com", null, "", 15, 10, DevComponents.DotNetBar.Keyboard.KeyStyle.Dark, -1, -1);
            #endregion
            return keyboard;
        }

        /// <summary>
        /// Runs on every open of the full keyboard and turns off its top bar, leaving only the keys
        /// inline under the box. The cast of sender means the handler must stay attached to a
        /// TouchKeyboard event.
        /// </summary>
        private void PMKeyboard_KeyboardOpened(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Keyboard.TouchKeyboard touchKeyboard = (DevComponents.DotNetBar.Keyboard.TouchKeyboard)sender;
            touchKeyboard.KeyboardControl.IsTopBarVisible = false;
        }
        /// <summary>
        /// Same as PMKeyboard_KeyboardOpened, for the numeric keyboard.
        /// </summary>
        private void PMNumKeyboard_KeyboardOpened(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Keyboard.TouchKeyboard touchKeyboard = (DevComponents.DotNetBar.Keyboard.TouchKeyboard)sender;
            touchKeyboard.KeyboardControl.IsTopBarVisible = false;
        }

        /// <summary>
        /// Both tables are created in SetKeyboardColorTables during construction and assigned to
        /// the two keyboards there.
        /// </summary>
        private DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable _ColorTableCustom;
        private DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable _ColorTableCustomNum;

        private void tbEmail01_Enter(object sender, EventArgs e)
        {
        }

        private void tbEmail02_Enter(object sender, EventArgs e)
        {
        }

        private void tbEmail03_Enter(object sender, EventArgs e)
        {
        }

        private void tbEmail04_Enter(object sender, EventArgs e)
        {
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens fm_AddOneCellEmailFlow2 modally, centered over this form, and passes this form
            // to it. Control returns here only after that dialog closes, and no result from it is
            // read here.
            fm_AddOneCellEmailFlow2 f = new fm_AddOneCellEmailFlow2(this);
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }
    }
}
