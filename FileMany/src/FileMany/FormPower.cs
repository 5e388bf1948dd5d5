using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 検索終了後の電源動作の指定画面: the power action and the file the results are saved to.
    /// </summary>
    public class FormPower : Form
    {
        RadioButton radioShutDown = new RadioButton() { Text = Resource.PowerShutDown, Location = new Point(24, 32), AutoSize = true, Checked = true };
        RadioButton radioSuspend = new RadioButton() { Text = Resource.PowerSuspend, Location = new Point(24, 56), AutoSize = true };
        RadioButton radioHibernate = new RadioButton() { Text = Resource.PowerHibernate, Location = new Point(24, 80), AutoSize = true };
        internal TextBox textBoxFileName = new TextBox() { Location = new Point(12, 132), Size = new Size(370, 23) };

        /// <summary>
        /// 初期化
        /// </summary>
        public FormPower()
        {
            Label labelPower = new Label() { Text = Resource.PowerLabel, Location = new Point(12, 10), AutoSize = true };
            Label labelFileName = new Label() { Text = Resource.PowerFileName, Location = new Point(12, 112), AutoSize = true };
            Button buttonBrowse = new Button() { Text = Resource.Browse, Location = new Point(388, 131), Size = new Size(80, 26) };
            Button buttonOK = new Button() { Text = Resource.PowerStart, Location = new Point(282, 172), Size = new Size(90, 26) };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(378, 172), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            buttonBrowse.Click += buttonBrowse_Click;
            buttonOK.Click += delegate
            {
                if (textBoxFileName.Text.Trim().Length == 0)
                {
                    MessageBox.Show(this, Resource.FileNameEmpty, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { labelPower, radioShutDown, radioSuspend, radioHibernate, labelFileName, textBoxFileName, buttonBrowse, buttonOK, buttonCancel });

            Text = Resource.PowerTitle;
            ClientSize = new Size(480, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            textBoxFileName.Text = AppDomain.CurrentDomain.BaseDirectory + Resource.SaveDefaultFilename + ".fmo";
        }

        /// <summary>
        /// 選ばれた電源動作
        /// </summary>
        public PowerSelect GetPowerSelect()
        {
            if (radioSuspend.Checked) { return PowerSelect.powerSuspend; }
            if (radioHibernate.Checked) { return PowerSelect.powerHibernate; }
            return PowerSelect.powerShutDown;
        }

        void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog() { Filter = Resource.FileFilter, FilterIndex = 1, AddExtension = true, OverwritePrompt = true, FileName = textBoxFileName.Text })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) { textBoxFileName.Text = dlg.FileName; }
            }
        }
    }
}
