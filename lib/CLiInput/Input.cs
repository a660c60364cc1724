/*
 * Modal single-line text prompt built in code: a message label, a text box limited to maxLength,
 * and OK and Cancel buttons whose DialogResult closes the form. Callers use only the static Show,
 * which creates, shows and disposes the form. Show writes the typed text back through the ref
 * parameter only when OK is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLiInput
{
    /// <summary>
    /// 输入框
    /// </summary>
    public class Input : Form
    {
        private Label lblMessage = new Label();
        private TextBox txtText = new TextBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        /// <summary>
        /// The layout uses a fixed 340 by 150 client area with absolute bounds; the label gets 316
        /// by 70 pixels for the message.
        /// </summary>
        private Input(string title, string message, string defaultText, int maxLength)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 150);
            lblMessage.Name = "lblMessage";
            lblMessage.Text = message;
            lblMessage.SetBounds(12, 9, 316, 70);
            txtText.Name = "txtText";
            txtText.MaxLength = maxLength;
            txtText.Text = defaultText;
            txtText.SetBounds(12, 84, 316, 21);
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(172, 115, 75, 25);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(253, 115, 75, 25);
            Controls.AddRange(new Control[] { lblMessage, txtText, btnOK, btnCancel });
            // Enter presses OK and Esc presses Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 显示输入框，确定时 text 为输入的内容
        /// </summary>
        public static DialogResult Show(ref string text, string title, string message, string defaultText, int maxLength)
        {
            using (Input input = new Input(title, message, defaultText, maxLength))
            {
                DialogResult dr = input.ShowDialog();
                if (dr == DialogResult.OK)
                    text = input.txtText.Text;
                return dr;
            }
        }
    }
}
