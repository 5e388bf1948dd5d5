/*
 * Holds the main window's command handlers: searching for duplicates, deleting or moving the
 * checked files, configuration, startup and shutdown, and the selection and panel toggles. Long
 * work runs on BackgroundWorker instances, both the designer ones (BGWorkerSearch,
 * BGWorkerCompare, BGWorkerDelete, BGWorkerInitialize, BGWorkerVersionCheck) and ad-hoc ones
 * created per call. Each start method disables the controls that could interfere before calling
 * RunWorkerAsync, and the matching RunWorkerCompleted handler re-enables them and rebuilds
 * fmListView, fmExtFilter, the totals label and the preview. File data, hashes and the delete
 * itself sit behind Win32Tool and _fileMan, while the delete mode travels through IniFile.project:
 * DoDelete writes it from the dialog and the delete worker reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using SimplePsd;

namespace FileMany
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Resets the per-run state and then calls StartSearch. It clears the list selection, sets
        /// _powerSelect to powerNon, sets the phase to search and clears all four completion flags
        /// so progress starts again from the first stage.
        /// </summary>
        private void DoSearch()
        {
            fmListView.Select(-1);

            // Because the power selection is reset here, the title suffix that StartSearch picks
            // on this path is always the empty one.
            _powerSelect = PowerSelect.powerNon;
            _progressPhase = Phase.PhaseSearch;
            _progressCompleteSearch = false;
            _progressCompleteSize = false;
            _progressCompleteHash = false;
            _progressCompleteBin = false;

            StartSearch();
        }
        /// <summary>
        /// Acts as a toggle for the Start button. If BGWorkerSearch is busy, it offers to stop the
        /// search. Otherwise it locks the UI, resets progress, logging and _fileMan, and launches
        /// BGWorkerSearch.
        /// </summary>
        private void StartSearch()
        {
            // An enabled ButtonDelete is taken as the sign that there are results to lose. Cancel
            // is the default button, and the NotShowConfirmMessage setting skips the question
            // entirely.
            if( ButtonDelete.Enabled == true && Settings.Default.NotShowConfirmMessage == false )
            {
                if( MessageBox.Show( Resource.NewSearch, this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Cancel ) { return; }
            }

            // The row count is tested after CheckFolderLife has run. An empty folder grid blocks
            // interactive runs only; a command-line run continues with zero folders.
            CheckFolderLife();
            if( _commandline.Enable == false && DGVFolder.Rows.Count == 0 )
            {
                MessageBox.Show( Resource.FolderNotSelected, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }

            switch( _powerSelect )
            {
                case PowerSelect.powerNon: SetTitle(""); break;
                case PowerSelect.powerShutDown: SetTitle(Resource.AfterShutdown); break;
                case PowerSelect.powerSuspend:  SetTitle(Resource.AfterSuspend); break;
                case PowerSelect.powerHibernate:  SetTitle(Resource.AfterHibernate); break;
            }

            this.Cursor = Cursors.AppStarting;

            // These changes run in both branches below. The delete, auto-check and
            // duplicate-folder buttons therefore stay disabled even when the user declines to stop
            // a running search.
            tabControl2.SelectedIndex = (int)TabIndex.SlidePreview;
            ButtonPause.Enabled = true;
            ButtonDelete.Enabled = false;
            ButtonCheckClear.Enabled = false;
            ButtonCheckAuto.Enabled = false;
            ButtonSearchDupFolder.Enabled = false;
            削除ToolStripMenuItem.Enabled = false;

            // A press while the search is running becomes a stop request. No is the default, and
            // choosing it leaves the search running.
            if( BGWorkerSearch.IsBusy == true )
            {
                if( MessageBox.Show( Resource.StopSearchQ, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly ) == DialogResult.Yes )
                {
                    // CancelAsync only raises CancellationPending on the workers, so _fileMan.Stop
                    // is called as well for the work already in progress.
                    BGWorkerSearch.CancelAsync();
                    BGWorkerCompare.CancelAsync();
                    _fileMan.Stop();
                }
            }
            else
            {
                fmListView.Enabled = false;
                fmListView.Visible = false;

                fmExtFilter.Enabled = false;
                fmExtFilter.Visible = false;
                FilterOff();

                // Closes any open FormDupFolder. ButtonSearchDupFolder_Click creates a new window
                // only when _formDupFolder is null or disposed, so a later press cannot reuse this
                // one.
                if( _formDupFolder != null && _formDupFolder.IsDisposed == false ) { _formDupFolder.Close(); } 
                ComboProject.Enabled = false;
                treeView.Enabled = false;
                DGVFolder.Enabled = false;
                ComboBoxAddress.Enabled = false;
                // The Start button becomes the Stop button, so the next press comes back here and
                // reaches the busy branch above.
                ButtonStart.Text = Resource.Stop;
                ButtonStart.ToolTipText = Resource.StopTooltip;
                ButtonStart.Image = Properties.Resources.stop32;

                ButtonConfig.Enabled = false;
                ButtonOpen.Enabled = false;
                ButtonSave.Enabled = false;

                保存ToolStripMenuItem.Enabled = false;

                menuStripMain.Enabled = false;

                LabelTotal.Text = "";

                _timeStart = DateTime.Now;

                ClearPreviewPanelControls();
                ResetProgress();

                // Folder progress counts the DGVFolder rows. For example, three rows give a total
                // of 3, and the counter starts at 0.
                _progressFolder = 0;
                _progressFolderTotal = DGVFolder.Rows.Count;
                // All resets, along with the console and log-file starts, happen before
                // RunWorkerAsync, which is deliberately the last call. The worker therefore begins
                // with cleared progress, an initialised _fileMan and an empty log.
                _fileMan._Initialize();
                UpdatePreview(0);

                LabelLog.Text = "";
                timerLog.Start();

                ConsoleLog.StartConsole();
                LogFile.StartSearch();
                Win32Tool.PutLog("-------------------- [ search start ] --------------------", true);
                BGWorkerSearch.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Works as a toggle as well. While BGWorkerDelete is busy, a press only requests
        /// cancellation and stops _fileMan. Otherwise it asks for a delete mode, stores it in
        /// IniFile.project and hands over to RunDelete.
        /// </summary>
        private void DoDelete()
        {
            fmListView.Select(-1);

            if( BGWorkerDelete.IsBusy == true )
            {
                BGWorkerDelete.CancelAsync();
                _fileMan.Stop();
                return;
            }

            FormDeleteTypeAll frm = new FormDeleteTypeAll();
            if( frm.ShowDialog() == DialogResult.OK )
            {
                // Every mode field is cleared first, so at most one mode is on after the switch. A
                // type outside 0 to 4 leaves all of them off.
                IniFile.project.SearchRecycle = false;
                IniFile.project.DeleteNormal = false;
                IniFile.project.DeleteSafety = false;
                IniFile.project.DeleteSafetyAlgo = 0;
                IniFile.project.DeleteMove = false;

                // Mapping: 0 turns on SearchRecycle and 1 turns on DeleteNormal. Cases 2 and 3
                // turn on DeleteSafety with algorithm 0 or 1. Case 4 turns on DeleteMove into
                // DeleteMoveFolder.
                switch( frm.type )
                {
                    case 0: IniFile.project.SearchRecycle = true;  break;
                    case 1: IniFile.project.DeleteNormal = true; break;
                    case 2:
                        IniFile.project.DeleteSafety = true;
                        IniFile.project.DeleteSafetyAlgo = 0;
                        break;
                    case 3:
                        IniFile.project.DeleteSafety = true;
                        IniFile.project.DeleteSafetyAlgo = 1;
                        break;
                    case 4:
                        IniFile.project.DeleteMove = true;
                        // Returning here, or on the confirmation below, skips UpdateControl and
                        // RunDelete. The flags written above remain in IniFile.project.
                        if( Directory.Exists( IniFile.project.DeleteMoveFolder ) == false ) {
                            MessageBox.Show( string.Format( Resource.MoveFolderNotFound, IniFile.project.DeleteMoveFolder ), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                            return;
                        }
                        if( MessageBox.Show( string.Format( Resource.MoveFolderQ, IniFile.project.DeleteMoveFolder ), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) != DialogResult.OK ) { return; }
                        break;
                }
                // UpdateControl sets _deleteLabel and _deleteLabelEn from DeleteMove. It has to
                // run before RunDelete, which writes _deleteLabelEn into the log header.
                UpdateControl();
                RunDelete();
            }
        }
        /// <summary>
        /// Stops other background work and clears the preview, then checks for lost items unless
        /// the mode is move. It then disables the UI, resets the delete counters and starts
        /// BGWorkerDelete, whose DoWork reads the mode from IniFile.project.
        /// </summary>
        private void RunDelete()
        {
            StopWorkThread();
            ClearPreviewPanelControls();

            if( IniFile.project.DeleteMove == false )
            {
                // In delete modes, a non-negative result from Win32Tool.CheckLost is treated as a
                // list position and triggers a warning. On Cancel that row is selected and nothing
                // is deleted.
                int pos = Win32Tool.CheckLost();
                if( pos >= 0 )
                {
                    if( MessageBox.Show( Resource.LostQuestion, this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2 ) == DialogResult.Cancel ) {
                        fmListView.Select( pos );
                        return;
                    }
                }
            }
            LogFile.StartDeleteOrMove( _deleteLabelEn );
            Win32Tool.PutLog( "-------------------- [ " + _deleteLabelEn + " start ] --------------------", true);

            fmListView.Enabled = false;
            fmListView.Visible = false;

            fmExtFilter.Enabled = false;
            fmExtFilter.Visible = false;

            // ButtonDelete stays enabled but shows the stop image. A second press reaches the
            // cancel branch at the top of DoDelete.
            ButtonStart.Enabled = false;
            ButtonPause.Enabled = true;
            ComboProject.Enabled = false;
            ButtonConfig.Enabled = false;
            ButtonOpen.Enabled = false;
            ButtonSave.Enabled = false;
            ButtonDelete.Image = Properties.Resources.stop32;

            ComboBoxAddress.Enabled = false;
            progressBarDelete.Value = 0;
            statusDelete.Visible = true;
            _totalDelete = 0;

            _progressPhase = Phase.PhaseDelete;
            // Pumps messages once so the hidden and disabled controls repaint before the worker
            // starts.
            Application.DoEvents();

            ConsoleLog.StartConsole();
            _timeStart = DateTime.Now;
            timerLog.Start();
            BGWorkerDelete.RunWorkerAsync();

        }

        /// <summary>
        /// Runs initialisation on BGWorkerInitialize behind a wait dialog. The version check starts
        /// only after initialisation has finished, and network PCs are enumerated only when
        /// EnumNetworkPC is set.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            if( _commandline.Hide == true ) { Hide(); }
            SetTitle();
            ShowWait( "Loading", false, false, false );

            BGWorkerInitialize.RunWorkerAsync();
            // The loop keeps pumping messages. BGWorkerInitialize_RunWorkerCompleted is posted to
            // this UI thread, so it runs inside this loop, and in command-line mode it may already
            // have started DoSearch before CloseWait below is reached.
            while( BGWorkerInitialize.IsBusy ) { Application.DoEvents(); }

            CloseWait();
            BGWorkerVersionCheck.RunWorkerAsync();

            if( Settings.Default.EnumNetworkPC == true ) { treeView.EnumServer(); }
        }
        /// <summary>
        /// Runs on a worker thread but touches form state. CheckForIllegalCrossThreadCalls is a
        /// static setting, so turning it off here affects every control for the rest of the
        /// process. The method then loads the project, applies the hash algorithm and creates the
        /// Susie instance.
        /// </summary>
        private void BGWorkerInitialize_DoWork(object sender, DoWorkEventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            SetStyle( ControlStyles.DoubleBuffer, true );
            IniFile.LoadProject();
            ChangeHashAlgo();
            _susie = new Susie();
        }
        /// <summary>
        /// Runs back on the UI thread and builds the tree, folder grid and project combo from the
        /// loaded project. A command-line run whose project SelectProject accepts starts searching
        /// at once. Any other case turns off command-line mode and auto-exit, so later handlers
        /// behave as in interactive use.
        /// </summary>
        private void BGWorkerInitialize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            treeView.InitTreeView();
            UpdateFolderDGV();
            treeView.UpdateTreeViewFromListBox();
            CheckFolderLife();
            InitComboProject();
            UpdateControl();

            if( _commandline.Enable == true && SelectProject( _commandline.Project ) == true ) {
                CloseWait();
                DoSearch();
            } else { _commandline.Enable = false; _commandline.Exit = false; }
        }
        /// <summary>
        /// Builds the title from Resource.Title, the version, the bitness, an optional pause marker
        /// and the suffix. IntPtr.Size of 4 gives " 32bit", anything else gives " 64bit". With an
        /// empty suffix the title ends in a trailing space.
        /// </summary>
        private void SetTitle( string suffix = "" )
        {
            string pause = "";
            if( Win32Tool.IsPause() == true ) { pause = " [" + Resource.PauseMessage + "]"; }
            Text = Resource.Title + ToolFunction.GetVersion() + (IntPtr.Size == 4 ? " 32bit" : " 64bit" ) + pause + " " + suffix;
        }
        /// <summary>
        /// Opens the help page through ToolFunction.KickURL.
        /// </summary>
        private void DoHelp()
        {
            ToolFunction.KickURL( "http://help.example/index.html" );
        }
        /// <summary>
        /// Order matters: confirm any busy workers, stop them, confirm unsaved data, then save
        /// layout and settings, the project and hash data, and finally shut down Win32Tool and
        /// logging. A Cancel at either prompt returns before anything is saved.
        /// </summary>
        private void FormMain_FormClosing( object sender, FormClosingEventArgs e )
        {
            // After an exception has been recorded in _bException, every prompt and every save is
            // skipped.
            if( _bException == true ) { return; }

            // An auto-exiting command-line run skips the busy-worker question.
            if( _commandline.Exit == false )
            {
                if( BGWorkerSearch.IsBusy == true || BGWorkerDelete.IsBusy == true || BGWorkerCompare.IsBusy == true || BGWorkerInitialize.IsBusy == true )
                {
                    if( MessageBox.Show( Resource.ExitQuestion, Resource.Confirmation, MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly ) == DialogResult.Cancel ) { e.Cancel = true; return; }
                }
            }

            StopWorkThread();

            if( _commandline.Exit == false && _bSaved == false && Settings.Default.NotShowConfirmMessage == false )
            {
                if( MessageBox.Show( Resource.NotSaved, Resource.Confirmation, MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel ) {
                    e.Cancel = true;
                    return;
                }
            }

            ClearPreviewPanelControls();
            Application.DoEvents();

            CoFreeUnusedLibraries();

            // When the window is minimized or maximized, RestoreBounds holds its normal-state
            // bounds, so those are stored in place of the current ones.
            if( WindowState != FormWindowState.Normal ){
                Settings.Default.FormMainLocation = RestoreBounds.Location;
                Settings.Default.FormMainClientSize = RestoreBounds.Size;
            } else {
                Settings.Default.FormMainLocation = Location;
                Settings.Default.FormMainClientSize = ClientSize;
            }
            Settings.Default.FormMax = WindowState == FormWindowState.Maximized;
            fmListView.SaveUI();
            fmExtFilter.SaveUI();

            Settings.Default.DGV0 = DGVFolder.Columns[0].Width;
            Settings.Default.DGV1 = DGVFolder.Columns[1].Width;
            Settings.Default.DGV2 = DGVFolder.Columns[2].Width;
            Settings.Default.DGV3 = DGVFolder.Columns[3].Width;
            Settings.Default.DGV4 = DGVFolder.Columns[4].Width;
            Settings.Default.DGVIgnore0 = DGVFolderIgnore.Columns[0].Width;
            Settings.Default.DGVIgnore1 = DGVFolderIgnore.Columns[1].Width;
            Settings.Default.SplitterDistanceLeft = splitContainerLeft.SplitterDistance;
            Settings.Default.SplitterDistanceMain = splitContainerMain.SplitterDistance;
            Settings.Default.SplitterDistanceMainRight = splitContainerMainRight.SplitterDistance;
            Settings.Default.SplitterDistanceDupFile = splitContainerDupFile.SplitterDistance;

            // The address history is stored as one string with CRLF after each item. For example,
            // the items "C:\a" and "D:\b" become "C:\a\r\nD:\b\r\n".
            string addressAutoCompleteSource = "";
            foreach( string s in ComboBoxAddress.Items ) { addressAutoCompleteSource += s + "\r\n"; }
            Settings.Default.AddressAutoCompleteSource = addressAutoCompleteSource;
            Settings.Default.Save();

            ShowWait( "FileMany Exit", true, false, false );
            IniFile.SaveProject();
            // The hash data is saved unless HashNotSave is set. HashExitDelete then deletes both
            // hash files, so with both options on, the file just saved is removed again.
            if( Settings.Default.HashNotSave == false ) { _fileMan.SaveHashData(); }
            if( Settings.Default.HashExitDelete == true ) { _fileMan.DeleteHashFile(); _fileMan.DeleteHashFileEasy(); }
            Win32Tool.Finish();
            CloseWait();

            ConsoleLog.FinishConsole();
            LogFile.DeleteLog();
        }
        /// <summary>
        /// Fills the totals label from four Win32Tool counters. For example, 12 groups, 30 files
        /// and 10 checked files give "[ 12 Types / 30 Files ]" followed by "[ 10 Files /
        /// &lt;size&gt; ]".
        /// </summary>
        public void PutTotalSize()
        {
            LabelTotal.Text = " " + Resource.Duplicate + " [ " + Win32Tool.TotalGroup().ToString() + " Types / " +
                                    Win32Tool.TotalFile().ToString() + " Files ]  " + Resource.Selected + " [ " +
                                    Win32Tool.TotalChecked().ToString() + " Files / " + ToolFunction.GetSizeString( Win32Tool.TotalSize() ) + " ]";
        }
        /// <summary>
        /// Whatever the dialog returns, the delete labels are refreshed and the hash algorithm is
        /// re-applied through ChangeHashAlgo.
        /// </summary>
        private void DoConfig()
        {
            FormConfig frmConfig = new FormConfig();
            frmConfig.ShowDialog();
            UpdateControl();

            ChangeHashAlgo();
        }
        /// <summary>
        /// Shows a wait dialog around Win32Tool.ChangeHashAlgo, passing the algorithm and base from
        /// the current project.
        /// </summary>
        private void ChangeHashAlgo()
        {
            ShowWait( "Save Hash Data", true, false, false );
            Win32Tool.ChangeHashAlgo( IniFile.project.SearchHashAlg, IniFile.project.SearchHashBase );
            CloseWait();
        }
        private void DoConfigCommon()
        {
            // Snapshots of the old values. After OK they are compared with the new settings to
            // decide what has to be rebuilt.
            int PreviewPageGroup = Settings.Default.PreviewPageGroup;
            int PreviewQuality = Settings.Default.PreviewQuality;
            string PreviewExtPattern = Settings.Default.PreviewExtPattern;
            uint HashSize = Settings.Default.HashSize;

            Settings.Default.FMListViewOutFont = fmListView.Font;

            FormConfigCommon frmConfigCommon = new FormConfigCommon();
            if( frmConfigCommon.ShowDialog() == DialogResult.OK )
            {
                fmListView.UpdateGUI();
                fmExtFilter.UpdateGUI();
                // The memory-hash flag passed on is the inverse of HashNotMemory.
                _fileMan.SetMemoryHash( Settings.Default.HashNotMemory == false );

                // The preview extension list is rebuilt and all preview items reset if any one of
                // the three preview settings changed. Changing only the quality still resets every
                // preview item.
                if( (PreviewPageGroup != Settings.Default.PreviewPageGroup) ||
                    (PreviewQuality != Settings.Default.PreviewQuality) ||
                    (PreviewExtPattern != Settings.Default.PreviewExtPattern) )
                {
                    List<string> list = Settings.Default.GetPreviewExtList(true);
                    Win32Tool.SetPreviewExt( list.ToArray(), list.Count );
                    Win32Tool.ResetPreviewItems();
                    UpdatePreview(0);
                }
                // The hash parameters are always pushed to Win32Tool. The easy-hash file and its
                // in-memory data are discarded only when HashSize differs from its value before
                // the dialog.
                Win32Tool.SetHashParam( Settings.Default.HashSize, Settings.Default.HashMinSize, Settings.Default.HashNum );
                if( HashSize != Settings.Default.HashSize ) {
                    _fileMan.DeleteHashFileEasy();
                    Win32Tool.ClearHashEasy();
                }
            }
            UpdateControl();
        }
        /// <summary>
        /// Runs the version check off the UI thread and hands the Version object to the completion
        /// handler through e.Result.
        /// </summary>
        private void BGWorkerVersionCheck_DoWork( object sender, DoWorkEventArgs e )
        {
            Version version = new Version();
            version.Check();
            e.Result = version;
        }
        private void BGWorkerVersionCheck_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            // If Check threw, reading e.Result rethrows. That error and any dialog error are
            // swallowed here, so a failed check shows nothing. Accepting the update dialog closes
            // the main form, which runs FormMain_FormClosing.
            try
            {
                Version version = (Version)e.Result;
                if( version.bUpdate == true )
                {
                    FormVersionUp frm = new FormVersionUp( version );
                    if( frm.ShowDialog() == DialogResult.OK ) { this.Close(); }
                }
            } catch {  }
        }

        /// <summary>
        /// DeleteAll receives every delete option from IniFile.project, and its return value
        /// becomes _totalDelete. Empty folders are removed afterwards when DeleteZeroFolder is set.
        /// CancellationPending is only read after both steps, to mark the result as cancelled.
        /// </summary>
        private void BGWorkerDelete_DoWork( object sender, DoWorkEventArgs e )
        {
            _totalDelete = Win32Tool.DeleteAll( IniFile.project.SearchRecycle, IniFile.project.DeleteNormal,
                        IniFile.project.DeleteSafety, IniFile.project.DeleteSafetyAlgo, IniFile.project.DeleteMove, IniFile.project.DeleteMoveFolder, IniFile.project.DeleteZeroFolder );
            if( IniFile.project.DeleteZeroFolder ) { SearchAndDeleteZeroFolder(); }
            if( BGWorkerDelete.CancellationPending ) { e.Cancel = true; return; }
        }
        /// <summary>
        /// Visits only rows that are searched and not locked, and passes each row's folder to
        /// RemoveZeroFolder; cancellation is checked between rows.
        /// </summary>
        private void SearchAndDeleteZeroFolder()
        {
            // 空のフォルダを検索し削除する
            foreach( DataGridViewRow dgvr in DGVFolder.Rows )
            {
                Application.DoEvents();
                if( BGWorkerDelete.CancellationPending ) { return; }
                if( (bool)dgvr.Cells[(int)SearchFolderColumn.Search].Value == true && ((bool)dgvr.Cells[(int)SearchFolderColumn.Lock].Value) == false )
                {
                    ToolFunction.RemoveZeroFolder( (string)dgvr.Cells[(int)SearchFolderColumn.Folder].Value );
                }
            }
        }
        /// <summary>
        /// Rebuilds the list, filter, totals and preview behind a wait dialog. It then logs the
        /// count with move or delete wording and the outcome, and restores every control that
        /// RunDelete disabled.
        /// </summary>
        private void BGWorkerDelete_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            timerLog.Stop();
            ShowWait( Resource.DeletedUpdate, true, false, false );
            fmListView.ResetItems();
            fmExtFilter.ResetItems();
            PutTotalSize();
            UpdatePreview(0);
            CloseWait();

            Win32Tool.PutLog( " ", true );
            if( IniFile.project.DeleteMove == true ) {
                Win32Tool.PutLog( string.Format( "moved {0} files.", _totalDelete ), true );
            } else {
                Win32Tool.PutLog( string.Format( "deleted {0} files.", _totalDelete ), true );
            }

            if( e.Cancelled == true ) { Win32Tool.PutLog( "... canceled", true ); }
            else { Win32Tool.PutLog( "... complete!!", true ); }
            // The summary is skipped only when both Enable and Exit are set, so an unattended
            // command-line run finishes without a dialog.
            if( _commandline.Enable == false || _commandline.Exit == false ) {
                MessageBox.Show( string.Format( Resource.Deleted, _totalDelete, _deleteLabel ), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly );
            }
            ConsoleLog.HideConsole();
            LogFile.Stop();

            ComboBoxAddress.Enabled = true;
            ButtonStart.Enabled = true;
            ComboProject.Enabled = true;
            ButtonConfig.Enabled = true;
            ButtonOpen.Enabled = true;
            ButtonSave.Enabled = true;
            statusDelete.Visible = false;
            ButtonDelete.Enabled = true;
            // Puts back the normal delete image in place of the stop image that RunDelete set.
            ButtonDelete.Image = Properties.Resources.delete32;
            削除ToolStripMenuItem.Enabled = true;
            ButtonPause.Enabled = false;
            fmListView.Enabled = true;
            fmListView.Visible = true;
            fmExtFilter.Enabled = true;
            fmExtFilter.Visible = true;
            SetTitle("");
        }
        /// <summary>
        /// _deleteLabel holds the localised word for user messages. _deleteLabelEn holds the fixed
        /// English word for log lines.
        /// </summary>
        private void UpdateControl()
        {
            _deleteLabel = IniFile.project.DeleteMove == true ? Resource.Move : Resource.Delete;
            _deleteLabelEn = IniFile.project.DeleteMove == true ? "move" : "delete";
        }
        /// <summary>
        /// Deletes the files of the selected list rows. Ctrl gives type 0 and Shift gives type 1
        /// when the matching shortcut setting allows it, and Ctrl wins when both are held.
        /// Otherwise FormDeleteType is shown with the file names and its type is used.
        /// </summary>
        public void DeleteOutputItem( bool bCtrl = false, bool bShift = false )
        {
            List<int> selectedIndexes = fmListView.GetSelectedItemIndex();
            if( selectedIndexes.Count > 0 )
            {
                int type = 0;
                if( bCtrl == true && Settings.Default.ShortcutCTRLDelete == true ) { type = 0; }
                else if( bShift == true && Settings.Default.ShortcutShiftDelete == true ) { type = 1; }
                else
                {
                    // Only rows whose full name Win32Tool can resolve are listed in the dialog.
                    List<string> fileNames = new List<string>();
                    foreach( int i in selectedIndexes ) {
                        string name = "";
                        if( Win32Tool.GetItemFullName( i, ref name ) == true ) { fileNames.Add( name ); }
                    }
                    FormDeleteType frm = new FormDeleteType( fileNames );
                    if( frm.ShowDialog() != DialogResult.OK ) { return; }
                    type = frm.type;
                }

                // Background work and the preview are stopped before any file is touched.
                StopWorkThread();
                CancelPreview();

                List<int> deleteList = new List<int>();
                // Rows are skipped if their name cannot be resolved or the file no longer exists.
                // On success the index is queued and the hash entry is removed by size and path. A
                // false result asks whether to continue, and Cancel ends the loop; an exception
                // only shows its message and moves on.
                foreach( int idx in selectedIndexes ) {
                    string filePath = "";
                    if( Win32Tool.GetItemFullName( idx, ref filePath ) == true )
                    {
                        if( File.Exists( filePath ) == true )
                        {
                            try
                            {
                                if( _fileMan.DeleteFile( type, filePath ) == true )
                                {
                                    deleteList.Add( idx );
                                    Win32Tool.RemoveHash( Win32Tool.GetItemSize( idx ), filePath );
                                }
                                else
                                {
                                    if( MessageBox.Show( string.Format( Resource.DeleteError, filePath ), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation ) == DialogResult.Cancel ) { break; }
                                }
                            }
                            catch( Exception ex ) {
                                MessageBox.Show( ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                            }
                        }
                    }
                }

                // Rows are removed in one call after the loop, so every index used inside it
                // refers to the list before any removal, including after an early break.
                fmListView.RemoveItems( deleteList );
                fmExtFilter.ResetItems();
                PutTotalSize();
                UpdatePreview(0);
            }
        }
        /// <summary>
        /// Expands the tree down to the path and selects the first node whose key matches it,
        /// searching all levels. Any exception is ignored, leaving the tree as it is.
        /// </summary>
        public void SynchronizedTreeView( string fullname )
        {
            try
            {
                treeView.ExpandTree( fullname, true );
                TreeNode[] nodes = treeView.Nodes.Find( fullname, true );
                if( nodes.Length > 0 ) { treeView.SelectedNode = nodes[0]; }
            }
            catch {  }
        }
        /// <summary>
        /// Polls progress every 500 ms and has no exit other than cancellation, so it runs until
        /// CancelAsync is called. _progress.per is in hundredths of a percent: 4567 shows as "45.67
        /// ％".
        /// </summary>
        private void BGWorkerCompare_DoWork( object sender, DoWorkEventArgs e )
        {
            Control.CheckForIllegalCrossThreadCalls = false;

            while( true ) {
                if( BGWorkerCompare.CancellationPending ) { e.Cancel = true; return; }
                Thread.Sleep( 500 );
                Win32Tool.GetProgress( ref _progress );
                progressBarCompare.Value = _progress.per;
                LabelCompare.Text = "FileCompare： " + ( _progress.per / 100.0 ).ToString( "F2" ) + " ％";
            }
        }
        /// <summary>
        /// Forces the bar to 10000, which is 100 %, even after cancellation. SetTitle with no
        /// argument clears any suffix.
        /// </summary>
        private void BGWorkerCompare_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            progressBarCompare.Value = 10000;
            LabelCompare.Text = "FileCompare： 100.00 ％";
            SetTitle();
        }
        /// <summary>
        /// Reuses an open window. Otherwise, while Win32Tool reports no duplicate-folder groups,
        /// SearchDupFolder runs on a new worker and the window opens from its completion handler;
        /// when groups already exist, the window opens directly.
        /// </summary>
        private void ButtonSearchDupFolder_Click( object sender, EventArgs e )
        {
            if( _formDupFolder == null || _formDupFolder.IsDisposed == true ) {
                if( Win32Tool.GetDupFolderGroupSize() == 0 ) {
                    BackgroundWorker bgwDupFolder = new BackgroundWorker();
                    bgwDupFolder.DoWork += new DoWorkEventHandler( bgwDupFolder_DoWork );
                    bgwDupFolder.RunWorkerCompleted += new RunWorkerCompletedEventHandler( bgwDupFolder_RunWorkerCompleted );
                    bgwDupFolder.RunWorkerAsync();
                    // The wait dialog opens after RunWorkerAsync and is closed by
                    // bgwDupFolder_RunWorkerCompleted.
                    ShowWait( "Wait", true, true, false );
                    return;
                }
                _formDupFolder = new FormDupFolder();
                _formDupFolder.Show();
            }
            _formDupFolder.Activate();
        }
        private void bgwDupFolder_DoWork( object sender, DoWorkEventArgs e )
        {
            Win32Tool.SearchDupFolder();
        }
        private void bgwDupFolder_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            CloseWait();
            _formDupFolder = new FormDupFolder();
            _formDupFolder.Show();
            _formDupFolder.Activate();
        }
        /// <summary>
        /// Runs Win32Tool.RefreshItem on a worker behind a wait dialog. The completion handler then
        /// rebuilds the list, filter, totals and preview.
        /// </summary>
        public void Refresh()
        {
            BackgroundWorker bgwRefresh = new BackgroundWorker();
            bgwRefresh.DoWork += new DoWorkEventHandler( bgwRefresh_DoWork );
            bgwRefresh.RunWorkerCompleted += new RunWorkerCompletedEventHandler( bgwRefresh_RunWorkerCompleted );
            bgwRefresh.RunWorkerAsync();
            ShowWait( "Refresh", true, true, false );
        }
        private void bgwRefresh_DoWork( object sender, DoWorkEventArgs e )
        {
            try {
                // Both virtual lists are emptied before the data is refreshed, so they hold no
                // rows to fetch meanwhile. Errors from setting them on this thread are ignored.
                fmListView.VirtualListSize = 0;
                fmExtFilter.VirtualListSize = 0;
            } catch {  }

            Win32Tool.RefreshItem();
        }
        private void bgwRefresh_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            fmListView.ResetItems();
            fmExtFilter.ResetItems();
            PutTotalSize();
            UpdatePreview(0);
            CloseWait();
        }
        /// <summary>
        /// This handler and the seven below each pass one FMListView.SelectType to ChangeSelect.
        /// Each then calls PutTotalSize so the checked count and size match the new checks.
        /// </summary>
        private void すべての選択を反転ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.ReverseAll );
            PutTotalSize();
        }

        private void 長いパス名を残すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.HoldLongPathName );
            PutTotalSize();
        }

        private void 短いパス名を残すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.HoldShortPathName );
            PutTotalSize();
        }

        private void 選択を反転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.GroupReverse );
            PutTotalSize();
        }

        private void 長いファイル名を残すToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.GroupHoldLongFileName );
            PutTotalSize();
        }

        private void 短いファイル名を残すToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.GroupHoldShortFileName );
            PutTotalSize();
        }

        private void 長いパス名を残すToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.GroupHoldLongPathName );
            PutTotalSize();
        }

        private void 短いパス名を残すToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            fmListView.ChangeSelect( FMListView.SelectType.GroupHoldShortPathName );
            PutTotalSize();
        }
        /// <summary>
        /// Runs Win32Tool.RefreshHash on a new worker and waits for it with a message-pumping loop.
        /// The method returns only after the refresh ends, and no completion handler is attached.
        /// </summary>
        private void ButtonHashRefresh_Click(object sender, EventArgs e)
        {
            ShowWait( "Refresh Hash", false, true, true );

            BackgroundWorker bgwRHash = new BackgroundWorker();
            bgwRHash.DoWork += new DoWorkEventHandler( bgwRefreshHash_DoWork );
            bgwRHash.RunWorkerAsync();
            while( bgwRHash.IsBusy ) { Application.DoEvents(); }

            CloseWait();
        }
        private void bgwRefreshHash_DoWork( object sender, DoWorkEventArgs e )
        {
            Win32Tool.RefreshHash();
        }

        private void toolStripLabelWiki_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only Ctrl+O (open) and Ctrl+S (save) are handled; every other key is ignored.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.Control == true )
            {
                switch( e.KeyCode )
                {
                    case Keys.O: DoOpen(); break;
                    case Keys.S: DoSave(); break;
                }
            }
        }

        /// <summary>
        /// Each of the four panel buttons highlights itself after resetting the others. All shows
        /// both side panels, Left collapses the right one, Center collapses both, and Right
        /// collapses the left one.
        /// </summary>
        private void ButtonShowPanelAll_Click(object sender, EventArgs e)
        {
            ResetButtonShowPanelBackColor();
            ButtonShowPanelAll.BackColor = Color.Black;
            splitContainerMain.Panel1Collapsed = false;
            splitContainerMainRight.Panel2Collapsed = false;
        }

        private void ButtonShowPanelLeft_Click(object sender, EventArgs e)
        {
            ResetButtonShowPanelBackColor();
            ButtonShowPanelLeft.BackColor = Color.Black;
            splitContainerMain.Panel1Collapsed = false;
            splitContainerMainRight.Panel2Collapsed = true;
        }

        private void ButtonShowPanelCenter_Click(object sender, EventArgs e)
        {
            ResetButtonShowPanelBackColor();
            ButtonShowPanelCenter.BackColor = Color.Black;
            splitContainerMain.Panel1Collapsed = true;
            splitContainerMainRight.Panel2Collapsed = true;
        }

        private void ButtonShowPanelRight_Click(object sender, EventArgs e)
        {
            ResetButtonShowPanelBackColor();
            ButtonShowPanelRight.BackColor = Color.Black;
            splitContainerMain.Panel1Collapsed = true;
            splitContainerMainRight.Panel2Collapsed = false;
        }
        private void ResetButtonShowPanelBackColor()
        {
            ButtonShowPanelAll.BackColor = Color.Transparent;
            ButtonShowPanelLeft.BackColor = Color.Transparent;
            ButtonShowPanelCenter.BackColor = Color.Transparent;
            ButtonShowPanelRight.BackColor = Color.Transparent;
        }

        private void toolStripMenuItemExtAllClear_Click(object sender, EventArgs e)
        {
            fmExtFilter.ClearAllCheck();
        }

        private void toolStripMenuItemExtAllReCheck_Click(object sender, EventArgs e)
        {
            fmExtFilter.FlipAllCheck();
        }

        private void ButtonConsoleLog_Click(object sender, EventArgs e)
        {
            ConsoleLog.ShowConsole();
        }

        /// <summary>
        /// The panel is both collapsed or expanded and hidden or shown, keeping the two states in
        /// step.
        /// </summary>
        private void CheckBoxFilterPanel_CheckedChanged(object sender, EventArgs e)
        {
            if( checkBoxFilterPanel.Checked )
            {
                splitContainerDupFile.Panel2Collapsed = false;
                splitContainerDupFile.Panel2.Show();
            }
            else
            {
                splitContainerDupFile.Panel2Collapsed = true;
                splitContainerDupFile.Panel2.Hide();
            }
        }

        /// <summary>
        /// Indexes 0 to 3 pass 0, 300, 600 or 1200 to Win32Tool.SetWaitSec. Any other index leaves
        /// the current value unchanged.
        /// </summary>
        private void ComboSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch( ComboSpeed.SelectedIndex )
            {
                case 0: Win32Tool.SetWaitSec(0); break;
                case 1: Win32Tool.SetWaitSec(300); break;
                case 2: Win32Tool.SetWaitSec(600); break;
                case 3: Win32Tool.SetWaitSec(1200); break;
            }
        }

        /// <summary>
        /// Disposes the designer components and then the base form. Any exception thrown by
        /// base.Dispose is swallowed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            try
            {
                base.Dispose( disposing );
            }
            catch {  }
        }
    }
}
