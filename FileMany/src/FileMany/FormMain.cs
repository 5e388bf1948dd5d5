/*
 * Shows duplicate-search results as a paged preview of file groups, keeps three folder grids in
 * step with the project settings, and refreshes progress bars from a timer. UpdatePreview clears
 * the old page and builds one row per group with a thumbnail box per file. It records each picture
 * box's file in _dicBoxLoadFile and each check box's list index in _dicCheckBoxPreview, then
 * starts BGWorkerPreview, which reads those maps to load images. Clicks map rows and thumbnails
 * back to list positions, and JumpPreview maps a list position back to a row. The worker must be
 * idle before controls are cleared, and every folder edit ends by rewriting IniFile.project
 * through SaveSelectedFolder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.Policy;
using System.Security;
using System.Data.SQLite;

namespace FileMany
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handles a click on a preview row or on a thumbnail. A thumbnail click first finds the
        /// item's position inside its row and then treats the row as the sender, so both paths go
        /// on to highlight the row, select the matching list item and open the menu on a right
        /// click.
        /// </summary>
        private void panel_MouseClick(object sender, MouseEventArgs e)
        {
            // When a row itself is clicked, currentBox stays null and currentItem stays -1, so
            // SelectItem receives -1 as the item position.
            PictureBox currentBox = null;
            int currentItem = -1;
            int iGroup = 0;
            int previewIndex = 0;
            int previewGroup = 0;

            // The type name is compared exactly, so only a plain PictureBox takes this branch, not
            // a subclass.
            if (sender.GetType().Name == "PictureBox")
            {
                // box -> panel
                FlowLayoutPanel parentPanel = (FlowLayoutPanel)((PhotoBox)((PictureBox)sender).Parent).Parent;
                currentItem = 0;
                // currentItem counts the boxes before the clicked one. For example, the third
                // thumbnail in a row gives 2.
                foreach (Control ctrl in parentPanel.Controls)
                {
                    if (((PhotoBox)ctrl).pictureBox == sender)
                    {
                        currentBox = ((PhotoBox)ctrl).pictureBox;
                        break;
                    }
                    currentItem++;
                }
                // Swapping sender for the row lets the loop below find it among
                // FLPanelPreview.Controls.
                sender = parentPanel;
            }

            // previewGroup counts the rows on the page, and the clicked row's position becomes
            // iGroup while every other row turns black. If nothing matches, iGroup stays 0.
            foreach (Control ctrl in FLPanelPreview.Controls)
            {
                if (ctrl == sender)
                {
                    ctrl.BackColor = PanelCurrentItemColor;
                    iGroup = previewGroup;
                }
                else
                {
                    ctrl.BackColor = Color.Black;
                }
                previewGroup++;
            }

            // 前回の画像のback colorを元に戻す
            if (_saveSelectedPictureBox != null && _saveSelectedPictureBox.Parent != null)
            {
                ((PhotoBox)_saveSelectedPictureBox.Parent).BackColor = ItemDefaultBackColor;
            }

            _saveSelectedPictureBox = currentBox;  // 今回の画像を退避しておく
            // On a row click currentBox is null, so no thumbnail is highlighted and the next click
            // has nothing to restore.
            if (currentBox != null)
            {
                ((PhotoBox)currentBox.Parent).BackColor = PanelLineBackColor;
            }

            // Turns the page-relative row into a group index. For example, page 2 with
            // PreviewPageGroup 10 and the third row (iGroup 2) gives 2 * 10 + 2 = 22.
            previewIndex = _previewPage * Settings.Default.PreviewPageGroup + iGroup;

            // Focus goes back to the preview after selecting, so keys keep acting on the preview
            // rather than on the list.
            fmListView.SelectItem(previewIndex, currentItem);
            FLPanelPreview.Focus();

            // A right click opens the list view's context menu at the cursor, after the item under
            // it has been selected.
            if (e.Button == MouseButtons.Right)
            {
                fmListView.ContextMenuStrip.Show(Control.MousePosition);
            }
        }

        private void ButtonPreviewPrev_Click(object sender, EventArgs e)
        {
            // On the first page there is no earlier page, so nothing happens.
            if (_previewPage > 0)
            {
                _previewPage--;
                UpdatePreview(_previewPage);
            }
        }

        private void ButtonPreviewNext_Click(object sender, EventArgs e)
        {
            // The last page index uses integer division. With 25 groups and 10 per page, (25 - 1)
            // / 10 = 2, so Next stops at page 2. With no groups, (0 - 1) / 10 is 0 in C#, so Next
            // never moves past page 0.
            if (_previewPage < (Win32Tool.GetPreviewGroupSize() - 1) / Settings.Default.PreviewPageGroup)
            {
                _previewPage++;
                UpdatePreview(_previewPage);
            }
        }

        private void ComboPreviewSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] sep = new string[] { " ", "x" };
            // Splitting on spaces and 'x' with empty entries removed turns an entry such as "160 x
            // 120" into "160" and "120". int.Parse throws if either part is not a number.
            string[] wh = ComboPreviewSize.Text.Split(sep, StringSplitOptions.RemoveEmptyEntries);
            Settings.Default.PreviewWidth = int.Parse(wh[0]);
            Settings.Default.PreviewHeight = int.Parse(wh[1]);

            // The new size takes effect only by rebuilding the current page.
            UpdatePreview(_previewPage);
            FLPanelPreview.Focus();
        }

        private void InitComboPreviewSize()
        {
            // Selects the entry that matches the saved width and height. The first exact match
            // wins.
            for (int i = 0; i < ComboPreviewSize.Items.Count; i++)
            {
                string[] sep = new string[] { " ", "x" };
                string[] wh = ((string)ComboPreviewSize.Items[i]).Split(sep, StringSplitOptions.RemoveEmptyEntries);

                if ((Settings.Default.PreviewWidth == int.Parse(wh[0])) &&
                    (Settings.Default.PreviewHeight == int.Parse(wh[1])))
                {
                    ComboPreviewSize.SelectedIndex = i;
                    return;
                }
            }
            // 一致しない時は、デフォルトのサイズを選択
            ComboPreviewSize.SelectedIndex = 0;
        }

        /// <summary>
        /// Only check boxes on the current page are in _dicCheckBoxPreview, so list indices on
        /// other pages are ignored. If several boxes map to one index, only the first one found is
        /// changed.
        /// </summary>
        public void CheckPreview(int index, bool check)
        {
            if (_dicCheckBoxPreview.ContainsValue(index) == true)
            {
                foreach (CheckBox ck in _dicCheckBoxPreview.Keys)
                {
                    if (_dicCheckBoxPreview[ck] == index)
                    {
                        ck.Checked = check;
                        break;
                    }
                }
            }
        }

        public void RefreshCheckPreview()
        {
            // Copies the list's check states onto the visible boxes. It does nothing when the list
            // is empty.
            if ((fmListView.Items != null) && (fmListView.Items.Count > 0))
            {
                foreach (CheckBox ck in _dicCheckBoxPreview.Keys)
                {
                    int iListViewToPreview = -1;
                    if (_dicCheckBoxPreview.TryGetValue(ck, out iListViewToPreview))
                    {
                        // Skips indices past the end of the list, for example after items were
                        // removed while the page stayed built.
                        if (iListViewToPreview < fmListView.Items.Count)
                        {
                            ck.Checked = fmListView.Items[iListViewToPreview].Checked;
                        }
                    }
                }
            }
        }

        public void UnSelectPreview()
        {
            // The casts assume FLPanelPreview holds only row panels and each row holds only
            // PhotoBoxes, as UpdatePreview builds them.
            foreach (FlowLayoutPanel panel in FLPanelPreview.Controls)
            {
                panel.BackColor = Color.Black;
                foreach (PhotoBox pb in panel.Controls)
                {
                    pb.BackColor = ItemDefaultBackColor;
                }
            }
        }

        /// <summary>
        /// Does the reverse of panel_MouseClick, turning a group index into a page and a row. For
        /// example, 23 with 10 per page gives page 2 and row 3.
        /// </summary>
        public void JumpPreview(int previewGroupIndex, string fullname)
        {
            int iPage = previewGroupIndex / Settings.Default.PreviewPageGroup;

            // The page is rebuilt only when it differs, and UpdatePreview then stores it in
            // _previewPage.
            if (iPage != _previewPage)
            {
                UpdatePreview(iPage);
            }

            int iPreview = previewGroupIndex % Settings.Default.PreviewPageGroup;

            foreach (FlowLayoutPanel page in FLPanelPreview.Controls)
            {
                page.BackColor = Color.Black;
                foreach (PhotoBox pb in page.Controls)
                {
                    pb.BackColor = ItemDefaultBackColor;
                }
            }

            // If the row index is past the rows built on the page, Controls[iPreview] throws, the
            // catch ends the highlighting, and no row is marked.
            try
            {
                // AutoScrollControlIntoView is on only for this Select, so the target row is
                // scrolled into view without other focus changes scrolling the panel.
                FLPanelPreview.AutoScrollControlIntoView = true;
                FLPanelPreview.Controls[iPreview].Select();
                FLPanelPreview.AutoScrollControlIntoView = false;

                FlowLayoutPanel panel = (FlowLayoutPanel)FLPanelPreview.Controls[iPreview];
                panel.BackColor = PanelLineBackColor;

                int iItem = 0;
                foreach (PhotoBox pb in panel.Controls)
                {
                    string fileName = "";
                    // Finds the thumbnail by its full path in _dicBoxLoadFile. The comparison is
                    // an exact, case-sensitive string match, and the first match wins.
                    if (_dicBoxLoadFile.TryGetValue(pb.pictureBox, out fileName) == true)
                    {
                        if (fullname == fileName)
                        {
                            pb.BackColor = PanelCurrentItemColor;
                            break;
                        }
                    }
                    iItem++;
                }
            }
            catch
            {
            }

            // _bSetFocusListView is a one-shot request: it is reset here and focus is handed back
            // to the list view, which the Select above took away.
            if (fmListView._bSetFocusListView)
            {
                fmListView._bSetFocusListView = false;
                fmListView.Focus();
            }
        }

        private void ClearPreviewPanelControls()
        {
            // The panel is hidden while its children are torn down and shown again at the end. The
            // maps are cleared first because their keys are controls about to be disposed.
            FLPanelPreview.Hide();
            _dicCheckBoxPreview.Clear();
            _dicBoxLoadFile.Clear();

            // Rows and boxes are gathered into lists and disposed in separate loops. Disposing a
            // control removes it from its parent's Controls, which would change the collection
            // being enumerated.
            List<FlowLayoutPanel> delFlowLayoutPanel = new List<FlowLayoutPanel>();
            foreach (FlowLayoutPanel panel in FLPanelPreview.Controls)
            {
                delFlowLayoutPanel.Add(panel);
                List<PhotoBox> delPhotoBox = new List<PhotoBox>();
                foreach (PhotoBox photoBox in panel.Controls)
                {
                    delPhotoBox.Add(photoBox);
                    if (photoBox.browser != null)
                    {
                        // The browser is sent to a blank page before disposal so it drops the
                        // loaded PDF.
                        photoBox.browser.Navigate("about:blank");
                        photoBox.browser.Dispose();
                    }
                    photoBox.label.Dispose();
                    photoBox.checkBox.Dispose();
                    // The picture's image is disposed explicitly before its box, because disposing
                    // a PictureBox does not dispose its Image.
                    if (photoBox.pictureBox.Image != null)
                    {
                        photoBox.pictureBox.Image.Dispose();
                    }
                    photoBox.pictureBox.Dispose();
                }
                foreach (PhotoBox photoBox in delPhotoBox)
                {
                    photoBox.Dispose();
                }
                delPhotoBox.Clear();
            }
            foreach (FlowLayoutPanel panel in delFlowLayoutPanel)
            {
                panel.Controls.Clear();
                panel.Dispose();
            }
            delFlowLayoutPanel.Clear();
            FLPanelPreview.Controls.Clear();
            FLPanelPreview.Show();

            // Forces a collection so the memory of the images just released is reclaimed right
            // away.
            GC.Collect();
        }

        public void UpdatePreview(int page = 0)
        {
            ButtonPreviewNext.Enabled = false;
            ButtonPreviewPrev.Enabled = false;

            int maxFlow = Settings.Default.PreviewPageGroup;

            // A running loader is cancelled, and messages are pumped until it stops. The worker
            // delivers images through Invoke, which waits for the UI thread, so a blocking wait
            // here could never end.
            if (BGWorkerPreview.IsBusy == true)
            {
                BGWorkerPreview.CancelAsync();
                while (BGWorkerPreview.IsBusy == true)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            ClearPreviewPanelControls();

            _previewPage = page;
            int gsize = Win32Tool.GetPreviewGroupSize();
            // Page count rounds up. With 25 groups and 10 per page, this gives 2 full pages plus 1
            // partial page, which is 3.
            int sum = gsize / maxFlow;
            int mod = gsize % maxFlow == 0 ? 0 : 1;
            int sumPage = sum + mod;

            // With no groups, the text reads "0 / 0 page".
            textBoxPreviewPage.Text = "  " +
                (gsize == 0 ? 0 : page + 1).ToString() + " / " + sumPage.ToString() + " page  ";

            // Lets the cleared panel and the page text paint before the new rows are built.
            Application.DoEvents();

            int maxItem = 1;

            // Walks the group indices of this page, for example 20 to 29 for page 2 with 10 per
            // page, and stops early at the last group.
            for (int i = page * maxFlow; i < page * maxFlow + maxFlow; i++)
            {
                if (i >= gsize)
                {
                    break;
                }
                FlowLayoutPanel panel = new FlowLayoutPanel();
                panel.Margin = new Padding(2);
                // The row height is the PhotoBox height (PreviewHeight + 36) plus its 2-pixel
                // margin above and below. The width of 100 is replaced later with the screen
                // width.
                panel.Size = new Size(100, Settings.Default.PreviewHeight + 36 + 2 + 2);

                if (fmListView.GetGroupFileInfo(i).Count > maxItem)
                {
                    maxItem = fmListView.GetGroupFileInfo(i).Count;
                }

                panel.MouseClick += new MouseEventHandler(this.panel_MouseClick);
                // iItem starts at the list index of the group's first file and rises by one per
                // file. This assumes a group's files are consecutive in the list, so each box
                // takes its check state and rate from the matching list item.
                int iItem = Win32Tool.GetPreviewGroupTopIndex(i);

                foreach (string fullname in fmListView.GetGroupFileInfo(i))
                {
                    PhotoBox box = new PhotoBox();

                    box.Margin = new Padding(2);
                    box.Size = new Size(Settings.Default.PreviewWidth + 6, Settings.Default.PreviewHeight + 36);
                    box.pictureBox.MouseClick += new MouseEventHandler(this.box_MouseClick);
                    box.pictureBox.MouseDoubleClick += new MouseEventHandler(this.box_MouseDoubleClick);
                    box.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    box.pictureBox.Size = new Size(Settings.Default.PreviewWidth, Settings.Default.PreviewHeight);

                    // Each picture box is new, so Add never meets a duplicate key here.
                    _dicBoxLoadFile.Add(box.pictureBox, fullname);

                    string ext = System.IO.Path.GetExtension(fullname).ToUpper();

                    // For a PDF, a WebBrowser is placed over the hidden picture box at the same
                    // spot and size. The worker loads the file into it later.
                    if (ext == ".PDF")
                    {
                        if (box.browser == null)
                        {
                            box.browser = new WebBrowser();
                            box.browser.Parent = box;
                        }
                        box.pictureBox.Hide();
                        box.browser.Location = box.pictureBox.Location;
                        box.browser.Size = box.pictureBox.Size;
                        box.browser.BringToFront();
                    }

                    CheckBox ck = box.checkBox;
                    ck.Parent = box;
                    ck.BackColor = Color.Transparent;
                    ck.Checked = fmListView.Items[iItem].Checked;
                    ck.MouseClick += new MouseEventHandler(this.chk_MouseClick);

                    box.label.Text = System.IO.Path.GetFileName(fullname);
                    box.label.Tag = fullname;
                    box.label.MouseHover += new EventHandler(this.label_MouseHover);

                    // In near-image mode the similarity is shown as a percentage with one decimal;
                    // for example, 0.953 gives "95.3 %".
                    if (IniFile.project.SearchType == "nearimage")
                    {
                        box.labelRate.Visible = true;
                        box.labelRate.Text = string.Format("{0:f1}", Win32Tool.GetItemRate(iItem) * 100f) + " %";
                    }

                    // Records which list index each box mirrors, for CheckPreview and
                    // RefreshCheckPreview.
                    _dicCheckBoxPreview.Add(ck, iItem);

                    panel.Controls.Add(box);
                    // A row holds at most 8 thumbnails. The check comes after adding, so the
                    // eighth box is kept and the remaining files of the group are not shown.
                    if (panel.Controls.Count >= 8)
                    {
                        break;
                    }
                    iItem++;
                }

                // The flow break makes each group start on its own line.
                FLPanelPreview.SetFlowBreak(panel, true);
                FLPanelPreview.Controls.Add(panel);
            }

            if (maxItem > 8)
            {
                maxItem = 8;
            }

            // Every row is widened to ToolFunction.GetMaxScreenWidth in place of the initial 100
            // pixels.
            foreach (Control c in FLPanelPreview.Controls)
            {
                c.Width = ToolFunction.GetMaxScreenWidth();
            }

            // RunWorkerAsync throws while the worker is still busy, so the worker is waited for
            // once more before starting it.
            if (BGWorkerPreview.IsBusy == true)
            {
                BGWorkerPreview.CancelAsync();
                while (BGWorkerPreview.IsBusy == true)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // The worker enumerates FLPanelPreview.Controls and _dicBoxLoadFile. That is why both
            // are rebuilt only after the worker has stopped.
            BGWorkerPreview.RunWorkerAsync();
        }

        /// <summary>
        /// Loads the pictures for the page already built. Every control was created on the UI
        /// thread, so the pictures and texts are handed to them through Invoke. The worker stops
        /// between thumbnails as soon as cancellation is asked for, so the stop checks in
        /// UpdatePreview end quickly.
        /// </summary>
        private void BGWorkerPreview_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (FlowLayoutPanel panel in FLPanelPreview.Controls)
            {
                foreach (PhotoBox photoBox in panel.Controls)
                {
                    string fileName;
                    // Only boxes registered in _dicBoxLoadFile for the current page are loaded.
                    if (_dicBoxLoadFile.TryGetValue(photoBox.pictureBox, out fileName) == true)
                    {
                        PictureBox pBox = photoBox.pictureBox;
                        string ext = System.IO.Path.GetExtension(fileName).ToUpper();

                        switch (ext)
                        {
                            case ".PDF":
                                // The browser belongs to the UI thread, so the viewer settings,
                                // the address and the file size text are all set inside Invoke.
                                Invoke((MethodInvoker)delegate
                                {
                                    photoBox.browser.AllowWebBrowserDrop = false;
                                    photoBox.browser.IsWebBrowserContextMenuEnabled = false;
                                    photoBox.browser.WebBrowserShortcutsEnabled = false;
                                    // The fragment after the file's address asks the browser's PDF
                                    // viewer to hide its toolbar and side panels and to fit the
                                    // page to the width.
                                    photoBox.browser.Url = new Uri(new Uri(fileName).AbsoluteUri + "#toolbar=0&navpanes=0&view=FitH&scrollbar=1");
                                    photoBox.browser.Refresh();
                                    System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
                                    // For a PDF, the check box shows the file size instead of
                                    // pixel dimensions.
                                    photoBox.checkBox.Text = ToolFunction.GetSizeString(fi.Length);
                                });
                                break;
                            case ".PSD":
                            case ".MAG":
                                // PSD and MAG files are loaded whole through
                                // ToolFunction.LoadImage. Any failure is caught, and the box stays
                                // empty.
                                try
                                {
                                    Image image = ToolFunction.LoadImage(fileName);
                                    Invoke((MethodInvoker)delegate
                                    {
                                        pBox.Image = image;
                                        if (pBox.Image != null)
                                        {
                                            // The check box text shows the image dimensions, for
                                            // example "640 x 480".
                                            photoBox.checkBox.Text = pBox.Image.Width.ToString() + " x " + pBox.Image.Height.ToString();
                                        }
                                    });
                                }
                                catch
                                {
                                }
                                break;
                            default:
                                // GetThumbnail returns a scaled image and reports a width and
                                // height through out parameters, which go into the check box text.
                                // A null thumbnail leaves the switch with the box empty.
                                if (ToolFunction.CanLoadPictureBoxImage(ext) == true)
                                {
                                    int width, height;
                                    Image thumbnail = ToolFunction.GetThumbnail(
                                        fileName, Settings.Default.PreviewWidth,
                                        Settings.Default.PreviewHeight, out width, out height);
                                    if (thumbnail == null)
                                    {
                                        break;
                                    }
                                    Invoke((MethodInvoker)delegate
                                    {
                                        pBox.Image = thumbnail;
                                        pBox.SizeMode = PictureBoxSizeMode.Zoom; //AutoSizeにすると落ちる場合がある
                                        try
                                        {
                                            photoBox.checkBox.Text = width.ToString() + " x " + height.ToString();
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    });
                                    break;
                                }
                                // Other extensions are tried through the Susie plugin when it
                                // lists them. The decoded bitmap is shrunk to a thumbnail, and its
                                // own dimensions are shown.
                                if (SusiePlugin.Exts.IndexOf(ext) >= 0)
                                {
                                    Bitmap bmp = _susie.GetPicture(fileName);

                                    if (bmp != null)
                                    {
                                        Image thumbnail = ToolFunction.GetThumbnail(bmp, Settings.Default.PreviewWidth, Settings.Default.PreviewHeight);
                                        Invoke((MethodInvoker)delegate
                                        {
                                            pBox.Image = thumbnail;
                                            if (pBox.Image != null)
                                            {
                                                photoBox.checkBox.Text = bmp.Width.ToString() + " x " + bmp.Height.ToString();
                                            }
                                        });
                                        // Invoke waits until the delegate has run, so bmp.Width
                                        // and bmp.Height are read before the bitmap is disposed
                                        // here.
                                        bmp.Dispose();
                                    }
                                }
                                break;
                        }

                        // Images smaller than the preview area in both directions are centered at
                        // their own size instead of zoomed up. For example, a 100 x 80 image in a
                        // 160 x 120 box is centered.
                        if (pBox.Image != null)
                        {
                            try
                            {
                                Invoke((MethodInvoker)delegate
                                {
                                    if (pBox.Image.Width < Settings.Default.PreviewWidth && pBox.Image.Height < Settings.Default.PreviewHeight)
                                    {
                                        pBox.SizeMode = PictureBoxSizeMode.CenterImage;
                                    }
                                });
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // Cancellation is checked after every box, registered or not, so a stop
                    // request takes effect within one image load.
                    if (BGWorkerPreview.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        public void StopWorkThread()
        {
            // Cancels the preview loader and returns only once it is idle. Messages are pumped
            // meanwhile so its pending Invoke calls can finish.
            if (BGWorkerPreview.IsBusy == true)
            {
                BGWorkerPreview.CancelAsync();
            }
            while (BGWorkerPreview.IsBusy == true)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        // ===================================================

        private void ResetProgress()
        {
            // Clears all bars and completion flags and resets labels to "wait...". Status rows are
            // only switched on by search type: "filename" shows search alone, while "bin_hash"
            // shows search, size, hash, bin and compare. "nearimage" hides size and uses the hash
            // and bin rows for its two near-image steps.
            progressBarSearch.Value = 0;
            progressBarSize.Value = 0;
            progressBarHash.Value = 0;
            progressBarBin.Value = 0;
            progressBarCompare.Value = 0;
            progressBarDelete.Value = 0;

            _progressCompleteSearch = false;
            _progressCompleteSize = false;
            _progressCompleteHash = false;
            _progressCompleteBin = false;

            _progressCompleteCheckNear = false;
            _progressCompleteCompareNear = false;

            LabelSearch.Text = strProgressSearch + ": wait...";
            LabelSize.Text = strProgressSize + ": wait...";
            LabelHash.Text = strProgressHash + ": wait...";
            LabelBin.Text = strProgressBin + ": wait...";
            LabelCompare.Text = strProgressCompare + ": wait...";
            LabelDelete.Text = strProgressDelete + ": wait...";

            statusSearch.Visible = true;
            if (IniFile.project.SearchType != "filename")
            {
                statusSize.Visible = true;
            }
            if ((IniFile.project.SearchType == "hash") || (IniFile.project.SearchType == "bin_hash"))
            {
                statusHash.Visible = true;
            }
            if ((IniFile.project.SearchType == "bin_size") || (IniFile.project.SearchType == "bin_hash"))
            {
                statusBin.Visible = true;
                statusCompare.Visible = true;
            }

            if (IniFile.project.SearchType == "nearimage")
            {
                statusSize.Visible = false;
                statusHash.Visible = true;
                statusBin.Visible = true;
            }
        }

        // ===================================================

        private void UpdateProgressSearch()
        {
            // The bar is refreshed only until the search is marked complete. Its maximum and value
            // add the stored folder counts to the current ones from _progress. A value above the
            // maximum throws, which the catch in UpdateProgress absorbs.
            if (_progressCompleteSearch == false)
            {
                progressBarSearch.Maximum = _progressFolderTotal + _progress.folderTotal;
                progressBarSearch.Value = _progressFolder + _progress.folder;

                UpdateProgressSearchLabel();
            }
        }

        private void UpdateProgressSearchLabel()
        {
            LabelSearch.Text = String.Format(strProgressSearch + ":  [ {0} Folders / {1} Files ]", _progress.subFolderTotal, _progress.fileTotal);
        }

        /// <summary>
        /// The near-image check reuses the hash bar and LabelHash.
        /// </summary>
        private void UpdateProgressCheckNear()
        {
            if (_progressCompleteCheckNear == false)
            {
                progressBarHash.Maximum = _progress.hashGroupTotal;
                progressBarHash.Value = _progress.hashGroup;

                UpdateProgressCheckNearLabel();
            }
        }

        /// <summary>
        /// The near-image comparison reuses the bin bar and LabelBin.
        /// </summary>
        private void UpdateProgressCompareNear()
        {
            if (_progressCompleteCompareNear == false)
            {
                progressBarBin.Maximum = _progress.binGroupTotal;
                progressBarBin.Value = _progress.binGroup;

                UpdateProgressCompareNearLabel();
            }
        }

        private void CompleteProgressSearch()
        {
            // Setting the flag stops later ticks from touching this bar, which is then filled to
            // 100 of 100. Progress is fetched once more so the label shows the final counts; if
            // the fetch fails, the last values stay.
            _progressCompleteSearch = true;
            progressBarSearch.Maximum = 100;
            progressBarSearch.Value = 100;
            try
            {
                Win32Tool.GetProgress(ref _progress);
            }
            catch
            {
            }
            UpdateProgressSearchLabel();
        }

        private void UpdateProgressSize()
        {
            // The size step has no running bar update, only its label, and its bar jumps to full
            // in CompleteProgressSize.
            if (_progressCompleteSize == false)
            {
                UpdateProgressSizeLabel();
            }
        }

        private void UpdateProgressSizeLabel()
        {
            LabelSize.Text = String.Format(strProgressSize + ":  [ {0} Files ]", _progress.fileTotal);
        }

        private void UpdateProgressCheckNearLabel()
        {
            LabelHash.Text = String.Format(strProgressCheckNear + ":  [ {0} / {1} Files ]", _progress.hashGroup, _progress.hashGroupTotal);
        }

        private void UpdateProgressCompareNearLabel()
        {
            LabelBin.Text = String.Format(strProgressCompareNear + ":  [ {0} / {1} Files ]", _progress.binGroup, _progress.binGroupTotal);
        }

        private void CompleteProgressCheckNear()
        {
            // Marks the near-image check done and fills its shared hash bar. The final counts are
            // then fetched for the label.
            _progressCompleteCheckNear = true;
            progressBarHash.Maximum = 100;
            progressBarHash.Value = 100;
            try
            {
                Win32Tool.GetProgress(ref _progress);
            }
            catch
            {
            }
            UpdateProgressCheckNearLabel();
        }

        private void CompleteProgressCompareNear()
        {
            // Marks the near-image comparison done and fills its shared bin bar. The final counts
            // are then fetched for the label.
            _progressCompleteCompareNear = true;
            progressBarBin.Maximum = 100;
            progressBarBin.Value = 100;
            try
            {
                Win32Tool.GetProgress(ref _progress);
            }
            catch
            {
            }
            UpdateProgressCompareNearLabel();
        }

        private void CompleteProgressSize()
        {
            _progressCompleteSize = true;
            progressBarSize.Maximum = 100;
            progressBarSize.Value = 100;
            try
            {
                Win32Tool.GetProgress(ref _progress);
            }
            catch
            {
            }
            UpdateProgressSizeLabel();
        }

        private void UpdateProgressHash()
        {
            if (_progressCompleteHash == false)
            {
                progressBarHash.Maximum = _progress.hashGroupTotal;
                progressBarHash.Value = _progress.hashGroup;

                UpdateProgressHashLabel();
            }
        }

        private void UpdateProgressHashLabel()
        {
            LabelHash.Text = String.Format(strProgressHash + ":  [ {0} / {1} Groups ]", _progress.hashGroup, _progress.hashGroupTotal);
        }

        private void CompleteProgressHash()
        {
            // Marks hashing done so UpdateProgressHash stops changing the bar, then shows the
            // final group counts.
            _progressCompleteHash = true;
            progressBarHash.Maximum = 100;
            progressBarHash.Value = 100;
            try
            {
                Win32Tool.GetProgress(ref _progress);
            }
            catch
            {
            }
            UpdateProgressHashLabel();
        }

        private void UpdateProgressBin()
        {
            if (_progressCompleteBin == false)
            {
                progressBarBin.Maximum = _progress.binGroupTotal;
                progressBarBin.Value = _progress.binGroup;

                UpdateProgressBinLabel();
            }
        }

        private void UpdateProgressBinLabel()
        {
            LabelBin.Text = String.Format(strProgressBin + ":  [ {0} / {1} Groups ]", _progress.binGroup, _progress.binGroupTotal);
        }

        private void CompleteProgressBin()
        {
            // Marks the binary comparison done so UpdateProgressBin stops changing the bar, then
            // shows the final group counts.
            _progressCompleteBin = true;
            progressBarBin.Maximum = 100;
            progressBarBin.Value = 100;
            try
            {
                Win32Tool.GetProgress(ref _progress);
            }
            catch
            {
            }
            UpdateProgressBinLabel();
        }

        private void UpdateProgressDelete()
        {
            // Unlike the other steps, deletion has no completion flag and is refreshed on every
            // tick of its phase.
            progressBarDelete.Maximum = _progress.delTotal;
            progressBarDelete.Value = _progress.del;
            LabelDelete.Text = String.Format(strFile + " " + _deleteLabel + ":  [ {0} / {1} Files ]", _progress.del, _progress.delTotal);
        }

        private void timerLog_Tick(object sender, EventArgs e)
        {
            // Invoke runs UpdateProgress on the thread that owns the form and waits for it to
            // finish.
            this.Invoke(new MethodInvoker(() =>
           {
               UpdateProgress();
           }));
        }

        private void UpdateProgress()
        {
            // Shows the elapsed time since _timeStart. The native status text is appended after
            // four spaces when it is not empty.
            TimeSpan ts = DateTime.Now - _timeStart;
            string statusText = "";
            Win32Tool.GetStatusText(ref statusText);

            if (String.IsNullOrEmpty(statusText))
            {
                LabelLog.Text = "time : " + ts.ToString();
            }
            else
            {
                LabelLog.Text = "time : " + ts.ToString() + "    " + statusText;
            }

            try
            {
                // A failed progress fetch is ignored, and the bars keep the previous values in
                // _progress.
                Win32Tool.GetProgress(ref _progress);
            }
            catch
            {
            }

            try
            {
                // Each phase refreshes its own bar and those of earlier phases, which may still
                // need their final values. Completed phases skip themselves through their flags.
                // Deletion shows only its own bar.
                switch (_progressPhase)
                {
                    case Phase.PhaseSearch:
                        UpdateProgressSearch();
                        break;

                    case Phase.PhaseSize:
                        UpdateProgressSearch();
                        UpdateProgressSize();
                        break;

                    case Phase.PhaseHash:
                        UpdateProgressSearch();
                        UpdateProgressSize();
                        UpdateProgressHash();
                        break;

                    case Phase.PhaseBin:
                        UpdateProgressSearch();
                        UpdateProgressSize();
                        UpdateProgressHash();
                        UpdateProgressBin();
                        break;

                    case Phase.PhaseDelete:
                        UpdateProgressDelete();
                        break;
                    case Phase.PhaseNearImage:
                        UpdateProgressSearch();
                        UpdateProgressCheckNear();
                        UpdateProgressCompareNear();
                        break;
                }
            }
            catch
            {
            }
        }

        public static void PutError(Exception ex)
        {
            // Writes the exception message to the Win32Tool log with an "Error! : " prefix.
            Win32Tool.PutLog("Error! : " + ex.Message, true);
        }

        public static void PutTrace(string msg)
        {
            Win32Tool.PutLog("[TRACE]\t" + msg, true);
        }

        public bool IsHitDGVFolder(string item)
        {
            // Matches the path exactly and case-sensitively, unlike the SearchIndex methods below,
            // which ignore case.
            foreach (DataGridViewRow tempRow in DGVFolder.Rows)
            {
                if ((string)tempRow.Cells[(int)FolderListCol.path].Value == item)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the index of the first row whose path equals the item, ignoring case, or -1 if
        /// none does. The two methods below do the same for the ignore and lock grids.
        /// </summary>
        public int SearchIndexFromDGVFolder(string item)
        {
            int iRet = -1;
            foreach (DataGridViewRow tempRow in DGVFolder.Rows)
            {
                if (String.Compare((string)tempRow.Cells[(int)FolderListCol.path].Value, item, true) == 0)
                {
                    iRet = tempRow.Index;
                    break;
                }
            }
            return iRet;
        }

        public int SearchIndexFromDGVFolderIgnore(string item)
        {
            int iRet = -1;
            foreach (DataGridViewRow tempRow in DGVFolderIgnore.Rows)
            {
                if (String.Compare((string)tempRow.Cells[(int)FolderIgnoreListCol.path].Value, item, true) == 0)
                {
                    iRet = tempRow.Index;
                    break;
                }
            }
            return iRet;
        }

        public int SearchIndexFromDGVFolderLock(string item)
        {
            int iRet = -1;
            foreach (DataGridViewRow tempRow in DGVFolderLock.Rows)
            {
                if (String.Compare((string)tempRow.Cells[(int)FolderLockListCol.path].Value, item, true) == 0)
                {
                    iRet = tempRow.Index;
                    break;
                }
            }
            return iRet;
        }

        public void AddFolder(string folder)
        {
            // Switches to the folder tab, then collapses a doubled separator after the drive, so
            // "C:\\data" becomes "C:\data". A folder already listed, ignoring case, is not added
            // again.
            tabControl1.SelectedIndex = (int)TabIndex.Folder;

            string tempFolder = folder.Replace(@":\\", @":\");
            if (SearchIndexFromDGVFolder(tempFolder) >= 0)
            {
                return;
            }
            int iSearch = 0;
            List<int> delList = new List<int>();
            // Collects rows lying under the new folder. The trailing backslash makes "C:\data"
            // match "C:\data\old" but not "C:\database".
            foreach (DataGridViewRow tempRow in DGVFolder.Rows)
            {
                if (((string)tempRow.Cells[(int)FolderListCol.path].Value).Replace('/', '\\').IndexOf(folder.Replace('/', '\\').TrimEnd('\\') + @"\", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    delList.Add(iSearch);
                }
                iSearch++;
            }

            // Rows are removed from the highest index down, so earlier removals do not shift the
            // indices still to be removed.
            delList.Reverse();
            foreach (int i in delList)
            {
                DGVFolder.Rows.RemoveAt(i);
            }

            // Column order is enabled, path, lock, delete, subfolders, so a new folder is searched
            // with its subfolders and is neither locked nor deleted.
            object[] cols = { true, tempFolder, false, false, true };
            DGVFolder.Rows.Add(cols);

            SaveSelectedFolder();
        }
        public void AddFolderIgnore(string folder)
        {
            // Unlike AddFolder, this neither switches tabs nor removes nested entries.
            string tempFolder = folder.Replace(@":\\", @":\");
            if (SearchIndexFromDGVFolderIgnore(tempFolder) >= 0)
            {
                return;
            }
            object[] cols = { true, tempFolder };
            DGVFolderIgnore.Rows.Add(cols);

            SaveSelectedFolder();
        }
        public void AddFolderLock(string folder)
        {
            string tempFolder = folder.Replace(@":\\", @":\");
            if (SearchIndexFromDGVFolderLock(tempFolder) >= 0)
            {
                return;
            }
            object[] cols = { true, tempFolder };
            DGVFolderLock.Rows.Add(cols);

            SaveSelectedFolder();
        }

        public void DeleteFolder(string folder)
        {
            // Removes the first case-insensitive match. The settings are saved even when no row
            // was removed.
            string tempFolder = folder.Replace(@":\\", @":\");
            int index = SearchIndexFromDGVFolder(tempFolder);
            if (index >= 0)
            {
                DGVFolder.Rows.RemoveAt(index);
            }
            SaveSelectedFolder();
        }
        public void DeleteFolderIgnore(string folder)
        {
            string tempFolder = folder.Replace(@":\\", @":\");
            int index = SearchIndexFromDGVFolderIgnore(tempFolder);
            if (index >= 0)
            {
                DGVFolderIgnore.Rows.RemoveAt(index);
            }
            SaveSelectedFolder();
        }
        public void DeleteFolderLock(string folder)
        {
            string tempFolder = folder.Replace(@":\\", @":\");
            int index = SearchIndexFromDGVFolderLock(tempFolder);
            if (index >= 0)
            {
                DGVFolderLock.Rows.RemoveAt(index);
            }
            SaveSelectedFolder();
        }

        public bool IsGrayFolder(string folder)
        {
            // Normalises the folder to backslashes with a single trailing backslash. The test is
            // true when any listed path contains it, so "C:\data" gives true for "C:\data\photos"
            // but not for a row holding just "C:\data".
            string tempFolder = folder.Replace(@":\\", @":\").Replace('/', '\\').TrimEnd('\\') + @"\";

            foreach (DataGridViewRow tempRow in DGVFolder.Rows)
            {
                if (((string)tempRow.Cells[(int)FolderListCol.path].Value).Replace('/', '\\').IndexOf(tempFolder) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
        private void SaveSelectedFolder()
        {
            // All three lists are rebuilt from the grids and replace the old ones, then written
            // out through IniFile.UpdateProject. Every cell must hold a value, because casting
            // null to bool throws.
            IniFile.project.Folders = new List<IniFile.FolderInfo>();
            foreach (DataGridViewRow tempRow in DGVFolder.Rows)
            {
                IniFile.FolderInfo newFolder =
                    new IniFile.FolderInfo(
                        (bool)tempRow.Cells[(int)SearchFolderColumn.Search].Value,
                        (string)tempRow.Cells[(int)SearchFolderColumn.Folder].Value,
                        (bool)tempRow.Cells[(int)SearchFolderColumn.Lock].Value,
                        (bool)tempRow.Cells[(int)SearchFolderColumn.Delete].Value,
                        (bool)tempRow.Cells[(int)SearchFolderColumn.SubFolder].Value);
                IniFile.project.Folders.Add(newFolder);
            }
            IniFile.project.FoldersIgnore = new List<IniFile.FolderIgnoreInfo>();
            foreach (DataGridViewRow tempRow in DGVFolderIgnore.Rows)
            {
                IniFile.FolderIgnoreInfo newFolder =
                    new IniFile.FolderIgnoreInfo(
                        (bool)tempRow.Cells[(int)FolderIgnoreListCol.use].Value,
                        (string)tempRow.Cells[(int)FolderIgnoreListCol.path].Value);
                IniFile.project.FoldersIgnore.Add(newFolder);
            }
            IniFile.project.FoldersLock = new List<IniFile.FolderLockInfo>();
            foreach (DataGridViewRow tempRow in DGVFolderLock.Rows)
            {
                IniFile.FolderLockInfo newFolder =
                    new IniFile.FolderLockInfo(
                        (bool)tempRow.Cells[(int)FolderLockListCol.use].Value,
                        (string)tempRow.Cells[(int)FolderLockListCol.path].Value);
                IniFile.project.FoldersLock.Add(newFolder);
            }
            IniFile.UpdateProject(IniFile.project);
        }

        public void UpdateFolderDGV()
        {
            // Refills the three grids from the project, the reverse of SaveSelectedFolder. The
            // column order here must match the order read back there.
            DGVFolder.Rows.Clear();
            foreach (IniFile.FolderInfo fi in IniFile.project.Folders)
            {
                object[] cols = { fi.IsEnable, fi.Folder, fi.IsLock, fi.IsDelete, fi.SubFolder };
                DGVFolder.Rows.Add(cols);
            }
            DGVFolderIgnore.Rows.Clear();
            foreach (IniFile.FolderIgnoreInfo fi in IniFile.project.FoldersIgnore)
            {
                object[] cols = { fi.IsEnable, fi.Folder };
                DGVFolderIgnore.Rows.Add(cols);
            }
            DGVFolderLock.Rows.Clear();
            foreach (IniFile.FolderLockInfo fi in IniFile.project.FoldersLock)
            {
                object[] cols = { fi.IsEnable, fi.Folder };
                DGVFolderLock.Rows.Add(cols);
            }
        }

        public void CheckFolderLife()
        {
        }

        private void listBoxFolder_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete and Backspace both remove the selected folder.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                case Keys.Back:
                    DeleteSelectedDir();
                    break;

            }
        }

        private void DGVFolder_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                case Keys.Back:
                    DataGridView dgv = (DataGridView)sender;
                    // The whole row of the first selected cell is selected before
                    // DeleteSelectedDir runs. With no selected cell, nothing is removed.
                    if (dgv.SelectedCells.Count > 0)
                    {
                        dgv.Rows[dgv.SelectedCells[0].RowIndex].Selected = true;
                        DeleteSelectedDir();
                    }
                    break;

            }
        }

        /// <summary>
        /// The menu item runs the same removal as the Delete and Backspace keys.
        /// </summary>
        private void 削除DeleteBackSpaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteSelectedDir();
        }
    }
}
