using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// プロジェクト新規作成画面
    /// </summary>
    public class FormProjectNew : Form
    {
        TextBox textBoxName = new TextBox() { Location = new Point(12, 32), Size = new Size(296, 23) };

        /// <summary>
        /// 初期化
        /// </summary>
        public FormProjectNew()
        {
            Label label = new Label() { Text = Resource.ProjectNewName, Location = new Point(12, 12), AutoSize = true };
            Button buttonOK = new Button() { Text = "OK", Location = new Point(122, 68), Size = new Size(90, 26) };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(218, 68), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { label, textBoxName, buttonOK, buttonCancel });

            Text = Resource.ProjectNewTitle;
            ClientSize = new Size(320, 106);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// Creates the project from the defaults and selects it.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            if (!CheckName(this, name, -1)) { return; }
            int index = IniFile.GetProjectList().Count;
            IniFile.NewProject(name);
            IniFile.SelectProject(index);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Refuses an empty name or one that another project (not self) has, with a message.
        /// </summary>
        internal static bool CheckName(IWin32Window owner, string name, int self)
        {
            if (name.Length == 0)
            {
                MessageBox.Show(owner, Resource.ProjectNameEmpty, Resource.ProjectCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            int i = 0;
            foreach (string projectName in IniFile.GetProjectList())
            {
                if (i != self && string.Compare(projectName, name, true) == 0)
                {
                    MessageBox.Show(owner, Resource.ProjectNameExists, Resource.ProjectCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                i++;
            }
            return true;
        }
    }
}
