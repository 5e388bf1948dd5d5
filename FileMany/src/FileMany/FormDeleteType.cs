using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 削除方法の選択画面 (selected rows): lists the files; type 0 recycle, 1 normal, 2/3 safe delete algo 0/1.
    /// </summary>
    public class FormDeleteType : Form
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
        /// 初期化
        /// </summary>
        public FormDeleteType(List<string> fullPaths)
        {
            ListBox listBox = new ListBox() { Location = new Point(12, 12), Size = new Size(456, 140), IntegralHeight = false, HorizontalScrollbar = true };
            listBox.Items.AddRange(fullPaths.ToArray());
            string[] texts = { Resource.DeleteTypeRecycle, Resource.DeleteTypeNormal, Resource.DeleteTypeSafe1, Resource.DeleteTypeSafe3 };
            _radios = new RadioButton[texts.Length];
            for (int i = 0; i < texts.Length; i++)
            {
                _radios[i] = new RadioButton() { Text = texts[i], Location = new Point(24, 162 + i * 24), AutoSize = true };
            }
            _radios[0].Checked = true;

            Button buttonOK = new Button() { Text = Resource.ProgressDelete, Location = new Point(282, 264), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(378, 264), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            Controls.Add(listBox);
            Controls.AddRange(_radios);
            Controls.AddRange(new Control[] { buttonOK, buttonCancel });

            Text = Resource.ProgressDelete;
            ClientSize = new Size(480, 302);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }
    }
}
