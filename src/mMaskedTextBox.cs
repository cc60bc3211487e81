/*
 * A user control that edits a dotted four-part address in four text boxes, one per part. The
 * getter parses and range-checks each part, and the setter splits a string back across the boxes.
 * One key-press handler is shared by all four boxes: it filters keys and moves focus when '.' is
 * typed.
 */
using System;
using System.Windows.Forms;

namespace 网络状态mPing
{
    public partial class mMaskedTextBox : UserControl
    {
        private TextBox[] mParts;

        public mMaskedTextBox()
        {
            InitializeComponent();

            // The array order is the part order, which the getter, the setter and the focus jump
            // all depend on.
            mParts = new TextBox[] { txtIP1, txtIP2, txtIP3, txtIP4 };
        }

        public string IPAddress
        {
            get
            {
                string[] values = new string[mParts.Length];
                for (int i = 0; i < mParts.Length; i++)
                {
                    int part;
                    // A part of "007" gives 7 and is written back as "7"; an empty part or "256"
                    // makes the whole address null.
                    if (!int.TryParse(mParts[i].Text, out part) || part < 0 || part > 255)
                        return null;
                    values[i] = part.ToString();
                }
                return String.Join(".", values);
            }
            set
            {
                string[] values = String.IsNullOrEmpty(value) ? new string[0] : value.Split('.');
                for (int i = 0; i < mParts.Length; i++)
                    mParts[i].Text = i < values.Length ? values[i] : "";
            }
        }

        private void txtIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            int index = Array.IndexOf(mParts, sender);

            // 输入点号时跳到下一段
            if (e.KeyChar == '.')
            {
                // A '.' typed in the last part is swallowed without moving focus.
                if (index < mParts.Length - 1)
                {
                    mParts[index + 1].Focus();
                    mParts[index + 1].SelectAll();
                }
                e.Handled = true;
            }
            else if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
