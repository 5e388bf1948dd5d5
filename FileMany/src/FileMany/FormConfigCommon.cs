using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// 共通設定画面: the Settings.Default values a user sets; OK writes them (FormMain saves).
    /// </summary>
    public class FormConfigCommon : Form
    {
        NumericUpDown numericPageGroup, numericHashSize, numericHashMinSize, numericHashNum, numericProxyPort;
        ComboBox comboBoxQuality;
        TextBox textBoxPreviewExt, textBoxProxyServer, textBoxProxyUser, textBoxProxyPass;
        CheckBox checkBoxHashNotMemory, checkBoxHashNotSave, checkBoxHashExitDelete, checkBoxCtrlDelete, checkBoxShiftDelete,
            checkBoxNotConfirm, checkBoxProxyUse, checkBoxEnumNetworkPC;
        Label labelFont;
        Font _font = Settings.Default.FMListViewOutFont;

        /// <summary>
        /// 初期化
        /// </summary>
        public FormConfigCommon()
        {
            Settings s = Settings.Default;
            TabControl tab = new TabControl() { Location = new Point(12, 12), Size = new Size(456, 250) };
            TabPage pagePreview = new TabPage(Resource.ConfigCommonPreview), pageHash = new TabPage(Resource.ColumnHash), pageOperation = new TabPage(Resource.ConfigCommonOperation), pageNetwork = new TabPage(Resource.ConfigCommonNetwork);
            tab.TabPages.AddRange(new TabPage[] { pagePreview, pageHash, pageOperation, pageNetwork });

            AddLabel(pagePreview, Resource.ConfigCommonPageGroup, 16);
            numericPageGroup = AddNumeric(pagePreview, 14, 1, 1000, s.PreviewPageGroup);
            AddLabel(pagePreview, Resource.ConfigCommonQuality, 48);
            comboBoxQuality = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(280, 46), Size = new Size(150, 23) };
            comboBoxQuality.Items.AddRange(new object[] { Resource.ConfigCommonQualityLow, Resource.ConfigCommonQualityNormal, Resource.ConfigCommonQualityHigh });
            comboBoxQuality.SelectedIndex = Math.Max(0, Math.Min(2, s.PreviewQuality));
            pagePreview.Controls.Add(comboBoxQuality);
            AddLabel(pagePreview, Resource.ConfigCommonPreviewExt, 80);
            textBoxPreviewExt = new TextBox() { Text = s.PreviewExtPattern, Location = new Point(12, 102), Size = new Size(418, 23) };
            pagePreview.Controls.Add(textBoxPreviewExt);

            AddLabel(pageHash, Resource.ConfigCommonHashSize, 16);
            numericHashSize = AddNumeric(pageHash, 14, 1, uint.MaxValue, s.HashSize);
            AddLabel(pageHash, Resource.ConfigCommonHashMinSize, 48);
            numericHashMinSize = AddNumeric(pageHash, 46, 0, uint.MaxValue, s.HashMinSize);
            AddLabel(pageHash, Resource.ConfigCommonHashNum, 80);
            numericHashNum = AddNumeric(pageHash, 78, 0, uint.MaxValue, s.HashNum);
            checkBoxHashNotMemory = AddCheck(pageHash, Resource.ConfigCommonHashNotMemory, 112, s.HashNotMemory);
            checkBoxHashNotSave = AddCheck(pageHash, Resource.ConfigCommonHashNotSave, 138, s.HashNotSave);
            checkBoxHashExitDelete = AddCheck(pageHash, Resource.ConfigCommonHashExitDelete, 164, s.HashExitDelete);

            checkBoxCtrlDelete = AddCheck(pageOperation, Resource.ConfigCommonCtrlDelete, 14, s.ShortcutCTRLDelete);
            checkBoxShiftDelete = AddCheck(pageOperation, Resource.ConfigCommonShiftDelete, 40, s.ShortcutShiftDelete);
            checkBoxNotConfirm = AddCheck(pageOperation, Resource.ConfigCommonNotConfirm, 66, s.NotShowConfirmMessage);
            AddLabel(pageOperation, Resource.ConfigCommonFont, 104);
            labelFont = AddLabel(pageOperation, "", 128);
            ShowFont();
            Button buttonFont = new Button() { Text = Resource.ConfigCommonFontChange, Location = new Point(340, 122), Size = new Size(90, 26) };
            buttonFont.Click += buttonFont_Click;
            pageOperation.Controls.Add(buttonFont);

            checkBoxProxyUse = AddCheck(pageNetwork, Resource.ConfigCommonProxyUse, 14, s.ProxyUse);
            AddLabel(pageNetwork, Resource.ConfigCommonProxyServer, 46);
            textBoxProxyServer = AddText(pageNetwork, 44, s.ProxyServer);
            AddLabel(pageNetwork, Resource.ConfigCommonProxyPort, 76);
            numericProxyPort = AddNumeric(pageNetwork, 74, 0, 65535, s.ProxyPort);
            AddLabel(pageNetwork, Resource.ConfigCommonProxyUser, 106);
            textBoxProxyUser = AddText(pageNetwork, 104, s.ProxyUser);
            AddLabel(pageNetwork, Resource.ConfigCommonProxyPass, 136);
            textBoxProxyPass = AddText(pageNetwork, 134, s.ProxyPass);
            textBoxProxyPass.UseSystemPasswordChar = true;
            checkBoxEnumNetworkPC = AddCheck(pageNetwork, Resource.ConfigCommonEnumNetworkPC, 170, s.EnumNetworkPC);

            Button buttonOK = new Button() { Text = "OK", Location = new Point(282, 272), Size = new Size(90, 26) };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(378, 272), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { tab, buttonOK, buttonCancel });

            Text = Resource.ConfigCommonTitle;
            ClientSize = new Size(480, 310);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        static Label AddLabel(Control parent, string text, int y)
        {
            Label label = new Label() { Text = text, Location = new Point(12, y), AutoSize = true };
            parent.Controls.Add(label);
            return label;
        }

        static NumericUpDown AddNumeric(Control parent, int y, decimal min, decimal max, decimal value)
        {
            NumericUpDown numeric = new NumericUpDown() { Minimum = min, Maximum = max, Value = Math.Max(min, Math.Min(max, value)), Location = new Point(280, y), Size = new Size(150, 23) };
            parent.Controls.Add(numeric);
            return numeric;
        }

        static TextBox AddText(Control parent, int y, string text)
        {
            TextBox textBox = new TextBox() { Text = text, Location = new Point(120, y), Size = new Size(310, 23) };
            parent.Controls.Add(textBox);
            return textBox;
        }

        static CheckBox AddCheck(Control parent, string text, int y, bool value)
        {
            CheckBox checkBox = new CheckBox() { Text = text, Checked = value, Location = new Point(12, y), AutoSize = true };
            parent.Controls.Add(checkBox);
            return checkBox;
        }

        void ShowFont()
        {
            labelFont.Text = _font.Name + "  " + _font.SizeInPoints + " pt";
        }

        void buttonFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dlg = new FontDialog() { Font = _font })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    _font = dlg.Font;
                    ShowFont();
                }
            }
        }

        /// <summary>
        /// Writes every value to Settings.Default.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {
            Settings s = Settings.Default;
            s.PreviewPageGroup = (int)numericPageGroup.Value;
            s.PreviewQuality = comboBoxQuality.SelectedIndex;
            s.PreviewExtPattern = textBoxPreviewExt.Text.Trim();
            s.HashSize = (uint)numericHashSize.Value;
            s.HashMinSize = (uint)numericHashMinSize.Value;
            s.HashNum = (uint)numericHashNum.Value;
            s.HashNotMemory = checkBoxHashNotMemory.Checked;
            s.HashNotSave = checkBoxHashNotSave.Checked;
            s.HashExitDelete = checkBoxHashExitDelete.Checked;
            s.ShortcutCTRLDelete = checkBoxCtrlDelete.Checked;
            s.ShortcutShiftDelete = checkBoxShiftDelete.Checked;
            s.NotShowConfirmMessage = checkBoxNotConfirm.Checked;
            s.FMListViewOutFont = _font;
            s.ProxyUse = checkBoxProxyUse.Checked;
            s.ProxyServer = textBoxProxyServer.Text.Trim();
            s.ProxyPort = numericProxyPort.Value;
            s.ProxyUser = textBoxProxyUser.Text;
            s.ProxyPass = textBoxProxyPass.Text;
            s.EnumNetworkPC = checkBoxEnumNetworkPC.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
