/*
 * Shows the file extensions supplied by Win32Tool.GetFilterExt as a virtual, owner-drawn list
 * whose check boxes choose the extensions the main form filters on. Row data lives in parallel
 * lists: _exts holds the sorted extensions and _checks the tick for each, and the check boxes are
 * drawn from _checks, not from the ListView's own state. Icons are fetched lazily per extension
 * and cached by position in _listExtIcon beside SmallImageList. SetData has to run before rows are
 * shown, because it creates the image list that row retrieval adds to; GetFilterParam turns the
 * ticks into a bar-separated string, and the clear and flip calls push the result back to the main
 * form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using FileMany.Properties;

namespace FileMany
{
    public class FMExtFilter : ListView
    {
        private const int WM_LBUTTONDBLCLK = 0x203;  
  
        protected override void WndProc(ref Message m)  
        {  
            // The low word of LParam is the client x coordinate; a double-click in the leftmost 24
            // pixels, over the check box, is dropped before the control handles it.
            if (m.Msg == WM_LBUTTONDBLCLK && (((int)m.LParam) & 0xffff) < 24) 
                return;

            base.WndProc(ref m);  
        }

        protected override void OnNotifyMessage(Message m)
        {
            if (m.Msg != 0x14)
            {
                base.OnNotifyMessage(m);
            }
        }

        /// <summary>
        /// Holds only the most recently built row; a new item is made on every retrieval.
        /// </summary>
        private ListViewItem _lvItem;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// _checks[i] is the tick for _exts[i], which is also virtual row i.
        /// </summary>
        private List<string> _exts = new List<string>();
        private List<bool> _checks = new List<bool>();

        /// <summary>
        /// Position k here is the extension whose icon is image k of SmallImageList; both are
        /// appended together and cleared together in Reset.
        /// </summary>
        private List<string> _listExtIcon = new List<string>();

        public FMExtFilter()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);

            #region "设置FMExtFilter相关属性"
            // In virtual mode rows come from RetrieveVirtualItem on demand and the count is set
            // only through VirtualListSize.
            this.VirtualMode = true;
            this.OwnerDraw = true;
            this.FullRowSelect = true;
            this.CheckBoxes = true;
            this.View = System.Windows.Forms.View.Details;
            this.MultiSelect = false;
            this.ShowItemToolTips = true;
            this.LabelEdit = false;
            this.VirtualListSize = 0;
            // Column 0, 52 pixels wide, holds the drawn check box and icon; the width handler
            // keeps it fixed.
            this.Columns.Insert(0, "", 52, HorizontalAlignment.Left);
            this.Columns.Insert(1, Resource.ExtExtension, 120, HorizontalAlignment.Left);
            this.Columns.Insert(2, Resource.ExtInfo, 400, HorizontalAlignment.Left);
            #endregion

            #region "绑定事件"
            this.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(FMExtFilter_RetrieveVirtualItem);
            this.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(FMExtFilter_DrawColumnHeader);
            this.DrawSubItem += new DrawListViewSubItemEventHandler(FMExtFilter_DrawSubItem);

            this.MouseDown += new MouseEventHandler(FMExtFilter_MouseDown);
            this.MouseDoubleClick += new MouseEventHandler(FMExtFilter_MouseDoubleClick);

            this.ColumnWidthChanging += new ColumnWidthChangingEventHandler(FMExtFilter_ColumnWidthChanging);
            #endregion
        }

        private void FMExtFilter_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // The check box is drawn at x and the icon at x + 24 with width 16, so with x = 4 they
            // end at 44, inside the fixed 52 pixels; resizing this column is refused.
            if (e.ColumnIndex == 0)
            {
                e.NewWidth = this.Columns[0].Width;
                e.Cancel = true;
            }
        }

        private void FMExtFilter_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem item = ((ListView)sender).GetItemAt(e.X, e.Y);
            // Only presses in the first 16 pixels of a row, the check-box area, toggle its tick.
            if ((item != null) && (e.X < item.Bounds.Left + 16))
            {
                // While the main form's filter box is ticked the choices are frozen.
                if (FormMain._this.checkBoxFilter.Checked)
                    return;

                this.Check(item.Index, !_checks[item.Index]);

                return;
            }
        }

        private void Check(int index, bool check)
        {
            _checks[index] = check;
            // Only the row's own bounds are repainted to show the new tick.
            this.Invalidate(this.Items[index].Bounds);
        }

        public bool isCheck()
        {
            // True when at least one extension is ticked; false for an empty list.
            return _checks.Contains(true);
        }

        private void FMExtFilter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListView listview = (ListView)sender;
            ListViewItem item = listview.GetItemAt(e.X, e.Y);

            if ((item != null) && (e.X > item.Bounds.Left + 24))
            {
                ToolFunction.OpenFile(item.SubItems[1].Text + @"\" + item.Text);

                item.Checked = !item.Checked;
                listview.Invalidate(item.Bounds);

                return;
            }
        }

        /// <summary>
        /// 重绘列标题
        /// </summary>
        private void FMExtFilter_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// 控件子项的重绘
        /// </summary>
        private void FMExtFilter_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // A row whose extension got no icon index, which happens only for an empty extension,
            // is skipped and left unpainted.
            if (e.Item.ImageIndex < 0)
                return;

            if (e.Item.Selected)
            {
                SolidBrush b = new SolidBrush(SystemColors.Highlight);
                e.Graphics.FillRectangle(b, e.Bounds);
                b.Dispose();
            }
            else
            {
                SolidBrush b = new SolidBrush(e.Item.BackColor);
                e.Graphics.FillRectangle(b, e.Bounds);
                b.Dispose();
            }

            // Column 0 gets the check box and icon instead of text, and the method returns before
            // the text drawing below.
            if (e.ColumnIndex == 0)
            {
                #region "横向滚动条处理"
                Win32.SCROLLINFO scroll_info = new Win32.SCROLLINFO();
                scroll_info.cbSize = (uint)Marshal.SizeOf(scroll_info);
                scroll_info.fMask = Win32.SIF_POS;
                Win32.GetScrollInfo(this.Handle, Win32.SB_HORZ, ref scroll_info);

                // The drawing follows horizontal scrolling: scrolled by 30 pixels, x = 4 - 30 =
                // -26 and the box moves left with the row. The 16-pixel box is centred vertically,
                // so a 20-pixel row at Y = 40 gives y = 40 + 2 + 1 = 43.
                int x = 4 - scroll_info.nPos;
                int y = e.Bounds.Y + (e.Bounds.Height - 16) / 2 + 1;
                Point ptCheck = new Point(x, y);
                Rectangle clipBounds = new Rectangle(0, 0, 0, 0);
                CheckBoxRenderer.DrawCheckBox(
                    e.Graphics,
                    ptCheck,
                    clipBounds,
                    null,
                    null,
                    TextFormatFlags.Default,
                    false,
                    (this._checks[e.ItemIndex]) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal
                );

                e.Graphics.DrawImage(SmallImageList.Images[e.Item.ImageIndex], x + 24, y, 16, 16);
                #endregion

                return;
            }

            #region "显示后缀的名和类型"
            // Other columns draw the sub-item text on one line, centred vertically in the cell.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            sf.FormatFlags = StringFormatFlags.NoWrap;

            SolidBrush brush = new SolidBrush(e.Item.ForeColor);

            e.Graphics.DrawString(e.SubItem.Text, e.Item.Font, brush, e.Bounds, sf);

            brush.Dispose();
            sf.Dispose();
            #endregion
        }

        /// <summary>
        /// 文件过滤用的所有后缀名
        /// </summary>
        private void FMExtFilter_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            string ext = this._exts[e.ItemIndex];
            int imageIndex = -1;

            if (!String.IsNullOrEmpty(ext))
            {
                // A cache miss fetches the icon from ToolFunction.GetSmallIconByExtension, appends
                // it and records its position, so each extension's icon is fetched once until the
                // next Reset.
                imageIndex = this._listExtIcon.IndexOf(ext);

                if (imageIndex == -1)
                {
                    Icon icon = ToolFunction.GetSmallIconByExtension(ext);
                    // SmallImageList is created by SetData, which is why rows are not to be
                    // requested before it has run.
                    this.SmallImageList.Images.Add(icon);
                    this._listExtIcon.Add(ext);
                    imageIndex = this._listExtIcon.Count - 1;
                }
            }

            // The first cell stays empty because DrawSubItem paints column 0; the others are the
            // extension and its type name from ToolFunction.GetTypeName.
            string[] subitem = { "",
                                 this._exts[e.ItemIndex],
                                 ToolFunction.GetTypeName(this._exts[e.ItemIndex])
                               };

            this._lvItem = new ListViewItem(subitem, imageIndex);
            e.Item = this._lvItem;
        }

        /// <summary>
        /// 重置所有项目
        /// </summary>
        public void ResetItems()
        {
            // BeginUpdate and EndUpdate hold off painting while the list is rebuilt.
            BeginUpdate();

            Reset();

            EndUpdate();
        }

        /// <summary>
        /// 重置所有项目
        /// </summary>
        private void Reset()
        {
            try
            {
                // A reload drops every tick.
                this._exts.Clear();
                this._checks.Clear();
                this._listExtIcon.Clear();
                // Covers a reload requested before SetData has created the image list.
                if (this.SmallImageList != null)
                {
                    this.SmallImageList.Images.Clear();
                }

                string exts = "";
                Win32Tool.GetFilterExt(ref exts);
                // Lower-cased so all extensions show in one case: "jpg|PNG|" becomes the rows
                // "jpg" and "png", with empty pieces between bars dropped; duplicates are not
                // merged.
                exts = exts.ToLower();

                string[] separators = { "|" };
                string[] extList = exts.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                foreach (string ext in extList)
                {
                    _exts.Add(ext);
                    _checks.Add(false);
                }
                // Sorting only _exts keeps it aligned with _checks because every tick is still
                // false at this point.
                _exts.Sort();

                // Set last, so the control asks only for indexes that now exist.
                this.VirtualListSize = this._exts.Count;
            }
            catch
            { }
        }

        public void UpdateGUI()
        {
            try
            {
                Reset();
            }
            catch
            { }

            // Unlike ResetItems, this reloads without BeginUpdate and then repaints the whole
            // control.
            Refresh();
        }

        public void SetData()
        {
            // A fresh image list replaces any earlier one, and Reset clears the icon cache in
            // step, so cached positions start again from 0.
            this.SmallImageList = new System.Windows.Forms.ImageList();

            this.BeginUpdate();

            Reset();

            this.EndUpdate();
        }

        public void SaveUI()
        {}

        public void PreLoad()
        {
            // With the count at 0 the control asks for no rows until EndLoad rebuilds the list
            // through SetData.
            this.VirtualListSize = 0;
        }

        public void EndLoad()
        {
            this.SetData();
        }

        #region "功能相关"
        public string GetFilterParam()
        {
            string exts = "";

            // Ticked extensions in list order, each followed by a bar: ticks on "jpg" and "png"
            // give "jpg|png|", and no ticks give an empty string.
            for (int i = 0; i < this._checks.Count; i++)
            {
                if (this._checks[i])
                {
                    exts += this._exts[i] + "|";
                }
            }

            return exts;
        }

        public void ClearAllCheck()
        {
            for (int i = 0; i < this._checks.Count; i++)
            {
                _checks[i] = false;
            }

            // With every tick gone, the main form's filter box alone picks FilterOn or FilterOff.
            if (FormMain._this.checkBoxFilter.Checked)
            {
                FormMain._this.FilterOn();
            }
            else
            {
                FormMain._this.FilterOff();
            }
        }

        public void FlipAllCheck()
        {
            bool isTurnOn = false;
            for (int i = 0; i < this._checks.Count; i++)
            {
                // Each tick is inverted, so [true, false] becomes [false, true].
                _checks[i] = !_checks[i];
                if (_checks[i])
                    isTurnOn = true;
            }

            // If any extension ends up ticked the filter is turned on; otherwise the main form's
            // filter box decides, as in ClearAllCheck.
            if (isTurnOn)
            {
                FormMain._this.FilterOn();
            }
            else
            {
                if (FormMain._this.checkBoxFilter.Checked)
                {
                    FormMain._this.FilterOn();
                }
                else
                {
                    FormMain._this.FilterOff();
                }
            }
        }
        #endregion

        #region "组件自动生成的代码"
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
