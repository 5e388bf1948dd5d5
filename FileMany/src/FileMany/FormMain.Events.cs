using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FileMany
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The running main form, set in FormMain_Load.
        /// </summary>
        public static FormMain _this;

        /// <summary>
        /// Set by Program after an unhandled exception; FormMain_FormClosing then saves nothing.
        /// </summary>
        public static bool _bException = false;

        FormWait _formWait;
        FormDupFolder _formDupFolder;
        Susie _susie;

        int _previewPage = 0;
        PictureBox _saveSelectedPictureBox;

        Win32Tool.PROGRESS_INFO _progress;
        Phase _progressPhase;
        bool _progressCompleteSearch;
        bool _progressCompleteSize;
        bool _progressCompleteHash;
        bool _progressCompleteBin;
        bool _progressCompleteCheckNear;
        bool _progressCompleteCompareNear;
        int _progressFolder;
        int _progressFolderTotal;
        DateTime _timeStart;
        int _totalDelete;
        PowerSelect _powerSelect = PowerSelect.normal;

        // Size filter of the filter panel; a maximum of 0 means no upper limit.
        long _filterSizeMin = 0;
        long _filterSizeMax = 0;
        bool _filterSizeAll = true;

        // Content of the list's tooltip, made in Popup and drawn in Draw.
        Image _tipImage;
        List<string> _tipLines = new List<string>();

        public enum Phase
        {
            PhaseSearch,
            PhaseFileName,
            PhaseSize,
            PhaseHash,
            PhaseBin,
            PhaseDelete,
            PhaseNearImage,
        }

        /// <summary>
        /// Folder, Ignore and Lock are tabControl1's pages; SlidePreview is tabControl2's result page.
        /// </summary>
        public new enum TabIndex
        {
            Folder = 0,
            Ignore = 1,
            Lock = 2,
            SlidePreview = 1,
        }

        public enum FolderListCol
        {
            use = 0,
            path = 1,
            dirSub = 4,
        }

        public enum FolderIgnoreListCol
        {
            use = 0,
            path = 1,
        }

        public enum FolderLockListCol
        {
            use = 0,
            path = 1,
        }

        [DllImport("ole32.dll")]
        static extern void CoFreeUnusedLibraries();

        // ===================================================
        // filter

        /// <summary>
        /// Shows only the rows that pass the checked extensions, the words of textBoxFilter and the
        /// size range; turning the filter on also sets checkBoxFilter, whose event comes back here.
        /// </summary>
        public void FilterOn()
        {
            if (checkBoxFilter.Checked == false)
            {
                checkBoxFilter.Checked = true;
                return;
            }
            string exts = fmExtFilter.GetFilterParam();
            string[] texts = textBoxFilter.Text.Split(new char[] { ' ', '　' }, StringSplitOptions.RemoveEmptyEntries);
            Win32Tool.FilterParam(exts, _filterSizeMin, _filterSizeMax, _filterSizeAll, _filterSizeMax == 0, texts, texts.Length);
            Win32Tool.Filter(true);
            fmListView.ResetItems();
            PutTotalSize();
            UpdatePreview(0);
            LabelFilter.Text = "Filter [ " + exts + " " + string.Join(" ", texts) + " " + textBoxFilterSize.Text + " ]";
        }

        public void FilterOff()
        {
            if (checkBoxFilter.Checked == true)
            {
                checkBoxFilter.Checked = false;
                return;
            }
            Win32Tool.Filter(false);
            fmListView.ResetItems();
            PutTotalSize();
            UpdatePreview(0);
            LabelFilter.Text = "";
        }

        private void checkBoxFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFilter.Checked)
            {
                FilterOn();
            }
            else
            {
                FilterOff();
            }
        }

        private void fmExtFilter_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // A click in the extension list applies the filter again with the panel's current text.
            if (e.IsSelected && checkBoxFilter.Checked)
            {
                FilterOn();
            }
        }

        private void textBoxFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                FilterOn();
            }
        }

        private void buttonFilterSize_Click(object sender, EventArgs e)
        {
            // The range is asked in one unit (B..TB, each step 1024); an empty or 0 maximum leaves it
            // open.
            using (Form dlg = new Form())
            {
                TextBox min = new TextBox() { Location = new Point(8, 10), Width = 80 };
                Label dash = new Label() { Text = "-", Location = new Point(92, 12), AutoSize = true };
                TextBox max = new TextBox() { Location = new Point(108, 10), Width = 80 };
                ComboBox unit = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(196, 10), Width = 64 };
                unit.Items.AddRange(new object[] { "B", "KB", "MB", "GB", "TB" });
                unit.SelectedIndex = 0;
                Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(104, 44) };
                Button cancel = new Button() { Text = Resource.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(185, 44) };
                dlg.Controls.AddRange(new Control[] { min, dash, max, unit, ok, cancel });
                dlg.Text = Text;
                dlg.ClientSize = new Size(268, 78);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MinimizeBox = false;
                dlg.MaximizeBox = false;
                dlg.ShowInTaskbar = false;
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                long sizeMin, sizeMax;
                long.TryParse(min.Text, out sizeMin);
                long.TryParse(max.Text, out sizeMax);
                long scale = 1L << (10 * unit.SelectedIndex);
                _filterSizeMin = sizeMin * scale;
                _filterSizeMax = sizeMax * scale;
                _filterSizeAll = false;
                textBoxFilterSize.Text = sizeMin + " - " + (sizeMax > 0 ? sizeMax.ToString() : "") + " " + unit.Text;
            }
            FilterOn();
        }

        private void buttonFilterClear_Click(object sender, EventArgs e)
        {
            textBoxFilter.Text = "";
            textBoxFilterSize.Text = "";
            _filterSizeMin = 0;
            _filterSizeMax = 0;
            _filterSizeAll = true;
            if (checkBoxFilter.Checked)
            {
                FilterOn();
            }
        }

        // ===================================================
        // list tooltip and slide preview

        private void toolTipFMListView_Popup(object sender, PopupEventArgs e)
        {
            // The tooltip describes the row under the mouse: its full path and, for a picture, a
            // thumbnail and its Exif lines.
            Point pt = fmListView.PointToClient(Control.MousePosition);
            ListViewItem item = fmListView.GetItemAt(pt.X, pt.Y);
            _previewFullName = "";
            if (item == null || Win32Tool.GetItemFullName(item.Index, ref _previewFullName) == false || string.IsNullOrEmpty(_previewFullName))
            {
                e.Cancel = true;
                return;
            }

            if (_tipImage != null)
            {
                _tipImage.Dispose();
                _tipImage = null;
            }
            _tipLines.Clear();
            _tipLines.Add(_previewFullName);
            if (ToolFunction.CanLoadPictureBoxImage(Path.GetExtension(_previewFullName)))
            {
                int width, height;
                _tipImage = ToolFunction.GetThumbnail(_previewFullName, Settings.Default.PreviewWidth, Settings.Default.PreviewHeight, out width, out height);
                if (_tipImage != null)
                {
                    ExifInfo exif = new ExifInfo(_previewFullName);
                    for (int i = 0; i < exif._listValue.Count; i++)
                    {
                        if (exif._listValue[i] != "")
                        {
                            _tipLines.Add(exif._listName[i] + " : " + exif._listValue[i]);
                        }
                    }
                }
            }

            Size size = TextRenderer.MeasureText(string.Join("\n", _tipLines), fmListView.Font);
            if (_tipImage != null)
            {
                size = new Size(Math.Max(size.Width, _tipImage.Width), size.Height + _tipImage.Height + 4);
            }
            e.ToolTipSize = new Size(size.Width + 8, size.Height + 8);
        }

        private void toolTipFMListView_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            int y = 4;
            if (_tipImage != null)
            {
                e.Graphics.DrawImage(_tipImage, 4, y, _tipImage.Width, _tipImage.Height);
                y += _tipImage.Height + 4;
            }
            TextRenderer.DrawText(e.Graphics, string.Join("\n", _tipLines), fmListView.Font, new Point(4, y), SystemColors.InfoText);
        }

        private void fmListView_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolling moves another row under the mouse, so the row's tooltip goes.
            toolTipFMListView.Hide(fmListView);
        }

        /// <summary>
        /// Lets go of the files the preview holds open (PDF pages), before they are deleted.
        /// </summary>
        private void CancelPreview()
        {
            ClearPreviewPanelControls();
        }

        private void BGWorkerPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // UpdatePreview turns both page buttons off while the page loads.
            ButtonPreviewPrev.Enabled = _previewPage > 0;
            ButtonPreviewNext.Enabled = _previewPage < (Win32Tool.GetPreviewGroupSize() - 1) / Settings.Default.PreviewPageGroup;
        }

        private void box_MouseClick(object sender, MouseEventArgs e)
        {
            panel_MouseClick(sender, e);
        }

        private void box_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string fileName;
            if (_dicBoxLoadFile.TryGetValue((PictureBox)sender, out fileName))
            {
                ToolFunction.OpenFile(fileName);
            }
        }

        private void chk_MouseClick(object sender, MouseEventArgs e)
        {
            // The engine refuses a check on a locked row, so the box shows what it keeps.
            CheckBox ck = (CheckBox)sender;
            int index;
            if (_dicCheckBoxPreview.TryGetValue(ck, out index))
            {
                Win32Tool.CheckItem(index, ck.Checked);
                ck.Checked = Win32Tool.GetCheckItem(index);
                fmListView.RedrawItems(index, index, false);
                PutTotalSize();
            }
        }

        private void label_MouseHover(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            toolTipFlow.SetToolTip(label, (string)label.Tag);
        }

        private void 画像プレビューを表示するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = fmListView.GetFocusIndex();
            if (index < 0)
            {
                return;
            }
            if (splitContainerMainRight.Panel2Collapsed)
            {
                ButtonShowPanelAll_Click(sender, e);
            }
            JumpPreview(Win32Tool.GetPreviewGroupIndex(Win32Tool.GetGroup(index)), GetFocusFullName());
        }

        // ===================================================
        // result list menu

        /// <summary>
        /// Full path of the focused row, or "" when there is none.
        /// </summary>
        private string GetFocusFullName()
        {
            string name = "";
            int index = fmListView.GetFocusIndex();
            if (index >= 0)
            {
                Win32Tool.GetItemFullName(index, ref name);
            }
            return name ?? "";
        }

        private List<string> GetSelectedFullNames()
        {
            List<string> names = new List<string>();
            foreach (int index in fmListView.GetSelectedItemIndex())
            {
                string name = "";
                if (Win32Tool.GetItemFullName(index, ref name))
                {
                    names.Add(name);
                }
            }
            return names;
        }

        /// <summary>
        /// Shows the checks and locks that the engine changed.
        /// </summary>
        private void ResetList()
        {
            fmListView.ResetItems();
            PutTotalSize();
            RefreshCheckPreview();
        }

        /// <summary>
        /// Shows the list after the engine removed rows, as a refresh does.
        /// </summary>
        private void ResetListRemoved()
        {
            fmListView.ResetItems();
            fmExtFilter.ResetItems();
            PutTotalSize();
            UpdatePreview(0);
        }

        private void contextMenuStripOutput_Opening(object sender, CancelEventArgs e)
        {
            // Without a focused row only the commands for all rows and the refresh apply.
            e.Cancel = fmListView.VirtualListSize == 0;
            bool bRow = fmListView.GetFocusIndex() >= 0;
            foreach (ToolStripItem item in contextMenuStripOutput.Items)
            {
                item.Enabled = bRow || item == すべてToolStripMenuItem || item == refreshF5ToolStripMenuItem;
            }
        }

        private void ToolStripMenuItem開く_Click(object sender, EventArgs e)
        {
            ToolFunction.OpenFile(GetFocusFullName());
        }

        private void ファイル名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolFunction.SetClipboard(string.Join("\r\n", GetSelectedFullNames().ConvertAll(Path.GetFileName)));
        }

        private void フォルダ名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolFunction.SetClipboard(string.Join("\r\n", GetSelectedFullNames().ConvertAll(ToolFunction.GetDirectoryName)));
        }

        private void フルパスファイル名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolFunction.SetClipboard(string.Join("\r\n", GetSelectedFullNames()));
        }

        private void フォルダを開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolFunction.KickURL(ToolFunction.GetDirectoryName(GetFocusFullName()));
        }

        private void ToolStripMenuItem削除_Click(object sender, EventArgs e)
        {
            DeleteOutputItem();
        }

        private void ToolStripMenuItem名前を変更する_Click(object sender, EventArgs e)
        {
            // The list's label edit gives the new name to the engine.
            int index = fmListView.GetFocusIndex();
            if (index >= 0)
            {
                fmListView.LabelEdit = true;
                fmListView.Items[index].BeginEdit();
            }
        }

        private void フォルダ階層と同期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SynchronizedTreeView(ToolFunction.GetDirectoryName(GetFocusFullName()));
        }

        private void プロパティToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolFunction.ShowProperties(GetFocusFullName());
        }

        private void ロックするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list = fmListView.GetSelectedItemIndex();
            Win32Tool.LockItems(list.ToArray(), list.Count, true);
            ResetList();
        }

        private void ロック解除するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list = fmListView.GetSelectedItemIndex();
            Win32Tool.LockItems(list.ToArray(), list.Count, false);
            ResetList();
        }

        private void 除外ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.RemoveItems(fmListView.GetSelectedItemIndex());
            fmExtFilter.ResetItems();
            PutTotalSize();
            UpdatePreview(0);
        }

        private void これより上をすべて除外ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Win32Tool.RemoveUpper(fmListView.GetFocusIndex());
            ResetListRemoved();
        }

        private void これより下をすべて除外ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Win32Tool.RemoveLower(fmListView.GetFocusIndex());
            ResetListRemoved();
        }

        private void これより上をすべて選択解除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.NotUpper);
            PutTotalSize();
        }

        private void これより下のチェックをすべてはずすToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.NotLower);
            PutTotalSize();
        }

        private void refreshF5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        // same folder

        private void すべて選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.FolderAll);
            PutTotalSize();
        }

        private void すべて選択解除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.FolderNotAll);
            PutTotalSize();
        }

        private void ロックするToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Win32Tool.LockFolderAll(fmListView.GetFocusIndex(), true);
            ResetList();
        }

        private void ロック解除するToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Win32Tool.LockFolderAll(fmListView.GetFocusIndex(), false);
            ResetList();
        }

        private void 除外ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Win32Tool.RemoveFolderAll(fmListView.GetFocusIndex());
            ResetListRemoved();
        }

        // same drive

        private void すべて選択ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.DriveAll);
            PutTotalSize();
        }

        private void すべて選択解除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.DriveNotAll);
            PutTotalSize();
        }

        private void ロックするToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Win32Tool.LockDriveAll(fmListView.GetFocusIndex(), true);
            ResetList();
        }

        private void ロック解除するToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Win32Tool.LockDriveAll(fmListView.GetFocusIndex(), false);
            ResetList();
        }

        private void 除外ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Win32Tool.RemoveDriveAll(fmListView.GetFocusIndex());
            ResetListRemoved();
        }

        // group of the focused row

        private void すべて選択ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupAll);
            PutTotalSize();
        }

        private void すべて選択解除ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupNotAll);
            PutTotalSize();
        }

        private void ロックするToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Win32Tool.LockGroupAll(fmListView.GetFocusIndex(), true);
            ResetList();
        }

        private void ロック解除するToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Win32Tool.LockGroupAll(fmListView.GetFocusIndex(), false);
            ResetList();
        }

        private void すべて除外ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Win32Tool.RemoveGroupAll(fmListView.GetFocusIndex());
            ResetListRemoved();
        }

        private void 作成日が古いファイルを残して選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupHoldCreateOld);
            PutTotalSize();
        }

        private void 作成日が新しいファイルを残して選択ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupHoldCreateNew);
            PutTotalSize();
        }

        private void 更新日が古いファイルを残して選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupHoldUpdateOld);
            PutTotalSize();
        }

        private void 更新日が新しいファイルを残して選択ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupHoldUpdateNew);
            PutTotalSize();
        }

        private void 大きいサイズを残すToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupHoldSizeBig);
            PutTotalSize();
        }

        private void 小さいサイズを残すToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.GroupHoldSizeSmall);
            PutTotalSize();
        }

        // all groups (also contextMenuStripAutoSelect)

        private void 選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.All);
            PutTotalSize();
        }

        private void 選択解除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.NotAll);
            PutTotalSize();
        }

        private void ロックToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Win32Tool.LockAll(true);
            ResetList();
        }

        private void ロック解除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Win32Tool.LockAll(false);
            ResetList();
        }

        private void 作成日が古いファイルを残して選択ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldCreateOld);
            PutTotalSize();
        }

        private void 作成日が新しいファイルを残して選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldCreateNew);
            PutTotalSize();
        }

        private void 更新日が古いファイルを残して選択ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldUpdateOld);
            PutTotalSize();
        }

        private void 更新日が新しいファイルを残して選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldUpdateNew);
            PutTotalSize();
        }

        private void 長いファイル名を残すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldLongFileName);
            PutTotalSize();
        }

        private void 短いファイル名を残すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldShortFileName);
            PutTotalSize();
        }

        private void 大きいサイズを残すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldSizeBig);
            PutTotalSize();
        }

        private void 小さいサイズを残すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.HoldSizeSmall);
            PutTotalSize();
        }

        // ===================================================
        // buttons beside the list

        private void ButtonCheckAuto_Click(object sender, EventArgs e)
        {
            contextMenuStripAutoSelect.Show(ButtonCheckAuto, 0, ButtonCheckAuto.Height);
        }

        private void ButtonCheckClear_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect(FMListView.SelectType.NotAll);
            PutTotalSize();
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            DoDelete();
        }

        // ===================================================
        // folder tree menu

        /// <summary>
        /// Real folder of the selected tree node, or null when no node is selected.
        /// </summary>
        private string GetTreeFolder()
        {
            if (treeView.SelectedNode == null)
            {
                return null;
            }
            return Env.ReplaceDesktop(treeView.SelectedNode.Name);
        }

        private void フォルダを開くToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder != null)
            {
                ToolFunction.KickURL(folder);
            }
        }

        private void このフォルダ以下をToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder != null)
            {
                Win32Tool.SelectFolderAllStr(folder);
                ResetList();
            }
        }

        private void このフォルダ以下をすべて選択解除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder != null)
            {
                Win32Tool.NotSelectFolderAllStr(folder);
                ResetList();
            }
        }

        private void このフォルダ以下をロックToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The folder joins the lock list, which locks it again after each search.
            if (treeView.SelectedNode != null)
            {
                tabControl1.SelectedIndex = (int)TabIndex.Lock;
                AddFolderLock(treeView.SelectedNode.Name);
                fmListView.LockFolderAllStr(treeView.SelectedNode.Name, true);
                ResetList();
            }
        }

        private void このフォルダ以下をロック解除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                DeleteFolderLock(treeView.SelectedNode.Name);
                fmListView.LockFolderAllStr(treeView.SelectedNode.Name, false);
                ResetList();
            }
        }

        private void このフォルダを無視するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                tabControl1.SelectedIndex = (int)TabIndex.Ignore;
                AddFolderIgnore(treeView.SelectedNode.Name);
            }
        }

        private void このフォルダ以下をすべて除外ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder != null)
            {
                Win32Tool.RemoveFolderAllStr(folder);
                ResetListRemoved();
            }
        }

        private void フルパスをコピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder != null)
            {
                ToolFunction.SetClipboard(folder);
            }
        }

        private void フォルダ名のみコピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder != null)
            {
                ToolFunction.SetClipboard(Path.GetFileName(folder));
            }
        }

        private void フォルダを削除するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder == null ||
                MessageBox.Show(フォルダを削除するToolStripMenuItem.Text + "\r\n\r\n" + folder, Resource.Confirmation,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }
            try
            {
                Directory.Delete(folder, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A folder that is gone is no longer searched.
            DeleteFolder(treeView.SelectedNode.Name);
            treeView.SelectedNode.Remove();
        }

        private void プロパティToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string folder = GetTreeFolder();
            if (folder != null)
            {
                ToolFunction.ShowProperties(folder);
            }
        }

        // ===================================================
        // address bar and folder tab

        private void ResizeAddressBar()
        {
            // The combo takes the width that the mount button and separator leave.
            int width = toolStripAddress.DisplayRectangle.Width - ButtonMount.Width - ButtonMount.Margin.Horizontal -
                toolStripSeparator5.Width - toolStripSeparator5.Margin.Horizontal - ComboBoxAddress.Margin.Horizontal - 2;
            if (width > 0)
            {
                ComboBoxAddress.Width = width;
            }
        }

        private void toolStripAddress_SizeChanged(object sender, EventArgs e)
        {
            ResizeAddressBar();
        }

        /// <summary>
        /// Selects an existing folder in the tree and puts it first in the address history, which
        /// keeps the 40 entries that the start loads.
        /// </summary>
        private void SelectAddress(string folder)
        {
            if (folder == null || Directory.Exists(folder) == false)
            {
                return;
            }
            SynchronizedTreeView(folder);
            if (ComboBoxAddress.Items.Contains(folder) == false)
            {
                ComboBoxAddress.Items.Insert(0, folder);
                while (ComboBoxAddress.Items.Count > 40)
                {
                    ComboBoxAddress.Items.RemoveAt(40);
                }
            }
        }

        /// <summary>
        /// Shows the tree's selected folder in the address bar and the folder tab; a shadow drive's
        /// folder lists its files from the record in listViewShadow, in the browser's place.
        /// </summary>
        public void ShowFolder(TreeNode node)
        {
            string folder = Env.ReplaceDesktop(node.Name);
            bool shadow = node.Tag != null;
            ComboBoxAddress.Text = folder;
            tabPage4.Controls.Add(listViewShadow);
            listViewShadow.Visible = shadow;
            webBrowserFiler.Visible = !shadow;
            if (!shadow)
            {
                webBrowserFiler.Navigate(folder);
                return;
            }
            listViewShadow.Items.Clear();
            string original;
            foreach (string[] cols in FolderTreeView.GetShadowFiles(node, out original))
            {
                // Columns: name, create time, hash (its ID) and the path it had.
                if (cols[0].IndexOf('/') < 0)
                {
                    listViewShadow.Items.Add(new ListViewItem(new string[] { cols[0],
                        DateTimeOffset.FromUnixTimeSeconds(long.Parse(cols[2])).LocalDateTime.ToString("yyyy/MM/dd HH:mm:ss"),
                        cols[4], original + "/" + cols[0] }));
                }
            }
        }

        private void ComboBoxAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectAddress(ComboBoxAddress.SelectedItem as string);
        }

        private void ComboBoxAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SelectAddress(ComboBoxAddress.Text.Trim());
            }
        }

        private void webBrowserFiler_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // A file opens in its own program; the folder tab shows folders only.
            if (e.Url.IsFile && File.Exists(e.Url.LocalPath))
            {
                e.Cancel = true;
                ToolFunction.OpenFile(e.Url.LocalPath);
                return;
            }
            _navigateURL = e.Url.IsFile ? e.Url.LocalPath : e.Url.ToString();
        }

        private void webBrowserFiler_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            ComboBoxAddress.Text = _navigateURL;
        }

        private void webBrowserFiler_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // A folder opened inside the tab is selected in the tree as well.
            if (Directory.Exists(_navigateURL))
            {
                SynchronizedTreeView(_navigateURL);
            }
        }

        private void webBrowserFiler_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                webBrowserFiler.GoBack();
            }
        }

        // ===================================================
        // folder lists

        private void DGVFolder_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell commits at once, so CellValueChanged follows the click.
            DataGridView dgv = (DataGridView)sender;
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void DGVFolder_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Adding rows raises this too (under mono for each cell, before the row is complete),
            // so only the user's edit is saved.
            if (((DataGridView)sender).IsCurrentCellInEditMode)
            {
                SaveSelectedFolder();
            }
        }

        // ===================================================
        // toolbar and main menu

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // While a search runs the same button asks to stop it.
            if (BGWorkerSearch.IsBusy)
            {
                StartSearch();
            }
            else
            {
                DoSearch();
            }
        }

        private void 検索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        private void MenuPower_Click(object sender, EventArgs e)
        {
            DoPower();
        }

        private void 検索終了後の電源動作を指定して検索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoPower();
        }

        private void ButtonPause_Click(object sender, EventArgs e)
        {
            // The end of a search or delete puts the button's pause image and text back.
            bool bPause = !Win32Tool.IsPause();
            Win32Tool.Pause(bPause);
            ButtonPause.Image = bPause ? Properties.Resources.search32 : Properties.Resources.pause32;
            ButtonPause.Text = bPause ? Resource.PauseMessage : Resource.Pause;
            SetTitle();
        }

        private void ButtonConfig_Click(object sender, EventArgs e)
        {
            DoConfig();
        }

        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoConfig();
        }

        private void ButtonHelp_Click(object sender, EventArgs e)
        {
            DoHelp();
        }

        private void 説明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoHelp();
        }

        private void 投稿ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Posts go to the wiki whose topics Wiki reads.
            ToolFunction.KickURL("http://wiki.example/");
        }

        private void amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolFunction.KickURL("http://shop.example/");
        }

        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoDelete();
        }

        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoOpen();
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoSave();
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoProjectCreate();
        }

        private void 編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoProjectEdit();
        }

        private void 共通設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoConfigCommon();
        }

        private void 言語ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolFunction.SelectLanguage();
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            ToolFunction.KickURL("cleanmgr.exe");
        }

        private void ツールバーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.ShowToolbar = ツールバーToolStripMenuItem.Checked;
            toolStripMain.Visible = Settings.Default.ShowToolbar;
        }

        private void アドレスバーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.ShowAddressBar = アドレスバーToolStripMenuItem.Checked;
            toolStripAddress.Visible = Settings.Default.ShowAddressBar;
        }
    }
}
