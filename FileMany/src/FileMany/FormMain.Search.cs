/*
 * Manages the main window's folder lists, project switching, saving and loading of results, and
 * the duplicate search itself. Three grids hold search, ignore and lock folders. The selected tab
 * decides which grid a menu command or deletion acts on, and the tree view's checks are kept in
 * step with the search grid. A search gathers the used folders, drops nested ones, scans them and
 * runs the comparison steps the project's search type asks for, then fills the list view and
 * extension filter. Save, load and search run on background workers, and their completion handlers
 * restore the controls and carry out command-line or power follow-ups.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using SimplePsd;
using System.Data.SQLite;

namespace FileMany
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Clears the grid of the selected tab. For the search tab, the paths are gathered into a
		/// list before any DeleteFolder call, so the grid is not being enumerated while rows may be
		/// removed. Each path's tree nodes are then unchecked; Find with true searches every level
		/// by node key. SaveSelectedFolder runs whichever tab was cleared, so the stored folder
		/// lists follow the grids.
		/// </summary>
		private void すべて削除ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			int tabIndex = tabControl1.SelectedIndex;
			if (tabIndex == (int)TabIndex.Folder) {
				List<string> folderList = new List<string>();
				foreach (DataGridViewRow row in DGVFolder.Rows) {
					folderList.Add((string)row.Cells[(int)FolderListCol.path].Value);
				}

				foreach (string folderPath in folderList) {
					DeleteFolder(folderPath);
					foreach (TreeNode node in treeView.Nodes.Find(folderPath, true)) {
						node.Checked = false;
					}
				}
				// Repaints the tree so the cleared checks show at once.
				treeView.Refresh();
			} else if (tabIndex == (int)TabIndex.Ignore) {
				DGVFolderIgnore.Rows.Clear();
			} else {
				// Any tab index other than search or ignore falls here, so the lock grid is
				// cleared.
				DGVFolderLock.Rows.Clear();
			}
			SaveSelectedFolder();
		}

		/// <summary>
		/// Opens the folder of the first selected row in the current tab's grid. The path goes
		/// through Env.ReplaceDesktop before KickURL, as the search does with listed paths. Nothing
		/// happens with no row selected or an unknown tab.
		/// </summary>
		private void フォルダを開くToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			switch (tabControl1.SelectedIndex) {
				case (int)TabIndex.Folder:
					if (DGVFolder.SelectedRows.Count > 0) {
						ToolFunction.KickURL(Env.ReplaceDesktop((string)DGVFolder.SelectedRows[0].Cells[(int)FolderListCol.path].Value));
					}
					break;

				case (int)TabIndex.Ignore:
					if (DGVFolderIgnore.SelectedRows.Count > 0) {
						ToolFunction.KickURL(Env.ReplaceDesktop((string)DGVFolderIgnore.SelectedRows[0].Cells[(int)FolderIgnoreListCol.path].Value));
					}
					break;

				case (int)TabIndex.Lock:
					if (DGVFolderLock.SelectedRows.Count > 0) {
						ToolFunction.KickURL(Env.ReplaceDesktop((string)DGVFolderLock.SelectedRows[0].Cells[(int)FolderLockListCol.path].Value));
					}
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Follows the same selection rules as the open command above, but shows the folder's
		/// property sheet instead.
		/// </summary>
		private void プロパティToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			switch (tabControl1.SelectedIndex) {
				case (int)TabIndex.Folder:
					if (DGVFolder.SelectedRows.Count > 0) {
						ToolFunction.ShowProperties(Env.ReplaceDesktop((string)DGVFolder.SelectedRows[0].Cells[(int)FolderListCol.path].Value));
					}
					break;

				case (int)TabIndex.Ignore:
					if (DGVFolderIgnore.SelectedRows.Count > 0) {
						ToolFunction.ShowProperties(Env.ReplaceDesktop((string)DGVFolderIgnore.SelectedRows[0].Cells[(int)FolderIgnoreListCol.path].Value));
					}
					break;

				case (int)TabIndex.Lock:
					if (DGVFolderLock.SelectedRows.Count > 0) {
						ToolFunction.ShowProperties(Env.ReplaceDesktop((string)DGVFolderLock.SelectedRows[0].Cells[(int)FolderLockListCol.path].Value));
					}
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Removes the selected rows of the current tab's grid. Paths are collected first, so the
		/// removal calls do not run while SelectedRows is being enumerated. For search folders the
		/// tree is unchecked as well: a path equal to Env.DESKTOP maps to the first root node. Any
		/// other path maps to every node with that key, and UpdateParentCheck is then called on
		/// each of those nodes.
		/// </summary>
		private void DeleteSelectedDir()
		{
			int tabIndex = tabControl1.SelectedIndex;

			if (tabIndex == (int)TabIndex.Folder) {
				List<string> folderList = new List<string>();
				foreach (DataGridViewRow row in DGVFolder.SelectedRows) {
					folderList.Add((string)row.Cells[(int)FolderListCol.path].Value);
				}

				foreach (string folderPath in folderList) {
					DeleteFolder(folderPath);

					if (folderPath == Env.DESKTOP) {
						treeView.Nodes[0].Checked = false;
					} else {
						foreach (TreeNode node in treeView.Nodes.Find(folderPath, true)) {
							node.Checked = false;
							treeView.UpdateParentCheck(node, true);
						}
					}
				}
			} else if (tabIndex == (int)TabIndex.Ignore) {
				List<string> folderList = new List<string>();
				foreach (DataGridViewRow row in DGVFolderIgnore.SelectedRows) {
					folderList.Add((string)row.Cells[(int)FolderIgnoreListCol.path].Value);
				}

				foreach (string folderPath in folderList) {
					DeleteFolderIgnore(folderPath);
				}
			} else {
				List<string> folderList = new List<string>();
				foreach (DataGridViewRow row in DGVFolderLock.SelectedRows) {
					folderList.Add((string)row.Cells[(int)FolderLockListCol.path].Value);
				}

				foreach (string folderPath in folderList) {
					DeleteFolderLock(folderPath);
				}
			}
		}

		/// <summary>
		/// A right click on a row selects only that row, so the context menu commands act on it;
		/// row index -1 is the header, where the selection is left as it was. The menu opens at the
		/// cursor in either case.
		/// </summary>
		private void DGVFolder_CellMouseUp(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				if (e.RowIndex >= 0) {
					DataGridView dgv = (DataGridView)sender;
					dgv.ClearSelection();
					dgv.Rows[e.RowIndex].Selected = true;
				}
				contextMenuStripListBox.Show(Control.MousePosition);
			} else {
				// Mono raises no CurrentCellDirtyStateChanged for a check box click: ending the
				// edit lets CellValueChanged save it at once.
				((DataGridView)sender).EndEdit();
			}
		}

		/// <summary>
		/// Adds dropped items to whichever grid received them. A folder is added as it is; anything
		/// else is added by its parent folder. A three-character path such as "C:\\" loses its
		/// backslash, so a drive root is stored and passed on as "C:".
		/// </summary>
		private void DGVFolder_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// DragEnter allows the drop only when FileDrop data is present, so this cast gets the
			// dropped paths as a string array.
			string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop, false);

			//ドライブレターのみの場合のみ末尾の'\\'を削除する
			for (int i = 0; i < paths.Length; i++) {
				if (paths[i].Length == 3)
					paths[i] = paths[i].Replace("\\", "");
			}

			if (sender == DGVFolder) {
				foreach (string path in paths) {
					//フォルダならそう、ファイルなら親フォルダを取得する
					if (System.IO.Directory.Exists(path))
						AddFolder(path);
					else
						AddFolder(ToolFunction.GetDirectoryName(path));
				}
			} else if (sender == DGVFolderIgnore) {
				foreach (string path in paths) {
					//フォルダならそう、ファイルなら親フォルダを取得する
					if (System.IO.Directory.Exists(path))
						AddFolderIgnore(path);
					else
						AddFolderIgnore(ToolFunction.GetDirectoryName(path));
				}
			} else if (sender == DGVFolderLock) {
				foreach (string path in paths) {
					//フォルダならそう、ファイルなら親フォルダを取得する
					if (System.IO.Directory.Exists(path))
						AddFolderLock(path);
					else
						AddFolderLock(ToolFunction.GetDirectoryName(path));
				}
			}
			
			// Runs for every drop target, not only the search grid, with the shortened drive roots
			// included.
			treeView.UpdateTreeViewFromDragDrop(treeView.Nodes, paths);
		}

		private void DGVFolder_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//コントロール内にドラッグされたとき実行される
			//ドラッグされているデータがファイルだったら、
			//カーソルを変更する
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.All;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Rebuilds the project combo from the ini file, then appends the New and Edit command
		/// entries. Every later index check depends on those two entries being the last two items.
		/// When the language setting is "en", the project stored under the fixed Japanese name is
		/// shown with the English resource name, and its index stays the same.
		/// </summary>
		private void InitComboProject()
		{//comboの初期化

			ComboProject.Items.Clear();
			foreach (string projectName in IniFile.GetProjectList()) {
				if (Settings.Default.Language == "en" && projectName == "通常検索")
					ComboProject.Items.Add(Resource.Project1stName);
				else
					ComboProject.Items.Add(projectName);
			}
			ComboProject.Items.Add("  " + Resource.ProjectNew);
			ComboProject.Items.Add("  " + Resource.ProjectEdit);

			// Assigning SelectedIndex raises ComboProject_SelectedIndexChanged when the value
			// changes, which loads that project.
			ComboProject.SelectedIndex = IniFile.GetCurrentProjectIndex();
		}

		/// <summary>
		/// Selects the first item whose text equals name, ignoring case, and reports whether one
		/// matched. Selecting raises SelectedIndexChanged, so a match loads the project as if it
		/// were picked by hand. The command entries start with two spaces, so a name matches them
		/// only if it carries those spaces too.
		/// </summary>
		private bool SelectProject(string name)
		{//名前を指定してプロジェクトを選択

			int index = 0;
			foreach (String itemText in ComboProject.Items) {
				if ((string.Compare(itemText, name, true)) == 0) {
					ComboProject.SelectedIndex = index;
					return true;
				}
				index++;
			}
			return false;
		}

		/// <summary>
		/// The last two items are commands, not projects. For example, three projects give five
		/// items: index 3 creates a project, index 4 edits, and indices 0 to 2 select a project.
		/// ChangeHashAlgo runs only on that plain selection path.
		/// </summary>
		private void ComboProject_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//「プロジェクト新規作成」が選ばれた
			if (ComboProject.SelectedIndex == ComboProject.Items.Count - 2) {
				DoProjectCreate();
			} else if (ComboProject.SelectedIndex == ComboProject.Items.Count - 1) {
				DoProjectEdit();
			} else {
				DoProjectSelected();
				ChangeHashAlgo();
			}
		}

		/// <summary>
		/// After the dialog closes, the combo is rebuilt and the project it now selects is loaded,
		/// so the combo no longer rests on the command entry.
		/// </summary>
		private void DoProjectCreate()
		{
			FormProjectNew fp = new FormProjectNew();
			fp.ShowDialog();
			InitComboProject();
			DoProjectSelected();
		}

		private void DoProjectEdit()
		{
			FormProject fp = new FormProject();
			fp.ShowDialog();
			InitComboProject();
			DoProjectSelected();
		}

		/// <summary>
		/// The order matters. The ini file's current project is set from the combo index first. The
		/// folder grids are rebuilt from that project next, and the tree update follows the grid
		/// rebuild. Only then are the folders checked and the controls updated.
		/// </summary>
		private void DoProjectSelected()
		{
			IniFile.SelectProject(ComboProject.SelectedIndex);
			UpdateFolderDGV();
			treeView.UpdateTreeViewFromListBox();
			CheckFolderLife();
			UpdateControl();
		}

		private void ButtonSave_Click(object sender, System.EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// The dialog opens in the program's folder with overwrite prompting. The save runs on a
		/// worker with the chosen name. ShowWait disables the form, so the user cannot act until
		/// the completion handler calls CloseWait.
		/// </summary>
		private void DoSave()
		{
			saveFileDialog.Title = Resource.SaveTitle;
			saveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
			saveFileDialog.FileName = Resource.SaveDefaultFilename;
			saveFileDialog.CheckFileExists = false;
			saveFileDialog.AddExtension = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.Filter = Resource.FileFilter;
			saveFileDialog.FilterIndex = 1;
			if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				BackgroundWorker bgw = new BackgroundWorker();
				bgw.DoWork += new DoWorkEventHandler(bgwSave_DoWork);
				bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwSave_RunWorkerCompleted);
				bgw.RunWorkerAsync(saveFileDialog.FileName);
				ShowWait("Save", true, false, true);
			}
		}

		/// <summary>
		/// _bSaved takes the worker's result. Save catches its own exceptions and returns false, so
		/// a failed write leaves the results marked unsaved.
		/// </summary>
		private void bgwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{//セーブ完了時
			CloseWait();
			_bSaved = (bool)e.Result;
		}

		private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = Save((string)e.Argument);
		}

		/// <summary>
		/// Writes the list view's data to filename and logs the name. Any exception is caught and
		/// turned into false, and the message is shown only when bShowMsg is true. The power and
		/// command-line paths pass false, so no dialog appears there.
		/// </summary>
		private bool Save(string filename, bool bShowMsg=true)
		{
			bool ret = true;

			try {
				fmListView.SaveData(filename);
				Win32Tool.PutLog(Resource.SavedComplete + " : " + filename, true);
			} catch (Exception err) {//例外エラー

				if (bShowMsg) {
					MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				ret = false;
			}
			return ret;
		}

		private void ButtonOpen_Click(object sender, System.EventArgs e)
		{
			DoOpen();
		}

		/// <summary>
		/// Before loading, the filter is turned off, an open duplicate-folder window is closed, and
		/// both list controls get PreLoad. The matching EndLoad calls come in the completion
		/// handler, which runs whether the load succeeded or failed.
		/// </summary>
		private void DoOpen()
		{
			openFileDialog.Title = Resource.OpenTitle;
			openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
			openFileDialog.FileName = string.Empty;
			openFileDialog.CheckFileExists = true;
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = Resource.FileFilter;
			openFileDialog.FilterIndex = 1;
			if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				FilterOff();
				if (_formDupFolder != null && !_formDupFolder.IsDisposed) {
					_formDupFolder.Close();
				}
				fmListView.PreLoad();
				fmExtFilter.PreLoad();
				BackgroundWorker bgw = new BackgroundWorker();
				bgw.DoWork += new DoWorkEventHandler(bgwLoad_DoWork);
				bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLoad_RunWorkerCompleted);
				bgw.RunWorkerAsync(openFileDialog.FileName);
				ShowWait("Loading", true, false, true);
			}
		}

		/// <summary>
		/// EndLoad runs before the error check, so both controls are closed out even after a failed
		/// load. On success, the preview extension list is passed to Win32Tool and previews are
		/// reset before the first item is previewed. Any exception closes the wait window and shows
		/// the message, and the buttons below stay as they were.
		/// </summary>
		private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{//完了時
			try {
				fmListView.EndLoad();
				fmExtFilter.EndLoad();
				// A load that failed on the worker leaves the rows as they were and ends in the
				// message below.
				if (e.Error != null) {
					throw e.Error;
				}

				List<string> extList = Settings.Default.GetPreviewExtList(true);
				Win32Tool.SetPreviewExt(extList.ToArray(), extList.Count);
				Win32Tool.ResetPreviewItems();

				//フォルダ
				UpdatePreview(0);
			} catch (Exception err) {//例外エラー

				CloseWait();
				MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Controls that need loaded data are switched on only after a successful load.
			CloseWait();
			PutTotalSize();

			ButtonDelete.Enabled = true;
			ButtonCheckClear.Enabled = true;
			ButtonCheckAuto.Enabled = true;
			ButtonSearchDupFolder.Enabled = true;
			削除ToolStripMenuItem.Enabled = true;
			ButtonSave.Enabled = true;
			保存ToolStripMenuItem.Enabled = true;

			fmListView.Enabled = true;
			fmListView.Visible = true;
			fmExtFilter.Enabled = true;
			fmExtFilter.Visible = true;

			Win32Tool.PutLog(Resource.OpenComplete + " : " + openFileDialog.FileName, true);
		}

		private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
		{//ロード開始
			fmListView.LoadData((string)e.Argument);
		}

		/// <summary>
		/// Opens the shadow drive dialog with its source box set to the selected tree node's key,
		/// after desktop replacement.
		/// </summary>
		private void シャドウドライブを作るToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			new FormCreateShadowDrive(){
				textBoxOriginal = {
					Text = Env.ReplaceDesktop(treeView.SelectedNode.Name)
				}
			}.ShowDialog();
		}

		/// <summary>
		/// The three subtree commands follow ButtonSave.Enabled, which this file sets once a search
		/// or load finishes. The shadow drive command is off for a node whose tag is "Shadow". The
		/// empty catch means any exception, such as no selected node, leaves the items in their
		/// previous state.
		/// </summary>
		private void contextMenuStripTree_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				このフォルダ以下をToolStripMenuItem.Enabled = ButtonSave.Enabled;
				このフォルダ以下をすべて選択解除ToolStripMenuItem.Enabled = ButtonSave.Enabled;
				このフォルダ以下をすべて除外ToolStripMenuItem.Enabled = ButtonSave.Enabled;
				シャドウドライブを作るToolStripMenuItem.Enabled = treeView.SelectedNode.Tag != "Shadow";
			} catch { }
		}

		/// <summary>
		/// Reuses the shared openFileDialog with multiple selection and the shadow filter, then
		/// mounts each chosen file in the tree. DoOpen sets Multiselect back to false before its
		/// own use.
		/// </summary>
		private void ButtonMount_Click(object sender, System.EventArgs e)
		{
			openFileDialog.Title = Resource.OpenShadowDriveFile;
			openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
			openFileDialog.FileName = string.Empty;
			openFileDialog.CheckFileExists = true;
			openFileDialog.Multiselect = true;
			openFileDialog.Filter = Resource.FilterShadow;
			openFileDialog.FilterIndex = 1;
			if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				foreach (string fileName in openFileDialog.FileNames) {
					treeView.AddShadowDrive(fileName);
				}
			}
		}

		private string _navigateURL = "";
		private string _previewFullName = "";

		private Color PanelLineBackColor = Color.FromArgb(0, 96, 192);
		private Color PanelCurrentItemColor = Color.FromArgb(0, 128, 255);
		private Color ItemDefaultBackColor = Color.FromArgb(64, 64, 64);

		public SimplePsd.CPSD psd = new SimplePsd.CPSD();

		Dictionary<CheckBox, int> _dicCheckBoxPreview = new Dictionary<CheckBox, int>();
		public Dictionary<PictureBox, string> _dicBoxLoadFile = new Dictionary<PictureBox, string>();

		//process bar表示文字列
		private string strProgressSearch = Resource.ProgressSearch;
		private string strProgressSize = Resource.ProgressSize;
		private string strProgressHash = Resource.ProgressHash;
		private string strProgressBin = Resource.ProgressBin;
		private string strProgressCompare = Resource.ProgressCompare;
		private string strProgressDelete = Resource.ProgressDelete;
		private string strProgressCheckNear = Resource.ProgressCheckNear;
		private string strProgressCompareNear = Resource.ProgressCompareNear;
		private string strFile = Resource.File;

		FileManager _fileMan = new FileManager();	//重複ファイルリストの管理
		/// <summary>
		/// True when nothing needs saving. A search that finds duplicates sets it to false, and a
		/// background save sets it to its result.
		/// </summary>
		bool _bSaved = true;
		string _deleteLabel = "";
		string _deleteLabelEn = "";
		/// <summary>
		/// Enable is read by the search and by its completion handler. The handler sets it to false
		/// after acting, so a later manual search runs interactively.
		/// </summary>
		CommandLine _commandline = new CommandLine();

		/// <summary>
		/// Save target for a search started from DoPower. BGWorker_RunWorkerCompleted writes it
		/// before it offers the power action.
		/// </summary>
		string _powerFileName = string.Empty;

		public FormMain()
		{
			InitializeComponent();
			// Set after InitializeComponent, so it replaces whatever docking the designer gave the
			// tree.
			treeView.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Restores the window layout, toolbar state, grid columns, splitters and address history
		/// from the settings. It also wires the list view's mouse wheel and hides the status panels
		/// and the second duplicate pane until they are needed.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			_this = this;
			fmListView.MouseWheel += new MouseEventHandler(fmListView_MouseWheel);

			splitContainerDupFile.Panel2Collapsed = true;
			splitContainerDupFile.Panel2.Hide();

			tabControl1.TabPages[0].ImageIndex = 0;
			tabControl1.TabPages[1].ImageIndex = 1;
			tabControl1.TabPages[2].ImageIndex = 2;

			tabControl2.TabPages[0].ImageIndex = 0;
			tabControl2.TabPages[1].ImageIndex = 1;

			//外部ディスプレイから切って、もどってきた場合にディスプレイ外になったら初期化する
			Rectangle savedBounds = new Rectangle(Settings.Default.FormMainLocation, Settings.Default.FormMainClientSize);
			// The saved bounds are used only if one screen wholly contains them; otherwise the
			// designer's position stays. For example, saved at (2500, 100) with size 800×600 and a
			// single 1920×1080 screen, no screen contains the rectangle, so the saved values are
			// ignored.
			bool isOnScreen = false;
			foreach (Screen screen in System.Windows.Forms.Screen.AllScreens) {
				if (screen.Bounds.Contains(savedBounds)) {
					isOnScreen = true;
					break;
				}
			}

			if (isOnScreen) {
				this.Location = Settings.Default.FormMainLocation;
				this.ClientSize = Settings.Default.FormMainClientSize;
			}

			fmListView.Font = Settings.Default.FMListViewOutFont;

			if (Settings.Default.FormMax)
				this.WindowState = FormWindowState.Maximized;

			fmListView.UpdateGUI();
			fmExtFilter.UpdateGUI();

			//スライドプレビュー
			InitComboPreviewSize();

			//webBroweser
			webBrowserFiler.Visible = true;
			webBrowserFiler.Dock = DockStyle.Fill;
			listViewShadow.Visible = false;
			listViewShadow.Dock = DockStyle.Fill;

			toolStripMain.Visible = Settings.Default.ShowToolbar;
			toolStripAddress.Visible = Settings.Default.ShowAddressBar;

			ツールバーToolStripMenuItem.Checked = Settings.Default.ShowToolbar;
			アドレスバーToolStripMenuItem.Checked = Settings.Default.ShowAddressBar;

			ResizeAddressBar();

			//サブ画面の表示初期化
			statusDelete.Visible = false;
			statusSearch.Visible = false;
			statusSize.Visible = false;
			statusHash.Visible = false;
			statusBin.Visible = false;
			statusCompare.Visible = false;

			//フォルダリスト
			DGVFolder.Columns[0].Width = Settings.Default.DGV0;
			DGVFolder.Columns[1].Width = Settings.Default.DGV1;
			DGVFolder.Columns[2].Width = Settings.Default.DGV2;
			DGVFolder.Columns[3].Width = Settings.Default.DGV3;
			DGVFolder.Columns[4].Width = Settings.Default.DGV4;
			DGVFolderIgnore.Columns[0].Width = Settings.Default.DGVIgnore0;
			DGVFolderIgnore.Columns[1].Width = Settings.Default.DGVIgnore1;

			//セパレーター
			splitContainerLeft.SplitterDistance = Settings.Default.SplitterDistanceLeft;
			splitContainerMain.SplitterDistance = Settings.Default.SplitterDistanceMain;
			splitContainerMainRight.SplitterDistance = Settings.Default.SplitterDistanceMainRight;

			//重複検索結果のセパレータ位置復旧
			tabControl2.SelectedIndex = (int)TabIndex.SlidePreview;
			splitContainerDupFile.SplitterDistance = Settings.Default.SplitterDistanceDupFile;
			tabControl2.SelectedIndex = 0;

			// The history is stored as one CRLF-separated string. Empty lines are skipped, and at
			// most 40 addresses are loaded.
			if (!string.IsNullOrEmpty(Settings.Default.AddressAutoCompleteSource)) {
				foreach (string address in Settings.Default.AddressAutoCompleteSource.Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries)) {
					ComboBoxAddress.Items.Add(address);
					if (ComboBoxAddress.Items.Count >= 40)
						break;
				}
			}

			//初回起動ページ表示
			if (Settings.Default.FirstPageShowed == false) {
				ToolFunction.KickURL("http://firstpage.example/first.html");
				Settings.Default.FirstPageShowed = true;
			}
			//検索・削除のスピードコンボボックスを初期化する
			ComboSpeed.SelectedIndex = 0;
		}

		//待機画面を表示する
		public void ShowWait(string text, bool bDisable=true, bool bCancel=false, bool bProgress=false)
		{
			if (_formWait != null) {
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			
			_formWait = new FormWait(text);
			_formWait.Left = this.Left + (this.Width - _formWait.Width) / 2;
			_formWait.Top = this.Top + (this.Height - _formWait.Height) / 2;
			_progress.per = 0;

			if (bCancel == false)
				_formWait.buttonCancel.Hide();

			if (bProgress == false)
				_formWait.progressBar.Hide();

			_formWait.Show(this);

			if (bDisable)
				this.Enabled = false;

			System.Windows.Forms.Application.DoEvents();
		}

		//待機ダイアログを閉じる
		public void CloseWait()
		{
			this.Enabled = true;
			if (_formWait != null) {
				_formWait.Dispose();
				_formWait = null;
			}
			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Returns the index of the first entry that contains another entry followed by "\\" (or "/"),
		/// ignoring case, or -1 if none does. Example: for {"C:\\a", "C:\\a\\b"} it returns 1.
		/// </summary>
		private int GetDuplicateIndex(List<string> list)
		{
			foreach (string entry in list) {

				// The appended backslash limits a match to deeper paths: "C:\\a" matches inside
				// "C:\\a\\b" but not inside "C:\\ab".
				string target = entry.Replace('/', '\\') + "\\";
				int index = 0;
				foreach (string other in list) {
					if (other.Replace('/', '\\').IndexOf(target, StringComparison.CurrentCultureIgnoreCase) >= 0) {
						return index;
					}
					index++;
				}
			}
			return -1;
		}

		private void BGWorkerSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{//検索作業開始
			
			//サブディレクトリを検索するリスト
			List<string> dirList = new List<string>();
			//除外ディレクトリのリスト
			List<bool> dirSubList = new List<bool>();

			//検索フォルダのリストアップ
			foreach (DataGridViewRow row in DGVFolder.Rows) {
				if ((bool)row.Cells[(int)FolderListCol.use].Value == true) {
					string listedPath = (string)row.Cells[(int)FolderListCol.path].Value;
					bool includeSub = (bool)row.Cells[(int)FolderListCol.dirSub].Value;

					string folderPath = Env.ReplaceDesktop(listedPath);
					if (dirList.IndexOf(folderPath) == -1) {
						dirList.Add(folderPath);
						dirSubList.Add(includeSub);
					}
				}

			}
			
			//コマンドラインでの指定フォルダを登録する
			if (_commandline.Enable && _commandline.Folders != null && _commandline.Folders.Length > 0) {
				// Command-line folders are added without the duplicate check, and each one
				// includes subfolders.
				foreach (string folder in _commandline.Folders) {
					dirList.Add(folder);
					dirSubList.Add(true);
				}
			}

			//重複フォルダを削除する
			int nestedIndex;
			// Repeats until no entry lies inside another, removing the nested path from both lists
			// together. For example, {"C:\\a", "C:\\a\\b", "D:\\x"} loses "C:\\a\\b" on the first
			// pass, and the next pass returns -1.
			do {
				nestedIndex = GetDuplicateIndex(dirList);
				if (nestedIndex >= 0) {
					dirList.RemoveAt(nestedIndex);
					dirSubList.RemoveAt(nestedIndex);
				}
			} while (nestedIndex >= 0);

			// The total counts folders after pruning. _progressFolder counts up through each pass
			// and is reset to 0 before the main pass.
			_progressFolderTotal = dirList.Count;

			//ファイル名のみの場合は関係ないので省略
			if (IniFile.project.SearchType != "filename" && IniFile.project.SearchType != "nearimage") {
				//プレスキャン実施
				for (int i = 0; i < dirList.Count; i++) {
					string dir = dirList[i];
					bool subDir = dirSubList[i];
					_progressFolder++;
					if (_fileMan.SearchDir(dir, subDir, true) == false || BGWorkerSearch.CancellationPending) {
						e.Cancel = true;
						return;
					}
				}
				Win32Tool.EndPreSearch();	//プレスキャンデータの消去
			}

			//（ゴッド検索）ファイル名が同じか、サイズが同じか、MD5が同じでファイルを絞り込む
			_progressFolder = 0;
			for (int i = 0; i < dirList.Count; i++) {
				string dir = dirList[i];
				bool subDir = dirSubList[i];
				_progressFolder++;
				if (_fileMan.SearchDir(dir, subDir, false) == false || BGWorkerSearch.CancellationPending) {
					e.Cancel = true;
					return;
				}
			}

			Win32Tool.PutLog("done.", true);

			CompleteProgressSearch();

			//サイズ、MD5、バイナリ比較
			switch (IniFile.project.SearchType) {

				case "filename":
					_progressPhase = Phase.PhaseFileName;
					Win32Tool.CheckFileName();
					break;

				case "size":
					_progressPhase = Phase.PhaseSize;
					Win32Tool.CheckSize();
					CompleteProgressSize();
					break;

				case "hash":
					_progressPhase = Phase.PhaseHash;
					Win32Tool.CheckSize();
					CompleteProgressSize();
					Win32Tool.CheckHash();
					CompleteProgressHash();
					break;

				case "bin_hash":
					BGWorkerCompare.RunWorkerAsync();
					_progressPhase = Phase.PhaseBin;
					Win32Tool.CheckSize();
					CompleteProgressSize();
					Win32Tool.CheckHash();
					CompleteProgressHash();

					Win32Tool.CheckBinFromHash();
					CompleteProgressBin();
					BGWorkerCompare.CancelAsync();
					break;

				case "bin_size":
					BGWorkerCompare.RunWorkerAsync();
					_progressPhase = Phase.PhaseBin;
					Win32Tool.CheckSize();
					CompleteProgressSize();

					Win32Tool.CheckBin();
					CompleteProgressBin();
					BGWorkerCompare.CancelAsync();
					break;

				case "nearimage":
					_progressPhase = Phase.PhaseNearImage;
					Win32Tool.CheckNearImage();
					CompleteProgressCheckNear();
					Win32Tool.CompareNearImage();
					CompleteProgressCompareNear();
					break;
			}


			//重複ファイルがないフォルダを空フォルダとみなして削除する
			if (IniFile.project.SearchAndDeleteZeroFolder) {
				SearchAndDeleteZeroFolder();
			}

			// Same preview extension setup as after a load, done here before the output step.
			List<string> extList = Settings.Default.GetPreviewExtList(true);
			Win32Tool.SetPreviewExt(extList.ToArray(), extList.Count);

			//出力
			switch (IniFile.project.SearchType) {
				case "filename":
				case "size":
					Win32Tool.OutputSize();
					break;
				case "hash":
					Win32Tool.OutputHash();
					break;
				case "bin_hash":
				case "bin_size":
					//出力
					Win32Tool.OutputBin();
					break;
				case "nearimage":
					Win32Tool.OutputNearImage();
					break;

				default:
					break;
			}

			//作られた木構造データをグループリストボックスに張り付ける
			fmListView.SetData();
			fmExtFilter.SetData();
			fmListView.InitialSelect();

			// Locked folders with use checked are locked in the list only after it has been
			// filled. Any exception in this loop is swallowed, so the search still reaches
			// completion.
			try {
				foreach (DataGridViewRow row in DGVFolderLock.Rows) {
					if ((bool)row.Cells[(int)FolderLockListCol.use].Value == true) {
						string folder = (string)row.Cells[(int)FolderLockListCol.path].Value;
						//フォルダをロックする
						fmListView.LockFolderAllStr(folder, true);
					}
				}
			} catch { }
		}

		/// <summary>
		/// Runs after the search worker ends, whether it finished or was cancelled. A wait window
		/// covers the control restore and logging. The handler then shows the result, or performs
		/// the power or command-line follow-up, and stops the console and the log file.
		/// </summary>
		private void BGWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{//検索完了時
			fmListView.Select(-1);

			//時間を記録する
			DateTime endTime = DateTime.Now;
			bool bCommand = false;
			if (_commandline.Enable) {
				//コマンドラインの場合終了時に自動終了
				bCommand = true;
			}

			ShowWait(Resource.MainWaitOutput, true, false, false);

			this.Cursor = Cursors.Arrow;
			ButtonStart.Enabled = false;
			ButtonStart.Text = Resource.Search;
			ButtonStart.ToolTipText = Resource.SearchTooltip;
			ButtonStart.Image = Properties.Resources.search32;
			ButtonPause.Enabled = false;
			ButtonPause.Image = Properties.Resources.pause32;
			ButtonPause.Text = Resource.Pause;
			ButtonConfig.Enabled = true;
			ButtonOpen.Enabled = true;
			ButtonSave.Enabled = true;
			保存ToolStripMenuItem.Enabled = true;
			menuStripMain.Enabled = true;
			ComboProject.Enabled = true;
			treeView.Enabled = true;
			DGVFolder.Enabled = true;
			ComboBoxAddress.Enabled = true;

			timerLog.Stop();
			LabelLog.Text = Resource.Complete;
			PutTotalSize();

			//プレビュー更新
			UpdatePreview(0);

			ToolFunction.FlashWindow(this.Handle);

			TimeSpan spanWork = endTime - _timeStart;

			Win32Tool.PutLog(" ", true);
			Win32Tool.PutLog("...complete!!\r\n", true);
			Win32Tool.PutLog(" ", true);
			Win32Tool.PutLog("start : " + _timeStart.ToString("yyyy/MM/dd HH:mm:ss:fffffff"), true);
			Win32Tool.PutLog("end   : " + endTime.ToString("yyyy/MM/dd HH:mm:ss:fffffff"), true);
			Win32Tool.PutLog("time  : " + spanWork.ToString(), true);
			Win32Tool.PutLog(" ", true);

			// With duplicates found the results count as unsaved. With none found they count as
			// saved, and a cancelled search also clears the native data and empties both lists. A
			// cancelled search that did find duplicates keeps them.
			if (_fileMan.Count > 0) {
				_bSaved = false;
				Win32Tool.PutLog(string.Format(Resource.Found, _fileMan.Group.ToString(), _fileMan.Count.ToString()), true);
			} else {
				_bSaved = true;

				if (e.Cancelled) {
					Win32Tool.ClearAllData();
					fmListView.SetData();
					fmExtFilter.SetData();
					Win32Tool.PutLog(Resource.SearchCanceled, true);
				} else {
					Win32Tool.PutLog(Resource.NotFound, true);
				}
			}
			Win32Tool.PutLog(" ", true);

			CloseWait();

			fmListView.Enabled = true;
			fmListView.Visible = true;
			fmExtFilter.Enabled = true;
			fmExtFilter.Visible = true;

			if (_fileMan.Count > 0) {
				ButtonDelete.Enabled = true;
				ButtonCheckAuto.Enabled = true;
				ButtonSearchDupFolder.Enabled = true;
				ButtonCheckClear.Enabled = true;
				削除ToolStripMenuItem.Enabled = true;
			}

			// A normal run shows a result message unless it came from the command line. A run
			// started by DoPower instead saves silently to _powerFileName, asks through
			// FormShutDown, and performs the chosen action only on OK.
			if (_powerSelect == PowerSelect.normal) {

				if (bCommand == false) {
					//終了のメッセージ
					if (_fileMan.Count > 0) {
						MessageBox.Show(string.Format(Resource.FoundMsg, _fileMan.Group.ToString(), _fileMan.Count.ToString(), _deleteLabel, spanWork.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
						tabControl2.SelectedIndex = (int)TabIndex.SlidePreview;
					} else {
						if (e.Cancelled == false) {
							MessageBox.Show(Resource.NotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
						}
					}
				}
			} else {

				Save(_powerFileName, false);

				FormShutDown fs = new FormShutDown(_powerSelect);
				if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					switch (_powerSelect) {
						case PowerSelect.powerShutDown:
							ToolFunction.ShutDown();
							break;
						case PowerSelect.powerSuspend:
							ToolFunction.Suspend();
							break;
						case PowerSelect.powerHibernate:
							ToolFunction.Hibernate();
							break;
						default:
							break;
					}
				}
				SetTitle("");
			}

			ConsoleLog.HideConsole();
			LogFile.Stop();

			statusSearch.Visible = false;
			statusSize.Visible = false;
			statusHash.Visible = false;
			statusBin.Visible = false;
			statusCompare.Visible = false;

			ButtonStart.Enabled = true;

			System.GC.Collect();

			SetTitle("");

			// The command-line follow-up runs in order: save, delete, then exit. The name gets
			// ".fmo" appended, so "result" is written as "result.fmo". RunDelete returns before
			// the delete worker ends, so events are pumped until BGWorkerDelete is no longer busy,
			// and Close does not run while a delete is in progress.
			if (bCommand) {
				//保存
				if (!string.IsNullOrEmpty(_commandline.FileName)) {
					Save(_commandline.FileName + ".fmo", false);
				}
				
				//削除
				if (_commandline.Delete) {
					RunDelete();	//BGWorkerが返ってきても終了していない
					while (BGWorkerDelete.IsBusy) {
						System.Windows.Forms.Application.DoEvents();
					}
				}


				_commandline.Enable = false;

				//終了
				if (_commandline.Exit) {
					this.Close();
				}
			}
		}

		/// <summary>
		/// Returns the index of the entry with the shortest full path. The comparison is strict, so
		/// the first entry wins a tie: lengths 12, 8, 8 give index 1. An empty list throws at
		/// listinfo[0].
		/// </summary>
		private int SearchListShortName(List<FileInfo> listinfo)
		{
			String shortname = listinfo[0].FullName;
			int index = 0;
			int result = 0;

			foreach (FileInfo info in listinfo) {
				if (shortname.Length > info.FullName.Length) {
					shortname = info.FullName;
					result = index;
				}
				index++;
			}
			return result;
		}

		/// <summary>
		/// Nothing happens unless the dialog returns OK. Otherwise the power choice and the file
		/// name are stored for BGWorker_RunWorkerCompleted, and a search starts.
		/// </summary>
		private void DoPower()
		{//電源

			FormPower fp = new FormPower();
			if (fp.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			_powerSelect = fp.GetPowerSelect();
			_powerFileName = fp.textBoxFileName.Text;

			StartSearch();
		}
	}
}
