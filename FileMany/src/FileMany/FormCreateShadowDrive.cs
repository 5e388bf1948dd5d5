using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// シャドウドライブ作成画面: records a folder's files into a shadow drive file.
    /// </summary>
    public class FormCreateShadowDrive : Form
    {
        internal TextBox textBoxOriginal = new TextBox() { Location = new Point(12, 30), Size = new Size(456, 23) };
        TextBox textBoxFileName = new TextBox() { Location = new Point(12, 82), Size = new Size(370, 23) };

        /// <summary>
        /// 初期化
        /// </summary>
        public FormCreateShadowDrive()
        {
            Label labelOriginal = new Label() { Text = Resource.ColumnFolder, Location = new Point(12, 10), AutoSize = true };
            Label labelFileName = new Label() { Text = Resource.ShadowDriveFile, Location = new Point(12, 62), AutoSize = true };
            Button buttonBrowse = new Button() { Text = Resource.Browse, Location = new Point(388, 81), Size = new Size(80, 26) };
            Button buttonOK = new Button() { Text = Resource.ShadowDriveCreate, Location = new Point(282, 122), Size = new Size(90, 26) };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(378, 122), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            buttonBrowse.Click += buttonBrowse_Click;
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { labelOriginal, textBoxOriginal, labelFileName, textBoxFileName, buttonBrowse, buttonOK, buttonCancel });

            Text = Resource.ShadowDriveTitle;
            ClientSize = new Size(480, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog() { Filter = Resource.FilterShadow, FilterIndex = 1, AddExtension = true, OverwritePrompt = true, InitialDirectory = AppDomain.CurrentDomain.BaseDirectory })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) { textBoxFileName.Text = dlg.FileName; }
            }
        }

        /// <summary>
        /// Runs the engine's CreateShadowDrive for the folder.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(textBoxOriginal.Text))
            {
                MessageBox.Show(this, Resource.ShadowDriveFolderNotFound, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (textBoxFileName.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Resource.FileNameEmpty, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor = Cursors.WaitCursor;
            Win32Tool.CreateShadowDrive(textBoxOriginal.Text, textBoxFileName.Text.Trim());
            Cursor = Cursors.Default;
            MessageBox.Show(this, Resource.ShadowDriveCreated, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }
}
