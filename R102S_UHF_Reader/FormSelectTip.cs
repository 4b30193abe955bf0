/*
 * Builds a small confirm dialog entirely in code: a message label above OK and Cancel buttons.
 * Each button has a DialogResult, so clicking it closes a dialog opened with ShowDialog and
 * returns that result to the caller.
 */
using System.Drawing;
using System.Windows.Forms;

namespace R102S_UHF_Reader
{
    /// <summary>
    /// 确认提示框：确定返回DialogResult.OK，取消返回DialogResult.Cancel
    /// </summary>
    public class FormSelectTip : Form
    {
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public FormSelectTip(string message, string title)
        {
            lblMessage = new Label();
            lblMessage.Name = "lblMessage";
            lblMessage.Text = message;
            lblMessage.Location = new Point(12, 12);
            // Label AutoSize is left off, so the message wraps inside this 316x60 area and any
            // text beyond it is not shown.
            lblMessage.Size = new Size(316, 60);

            btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(150, 80);

            btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(240, 80);

            Text = title;
            ClientSize = new Size(340, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // CenterParent centers the dialog over its owner when it is shown modally.
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            // AcceptButton and CancelButton map Enter to OK and Esc to Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.Add(lblMessage);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
        }
    }
}
