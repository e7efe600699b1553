using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;

namespace SolvoRix
{
    /// <summary>
    /// One more phone and email row for fm_AddCellEmailsFlow2: Add writes them into the parent's
    /// first hidden row (rows 2 to 4) and shows it; Cancel changes nothing.
    /// </summary>
    public partial class fm_AddOneCellEmailFlow2 : Form
    {
        private fm_AddCellEmailsFlow2 p1;

        public fm_AddOneCellEmailFlow2(fm_AddCellEmailsFlow2 Parentform)
        {
            InitializeComponent();
            p1 = Parentform;
        }

        private void fm_AddOneCellEmailFlow2_Load(object sender, EventArgs e)
        {
            PMNumKeyboard.SetShowTouchKeyboard(tbPhone, TouchKeyboardStyle.Inline);
            PMKeyboard.SetShowTouchKeyboard(tbEmail, TouchKeyboardStyle.Inline);
            Size tkbSize = new Size(300, Convert.ToInt16(this.Height * 0.5));
            PMKeyboard.Size = tkbSize;
            PMKeyboard.KeyboardControl.Keyboard = fm_AddCellEmailsFlow2.CreateDefaultKeyboard();
            PMKeyboard.Renderer = new ThreeDRendererF2(Convert.ToInt16(tkbSize.Height * 0.10));
            PMNumKeyboard.Size = tkbSize;
            PMNumKeyboard.KeyboardControl.Keyboard = fm_AddCellEmailsFlow2.CreateNumOnlyKeyboard();
            PMNumKeyboard.Renderer = new ThreeDRendererNumF2(Convert.ToInt16(tkbSize.Height * 0.10) + 8);
            tbPhone.Focus();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (tbPhone.Text == "" && tbEmail.Text == "")
            {
                return;
            }
            for (int row = 2; row <= 4; row++)
            {
                Control phone = p1.Controls.Find("tbPhone0" + row, true)[0];
                Control email = p1.Controls.Find("tbEmail0" + row, true)[0];
                if (!phone.Visible && !email.Visible)
                {
                    phone.Text = tbPhone.Text;
                    // Mono raises TextChanged while the box still reads its display text; raise it
                    // once more now that Text holds the digits, so the parent checks the number.
                    typeof(Control).GetMethod("OnTextChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(phone, new object[] { EventArgs.Empty });
                    email.Text = tbEmail.Text;
                    phone.Visible = true;
                    email.Visible = true;
                    break;
                }
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
