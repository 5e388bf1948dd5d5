using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace FileMany
{
    /// <summary>
    /// Virtual owner drawn list of the duplicate files. Rows, their checks and their order live in
    /// Win32Tool; the list only shows them by index.
    /// </summary>
    public class FMListView : ListView
    {
        public enum SelectType
        {
            All, NotAll, ReverseAll, HoldCreateOld, HoldCreateNew, HoldUpdateOld, HoldUpdateNew,
            HoldLongFileName, HoldShortFileName, HoldLongPathName, HoldShortPathName, HoldSizeBig, HoldSizeSmall,
            // From GroupAll on, the type acts on the focused row.
            GroupAll, GroupNotAll, GroupReverse, GroupHoldCreateOld, GroupHoldCreateNew, GroupHoldUpdateOld,
            GroupHoldUpdateNew, GroupHoldLongFileName, GroupHoldShortFileName, GroupHoldLongPathName,
            GroupHoldShortPathName, GroupHoldSizeBig, GroupHoldSizeSmall, FolderAll, FolderNotAll, DriveAll,
            DriveNotAll, NotUpper, NotLower,
        }

        /// <summary>
        /// Set before the preview follows a new selection, so that JumpPreview gives the focus back
        /// to the list once.
        /// </summary>
        public bool _bSetFocusListView = false;

        /// <summary>
        /// Width of the drawn check box at the left of the first column.
        /// </summary>
        private const int CheckWidth = 18;
        private static readonly Color GroupBackColor = Color.FromArgb(232, 240, 255);
        private int _sortColumn = -1;
        private SortOrder _sortOrder = SortOrder.None;
        private int _loadTopIndex = -1;
        /// <summary>
        /// True while SelectItem selects a row for the preview, which needs no jump back.
        /// </summary>
        private bool _bSelecting = false;

        public FMListView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // The order of Win32Tool.GetItem's columns; SetData adds the similarity for nearimage.
            Columns.Add(Resource.ColumnFileName, 200);
            Columns.Add(Resource.ColumnFolder, 300);
            Columns.Add(Resource.ColumnSize, 90, HorizontalAlignment.Right);
            Columns.Add(Resource.ColumnUpdate, 130);
            Columns.Add(Resource.ColumnCreate, 130);
            Columns.Add(Resource.ColumnHash, 200);
            Columns.Add(Resource.ColumnGroup, 60, HorizontalAlignment.Right);
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            string text = "";
            Win32Tool.GetItem(e.ItemIndex, ref text);
            string[] parts = (text ?? "").Split('\t');
            // Every column gets a sub item, so that each one is drawn.
            string[] cols = new string[Columns.Count];
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i] = i < parts.Length ? parts[i] : "";
            }
            e.Item = new ListViewItem(cols) { Checked = Win32Tool.GetCheckItem(e.ItemIndex) };
            base.OnRetrieveVirtualItem(e);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        /// <summary>
        /// Groups alternate their background and a line marks where a group starts; the check
        /// state is read from Win32Tool.
        /// </summary>
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            base.OnDrawSubItem(e);
            Rectangle r = e.Bounds;
            bool selected = (e.ItemState & ListViewItemStates.Selected) != 0;
            int group = Win32Tool.GetGroup(e.ItemIndex);
            Color back = selected ? SystemColors.Highlight : group % 2 == 0 ? GroupBackColor : BackColor;
            using (SolidBrush b = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(b, r);
            }
            if (e.ItemIndex > 0 && Win32Tool.GetGroup(e.ItemIndex - 1) != group)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top, r.Right, r.Top);
            }

            if (e.ColumnIndex == 0)
            {
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(r.X + 2, r.Y + (r.Height - 13) / 2),
                    Win32Tool.GetCheckItem(e.ItemIndex) ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                r.X += CheckWidth;
                r.Width -= CheckWidth;
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis |
                TextFormatFlags.NoPrefix |
                (Columns[e.ColumnIndex].TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, r,
                selected ? SystemColors.HighlightText : ForeColor, flags);
        }

        /// <summary>
        /// A press on the check box toggles it. The press is used, not the click, because the list
        /// raises no click there; the second press of a double click is ignored.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the rename command edits a name; mono starts an edit at a press on a selected row.
            LabelEdit = false;
            // mono leaves the keyboard focus where it was.
            Focus();
            base.OnMouseDown(e);
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && item != null && e.X < item.Bounds.Left + CheckWidth)
            {
                PushSpace(item.Index, (ModifierKeys & Keys.Shift) != 0);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space && GetFocusIndex() >= 0)
            {
                PushSpace(GetFocusIndex(), e.Shift);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                FormMain._this.DeleteOutputItem(e.Control, e.Shift);
            }
        }

        private void PushSpace(int index, bool shift)
        {
            Win32Tool.PushSpace(index, shift);
            Invalidate();
            FormMain._this.RefreshCheckPreview();
            FormMain._this.PutTotalSize();
        }

        /// <summary>
        /// A click on the same column flips the order; another column starts ascending. The
        /// preview is rebuilt because the rows of its groups moved.
        /// </summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            _sortOrder = e.Column == _sortColumn && _sortOrder == SortOrder.Ascending ?
                SortOrder.Descending : SortOrder.Ascending;
            _sortColumn = e.Column;
            Win32Tool.SortColumn(_sortColumn, (int)_sortOrder);
            SelectedIndices.Clear();
            Invalidate();
            FormMain._this.UpdatePreview(0);
        }

        /// <summary>
        /// FormMain's toolTipFMListView describes the row under the mouse when it pops up.
        /// </summary>
        protected override void OnItemMouseHover(ListViewItemMouseHoverEventArgs e)
        {
            base.OnItemMouseHover(e);
            ToolTip tip = FormMain._this.toolTipFMListView;
            Point pt = PointToClient(MousePosition);
            tip.Show(" ", this, pt.X + 16, pt.Y + 16, tip.AutoPopDelay);
        }

        /// <summary>
        /// Renames the file through Win32Tool; the row shows the name Win32Tool keeps.
        /// </summary>
        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (e.Label != null)
            {
                Win32Tool.SetItemFileName(e.Item, e.Label);
            }
            e.CancelEdit = true;
            Invalidate();
        }

        /// <summary>
        /// The slide preview follows the selected row.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_bSelecting)
            {
                return;
            }
            int index = GetFocusIndex();
            int previewGroup = index < 0 ? -1 : Win32Tool.GetPreviewGroupIndex(Win32Tool.GetGroup(index));
            if (previewGroup < 0)
            {
                FormMain._this.UnSelectPreview();
                return;
            }
            string fullname = "";
            Win32Tool.GetItemFullName(index, ref fullname);
            _bSetFocusListView = true;
            FormMain._this.JumpPreview(previewGroup, fullname);
        }

        /// <summary>
        /// Selects and shows the row; -1 clears the selection.
        /// </summary>
        public void Select(int index)
        {
            SelectedIndices.Clear();
            if (index >= 0)
            {
                Items[index].Selected = true;
                Items[index].Focused = true;
                EnsureVisible(index);
            }
        }

        /// <summary>
        /// Selects a file of a preview group; itemInGroup -1 selects the group's first row.
        /// </summary>
        public void SelectItem(int previewGroupIndex, int itemInGroup)
        {
            _bSelecting = true;
            Select(Win32Tool.GetPreviewGroupTopIndex(previewGroupIndex) + Math.Max(itemInGroup, 0));
            _bSelecting = false;
        }

        public List<int> GetSelectedItemIndex()
        {
            List<int> list = new List<int>();
            foreach (int i in SelectedIndices)
            {
                list.Add(i);
            }
            return list;
        }

        /// <summary>
        /// The focused row if it is selected, else the first selected row; -1 when none is.
        /// </summary>
        public int GetFocusIndex()
        {
            if (SelectedIndices.Count == 0)
            {
                return -1;
            }
            return FocusedItem != null && FocusedItem.Selected ? FocusedItem.Index : SelectedIndices[0];
        }

        /// <summary>
        /// Full paths of a preview group's files, in list order.
        /// </summary>
        public List<string> GetGroupFileInfo(int group)
        {
            string names = "";
            Win32Tool.GetPreviewGroupFullNames(group, ref names);
            return new List<string>((names ?? "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Shows the rows of a new result. The search worker calls it too, so the list is changed
        /// on the UI thread.
        /// </summary>
        public void SetData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(SetData));
                return;
            }
            bool near = IniFile.project.SearchType == "nearimage";
            if (near && Columns.Count == 7)
            {
                Columns.Add(Resource.ColumnRate, 70, HorizontalAlignment.Right);
            }
            else if (!near && Columns.Count == 8)
            {
                Columns.RemoveAt(7);
            }
            _sortColumn = -1;
            _sortOrder = SortOrder.None;
            SelectedIndices.Clear();
            VirtualListSize = Win32Tool.TotalFile();
            Invalidate();
        }

        /// <summary>
        /// Redraws after Win32Tool changed the rows; the selection is dropped when the count
        /// changed.
        /// </summary>
        public void ResetItems()
        {
            int count = Win32Tool.TotalFile();
            if (count != VirtualListSize)
            {
                SelectedIndices.Clear();
                VirtualListSize = count;
            }
            Invalidate();
        }

        public void RemoveItems(List<int> indexes)
        {
            Win32Tool.RemoveItems(indexes.ToArray(), indexes.Count);
            ResetItems();
        }

        /// <summary>
        /// First checks after a search: the default selection, then the files in the search
        /// folders marked 削除 checked and those in folders marked 削除しない unchecked.
        /// </summary>
        public void InitialSelect()
        {
            Win32Tool.SelectDefault();
            List<string> notDelete = new List<string>();
            foreach (IniFile.FolderInfo fi in IniFile.project.Folders)
            {
                if (fi.IsEnable && fi.IsDelete)
                {
                    Win32Tool.SelectFolderAllStr(Env.ReplaceDesktop(fi.Folder));
                }
                if (fi.IsEnable && fi.IsLock)
                {
                    notDelete.Add(Env.ReplaceDesktop(fi.Folder));
                }
            }
            Win32Tool.InitialFolderSelect(notDelete.ToArray(), notDelete.Count);
        }

        public void LockFolderAllStr(string folder, bool lck)
        {
            Win32Tool.LockFolderAllStr(Env.ReplaceDesktop(folder), lck);
        }

        public void ChangeSelect(SelectType t)
        {
            int i = GetFocusIndex();
            if (t >= SelectType.GroupAll && i < 0)
            {
                return;
            }
            switch (t)
            {
                case SelectType.All: Win32Tool.SelectAll(); break;
                case SelectType.NotAll: Win32Tool.SelectNotAll(); break;
                case SelectType.ReverseAll: Win32Tool.SelectReverseAll(); break;
                case SelectType.HoldCreateOld: Win32Tool.SelectHoldCreateOld(); break;
                case SelectType.HoldCreateNew: Win32Tool.SelectHoldCreateNew(); break;
                case SelectType.HoldUpdateOld: Win32Tool.SelectHoldUpdateOld(); break;
                case SelectType.HoldUpdateNew: Win32Tool.SelectHoldUpdateNew(); break;
                case SelectType.HoldLongFileName: Win32Tool.SelectHoldLongFileName(); break;
                case SelectType.HoldShortFileName: Win32Tool.SelectHoldShortFileName(); break;
                case SelectType.HoldLongPathName: Win32Tool.SelectHoldLongPathName(); break;
                case SelectType.HoldShortPathName: Win32Tool.SelectHoldShortPathName(); break;
                case SelectType.HoldSizeBig: Win32Tool.SelectHoldSizeBig(); break;
                case SelectType.HoldSizeSmall: Win32Tool.SelectHoldSizeSmall(); break;
                case SelectType.GroupAll: Win32Tool.SelectGroupAll(i); break;
                case SelectType.GroupNotAll: Win32Tool.NotSelectGroupAll(i); break;
                case SelectType.GroupReverse: Win32Tool.SelectGroupReverse(i); break;
                case SelectType.GroupHoldCreateOld: Win32Tool.SelectGroupHoldCreateOld(i); break;
                case SelectType.GroupHoldCreateNew: Win32Tool.SelectGroupHoldCreateNew(i); break;
                case SelectType.GroupHoldUpdateOld: Win32Tool.SelectGroupHoldUpdateOld(i); break;
                case SelectType.GroupHoldUpdateNew: Win32Tool.SelectGroupHoldUpdateNew(i); break;
                case SelectType.GroupHoldLongFileName: Win32Tool.SelectGroupHoldLongFileName(i); break;
                case SelectType.GroupHoldShortFileName: Win32Tool.SelectGroupHoldShortFileName(i); break;
                case SelectType.GroupHoldLongPathName: Win32Tool.SelectGroupHoldLongPathName(i); break;
                case SelectType.GroupHoldShortPathName: Win32Tool.SelectGroupHoldShortPathName(i); break;
                case SelectType.GroupHoldSizeBig: Win32Tool.SelectGroupHoldSizeBig(i); break;
                case SelectType.GroupHoldSizeSmall: Win32Tool.SelectGroupHoldSizeSmall(i); break;
                case SelectType.FolderAll: Win32Tool.SelectFolderAll(i); break;
                case SelectType.FolderNotAll: Win32Tool.NotSelectFolderAll(i); break;
                case SelectType.DriveAll: Win32Tool.SelectDriveAll(i); break;
                case SelectType.DriveNotAll: Win32Tool.NotSelectDriveAll(i); break;
                case SelectType.NotUpper: Win32Tool.NotSelectUpper(i); break;
                case SelectType.NotLower: Win32Tool.NotSelectLower(i); break;
            }
            Invalidate();
            FormMain._this.RefreshCheckPreview();
        }

        public void UpdateGUI()
        {
            Font = Settings.Default.FMListViewOutFont;
            Invalidate();
        }

        /// <summary>
        /// Nothing to keep: FormConfigCommon saves the font, and no setting holds the column
        /// widths.
        /// </summary>
        public void SaveUI()
        {
        }

        public void PreLoad()
        {
            SelectedIndices.Clear();
            VirtualListSize = 0;
        }

        /// <summary>
        /// Runs on a worker thread, so it touches Win32Tool only.
        /// </summary>
        public void LoadData(string filename)
        {
            _loadTopIndex = IsTextOrCSV(filename) ? Win32Tool.LoadTextOrCSV(filename) : Win32Tool.Load(filename);
            // The engine keeps the rows and returns -1 when the file is no results file or cannot be read.
            if (_loadTopIndex < 0)
            {
                throw new InvalidDataException();
            }
        }

        /// <summary>
        /// Shows the loaded rows, scrolled to the row that was on top when they were saved.
        /// </summary>
        public void EndLoad()
        {
            SetData();
            if (_loadTopIndex > 0 && _loadTopIndex < VirtualListSize)
            {
                TopItem = Items[_loadTopIndex];
            }
        }

        public void SaveData(string filename)
        {
            bool saved;
            if (IsTextOrCSV(filename))
            {
                saved = Win32Tool.SaveTextOrCSV(filename);
            }
            else
            {
                saved = Win32Tool.Save(filename, TopItem == null ? 0 : TopItem.Index);
            }
            if (!saved)
            {
                throw new IOException();
            }
        }

        private static bool IsTextOrCSV(string filename)
        {
            string ext = Path.GetExtension(filename).ToLower();
            return ext == ".txt" || ext == ".csv";
        }
    }
}
