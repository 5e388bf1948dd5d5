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
        RadioButton radioShutDown = new RadioButton() { Text = "シャットダウン", Location = new Point(24, 32), AutoSize = true, Checked = true };
        RadioButton radioSuspend = new RadioButton() { Text = "サスペンド", Location = new Point(24, 56), AutoSize = true };
        RadioButton radioHibernate = new RadioButton() { Text = "休止状態", Location = new Point(24, 80), AutoSize = true };
        internal TextBox textBoxFileName = new TextBox() { Location = new Point(12, 132), Size = new Size(370, 23) };

        /// <summary>
        /// 初期化
        /// </summary>
        public FormPower()
        {
            Label labelPower = new Label() { Text = "検索終了後の電源動作", Location = new Point(12, 10), AutoSize = true };
            Label labelFileName = new Label() { Text = "検索結果の保存先", Location = new Point(12, 112), AutoSize = true };
            Button buttonBrowse = new Button() { Text = "参照...", Location = new Point(388, 131), Size = new Size(80, 26) };
            Button buttonOK = new Button() { Text = "検索開始", Location = new Point(282, 172), Size = new Size(90, 26) };
            Button buttonCancel = new Button() { Text = "キャンセル", Location = new Point(378, 172), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            buttonBrowse.Click += buttonBrowse_Click;
            buttonOK.Click += delegate
            {
                if (textBoxFileName.Text.Trim().Length == 0)
                {
                    MessageBox.Show(this, "ファイル名を指定してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { labelPower, radioShutDown, radioSuspend, radioHibernate, labelFileName, textBoxFileName, buttonBrowse, buttonOK, buttonCancel });

            Text = "電源動作を指定して検索";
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
