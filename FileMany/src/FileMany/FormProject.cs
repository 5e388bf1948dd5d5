using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// プロジェクト編集画面: renames and deletes projects; the first project cannot be deleted.
    /// </summary>
    public class FormProject : Form
    {
        ListBox listBox = new ListBox() { Location = new Point(12, 12), Size = new Size(296, 184), IntegralHeight = false };
        TextBox textBoxName = new TextBox() { Location = new Point(12, 204), Size = new Size(196, 23) };
        Button buttonDelete = new Button() { Text = Resource.ProgressDelete, Location = new Point(12, 236), Size = new Size(90, 26) };

        /// <summary>
        /// 初期化
        /// </summary>
        public FormProject()
        {
            Button buttonRename = new Button() { Text = Resource.ProjectRename, Location = new Point(214, 203), Size = new Size(94, 26) };
            Button buttonClose = new Button() { Text = Resource.Close, Location = new Point(218, 236), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            buttonRename.Click += buttonRename_Click;
            buttonDelete.Click += buttonDelete_Click;
            listBox.SelectedIndexChanged += delegate
            {
                textBoxName.Text = listBox.SelectedIndex >= 0 ? (string)listBox.SelectedItem : "";
                buttonDelete.Enabled = listBox.SelectedIndex > 0;
            };
            Controls.AddRange(new Control[] { listBox, textBoxName, buttonRename, buttonDelete, buttonClose });

            Text = Resource.ProjectEditTitle;
            ClientSize = new Size(320, 274);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = buttonClose;
            UpdateList(0);
        }

        /// <summary>
        /// Refills the list from IniFile and selects the index.
        /// </summary>
        void UpdateList(int index)
        {
            listBox.Items.Clear();
            foreach (string projectName in IniFile.GetProjectList())
            {
                listBox.Items.Add(projectName);
            }
            listBox.SelectedIndex = Math.Min(index, listBox.Items.Count - 1);
        }

        void buttonRename_Click(object sender, EventArgs e)
        {
            int index = listBox.SelectedIndex;
            string name = textBoxName.Text.Trim();
            if (index < 0 || !FormProjectNew.CheckName(this, name, index)) { return; }
            IniFile.RenameProject(index, name);
            UpdateList(index);
        }

        void buttonDelete_Click(object sender, EventArgs e)
        {
            int index = listBox.SelectedIndex;
            if (index <= 0) { return; }
            if (MessageBox.Show(this, string.Format(Resource.ProjectDeleteQ, listBox.SelectedItem), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) { return; }
            IniFile.DeleteProject(index);
            UpdateList(index);
        }
    }
}
