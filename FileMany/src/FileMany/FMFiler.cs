/*
 * Lists one folder's contents in a ListView, sub-folders first and then files, with date,
 * extension and size columns, and sorts the rows when a column header is clicked. Header clicks
 * flip a single shared sort order, mark the sorted column with an arrow and install a
 * ListViewItemComparer. UpdateList rebuilds the rows and image lists each time and reinstalls the
 * comparer with the current column and order. Each row's Tag keeps the file length, or -1 for
 * folders, which the comparer reads for the size column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using FileMany.Properties;
using System.Collections;

namespace FileMany
{
    class FMFiler : ListView
    {
        private int _sortColumn = 0;
        private SortOrder _sortOrder = SortOrder.Ascending;

        /// <summary>
        /// The getter always reports true, so double buffering stays on and setting it has no
        /// effect.
        /// </summary>
        protected override bool DoubleBuffered
        {
            get { return true; }
            set { ;}
        }

        public FMFiler()
        {
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.FMFiler_ColumnClick);
        }

        private string RemoveMarker(string value)
        {
            // Strips both arrow markers, so a column title never carries more than one.
            return value.Replace("▲", "").Replace("▼", "");
        }

        private void FMFiler_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The marker is cleared from the old column first; clicking the same column strips it
            // and adds the new one.
            Columns[_sortColumn].Text = RemoveMarker(Columns[_sortColumn].Text);

            _sortColumn = e.Column;
            Columns[_sortColumn].Text = RemoveMarker(Columns[_sortColumn].Text);

            // Each click flips the order; the first click on any column sorts descending because
            // the order starts ascending.
            if (_sortOrder == SortOrder.Descending)
            {
                _sortOrder = SortOrder.Ascending;
                Columns[_sortColumn].Text += "▲";
            }
            else
            {
                _sortOrder = SortOrder.Descending;
                Columns[_sortColumn].Text += "▼";
            }

            // Setting the sorter also sorts the current rows at once.
            this.ListViewItemSorter = new ListViewItemComparer(_sortColumn, _sortOrder);
        }

        /// <summary>
        /// 更新目录文件信息
        /// </summary>
        /// <param name="folder">目录路径</param>
        public void UpdateList(string folder)
        {
            BeginUpdate();
            // New image lists on every call, with the folder icon as image 0, used by every folder
            // row.
            this.StateImageList = new ImageList();
            this.SmallImageList = new ImageList();
            SmallImageList.Images.Add("folder", Resources.folder_close);

            Dictionary<string, int> extlist = new Dictionary<string, int>();

            try
            {
                this.Items.Clear();

                if (Directory.Exists(folder))
                {
                    DirectoryInfo di = new DirectoryInfo(folder);

                    foreach (DirectoryInfo d in di.GetDirectories())
                    {
                        // Folder rows show "<DIR>" as the extension and an empty size, and Tag -1
                        // sets them apart from files when sorting by size.
                        ListViewItem item = new ListViewItem(
                            new string[] { d.Name, d.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss"), "<DIR>", "" }, 0) { Tag = -1L };
                        this.Items.Add(item);
                    }

                    // Starts at the last image, the folder icon at 0, so the first icon appended
                    // for a file takes index 1 and each later one the next index.
                    int imageListIndex = SmallImageList.Images.Count - 1;
                    foreach (FileInfo f in di.GetFiles())
                    {
                        // The upper-cased extension serves only the icon lookup; the row shows
                        // f.Extension as it is.
                        string ext = f.Extension.ToUpper();
                        if (extlist.ContainsKey(ext))
                        {
                            extlist.TryGetValue(ext, out imageListIndex);
                        }
                        else
                        {
                            Icon icon = ToolFunction.GetSmallIconByExtension(ext);
                            SmallImageList.Images.Add(icon);
                            imageListIndex++;
                        }

                        
                        // Tag holds the length in bytes as a long, the value the comparer reads
                        // for the size column; the visible size text comes from
                        // ToolFunction.GetSizeString.
                        ListViewItem item = new ListViewItem(
                            new string[] { f.Name, f.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss"), f.Extension, ToolFunction.GetSizeString(f.Length) }, imageListIndex) { Tag = f.Length };
                        this.Items.Add(item);
                    }
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                // Only a denied folder is caught here; its message becomes a single row after any
                // rows already added.
                this.Items.Add(ex.Message);
            }

            // Reapplying the sorter keeps the new rows in the column and order last chosen.
            this.ListViewItemSorter = new ListViewItemComparer(_sortColumn, _sortOrder);
            EndUpdate();
        }
    }

    class ListViewItemComparer : IComparer
    {
        private int col;
        private SortOrder sort;

        public ListViewItemComparer()
        {
            col = 0;
        }

        public ListViewItemComparer(int column, SortOrder sort)
        {
            col = column;
            this.sort = sort;
        }

        public int Compare(object x, object y)
        {
            string xText = ((ListViewItem)x).SubItems[col].Text;
            string yText = ((ListViewItem)y).SubItems[col].Text;

            // Column 2 is the extension. Against a file, a folder's text becomes "." when
            // ascending and "z" when descending; as descending negates the result, both keep
            // folders ahead of extensions that start with a dot, while two folders compare equal.
            if (col == 2)
            {
                if (xText == "<DIR>" && yText != "<DIR>")
                {
                    xText = (sort == SortOrder.Ascending) ? "." : "z";
                }

                if (xText != "<DIR>" && yText == "<DIR>")
                {
                    yText = (sort == SortOrder.Ascending) ? "." : "z";
                }
            }

            // Sizes are compared by the length kept in each row's Tag, folders (-1) before files.
            int value = col == 3 ? ((long)((ListViewItem)x).Tag).CompareTo((long)((ListViewItem)y).Tag) : string.Compare(xText, yText);

            // Descending simply negates, so on the size column folders (-1) end up after files.
            if (sort == SortOrder.Ascending)
            {
                return value;
            }
            else
            {
                return -value;
            }
        }
    }
}
