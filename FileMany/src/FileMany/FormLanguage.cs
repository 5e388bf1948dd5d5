using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 言語の選択画面: index 0 日本語, 1 English; Cancel leaves the current language selected.
    /// </summary>
    public class FormLanguage : Form
    {
        internal ComboBox comboBoxLanguage = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 32), Size = new Size(216, 23) };

        /// <summary>
        /// 初期化
        /// </summary>
        public FormLanguage()
        {
            comboBoxLanguage.Items.AddRange(new object[] { "日本語", "English" });
            int current = Settings.Default.Language == "en" ? 1 : 0;
            comboBoxLanguage.SelectedIndex = current;
            Label label = new Label() { Text = Resource.LanguageLabel, Location = new Point(12, 12), AutoSize = true };
            Button buttonOK = new Button() { Text = "OK", Location = new Point(42, 68), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(138, 68), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { label, comboBoxLanguage, buttonOK, buttonCancel });
            FormClosed += delegate { if (DialogResult != DialogResult.OK) { comboBoxLanguage.SelectedIndex = current; } };

            Text = Resource.LanguageTitle;
            ClientSize = new Size(240, 106);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }
    }
}
