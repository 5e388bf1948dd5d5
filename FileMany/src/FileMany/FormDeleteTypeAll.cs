using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 削除方法の選択画面 (checked files): type 0 recycle, 1 normal, 2/3 safe delete algo 0/1, 4 move.
    /// </summary>
    public class FormDeleteTypeAll : Form
    {
        RadioButton[] _radios;

        /// <summary>
        /// 選ばれた削除方法
        /// </summary>
        public int type
        {
            get { return Array.FindIndex(_radios, r => r.Checked); }
        }

        /// <summary>
        /// 初期化: the project's way is preselected.
        /// </summary>
        public FormDeleteTypeAll()
        {
            string[] texts = { Resource.DeleteTypeRecycle, Resource.DeleteTypeNormal, Resource.DeleteTypeSafe1, Resource.DeleteTypeSafe3, string.Format(Resource.DeleteTypeMove, IniFile.project.DeleteMoveFolder) };
            _radios = new RadioButton[texts.Length];
            for (int i = 0; i < texts.Length; i++)
            {
                _radios[i] = new RadioButton() { Text = texts[i], Location = new Point(24, 36 + i * 24), Size = new Size(420, 22), AutoEllipsis = true };
            }
            IniFile.ProjectIniInfo project = IniFile.project;
            _radios[project.DeleteMove ? 4 : project.DeleteSafety ? (project.DeleteSafetyAlgo == 1 ? 3 : 2) : project.DeleteNormal ? 1 : 0].Checked = true;

            Label label = new Label() { Text = Resource.DeleteTypeAllLabel, Location = new Point(12, 12), AutoSize = true };
            Button buttonOK = new Button() { Text = "OK", Location = new Point(264, 164), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(360, 164), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            Controls.Add(label);
            Controls.AddRange(_radios);
            Controls.AddRange(new Control[] { buttonOK, buttonCancel });

            Text = Resource.ProgressDelete;
            ClientSize = new Size(462, 202);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }
    }
}
