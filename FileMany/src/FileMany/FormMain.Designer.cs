namespace FileMany
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Ionic.Zip;

    using Thread = System.Threading.Thread;

    /// <summary>
    /// app main form
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        ///  初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerLeft = new System.Windows.Forms.SplitContainer();
            this.treeView = new FileMany.FolderTreeView();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.フォルダを開くToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.このフォルダ以下をToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.このフォルダ以下をすべて選択解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.このフォルダ以下をロックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.このフォルダ以下をロック解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.このフォルダを無視するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.このフォルダ以下をすべて除外ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.フルパスをコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォルダ名のみコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.フォルダを削除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.シャドウドライブを作るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.プロパティToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripAddress = new System.Windows.Forms.ToolStrip();
            this.ButtonMount = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ComboBoxAddress = new System.Windows.Forms.ToolStripComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DGVFolder = new System.Windows.Forms.DataGridView();
            this.ColumnSearch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNotDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnSubFolder = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStripListBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.削除DeleteBackSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.すべて削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.フォルダを開くToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.プロパティToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DGVFolderIgnore = new System.Windows.Forms.DataGridView();
            this.ColumnIgnore = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnFolderIgnore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DGVFolderLock = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageListTab = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.splitContainerMainRight = new System.Windows.Forms.SplitContainer();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.webBrowserFiler = new System.Windows.Forms.WebBrowser();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.splitContainerDupFile = new System.Windows.Forms.SplitContainer();
            this.fmListView = new FileMany.FMListView();
            this.contextMenuStripOutput = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem開く = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemコピー = new System.Windows.Forms.ToolStripMenuItem();
            this.ファイル名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォルダ名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フルパスファイル名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォルダを開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem削除 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem名前を変更する = new System.Windows.Forms.ToolStripMenuItem();
            this.フォルダ階層と同期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.ロックするToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ロック解除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.同じフォルダ以下のファイルをToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて選択解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.ロックするToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ロック解除するToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.除外ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.同じドライブ以下をToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて選択ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて選択解除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.ロックするToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ロック解除するToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.除外ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.グループToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて選択ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて選択解除ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.選択を反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.ロックするToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ロック解除するToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.すべて除外ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.作成日が古いファイルを残して選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.作成日が新しいファイルを残して選択ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.更新日が古いファイルを残して選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新日が新しいファイルを残して選択ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.長いファイル名を残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.短いファイル名を残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.長いパス名を残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.短いパス名を残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.大きいサイズを残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.小さいサイズを残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.すべてToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべての選択を反転ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.ロックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ロック解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.作成日が古いファイルを残して選択ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.作成日が新しいファイルを残して選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.更新日が古いファイルを残して選択ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.更新日が新しいファイルを残して選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.長いファイル名を残すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.短いファイル名を残すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.長いパス名を残すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.短いパス名を残すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.大きいファイルを残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.小さいファイルを残すToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.除外ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.これより上をすべて除外ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.これより下をすべて除外ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.これより上をすべて選択解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.これより下のチェックをすべてはずすToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.画像プレビューを表示するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.プロパティToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmExtFilter = new FileMany.FMExtFilter();
            this.contextMenuStripExt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemExtAllClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExtAllReCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilterStrAndSize = new System.Windows.Forms.Panel();
            this.textBoxFilterSize = new System.Windows.Forms.TextBox();
            this.buttonFilterClear = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.buttonFilterSize = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFilterTitle = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonCheckAuto = new System.Windows.Forms.Button();
            this.ButtonCheckClear = new System.Windows.Forms.Button();
            this.ButtonDelete = new System.Windows.Forms.Button();
            this.ButtonSearchDupFolder = new System.Windows.Forms.Button();
            this.checkBoxFilterPanel = new System.Windows.Forms.CheckBox();
            this.checkBoxFilter = new System.Windows.Forms.CheckBox();
            this.imageListTan2 = new System.Windows.Forms.ImageList(this.components);
            this.listViewShadow = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.FLPanelPreview = new FileMany.NonAutoScrollFlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButtonPreviewPrev = new System.Windows.Forms.ToolStripButton();
            this.textBoxPreviewPage = new System.Windows.Forms.ToolStripLabel();
            this.ButtonPreviewNext = new System.Windows.Forms.ToolStripButton();
            this.ComboPreviewSize = new System.Windows.Forms.ToolStripComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LabelLog = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabelTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabelFilter = new System.Windows.Forms.ToolStripStatusLabel();
            this.BGWorkerSearch = new System.ComponentModel.BackgroundWorker();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.ButtonStart = new System.Windows.Forms.ToolStripSplitButton();
            this.MenuPower = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ComboSpeed = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.ComboProject = new System.Windows.Forms.ToolStripComboBox();
            this.ButtonConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonConsoleLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.ButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonShowPanelAll = new System.Windows.Forms.ToolStripButton();
            this.ButtonShowPanelLeft = new System.Windows.Forms.ToolStripButton();
            this.ButtonShowPanelCenter = new System.Windows.Forms.ToolStripButton();
            this.ButtonShowPanelRight = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索終了後の電源動作を指定して検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.プロジェクトToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.共通設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.言語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ディスクのクリーンアップToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ハッシュ更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールバーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.アドレスバーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.投稿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.説明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.お買い物で開発支援ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripAutoSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chooseToLeaveTheOldFileCreationDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseToLeaveTheNewFileCreationDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.chooseToLeaveTheOldFileModificationDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseToLeaveTheNewFileModifiedDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.leaveALongFileNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leaveAShortFileNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.leaveALongPathNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leaveAShorterPathNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.大きいサイズを残すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小さいサイズを残すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.すべてToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.すべての選択を反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusDelete = new System.Windows.Forms.StatusStrip();
            this.progressBarDelete = new System.Windows.Forms.ToolStripProgressBar();
            this.LabelDelete = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSearch = new System.Windows.Forms.StatusStrip();
            this.progressBarSearch = new System.Windows.Forms.ToolStripProgressBar();
            this.LabelSearch = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSize = new System.Windows.Forms.StatusStrip();
            this.progressBarSize = new System.Windows.Forms.ToolStripProgressBar();
            this.LabelSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusHash = new System.Windows.Forms.StatusStrip();
            this.progressBarHash = new System.Windows.Forms.ToolStripProgressBar();
            this.LabelHash = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBin = new System.Windows.Forms.StatusStrip();
            this.progressBarBin = new System.Windows.Forms.ToolStripProgressBar();
            this.LabelBin = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCompare = new System.Windows.Forms.StatusStrip();
            this.progressBarCompare = new System.Windows.Forms.ToolStripProgressBar();
            this.LabelCompare = new System.Windows.Forms.ToolStripStatusLabel();
            this.BGWorkerVersionCheck = new System.ComponentModel.BackgroundWorker();
            this.BGWorkerDelete = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BGWorkerCompare = new System.ComponentModel.BackgroundWorker();
            this.timerLog = new System.Windows.Forms.Timer(this.components);
            this.BGWorkerLoadHash = new System.ComponentModel.BackgroundWorker();
            this.BGWorkerPreview = new System.ComponentModel.BackgroundWorker();
            this.BGWorkerInitialize = new System.ComponentModel.BackgroundWorker();
            this.toolTipFMListView = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipFlow = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).BeginInit();
            this.splitContainerLeft.Panel1.SuspendLayout();
            this.splitContainerLeft.Panel2.SuspendLayout();
            this.splitContainerLeft.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            this.toolStripAddress.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVFolder)).BeginInit();
            this.contextMenuStripListBox.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVFolderIgnore)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVFolderLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainRight)).BeginInit();
            this.splitContainerMainRight.Panel1.SuspendLayout();
            this.splitContainerMainRight.Panel2.SuspendLayout();
            this.splitContainerMainRight.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDupFile)).BeginInit();
            this.splitContainerDupFile.Panel1.SuspendLayout();
            this.splitContainerDupFile.Panel2.SuspendLayout();
            this.splitContainerDupFile.SuspendLayout();
            this.contextMenuStripOutput.SuspendLayout();
            this.contextMenuStripExt.SuspendLayout();
            this.panelFilterStrAndSize.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.contextMenuStripAutoSelect.SuspendLayout();
            this.statusDelete.SuspendLayout();
            this.statusSearch.SuspendLayout();
            this.statusSize.SuspendLayout();
            this.statusHash.SuspendLayout();
            this.statusBin.SuspendLayout();
            this.statusCompare.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerLeft);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerMainRight);
            // 
            // splitContainerLeft
            // 
            resources.ApplyResources(this.splitContainerLeft, "splitContainerLeft");
            this.splitContainerLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerLeft.Name = "splitContainerLeft";
            // 
            // splitContainerLeft.Panel1
            // 
            this.splitContainerLeft.Panel1.Controls.Add(this.treeView);
            this.splitContainerLeft.Panel1.Controls.Add(this.toolStripAddress);
            // 
            // splitContainerLeft.Panel2
            // 
            this.splitContainerLeft.Panel2.Controls.Add(this.tabControl1);
            this.splitContainerLeft.Panel2.Controls.Add(this.label3);
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.SystemColors.Window;
            this.treeView.CheckBoxes = true;
            this.treeView.ContextMenuStrip = this.contextMenuStripTree;
            resources.ApplyResources(this.treeView, "treeView");
            this.treeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.treeView.FullRowSelect = true;
            this.treeView.Name = "treeView";
            this.treeView.ShowLines = false;
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フォルダを開くToolStripMenuItem2,
            this.toolStripSeparator19,
            this.このフォルダ以下をToolStripMenuItem,
            this.このフォルダ以下をすべて選択解除ToolStripMenuItem,
            this.toolStripSeparator35,
            this.このフォルダ以下をロックToolStripMenuItem,
            this.このフォルダ以下をロック解除ToolStripMenuItem,
            this.toolStripSeparator36,
            this.このフォルダを無視するToolStripMenuItem,
            this.このフォルダ以下をすべて除外ToolStripMenuItem,
            this.toolStripSeparator20,
            this.フルパスをコピーToolStripMenuItem,
            this.フォルダ名のみコピーToolStripMenuItem,
            this.toolStripSeparator6,
            this.フォルダを削除するToolStripMenuItem,
            this.toolStripSeparator1,
            this.シャドウドライブを作るToolStripMenuItem,
            this.toolStripSeparator27,
            this.プロパティToolStripMenuItem1});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            this.contextMenuStripTree.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            resources.ApplyResources(this.contextMenuStripTree, "contextMenuStripTree");
            this.contextMenuStripTree.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTree_Opening);
            // 
            // フォルダを開くToolStripMenuItem2
            // 
            resources.ApplyResources(this.フォルダを開くToolStripMenuItem2, "フォルダを開くToolStripMenuItem2");
            this.フォルダを開くToolStripMenuItem2.Name = "フォルダを開くToolStripMenuItem2";
            this.フォルダを開くToolStripMenuItem2.Click += new System.EventHandler(this.フォルダを開くToolStripMenuItem2_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // このフォルダ以下をToolStripMenuItem
            // 
            this.このフォルダ以下をToolStripMenuItem.Name = "このフォルダ以下をToolStripMenuItem";
            resources.ApplyResources(this.このフォルダ以下をToolStripMenuItem, "このフォルダ以下をToolStripMenuItem");
            this.このフォルダ以下をToolStripMenuItem.Click += new System.EventHandler(this.このフォルダ以下をToolStripMenuItem_Click);
            // 
            // このフォルダ以下をすべて選択解除ToolStripMenuItem
            // 
            this.このフォルダ以下をすべて選択解除ToolStripMenuItem.Name = "このフォルダ以下をすべて選択解除ToolStripMenuItem";
            resources.ApplyResources(this.このフォルダ以下をすべて選択解除ToolStripMenuItem, "このフォルダ以下をすべて選択解除ToolStripMenuItem");
            this.このフォルダ以下をすべて選択解除ToolStripMenuItem.Click += new System.EventHandler(this.このフォルダ以下をすべて選択解除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            resources.ApplyResources(this.toolStripSeparator35, "toolStripSeparator35");
            // 
            // このフォルダ以下をロックToolStripMenuItem
            // 
            resources.ApplyResources(this.このフォルダ以下をロックToolStripMenuItem, "このフォルダ以下をロックToolStripMenuItem");
            this.このフォルダ以下をロックToolStripMenuItem.Name = "このフォルダ以下をロックToolStripMenuItem";
            this.このフォルダ以下をロックToolStripMenuItem.Click += new System.EventHandler(this.このフォルダ以下をロックToolStripMenuItem_Click);
            // 
            // このフォルダ以下をロック解除ToolStripMenuItem
            // 
            resources.ApplyResources(this.このフォルダ以下をロック解除ToolStripMenuItem, "このフォルダ以下をロック解除ToolStripMenuItem");
            this.このフォルダ以下をロック解除ToolStripMenuItem.Name = "このフォルダ以下をロック解除ToolStripMenuItem";
            this.このフォルダ以下をロック解除ToolStripMenuItem.Click += new System.EventHandler(this.このフォルダ以下をロック解除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            resources.ApplyResources(this.toolStripSeparator36, "toolStripSeparator36");
            // 
            // このフォルダを無視するToolStripMenuItem
            // 
            this.このフォルダを無視するToolStripMenuItem.Name = "このフォルダを無視するToolStripMenuItem";
            resources.ApplyResources(this.このフォルダを無視するToolStripMenuItem, "このフォルダを無視するToolStripMenuItem");
            this.このフォルダを無視するToolStripMenuItem.Click += new System.EventHandler(this.このフォルダを無視するToolStripMenuItem_Click);
            // 
            // このフォルダ以下をすべて除外ToolStripMenuItem
            // 
            this.このフォルダ以下をすべて除外ToolStripMenuItem.Name = "このフォルダ以下をすべて除外ToolStripMenuItem";
            resources.ApplyResources(this.このフォルダ以下をすべて除外ToolStripMenuItem, "このフォルダ以下をすべて除外ToolStripMenuItem");
            this.このフォルダ以下をすべて除外ToolStripMenuItem.Click += new System.EventHandler(this.このフォルダ以下をすべて除外ToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // フルパスをコピーToolStripMenuItem
            // 
            this.フルパスをコピーToolStripMenuItem.Name = "フルパスをコピーToolStripMenuItem";
            resources.ApplyResources(this.フルパスをコピーToolStripMenuItem, "フルパスをコピーToolStripMenuItem");
            this.フルパスをコピーToolStripMenuItem.Click += new System.EventHandler(this.フルパスをコピーToolStripMenuItem_Click);
            // 
            // フォルダ名のみコピーToolStripMenuItem
            // 
            this.フォルダ名のみコピーToolStripMenuItem.Name = "フォルダ名のみコピーToolStripMenuItem";
            resources.ApplyResources(this.フォルダ名のみコピーToolStripMenuItem, "フォルダ名のみコピーToolStripMenuItem");
            this.フォルダ名のみコピーToolStripMenuItem.Click += new System.EventHandler(this.フォルダ名のみコピーToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // フォルダを削除するToolStripMenuItem
            // 
            this.フォルダを削除するToolStripMenuItem.Name = "フォルダを削除するToolStripMenuItem";
            resources.ApplyResources(this.フォルダを削除するToolStripMenuItem, "フォルダを削除するToolStripMenuItem");
            this.フォルダを削除するToolStripMenuItem.Click += new System.EventHandler(this.フォルダを削除するToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // シャドウドライブを作るToolStripMenuItem
            // 
            this.シャドウドライブを作るToolStripMenuItem.Name = "シャドウドライブを作るToolStripMenuItem";
            resources.ApplyResources(this.シャドウドライブを作るToolStripMenuItem, "シャドウドライブを作るToolStripMenuItem");
            this.シャドウドライブを作るToolStripMenuItem.Click += new System.EventHandler(this.シャドウドライブを作るToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
            // 
            // プロパティToolStripMenuItem1
            // 
            this.プロパティToolStripMenuItem1.Name = "プロパティToolStripMenuItem1";
            resources.ApplyResources(this.プロパティToolStripMenuItem1, "プロパティToolStripMenuItem1");
            this.プロパティToolStripMenuItem1.Click += new System.EventHandler(this.プロパティToolStripMenuItem1_Click);
            // 
            // toolStripAddress
            // 
            this.toolStripAddress.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripAddress.CanOverflow = false;
            this.toolStripAddress.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAddress.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripAddress.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButtonMount,
            this.toolStripSeparator5,
            this.ComboBoxAddress});
            resources.ApplyResources(this.toolStripAddress, "toolStripAddress");
            this.toolStripAddress.Name = "toolStripAddress";
            this.toolStripAddress.SizeChanged += new System.EventHandler(this.toolStripAddress_SizeChanged);
            // 
            // ButtonMount
            // 
            this.ButtonMount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.ButtonMount, "ButtonMount");
            this.ButtonMount.Name = "ButtonMount";
            this.ButtonMount.Click += new System.EventHandler(this.ButtonMount_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // ComboBoxAddress
            // 
            this.ComboBoxAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboBoxAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.ComboBoxAddress.BackColor = System.Drawing.SystemColors.Window;
            this.ComboBoxAddress.DropDownWidth = 400;
            this.ComboBoxAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.ComboBoxAddress, "ComboBoxAddress");
            this.ComboBoxAddress.Name = "ComboBoxAddress";
            this.ComboBoxAddress.SelectedIndexChanged += new System.EventHandler(this.ComboBoxAddress_SelectedIndexChanged);
            this.ComboBoxAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboBoxAddress_KeyDown);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ImageList = this.imageListTab;
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DGVFolder);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DGVFolder
            // 
            this.DGVFolder.AllowDrop = true;
            this.DGVFolder.AllowUserToAddRows = false;
            this.DGVFolder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVFolder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSearch,
            this.ColumnFolder,
            this.ColumnNotDelete,
            this.ColumnDelete,
            this.ColumnSubFolder});
            this.DGVFolder.ContextMenuStrip = this.contextMenuStripListBox;
            resources.ApplyResources(this.DGVFolder, "DGVFolder");
            this.DGVFolder.Name = "DGVFolder";
            this.DGVFolder.RowHeadersVisible = false;
            this.DGVFolder.RowTemplate.Height = 21;
            this.DGVFolder.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVFolder_CellMouseUp);
            this.DGVFolder.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVFolder_CellValueChanged);
            this.DGVFolder.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGVFolder_CurrentCellDirtyStateChanged);
            this.DGVFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.DGVFolder_DragDrop);
            this.DGVFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.DGVFolder_DragEnter);
            this.DGVFolder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGVFolder_KeyDown);
            // 
            // ColumnSearch
            // 
            resources.ApplyResources(this.ColumnSearch, "ColumnSearch");
            this.ColumnSearch.Name = "ColumnSearch";
            // 
            // ColumnFolder
            // 
            resources.ApplyResources(this.ColumnFolder, "ColumnFolder");
            this.ColumnFolder.Name = "ColumnFolder";
            this.ColumnFolder.ReadOnly = true;
            // 
            // ColumnNotDelete
            // 
            resources.ApplyResources(this.ColumnNotDelete, "ColumnNotDelete");
            this.ColumnNotDelete.Name = "ColumnNotDelete";
            // 
            // ColumnDelete
            // 
            resources.ApplyResources(this.ColumnDelete, "ColumnDelete");
            this.ColumnDelete.Name = "ColumnDelete";
            // 
            // ColumnSubFolder
            // 
            resources.ApplyResources(this.ColumnSubFolder, "ColumnSubFolder");
            this.ColumnSubFolder.Name = "ColumnSubFolder";
            // 
            // contextMenuStripListBox
            // 
            this.contextMenuStripListBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.削除DeleteBackSpaceToolStripMenuItem,
            this.toolStripSeparator7,
            this.すべて削除ToolStripMenuItem,
            this.toolStripSeparator8,
            this.フォルダを開くToolStripMenuItem1,
            this.プロパティToolStripMenuItem2});
            this.contextMenuStripListBox.Name = "contextMenuStripListBox";
            resources.ApplyResources(this.contextMenuStripListBox, "contextMenuStripListBox");
            // 
            // 削除DeleteBackSpaceToolStripMenuItem
            // 
            resources.ApplyResources(this.削除DeleteBackSpaceToolStripMenuItem, "削除DeleteBackSpaceToolStripMenuItem");
            this.削除DeleteBackSpaceToolStripMenuItem.Name = "削除DeleteBackSpaceToolStripMenuItem";
            this.削除DeleteBackSpaceToolStripMenuItem.Click += new System.EventHandler(this.削除DeleteBackSpaceToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // すべて削除ToolStripMenuItem
            // 
            resources.ApplyResources(this.すべて削除ToolStripMenuItem, "すべて削除ToolStripMenuItem");
            this.すべて削除ToolStripMenuItem.Name = "すべて削除ToolStripMenuItem";
            this.すべて削除ToolStripMenuItem.Click += new System.EventHandler(this.すべて削除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // フォルダを開くToolStripMenuItem1
            // 
            resources.ApplyResources(this.フォルダを開くToolStripMenuItem1, "フォルダを開くToolStripMenuItem1");
            this.フォルダを開くToolStripMenuItem1.Name = "フォルダを開くToolStripMenuItem1";
            this.フォルダを開くToolStripMenuItem1.Click += new System.EventHandler(this.フォルダを開くToolStripMenuItem1_Click);
            // 
            // プロパティToolStripMenuItem2
            // 
            resources.ApplyResources(this.プロパティToolStripMenuItem2, "プロパティToolStripMenuItem2");
            this.プロパティToolStripMenuItem2.Name = "プロパティToolStripMenuItem2";
            this.プロパティToolStripMenuItem2.Click += new System.EventHandler(this.プロパティToolStripMenuItem2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DGVFolderIgnore);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DGVFolderIgnore
            // 
            this.DGVFolderIgnore.AllowDrop = true;
            this.DGVFolderIgnore.AllowUserToAddRows = false;
            this.DGVFolderIgnore.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVFolderIgnore.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIgnore,
            this.ColumnFolderIgnore});
            this.DGVFolderIgnore.ContextMenuStrip = this.contextMenuStripListBox;
            resources.ApplyResources(this.DGVFolderIgnore, "DGVFolderIgnore");
            this.DGVFolderIgnore.Name = "DGVFolderIgnore";
            this.DGVFolderIgnore.RowHeadersVisible = false;
            this.DGVFolderIgnore.RowTemplate.Height = 21;
            this.DGVFolderIgnore.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVFolder_CellMouseUp);
            this.DGVFolderIgnore.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVFolder_CellValueChanged);
            this.DGVFolderIgnore.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGVFolder_CurrentCellDirtyStateChanged);
            this.DGVFolderIgnore.DragDrop += new System.Windows.Forms.DragEventHandler(this.DGVFolder_DragDrop);
            this.DGVFolderIgnore.DragEnter += new System.Windows.Forms.DragEventHandler(this.DGVFolder_DragEnter);
            this.DGVFolderIgnore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGVFolder_KeyDown);
            // 
            // ColumnIgnore
            // 
            resources.ApplyResources(this.ColumnIgnore, "ColumnIgnore");
            this.ColumnIgnore.Name = "ColumnIgnore";
            // 
            // ColumnFolderIgnore
            // 
            resources.ApplyResources(this.ColumnFolderIgnore, "ColumnFolderIgnore");
            this.ColumnFolderIgnore.Name = "ColumnFolderIgnore";
            this.ColumnFolderIgnore.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DGVFolderLock);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DGVFolderLock
            // 
            this.DGVFolderLock.AllowDrop = true;
            this.DGVFolderLock.AllowUserToAddRows = false;
            this.DGVFolderLock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVFolderLock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1});
            this.DGVFolderLock.ContextMenuStrip = this.contextMenuStripListBox;
            resources.ApplyResources(this.DGVFolderLock, "DGVFolderLock");
            this.DGVFolderLock.Name = "DGVFolderLock";
            this.DGVFolderLock.RowHeadersVisible = false;
            this.DGVFolderLock.RowTemplate.Height = 21;
            this.DGVFolderLock.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVFolder_CellMouseUp);
            this.DGVFolderLock.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVFolder_CellValueChanged);
            this.DGVFolderLock.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGVFolder_CurrentCellDirtyStateChanged);
            this.DGVFolderLock.DragDrop += new System.Windows.Forms.DragEventHandler(this.DGVFolder_DragDrop);
            this.DGVFolderLock.DragEnter += new System.Windows.Forms.DragEventHandler(this.DGVFolder_DragEnter);
            this.DGVFolderLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGVFolder_KeyDown);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // imageListTab
            // 
            this.imageListTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTab.ImageStream")));
            this.imageListTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTab.Images.SetKeyName(0, "folder-lock.png");
            this.imageListTab.Images.SetKeyName(1, "folder-minus.png");
            this.imageListTab.Images.SetKeyName(2, "folder-add.png");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // splitContainerMainRight
            // 
            resources.ApplyResources(this.splitContainerMainRight, "splitContainerMainRight");
            this.splitContainerMainRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerMainRight.Name = "splitContainerMainRight";
            // 
            // splitContainerMainRight.Panel1
            // 
            this.splitContainerMainRight.Panel1.Controls.Add(this.tabControl2);
            this.splitContainerMainRight.Panel1.Controls.Add(this.listViewShadow);
            // 
            // splitContainerMainRight.Panel2
            // 
            this.splitContainerMainRight.Panel2.Controls.Add(this.FLPanelPreview);
            this.splitContainerMainRight.Panel2.Controls.Add(this.toolStrip1);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage6);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.ImageList = this.imageListTan2;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.webBrowserFiler);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // webBrowserFiler
            // 
            resources.ApplyResources(this.webBrowserFiler, "webBrowserFiler");
            this.webBrowserFiler.Name = "webBrowserFiler";
            this.webBrowserFiler.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserFiler_DocumentCompleted);
            this.webBrowserFiler.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowserFiler_Navigated);
            this.webBrowserFiler.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserFiler_Navigating);
            this.webBrowserFiler.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowserFiler_PreviewKeyDown);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.splitContainerDupFile);
            this.tabPage6.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // splitContainerDupFile
            // 
            this.splitContainerDupFile.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.splitContainerDupFile, "splitContainerDupFile");
            this.splitContainerDupFile.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerDupFile.Name = "splitContainerDupFile";
            // 
            // splitContainerDupFile.Panel1
            // 
            this.splitContainerDupFile.Panel1.Controls.Add(this.fmListView);
            // 
            // splitContainerDupFile.Panel2
            // 
            this.splitContainerDupFile.Panel2.Controls.Add(this.fmExtFilter);
            this.splitContainerDupFile.Panel2.Controls.Add(this.panelFilterStrAndSize);
            this.splitContainerDupFile.Panel2.Controls.Add(this.panel1);
            // 
            // fmListView
            // 
            this.fmListView.AllowDrop = true;
            this.fmListView.CheckBoxes = true;
            this.fmListView.ContextMenuStrip = this.contextMenuStripOutput;
            resources.ApplyResources(this.fmListView, "fmListView");
            this.fmListView.FullRowSelect = true;
            this.fmListView.HideSelection = false;
            this.fmListView.LabelEdit = true;
            this.fmListView.Name = "fmListView";
            this.fmListView.OwnerDraw = true;
            this.fmListView.ShowItemToolTips = true;
            this.toolTip.SetToolTip(this.fmListView, resources.GetString("fmListView.ToolTip"));
            this.fmListView.UseCompatibleStateImageBehavior = false;
            this.fmListView.View = System.Windows.Forms.View.Details;
            this.fmListView.VirtualMode = true;
            // 
            // contextMenuStripOutput
            // 
            this.contextMenuStripOutput.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem開く,
            this.ToolStripMenuItemコピー,
            this.フォルダを開くToolStripMenuItem,
            this.ToolStripMenuItem削除,
            this.ToolStripMenuItem名前を変更する,
            this.フォルダ階層と同期ToolStripMenuItem,
            this.toolStripSeparator28,
            this.ロックするToolStripMenuItem,
            this.ロック解除するToolStripMenuItem,
            this.toolStripSeparator3,
            this.同じフォルダ以下のファイルをToolStripMenuItem,
            this.同じドライブ以下をToolStripMenuItem,
            this.グループToolStripMenuItem,
            this.すべてToolStripMenuItem,
            this.toolStripSeparator4,
            this.除外ToolStripMenuItem,
            this.これより上をすべて除外ToolStripMenuItem,
            this.これより下をすべて除外ToolStripMenuItem,
            this.toolStripSeparator26,
            this.これより上をすべて選択解除ToolStripMenuItem,
            this.これより下のチェックをすべてはずすToolStripMenuItem,
            this.toolStripSeparator25,
            this.refreshF5ToolStripMenuItem,
            this.toolStripSeparator10,
            this.画像プレビューを表示するToolStripMenuItem,
            this.プロパティToolStripMenuItem});
            this.contextMenuStripOutput.Name = "contextMenuStripOutput";
            resources.ApplyResources(this.contextMenuStripOutput, "contextMenuStripOutput");
            this.contextMenuStripOutput.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripOutput_Opening);
            // 
            // ToolStripMenuItem開く
            // 
            this.ToolStripMenuItem開く.Image = global::FileMany.Properties.Resources.open16;
            this.ToolStripMenuItem開く.Name = "ToolStripMenuItem開く";
            resources.ApplyResources(this.ToolStripMenuItem開く, "ToolStripMenuItem開く");
            this.ToolStripMenuItem開く.Click += new System.EventHandler(this.ToolStripMenuItem開く_Click);
            // 
            // ToolStripMenuItemコピー
            // 
            this.ToolStripMenuItemコピー.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイル名ToolStripMenuItem,
            this.フォルダ名ToolStripMenuItem,
            this.フルパスファイル名ToolStripMenuItem});
            this.ToolStripMenuItemコピー.Name = "ToolStripMenuItemコピー";
            resources.ApplyResources(this.ToolStripMenuItemコピー, "ToolStripMenuItemコピー");
            // 
            // ファイル名ToolStripMenuItem
            // 
            this.ファイル名ToolStripMenuItem.Name = "ファイル名ToolStripMenuItem";
            resources.ApplyResources(this.ファイル名ToolStripMenuItem, "ファイル名ToolStripMenuItem");
            this.ファイル名ToolStripMenuItem.Click += new System.EventHandler(this.ファイル名ToolStripMenuItem_Click);
            // 
            // フォルダ名ToolStripMenuItem
            // 
            this.フォルダ名ToolStripMenuItem.Name = "フォルダ名ToolStripMenuItem";
            resources.ApplyResources(this.フォルダ名ToolStripMenuItem, "フォルダ名ToolStripMenuItem");
            this.フォルダ名ToolStripMenuItem.Click += new System.EventHandler(this.フォルダ名ToolStripMenuItem_Click);
            // 
            // フルパスファイル名ToolStripMenuItem
            // 
            this.フルパスファイル名ToolStripMenuItem.Name = "フルパスファイル名ToolStripMenuItem";
            resources.ApplyResources(this.フルパスファイル名ToolStripMenuItem, "フルパスファイル名ToolStripMenuItem");
            this.フルパスファイル名ToolStripMenuItem.Click += new System.EventHandler(this.フルパスファイル名ToolStripMenuItem_Click);
            // 
            // フォルダを開くToolStripMenuItem
            // 
            resources.ApplyResources(this.フォルダを開くToolStripMenuItem, "フォルダを開くToolStripMenuItem");
            this.フォルダを開くToolStripMenuItem.Name = "フォルダを開くToolStripMenuItem";
            this.フォルダを開くToolStripMenuItem.Click += new System.EventHandler(this.フォルダを開くToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem削除
            // 
            resources.ApplyResources(this.ToolStripMenuItem削除, "ToolStripMenuItem削除");
            this.ToolStripMenuItem削除.Name = "ToolStripMenuItem削除";
            this.ToolStripMenuItem削除.Click += new System.EventHandler(this.ToolStripMenuItem削除_Click);
            // 
            // ToolStripMenuItem名前を変更する
            // 
            this.ToolStripMenuItem名前を変更する.Name = "ToolStripMenuItem名前を変更する";
            resources.ApplyResources(this.ToolStripMenuItem名前を変更する, "ToolStripMenuItem名前を変更する");
            this.ToolStripMenuItem名前を変更する.Click += new System.EventHandler(this.ToolStripMenuItem名前を変更する_Click);
            // 
            // フォルダ階層と同期ToolStripMenuItem
            // 
            this.フォルダ階層と同期ToolStripMenuItem.Name = "フォルダ階層と同期ToolStripMenuItem";
            resources.ApplyResources(this.フォルダ階層と同期ToolStripMenuItem, "フォルダ階層と同期ToolStripMenuItem");
            this.フォルダ階層と同期ToolStripMenuItem.Click += new System.EventHandler(this.フォルダ階層と同期ToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            // 
            // ロックするToolStripMenuItem
            // 
            resources.ApplyResources(this.ロックするToolStripMenuItem, "ロックするToolStripMenuItem");
            this.ロックするToolStripMenuItem.Name = "ロックするToolStripMenuItem";
            this.ロックするToolStripMenuItem.Click += new System.EventHandler(this.ロックするToolStripMenuItem_Click);
            // 
            // ロック解除するToolStripMenuItem
            // 
            resources.ApplyResources(this.ロック解除するToolStripMenuItem, "ロック解除するToolStripMenuItem");
            this.ロック解除するToolStripMenuItem.Name = "ロック解除するToolStripMenuItem";
            this.ロック解除するToolStripMenuItem.Click += new System.EventHandler(this.ロック解除するToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // 同じフォルダ以下のファイルをToolStripMenuItem
            // 
            this.同じフォルダ以下のファイルをToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.すべて選択ToolStripMenuItem,
            this.すべて選択解除ToolStripMenuItem,
            this.toolStripSeparator32,
            this.ロックするToolStripMenuItem1,
            this.ロック解除するToolStripMenuItem1,
            this.toolStripSeparator29,
            this.除外ToolStripMenuItem1});
            this.同じフォルダ以下のファイルをToolStripMenuItem.Image = global::FileMany.Properties.Resources.folder16;
            this.同じフォルダ以下のファイルをToolStripMenuItem.Name = "同じフォルダ以下のファイルをToolStripMenuItem";
            resources.ApplyResources(this.同じフォルダ以下のファイルをToolStripMenuItem, "同じフォルダ以下のファイルをToolStripMenuItem");
            // 
            // すべて選択ToolStripMenuItem
            // 
            this.すべて選択ToolStripMenuItem.Name = "すべて選択ToolStripMenuItem";
            resources.ApplyResources(this.すべて選択ToolStripMenuItem, "すべて選択ToolStripMenuItem");
            this.すべて選択ToolStripMenuItem.Click += new System.EventHandler(this.すべて選択ToolStripMenuItem_Click);
            // 
            // すべて選択解除ToolStripMenuItem
            // 
            this.すべて選択解除ToolStripMenuItem.Name = "すべて選択解除ToolStripMenuItem";
            resources.ApplyResources(this.すべて選択解除ToolStripMenuItem, "すべて選択解除ToolStripMenuItem");
            this.すべて選択解除ToolStripMenuItem.Click += new System.EventHandler(this.すべて選択解除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // ロックするToolStripMenuItem1
            // 
            resources.ApplyResources(this.ロックするToolStripMenuItem1, "ロックするToolStripMenuItem1");
            this.ロックするToolStripMenuItem1.Name = "ロックするToolStripMenuItem1";
            this.ロックするToolStripMenuItem1.Click += new System.EventHandler(this.ロックするToolStripMenuItem1_Click);
            // 
            // ロック解除するToolStripMenuItem1
            // 
            resources.ApplyResources(this.ロック解除するToolStripMenuItem1, "ロック解除するToolStripMenuItem1");
            this.ロック解除するToolStripMenuItem1.Name = "ロック解除するToolStripMenuItem1";
            this.ロック解除するToolStripMenuItem1.Click += new System.EventHandler(this.ロック解除するToolStripMenuItem1_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // 除外ToolStripMenuItem1
            // 
            this.除外ToolStripMenuItem1.Name = "除外ToolStripMenuItem1";
            resources.ApplyResources(this.除外ToolStripMenuItem1, "除外ToolStripMenuItem1");
            this.除外ToolStripMenuItem1.Click += new System.EventHandler(this.除外ToolStripMenuItem1_Click);
            // 
            // 同じドライブ以下をToolStripMenuItem
            // 
            this.同じドライブ以下をToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.すべて選択ToolStripMenuItem1,
            this.すべて選択解除ToolStripMenuItem1,
            this.toolStripSeparator33,
            this.ロックするToolStripMenuItem2,
            this.ロック解除するToolStripMenuItem2,
            this.toolStripSeparator30,
            this.除外ToolStripMenuItem2});
            this.同じドライブ以下をToolStripMenuItem.Name = "同じドライブ以下をToolStripMenuItem";
            resources.ApplyResources(this.同じドライブ以下をToolStripMenuItem, "同じドライブ以下をToolStripMenuItem");
            // 
            // すべて選択ToolStripMenuItem1
            // 
            this.すべて選択ToolStripMenuItem1.Name = "すべて選択ToolStripMenuItem1";
            resources.ApplyResources(this.すべて選択ToolStripMenuItem1, "すべて選択ToolStripMenuItem1");
            this.すべて選択ToolStripMenuItem1.Click += new System.EventHandler(this.すべて選択ToolStripMenuItem1_Click);
            // 
            // すべて選択解除ToolStripMenuItem1
            // 
            this.すべて選択解除ToolStripMenuItem1.Name = "すべて選択解除ToolStripMenuItem1";
            resources.ApplyResources(this.すべて選択解除ToolStripMenuItem1, "すべて選択解除ToolStripMenuItem1");
            this.すべて選択解除ToolStripMenuItem1.Click += new System.EventHandler(this.すべて選択解除ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // ロックするToolStripMenuItem2
            // 
            resources.ApplyResources(this.ロックするToolStripMenuItem2, "ロックするToolStripMenuItem2");
            this.ロックするToolStripMenuItem2.Name = "ロックするToolStripMenuItem2";
            this.ロックするToolStripMenuItem2.Click += new System.EventHandler(this.ロックするToolStripMenuItem2_Click);
            // 
            // ロック解除するToolStripMenuItem2
            // 
            resources.ApplyResources(this.ロック解除するToolStripMenuItem2, "ロック解除するToolStripMenuItem2");
            this.ロック解除するToolStripMenuItem2.Name = "ロック解除するToolStripMenuItem2";
            this.ロック解除するToolStripMenuItem2.Click += new System.EventHandler(this.ロック解除するToolStripMenuItem2_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            // 
            // 除外ToolStripMenuItem2
            // 
            this.除外ToolStripMenuItem2.Name = "除外ToolStripMenuItem2";
            resources.ApplyResources(this.除外ToolStripMenuItem2, "除外ToolStripMenuItem2");
            this.除外ToolStripMenuItem2.Click += new System.EventHandler(this.除外ToolStripMenuItem2_Click);
            // 
            // グループToolStripMenuItem
            // 
            this.グループToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.すべて選択ToolStripMenuItem2,
            this.すべて選択解除ToolStripMenuItem2,
            this.選択を反転ToolStripMenuItem,
            this.toolStripSeparator34,
            this.ロックするToolStripMenuItem3,
            this.ロック解除するToolStripMenuItem3,
            this.toolStripSeparator31,
            this.すべて除外ToolStripMenuItem,
            this.toolStripSeparator11,
            this.作成日が古いファイルを残して選択ToolStripMenuItem,
            this.作成日が新しいファイルを残して選択ToolStripMenuItem1,
            this.toolStripSeparator12,
            this.更新日が古いファイルを残して選択ToolStripMenuItem,
            this.更新日が新しいファイルを残して選択ToolStripMenuItem1,
            this.toolStripSeparator44,
            this.長いファイル名を残すToolStripMenuItem1,
            this.短いファイル名を残すToolStripMenuItem1,
            this.toolStripSeparator45,
            this.長いパス名を残すToolStripMenuItem1,
            this.短いパス名を残すToolStripMenuItem1,
            this.toolStripSeparator47,
            this.大きいサイズを残すToolStripMenuItem1,
            this.小さいサイズを残すToolStripMenuItem1});
            this.グループToolStripMenuItem.Name = "グループToolStripMenuItem";
            resources.ApplyResources(this.グループToolStripMenuItem, "グループToolStripMenuItem");
            // 
            // すべて選択ToolStripMenuItem2
            // 
            this.すべて選択ToolStripMenuItem2.Name = "すべて選択ToolStripMenuItem2";
            resources.ApplyResources(this.すべて選択ToolStripMenuItem2, "すべて選択ToolStripMenuItem2");
            this.すべて選択ToolStripMenuItem2.Click += new System.EventHandler(this.すべて選択ToolStripMenuItem2_Click);
            // 
            // すべて選択解除ToolStripMenuItem2
            // 
            this.すべて選択解除ToolStripMenuItem2.Name = "すべて選択解除ToolStripMenuItem2";
            resources.ApplyResources(this.すべて選択解除ToolStripMenuItem2, "すべて選択解除ToolStripMenuItem2");
            this.すべて選択解除ToolStripMenuItem2.Click += new System.EventHandler(this.すべて選択解除ToolStripMenuItem2_Click);
            // 
            // 選択を反転ToolStripMenuItem
            // 
            this.選択を反転ToolStripMenuItem.Name = "選択を反転ToolStripMenuItem";
            resources.ApplyResources(this.選択を反転ToolStripMenuItem, "選択を反転ToolStripMenuItem");
            this.選択を反転ToolStripMenuItem.Click += new System.EventHandler(this.選択を反転ToolStripMenuItem_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            resources.ApplyResources(this.toolStripSeparator34, "toolStripSeparator34");
            // 
            // ロックするToolStripMenuItem3
            // 
            resources.ApplyResources(this.ロックするToolStripMenuItem3, "ロックするToolStripMenuItem3");
            this.ロックするToolStripMenuItem3.Name = "ロックするToolStripMenuItem3";
            this.ロックするToolStripMenuItem3.Click += new System.EventHandler(this.ロックするToolStripMenuItem3_Click);
            // 
            // ロック解除するToolStripMenuItem3
            // 
            resources.ApplyResources(this.ロック解除するToolStripMenuItem3, "ロック解除するToolStripMenuItem3");
            this.ロック解除するToolStripMenuItem3.Name = "ロック解除するToolStripMenuItem3";
            this.ロック解除するToolStripMenuItem3.Click += new System.EventHandler(this.ロック解除するToolStripMenuItem3_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // すべて除外ToolStripMenuItem
            // 
            this.すべて除外ToolStripMenuItem.Name = "すべて除外ToolStripMenuItem";
            resources.ApplyResources(this.すべて除外ToolStripMenuItem, "すべて除外ToolStripMenuItem");
            this.すべて除外ToolStripMenuItem.Click += new System.EventHandler(this.すべて除外ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // 作成日が古いファイルを残して選択ToolStripMenuItem
            // 
            this.作成日が古いファイルを残して選択ToolStripMenuItem.Name = "作成日が古いファイルを残して選択ToolStripMenuItem";
            resources.ApplyResources(this.作成日が古いファイルを残して選択ToolStripMenuItem, "作成日が古いファイルを残して選択ToolStripMenuItem");
            this.作成日が古いファイルを残して選択ToolStripMenuItem.Click += new System.EventHandler(this.作成日が古いファイルを残して選択ToolStripMenuItem_Click);
            // 
            // 作成日が新しいファイルを残して選択ToolStripMenuItem1
            // 
            this.作成日が新しいファイルを残して選択ToolStripMenuItem1.Name = "作成日が新しいファイルを残して選択ToolStripMenuItem1";
            resources.ApplyResources(this.作成日が新しいファイルを残して選択ToolStripMenuItem1, "作成日が新しいファイルを残して選択ToolStripMenuItem1");
            this.作成日が新しいファイルを残して選択ToolStripMenuItem1.Click += new System.EventHandler(this.作成日が新しいファイルを残して選択ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // 更新日が古いファイルを残して選択ToolStripMenuItem
            // 
            this.更新日が古いファイルを残して選択ToolStripMenuItem.Name = "更新日が古いファイルを残して選択ToolStripMenuItem";
            resources.ApplyResources(this.更新日が古いファイルを残して選択ToolStripMenuItem, "更新日が古いファイルを残して選択ToolStripMenuItem");
            this.更新日が古いファイルを残して選択ToolStripMenuItem.Click += new System.EventHandler(this.更新日が古いファイルを残して選択ToolStripMenuItem_Click);
            // 
            // 更新日が新しいファイルを残して選択ToolStripMenuItem1
            // 
            this.更新日が新しいファイルを残して選択ToolStripMenuItem1.Name = "更新日が新しいファイルを残して選択ToolStripMenuItem1";
            resources.ApplyResources(this.更新日が新しいファイルを残して選択ToolStripMenuItem1, "更新日が新しいファイルを残して選択ToolStripMenuItem1");
            this.更新日が新しいファイルを残して選択ToolStripMenuItem1.Click += new System.EventHandler(this.更新日が新しいファイルを残して選択ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            resources.ApplyResources(this.toolStripSeparator44, "toolStripSeparator44");
            // 
            // 長いファイル名を残すToolStripMenuItem1
            // 
            this.長いファイル名を残すToolStripMenuItem1.Name = "長いファイル名を残すToolStripMenuItem1";
            resources.ApplyResources(this.長いファイル名を残すToolStripMenuItem1, "長いファイル名を残すToolStripMenuItem1");
            this.長いファイル名を残すToolStripMenuItem1.Click += new System.EventHandler(this.長いファイル名を残すToolStripMenuItem1_Click);
            // 
            // 短いファイル名を残すToolStripMenuItem1
            // 
            this.短いファイル名を残すToolStripMenuItem1.Name = "短いファイル名を残すToolStripMenuItem1";
            resources.ApplyResources(this.短いファイル名を残すToolStripMenuItem1, "短いファイル名を残すToolStripMenuItem1");
            this.短いファイル名を残すToolStripMenuItem1.Click += new System.EventHandler(this.短いファイル名を残すToolStripMenuItem1_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            resources.ApplyResources(this.toolStripSeparator45, "toolStripSeparator45");
            // 
            // 長いパス名を残すToolStripMenuItem1
            // 
            this.長いパス名を残すToolStripMenuItem1.Name = "長いパス名を残すToolStripMenuItem1";
            resources.ApplyResources(this.長いパス名を残すToolStripMenuItem1, "長いパス名を残すToolStripMenuItem1");
            this.長いパス名を残すToolStripMenuItem1.Click += new System.EventHandler(this.長いパス名を残すToolStripMenuItem1_Click);
            // 
            // 短いパス名を残すToolStripMenuItem1
            // 
            this.短いパス名を残すToolStripMenuItem1.Name = "短いパス名を残すToolStripMenuItem1";
            resources.ApplyResources(this.短いパス名を残すToolStripMenuItem1, "短いパス名を残すToolStripMenuItem1");
            this.短いパス名を残すToolStripMenuItem1.Click += new System.EventHandler(this.短いパス名を残すToolStripMenuItem1_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            resources.ApplyResources(this.toolStripSeparator47, "toolStripSeparator47");
            // 
            // 大きいサイズを残すToolStripMenuItem1
            // 
            this.大きいサイズを残すToolStripMenuItem1.Name = "大きいサイズを残すToolStripMenuItem1";
            resources.ApplyResources(this.大きいサイズを残すToolStripMenuItem1, "大きいサイズを残すToolStripMenuItem1");
            this.大きいサイズを残すToolStripMenuItem1.Click += new System.EventHandler(this.大きいサイズを残すToolStripMenuItem1_Click);
            // 
            // 小さいサイズを残すToolStripMenuItem1
            // 
            this.小さいサイズを残すToolStripMenuItem1.Name = "小さいサイズを残すToolStripMenuItem1";
            resources.ApplyResources(this.小さいサイズを残すToolStripMenuItem1, "小さいサイズを残すToolStripMenuItem1");
            this.小さいサイズを残すToolStripMenuItem1.Click += new System.EventHandler(this.小さいサイズを残すToolStripMenuItem1_Click);
            // 
            // すべてToolStripMenuItem
            // 
            this.すべてToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.選択ToolStripMenuItem,
            this.選択解除ToolStripMenuItem,
            this.すべての選択を反転ToolStripMenuItem1,
            this.toolStripSeparator37,
            this.ロックToolStripMenuItem,
            this.ロック解除ToolStripMenuItem,
            this.toolStripSeparator13,
            this.作成日が古いファイルを残して選択ToolStripMenuItem1,
            this.作成日が新しいファイルを残して選択ToolStripMenuItem,
            this.toolStripSeparator14,
            this.更新日が古いファイルを残して選択ToolStripMenuItem1,
            this.更新日が新しいファイルを残して選択ToolStripMenuItem,
            this.toolStripSeparator21,
            this.長いファイル名を残すToolStripMenuItem,
            this.短いファイル名を残すToolStripMenuItem,
            this.toolStripSeparator42,
            this.長いパス名を残すToolStripMenuItem,
            this.短いパス名を残すToolStripMenuItem,
            this.toolStripSeparator48,
            this.大きいファイルを残すToolStripMenuItem1,
            this.小さいファイルを残すToolStripMenuItem1});
            this.すべてToolStripMenuItem.Name = "すべてToolStripMenuItem";
            resources.ApplyResources(this.すべてToolStripMenuItem, "すべてToolStripMenuItem");
            // 
            // 選択ToolStripMenuItem
            // 
            this.選択ToolStripMenuItem.Name = "選択ToolStripMenuItem";
            resources.ApplyResources(this.選択ToolStripMenuItem, "選択ToolStripMenuItem");
            this.選択ToolStripMenuItem.Click += new System.EventHandler(this.選択ToolStripMenuItem_Click);
            // 
            // 選択解除ToolStripMenuItem
            // 
            this.選択解除ToolStripMenuItem.Name = "選択解除ToolStripMenuItem";
            resources.ApplyResources(this.選択解除ToolStripMenuItem, "選択解除ToolStripMenuItem");
            this.選択解除ToolStripMenuItem.Click += new System.EventHandler(this.選択解除ToolStripMenuItem_Click);
            // 
            // すべての選択を反転ToolStripMenuItem1
            // 
            this.すべての選択を反転ToolStripMenuItem1.Name = "すべての選択を反転ToolStripMenuItem1";
            resources.ApplyResources(this.すべての選択を反転ToolStripMenuItem1, "すべての選択を反転ToolStripMenuItem1");
            this.すべての選択を反転ToolStripMenuItem1.Click += new System.EventHandler(this.すべての選択を反転ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            resources.ApplyResources(this.toolStripSeparator37, "toolStripSeparator37");
            // 
            // ロックToolStripMenuItem
            // 
            resources.ApplyResources(this.ロックToolStripMenuItem, "ロックToolStripMenuItem");
            this.ロックToolStripMenuItem.Name = "ロックToolStripMenuItem";
            this.ロックToolStripMenuItem.Click += new System.EventHandler(this.ロックToolStripMenuItem_Click);
            // 
            // ロック解除ToolStripMenuItem
            // 
            resources.ApplyResources(this.ロック解除ToolStripMenuItem, "ロック解除ToolStripMenuItem");
            this.ロック解除ToolStripMenuItem.Name = "ロック解除ToolStripMenuItem";
            this.ロック解除ToolStripMenuItem.Click += new System.EventHandler(this.ロック解除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // 作成日が古いファイルを残して選択ToolStripMenuItem1
            // 
            this.作成日が古いファイルを残して選択ToolStripMenuItem1.Name = "作成日が古いファイルを残して選択ToolStripMenuItem1";
            resources.ApplyResources(this.作成日が古いファイルを残して選択ToolStripMenuItem1, "作成日が古いファイルを残して選択ToolStripMenuItem1");
            this.作成日が古いファイルを残して選択ToolStripMenuItem1.Click += new System.EventHandler(this.作成日が古いファイルを残して選択ToolStripMenuItem1_Click);
            // 
            // 作成日が新しいファイルを残して選択ToolStripMenuItem
            // 
            this.作成日が新しいファイルを残して選択ToolStripMenuItem.Name = "作成日が新しいファイルを残して選択ToolStripMenuItem";
            resources.ApplyResources(this.作成日が新しいファイルを残して選択ToolStripMenuItem, "作成日が新しいファイルを残して選択ToolStripMenuItem");
            this.作成日が新しいファイルを残して選択ToolStripMenuItem.Click += new System.EventHandler(this.作成日が新しいファイルを残して選択ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // 更新日が古いファイルを残して選択ToolStripMenuItem1
            // 
            this.更新日が古いファイルを残して選択ToolStripMenuItem1.Name = "更新日が古いファイルを残して選択ToolStripMenuItem1";
            resources.ApplyResources(this.更新日が古いファイルを残して選択ToolStripMenuItem1, "更新日が古いファイルを残して選択ToolStripMenuItem1");
            this.更新日が古いファイルを残して選択ToolStripMenuItem1.Click += new System.EventHandler(this.更新日が古いファイルを残して選択ToolStripMenuItem1_Click);
            // 
            // 更新日が新しいファイルを残して選択ToolStripMenuItem
            // 
            this.更新日が新しいファイルを残して選択ToolStripMenuItem.Name = "更新日が新しいファイルを残して選択ToolStripMenuItem";
            resources.ApplyResources(this.更新日が新しいファイルを残して選択ToolStripMenuItem, "更新日が新しいファイルを残して選択ToolStripMenuItem");
            this.更新日が新しいファイルを残して選択ToolStripMenuItem.Click += new System.EventHandler(this.更新日が新しいファイルを残して選択ToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // 長いファイル名を残すToolStripMenuItem
            // 
            this.長いファイル名を残すToolStripMenuItem.Name = "長いファイル名を残すToolStripMenuItem";
            resources.ApplyResources(this.長いファイル名を残すToolStripMenuItem, "長いファイル名を残すToolStripMenuItem");
            this.長いファイル名を残すToolStripMenuItem.Click += new System.EventHandler(this.長いファイル名を残すToolStripMenuItem_Click);
            // 
            // 短いファイル名を残すToolStripMenuItem
            // 
            this.短いファイル名を残すToolStripMenuItem.Name = "短いファイル名を残すToolStripMenuItem";
            resources.ApplyResources(this.短いファイル名を残すToolStripMenuItem, "短いファイル名を残すToolStripMenuItem");
            this.短いファイル名を残すToolStripMenuItem.Click += new System.EventHandler(this.短いファイル名を残すToolStripMenuItem_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            resources.ApplyResources(this.toolStripSeparator42, "toolStripSeparator42");
            // 
            // 長いパス名を残すToolStripMenuItem
            // 
            this.長いパス名を残すToolStripMenuItem.Name = "長いパス名を残すToolStripMenuItem";
            resources.ApplyResources(this.長いパス名を残すToolStripMenuItem, "長いパス名を残すToolStripMenuItem");
            this.長いパス名を残すToolStripMenuItem.Click += new System.EventHandler(this.長いパス名を残すToolStripMenuItem_Click);
            // 
            // 短いパス名を残すToolStripMenuItem
            // 
            this.短いパス名を残すToolStripMenuItem.Name = "短いパス名を残すToolStripMenuItem";
            resources.ApplyResources(this.短いパス名を残すToolStripMenuItem, "短いパス名を残すToolStripMenuItem");
            this.短いパス名を残すToolStripMenuItem.Click += new System.EventHandler(this.短いパス名を残すToolStripMenuItem_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            resources.ApplyResources(this.toolStripSeparator48, "toolStripSeparator48");
            // 
            // 大きいファイルを残すToolStripMenuItem1
            // 
            this.大きいファイルを残すToolStripMenuItem1.Name = "大きいファイルを残すToolStripMenuItem1";
            resources.ApplyResources(this.大きいファイルを残すToolStripMenuItem1, "大きいファイルを残すToolStripMenuItem1");
            this.大きいファイルを残すToolStripMenuItem1.Click += new System.EventHandler(this.大きいサイズを残すToolStripMenuItem_Click);
            // 
            // 小さいファイルを残すToolStripMenuItem1
            // 
            this.小さいファイルを残すToolStripMenuItem1.Name = "小さいファイルを残すToolStripMenuItem1";
            resources.ApplyResources(this.小さいファイルを残すToolStripMenuItem1, "小さいファイルを残すToolStripMenuItem1");
            this.小さいファイルを残すToolStripMenuItem1.Click += new System.EventHandler(this.小さいサイズを残すToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // 除外ToolStripMenuItem
            // 
            this.除外ToolStripMenuItem.Name = "除外ToolStripMenuItem";
            resources.ApplyResources(this.除外ToolStripMenuItem, "除外ToolStripMenuItem");
            this.除外ToolStripMenuItem.Click += new System.EventHandler(this.除外ToolStripMenuItem_Click);
            // 
            // これより上をすべて除外ToolStripMenuItem
            // 
            this.これより上をすべて除外ToolStripMenuItem.Name = "これより上をすべて除外ToolStripMenuItem";
            resources.ApplyResources(this.これより上をすべて除外ToolStripMenuItem, "これより上をすべて除外ToolStripMenuItem");
            this.これより上をすべて除外ToolStripMenuItem.Click += new System.EventHandler(this.これより上をすべて除外ToolStripMenuItem_Click);
            // 
            // これより下をすべて除外ToolStripMenuItem
            // 
            this.これより下をすべて除外ToolStripMenuItem.Name = "これより下をすべて除外ToolStripMenuItem";
            resources.ApplyResources(this.これより下をすべて除外ToolStripMenuItem, "これより下をすべて除外ToolStripMenuItem");
            this.これより下をすべて除外ToolStripMenuItem.Click += new System.EventHandler(this.これより下をすべて除外ToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            // 
            // これより上をすべて選択解除ToolStripMenuItem
            // 
            this.これより上をすべて選択解除ToolStripMenuItem.Name = "これより上をすべて選択解除ToolStripMenuItem";
            resources.ApplyResources(this.これより上をすべて選択解除ToolStripMenuItem, "これより上をすべて選択解除ToolStripMenuItem");
            this.これより上をすべて選択解除ToolStripMenuItem.Click += new System.EventHandler(this.これより上をすべて選択解除ToolStripMenuItem_Click);
            // 
            // これより下のチェックをすべてはずすToolStripMenuItem
            // 
            this.これより下のチェックをすべてはずすToolStripMenuItem.Name = "これより下のチェックをすべてはずすToolStripMenuItem";
            resources.ApplyResources(this.これより下のチェックをすべてはずすToolStripMenuItem, "これより下のチェックをすべてはずすToolStripMenuItem");
            this.これより下のチェックをすべてはずすToolStripMenuItem.Click += new System.EventHandler(this.これより下のチェックをすべてはずすToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // refreshF5ToolStripMenuItem
            // 
            this.refreshF5ToolStripMenuItem.Name = "refreshF5ToolStripMenuItem";
            resources.ApplyResources(this.refreshF5ToolStripMenuItem, "refreshF5ToolStripMenuItem");
            this.refreshF5ToolStripMenuItem.Click += new System.EventHandler(this.refreshF5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // 画像プレビューを表示するToolStripMenuItem
            // 
            this.画像プレビューを表示するToolStripMenuItem.Name = "画像プレビューを表示するToolStripMenuItem";
            resources.ApplyResources(this.画像プレビューを表示するToolStripMenuItem, "画像プレビューを表示するToolStripMenuItem");
            this.画像プレビューを表示するToolStripMenuItem.Click += new System.EventHandler(this.画像プレビューを表示するToolStripMenuItem_Click);
            // 
            // プロパティToolStripMenuItem
            // 
            this.プロパティToolStripMenuItem.Name = "プロパティToolStripMenuItem";
            resources.ApplyResources(this.プロパティToolStripMenuItem, "プロパティToolStripMenuItem");
            this.プロパティToolStripMenuItem.Click += new System.EventHandler(this.プロパティToolStripMenuItem_Click);
            // 
            // fmExtFilter
            // 
            this.fmExtFilter.CheckBoxes = true;
            this.fmExtFilter.ContextMenuStrip = this.contextMenuStripExt;
            resources.ApplyResources(this.fmExtFilter, "fmExtFilter");
            this.fmExtFilter.FullRowSelect = true;
            this.fmExtFilter.HideSelection = false;
            this.fmExtFilter.MultiSelect = false;
            this.fmExtFilter.Name = "fmExtFilter";
            this.fmExtFilter.OwnerDraw = true;
            this.fmExtFilter.ShowItemToolTips = true;
            this.fmExtFilter.UseCompatibleStateImageBehavior = false;
            this.fmExtFilter.View = System.Windows.Forms.View.Details;
            this.fmExtFilter.VirtualMode = true;
            this.fmExtFilter.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.fmExtFilter_ItemSelectionChanged);
            // 
            // contextMenuStripExt
            // 
            this.contextMenuStripExt.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripExt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExtAllClear,
            this.toolStripMenuItemExtAllReCheck});
            this.contextMenuStripExt.Name = "contextMenuStripExt";
            resources.ApplyResources(this.contextMenuStripExt, "contextMenuStripExt");
            // 
            // toolStripMenuItemExtAllClear
            // 
            this.toolStripMenuItemExtAllClear.Name = "toolStripMenuItemExtAllClear";
            resources.ApplyResources(this.toolStripMenuItemExtAllClear, "toolStripMenuItemExtAllClear");
            this.toolStripMenuItemExtAllClear.Click += new System.EventHandler(this.toolStripMenuItemExtAllClear_Click);
            // 
            // toolStripMenuItemExtAllReCheck
            // 
            this.toolStripMenuItemExtAllReCheck.Name = "toolStripMenuItemExtAllReCheck";
            resources.ApplyResources(this.toolStripMenuItemExtAllReCheck, "toolStripMenuItemExtAllReCheck");
            this.toolStripMenuItemExtAllReCheck.Click += new System.EventHandler(this.toolStripMenuItemExtAllReCheck_Click);
            // 
            // panelFilterStrAndSize
            // 
            this.panelFilterStrAndSize.Controls.Add(this.textBoxFilterSize);
            this.panelFilterStrAndSize.Controls.Add(this.buttonFilterClear);
            this.panelFilterStrAndSize.Controls.Add(this.label2);
            this.panelFilterStrAndSize.Controls.Add(this.label1);
            this.panelFilterStrAndSize.Controls.Add(this.textBoxFilter);
            this.panelFilterStrAndSize.Controls.Add(this.buttonFilterSize);
            resources.ApplyResources(this.panelFilterStrAndSize, "panelFilterStrAndSize");
            this.panelFilterStrAndSize.Name = "panelFilterStrAndSize";
            // 
            // textBoxFilterSize
            // 
            resources.ApplyResources(this.textBoxFilterSize, "textBoxFilterSize");
            this.textBoxFilterSize.Name = "textBoxFilterSize";
            this.textBoxFilterSize.ReadOnly = true;
            // 
            // buttonFilterClear
            // 
            this.buttonFilterClear.Image = global::FileMany.Properties.Resources.clear16;
            resources.ApplyResources(this.buttonFilterClear, "buttonFilterClear");
            this.buttonFilterClear.Name = "buttonFilterClear";
            this.buttonFilterClear.UseVisualStyleBackColor = true;
            this.buttonFilterClear.Click += new System.EventHandler(this.buttonFilterClear_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxFilter
            // 
            resources.ApplyResources(this.textBoxFilter, "textBoxFilter");
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFilter_KeyDown);
            // 
            // buttonFilterSize
            // 
            resources.ApplyResources(this.buttonFilterSize, "buttonFilterSize");
            this.buttonFilterSize.Name = "buttonFilterSize";
            this.buttonFilterSize.UseVisualStyleBackColor = true;
            this.buttonFilterSize.Click += new System.EventHandler(this.buttonFilterSize_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelFilterTitle);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelFilterTitle
            // 
            resources.ApplyResources(this.labelFilterTitle, "labelFilterTitle");
            this.labelFilterTitle.Name = "labelFilterTitle";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.ButtonCheckAuto);
            this.flowLayoutPanel1.Controls.Add(this.ButtonCheckClear);
            this.flowLayoutPanel1.Controls.Add(this.ButtonDelete);
            this.flowLayoutPanel1.Controls.Add(this.ButtonSearchDupFolder);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxFilterPanel);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxFilter);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // ButtonCheckAuto
            // 
            resources.ApplyResources(this.ButtonCheckAuto, "ButtonCheckAuto");
            this.ButtonCheckAuto.Name = "ButtonCheckAuto";
            this.ButtonCheckAuto.UseVisualStyleBackColor = true;
            this.ButtonCheckAuto.Click += new System.EventHandler(this.ButtonCheckAuto_Click);
            // 
            // ButtonCheckClear
            // 
            resources.ApplyResources(this.ButtonCheckClear, "ButtonCheckClear");
            this.ButtonCheckClear.Name = "ButtonCheckClear";
            this.ButtonCheckClear.UseVisualStyleBackColor = true;
            this.ButtonCheckClear.Click += new System.EventHandler(this.ButtonCheckClear_Click);
            // 
            // ButtonDelete
            // 
            resources.ApplyResources(this.ButtonDelete, "ButtonDelete");
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // ButtonSearchDupFolder
            // 
            resources.ApplyResources(this.ButtonSearchDupFolder, "ButtonSearchDupFolder");
            this.ButtonSearchDupFolder.Name = "ButtonSearchDupFolder";
            this.ButtonSearchDupFolder.UseVisualStyleBackColor = true;
            this.ButtonSearchDupFolder.Click += new System.EventHandler(this.ButtonSearchDupFolder_Click);
            // 
            // checkBoxFilterPanel
            // 
            resources.ApplyResources(this.checkBoxFilterPanel, "checkBoxFilterPanel");
            this.checkBoxFilterPanel.Image = global::FileMany.Properties.Resources.filter_setting32;
            this.checkBoxFilterPanel.Name = "checkBoxFilterPanel";
            this.checkBoxFilterPanel.UseVisualStyleBackColor = true;
            this.checkBoxFilterPanel.CheckedChanged += new System.EventHandler(this.CheckBoxFilterPanel_CheckedChanged);
            // 
            // checkBoxFilter
            // 
            resources.ApplyResources(this.checkBoxFilter, "checkBoxFilter");
            this.checkBoxFilter.Image = global::FileMany.Properties.Resources.filter32;
            this.checkBoxFilter.Name = "checkBoxFilter";
            this.checkBoxFilter.UseVisualStyleBackColor = true;
            this.checkBoxFilter.CheckedChanged += new System.EventHandler(this.checkBoxFilter_CheckedChanged);
            // 
            // imageListTan2
            // 
            this.imageListTan2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTan2.ImageStream")));
            this.imageListTan2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTan2.Images.SetKeyName(0, "folder32.png");
            this.imageListTan2.Images.SetKeyName(1, "duplicate32.png");
            // 
            // listViewShadow
            // 
            this.listViewShadow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            resources.ApplyResources(this.listViewShadow, "listViewShadow");
            this.listViewShadow.FullRowSelect = true;
            this.listViewShadow.HideSelection = false;
            this.listViewShadow.Name = "listViewShadow";
            this.listViewShadow.UseCompatibleStateImageBehavior = false;
            this.listViewShadow.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // FLPanelPreview
            // 
            resources.ApplyResources(this.FLPanelPreview, "FLPanelPreview");
            this.FLPanelPreview.AutoScrollControlIntoView = false;
            this.FLPanelPreview.BackColor = System.Drawing.Color.Black;
            this.FLPanelPreview.Name = "FLPanelPreview";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButtonPreviewPrev,
            this.textBoxPreviewPage,
            this.ButtonPreviewNext,
            this.ComboPreviewSize});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // ButtonPreviewPrev
            // 
            this.ButtonPreviewPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonPreviewPrev.Image = global::FileMany.Properties.Resources.prev16;
            resources.ApplyResources(this.ButtonPreviewPrev, "ButtonPreviewPrev");
            this.ButtonPreviewPrev.Name = "ButtonPreviewPrev";
            this.ButtonPreviewPrev.Click += new System.EventHandler(this.ButtonPreviewPrev_Click);
            // 
            // textBoxPreviewPage
            // 
            resources.ApplyResources(this.textBoxPreviewPage, "textBoxPreviewPage");
            this.textBoxPreviewPage.Name = "textBoxPreviewPage";
            // 
            // ButtonPreviewNext
            // 
            this.ButtonPreviewNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonPreviewNext.Image = global::FileMany.Properties.Resources.next16;
            resources.ApplyResources(this.ButtonPreviewNext, "ButtonPreviewNext");
            this.ButtonPreviewNext.Name = "ButtonPreviewNext";
            this.ButtonPreviewNext.Click += new System.EventHandler(this.ButtonPreviewNext_Click);
            // 
            // ComboPreviewSize
            // 
            this.ComboPreviewSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ComboPreviewSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboPreviewSize, "ComboPreviewSize");
            this.ComboPreviewSize.Items.AddRange(new object[] {
            resources.GetString("ComboPreviewSize.Items"),
            resources.GetString("ComboPreviewSize.Items1"),
            resources.GetString("ComboPreviewSize.Items2"),
            resources.GetString("ComboPreviewSize.Items3"),
            resources.GetString("ComboPreviewSize.Items4"),
            resources.GetString("ComboPreviewSize.Items5"),
            resources.GetString("ComboPreviewSize.Items6"),
            resources.GetString("ComboPreviewSize.Items7"),
            resources.GetString("ComboPreviewSize.Items8"),
            resources.GetString("ComboPreviewSize.Items9"),
            resources.GetString("ComboPreviewSize.Items10"),
            resources.GetString("ComboPreviewSize.Items11"),
            resources.GetString("ComboPreviewSize.Items12"),
            resources.GetString("ComboPreviewSize.Items13"),
            resources.GetString("ComboPreviewSize.Items14"),
            resources.GetString("ComboPreviewSize.Items15"),
            resources.GetString("ComboPreviewSize.Items16"),
            resources.GetString("ComboPreviewSize.Items17")});
            this.ComboPreviewSize.Name = "ComboPreviewSize";
            this.ComboPreviewSize.SelectedIndexChanged += new System.EventHandler(this.ComboPreviewSize_SelectedIndexChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "drive.png");
            this.imageList.Images.SetKeyName(1, "folder_close.png");
            this.imageList.Images.SetKeyName(2, "folder_open.png");
            this.imageList.Images.SetKeyName(3, "cdrom.png");
            this.imageList.Images.SetKeyName(4, "floppy.png");
            this.imageList.Images.SetKeyName(5, "network.png");
            this.imageList.Images.SetKeyName(6, "memory.png");
            this.imageList.Images.SetKeyName(7, "computer16.png");
            this.imageList.Images.SetKeyName(8, "shadow.png");
            this.imageList.Images.SetKeyName(9, "recycle_empty.png");
            this.imageList.Images.SetKeyName(10, "recycle_full.png");
            this.imageList.Images.SetKeyName(11, "desktop.png");
            // 
            // statusStrip1
            // 
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabelLog,
            this.LabelTotal,
            this.LabelFilter});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // LabelLog
            // 
            resources.ApplyResources(this.LabelLog, "LabelLog");
            this.LabelLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelLog.Name = "LabelLog";
            this.LabelLog.Spring = true;
            // 
            // LabelTotal
            // 
            this.LabelTotal.Name = "LabelTotal";
            resources.ApplyResources(this.LabelTotal, "LabelTotal");
            // 
            // LabelFilter
            // 
            this.LabelFilter.Name = "LabelFilter";
            resources.ApplyResources(this.LabelFilter, "LabelFilter");
            // 
            // BGWorkerSearch
            // 
            this.BGWorkerSearch.WorkerReportsProgress = true;
            this.BGWorkerSearch.WorkerSupportsCancellation = true;
            this.BGWorkerSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerSearch_DoWork);
            this.BGWorkerSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorker_RunWorkerCompleted);
            // 
            // toolStripMain
            // 
            this.toolStripMain.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStripMain, "toolStripMain");
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButtonStart,
            this.ButtonPause,
            this.toolStripSeparator9,
            this.ComboSpeed,
            this.toolStripSeparator24,
            this.ComboProject,
            this.ButtonConfig,
            this.toolStripSeparator23,
            this.ButtonConsoleLog,
            this.toolStripSeparator2,
            this.ButtonOpen,
            this.ButtonSave,
            this.ButtonHelp,
            this.toolStripSeparator46,
            this.ButtonShowPanelAll,
            this.ButtonShowPanelLeft,
            this.ButtonShowPanelCenter,
            this.ButtonShowPanelRight});
            this.toolStripMain.Name = "toolStripMain";
            // 
            // ButtonStart
            // 
            this.ButtonStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPower});
            resources.ApplyResources(this.ButtonStart, "ButtonStart");
            this.ButtonStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ButtonStart.Image = global::FileMany.Properties.Resources.search32;
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.ButtonClick += new System.EventHandler(this.buttonStart_Click);
            // 
            // MenuPower
            // 
            resources.ApplyResources(this.MenuPower, "MenuPower");
            this.MenuPower.Name = "MenuPower";
            this.MenuPower.Click += new System.EventHandler(this.MenuPower_Click);
            // 
            // ButtonPause
            // 
            resources.ApplyResources(this.ButtonPause, "ButtonPause");
            this.ButtonPause.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ButtonPause.Image = global::FileMany.Properties.Resources.pause32;
            this.ButtonPause.Name = "ButtonPause";
            this.ButtonPause.Click += new System.EventHandler(this.ButtonPause_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Margin = new System.Windows.Forms.Padding(8);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // ComboSpeed
            // 
            this.ComboSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboSpeed.Items.AddRange(new object[] {
            resources.GetString("ComboSpeed.Items"),
            resources.GetString("ComboSpeed.Items1"),
            resources.GetString("ComboSpeed.Items2"),
            resources.GetString("ComboSpeed.Items3")});
            this.ComboSpeed.Name = "ComboSpeed";
            resources.ApplyResources(this.ComboSpeed, "ComboSpeed");
            this.ComboSpeed.SelectedIndexChanged += new System.EventHandler(this.ComboSpeed_SelectedIndexChanged);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator24.Margin = new System.Windows.Forms.Padding(8);
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // ComboProject
            // 
            this.ComboProject.BackColor = System.Drawing.SystemColors.Window;
            this.ComboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboProject.Margin = new System.Windows.Forms.Padding(1, 0, 8, 0);
            this.ComboProject.Name = "ComboProject";
            resources.ApplyResources(this.ComboProject, "ComboProject");
            this.ComboProject.SelectedIndexChanged += new System.EventHandler(this.ComboProject_SelectedIndexChanged);
            // 
            // ButtonConfig
            // 
            resources.ApplyResources(this.ButtonConfig, "ButtonConfig");
            this.ButtonConfig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ButtonConfig.Image = global::FileMany.Properties.Resources.cog32;
            this.ButtonConfig.Name = "ButtonConfig";
            this.ButtonConfig.Click += new System.EventHandler(this.ButtonConfig_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator23.Margin = new System.Windows.Forms.Padding(8);
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // ButtonConsoleLog
            // 
            resources.ApplyResources(this.ButtonConsoleLog, "ButtonConsoleLog");
            this.ButtonConsoleLog.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ButtonConsoleLog.Image = global::FileMany.Properties.Resources.console32;
            this.ButtonConsoleLog.Name = "ButtonConsoleLog";
            this.ButtonConsoleLog.Click += new System.EventHandler(this.ButtonConsoleLog_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(8);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // ButtonOpen
            // 
            resources.ApplyResources(this.ButtonOpen, "ButtonOpen");
            this.ButtonOpen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ButtonOpen.Name = "ButtonOpen";
            this.ButtonOpen.Click += new System.EventHandler(this.ButtonOpen_Click);
            // 
            // ButtonSave
            // 
            resources.ApplyResources(this.ButtonSave, "ButtonSave");
            this.ButtonSave.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ButtonSave.Image = global::FileMany.Properties.Resources.save32;
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.ButtonHelp, "ButtonHelp");
            this.ButtonHelp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ButtonHelp.Image = global::FileMany.Properties.Resources.help32;
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripSeparator46.Margin = new System.Windows.Forms.Padding(8);
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            resources.ApplyResources(this.toolStripSeparator46, "toolStripSeparator46");
            // 
            // ButtonShowPanelAll
            // 
            this.ButtonShowPanelAll.BackColor = System.Drawing.Color.Black;
            this.ButtonShowPanelAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonShowPanelAll.Image = global::FileMany.Properties.Resources.panel_all32;
            resources.ApplyResources(this.ButtonShowPanelAll, "ButtonShowPanelAll");
            this.ButtonShowPanelAll.Margin = new System.Windows.Forms.Padding(0, 1, 8, 2);
            this.ButtonShowPanelAll.Name = "ButtonShowPanelAll";
            this.ButtonShowPanelAll.Click += new System.EventHandler(this.ButtonShowPanelAll_Click);
            // 
            // ButtonShowPanelLeft
            // 
            this.ButtonShowPanelLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonShowPanelLeft.Image = global::FileMany.Properties.Resources.panel_left32;
            resources.ApplyResources(this.ButtonShowPanelLeft, "ButtonShowPanelLeft");
            this.ButtonShowPanelLeft.Margin = new System.Windows.Forms.Padding(0, 1, 8, 2);
            this.ButtonShowPanelLeft.Name = "ButtonShowPanelLeft";
            this.ButtonShowPanelLeft.Click += new System.EventHandler(this.ButtonShowPanelLeft_Click);
            // 
            // ButtonShowPanelCenter
            // 
            this.ButtonShowPanelCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonShowPanelCenter.Image = global::FileMany.Properties.Resources.panel_center32;
            resources.ApplyResources(this.ButtonShowPanelCenter, "ButtonShowPanelCenter");
            this.ButtonShowPanelCenter.Margin = new System.Windows.Forms.Padding(0, 1, 8, 2);
            this.ButtonShowPanelCenter.Name = "ButtonShowPanelCenter";
            this.ButtonShowPanelCenter.Click += new System.EventHandler(this.ButtonShowPanelCenter_Click);
            // 
            // ButtonShowPanelRight
            // 
            this.ButtonShowPanelRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonShowPanelRight.Image = global::FileMany.Properties.Resources.panel_right32;
            resources.ApplyResources(this.ButtonShowPanelRight, "ButtonShowPanelRight");
            this.ButtonShowPanelRight.Margin = new System.Windows.Forms.Padding(0, 1, 8, 2);
            this.ButtonShowPanelRight.Name = "ButtonShowPanelRight";
            this.ButtonShowPanelRight.Click += new System.EventHandler(this.ButtonShowPanelRight_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 0;
            this.toolTip.ReshowDelay = 100;
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.SystemColors.Control;
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.プロジェクトToolStripMenuItem,
            this.ツールToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.ヘルプToolStripMenuItem,
            this.お買い物で開発支援ToolStripMenuItem1});
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.Name = "menuStripMain";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.検索ToolStripMenuItem,
            this.検索終了後の電源動作を指定して検索ToolStripMenuItem,
            this.toolStripSeparator17,
            this.削除ToolStripMenuItem,
            this.toolStripSeparator16,
            this.開くToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.toolStripSeparator15,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            resources.ApplyResources(this.ファイルToolStripMenuItem, "ファイルToolStripMenuItem");
            // 
            // 検索ToolStripMenuItem
            // 
            resources.ApplyResources(this.検索ToolStripMenuItem, "検索ToolStripMenuItem");
            this.検索ToolStripMenuItem.Name = "検索ToolStripMenuItem";
            this.検索ToolStripMenuItem.Click += new System.EventHandler(this.検索ToolStripMenuItem_Click);
            // 
            // 検索終了後の電源動作を指定して検索ToolStripMenuItem
            // 
            this.検索終了後の電源動作を指定して検索ToolStripMenuItem.Name = "検索終了後の電源動作を指定して検索ToolStripMenuItem";
            resources.ApplyResources(this.検索終了後の電源動作を指定して検索ToolStripMenuItem, "検索終了後の電源動作を指定して検索ToolStripMenuItem");
            this.検索終了後の電源動作を指定して検索ToolStripMenuItem.Click += new System.EventHandler(this.検索終了後の電源動作を指定して検索ToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // 削除ToolStripMenuItem
            // 
            resources.ApplyResources(this.削除ToolStripMenuItem, "削除ToolStripMenuItem");
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            resources.ApplyResources(this.開くToolStripMenuItem, "開くToolStripMenuItem");
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            resources.ApplyResources(this.保存ToolStripMenuItem, "保存ToolStripMenuItem");
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            resources.ApplyResources(this.終了ToolStripMenuItem, "終了ToolStripMenuItem");
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // プロジェクトToolStripMenuItem
            // 
            this.プロジェクトToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem,
            this.toolStripSeparator18,
            this.新規作成ToolStripMenuItem,
            this.編集ToolStripMenuItem});
            this.プロジェクトToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.プロジェクトToolStripMenuItem.Name = "プロジェクトToolStripMenuItem";
            resources.ApplyResources(this.プロジェクトToolStripMenuItem, "プロジェクトToolStripMenuItem");
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            resources.ApplyResources(this.設定ToolStripMenuItem, "設定ToolStripMenuItem");
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            resources.ApplyResources(this.新規作成ToolStripMenuItem, "新規作成ToolStripMenuItem");
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            resources.ApplyResources(this.編集ToolStripMenuItem, "編集ToolStripMenuItem");
            this.編集ToolStripMenuItem.Click += new System.EventHandler(this.編集ToolStripMenuItem_Click);
            // 
            // ツールToolStripMenuItem
            // 
            this.ツールToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.共通設定ToolStripMenuItem,
            this.言語ToolStripMenuItem,
            this.ディスクのクリーンアップToolStripMenuItem,
            this.ハッシュ更新ToolStripMenuItem});
            this.ツールToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
            resources.ApplyResources(this.ツールToolStripMenuItem, "ツールToolStripMenuItem");
            // 
            // 共通設定ToolStripMenuItem
            // 
            this.共通設定ToolStripMenuItem.Name = "共通設定ToolStripMenuItem";
            resources.ApplyResources(this.共通設定ToolStripMenuItem, "共通設定ToolStripMenuItem");
            this.共通設定ToolStripMenuItem.Click += new System.EventHandler(this.共通設定ToolStripMenuItem_Click);
            // 
            // 言語ToolStripMenuItem
            // 
            this.言語ToolStripMenuItem.Name = "言語ToolStripMenuItem";
            resources.ApplyResources(this.言語ToolStripMenuItem, "言語ToolStripMenuItem");
            this.言語ToolStripMenuItem.Click += new System.EventHandler(this.言語ToolStripMenuItem_Click);
            // 
            // ディスクのクリーンアップToolStripMenuItem
            // 
            this.ディスクのクリーンアップToolStripMenuItem.Name = "ディスクのクリーンアップToolStripMenuItem";
            resources.ApplyResources(this.ディスクのクリーンアップToolStripMenuItem, "ディスクのクリーンアップToolStripMenuItem");
            this.ディスクのクリーンアップToolStripMenuItem.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // ハッシュ更新ToolStripMenuItem
            // 
            this.ハッシュ更新ToolStripMenuItem.Name = "ハッシュ更新ToolStripMenuItem";
            resources.ApplyResources(this.ハッシュ更新ToolStripMenuItem, "ハッシュ更新ToolStripMenuItem");
            this.ハッシュ更新ToolStripMenuItem.Click += new System.EventHandler(this.ButtonHashRefresh_Click);
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ツールバーToolStripMenuItem,
            this.アドレスバーToolStripMenuItem});
            this.表示ToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            resources.ApplyResources(this.表示ToolStripMenuItem, "表示ToolStripMenuItem");
            // 
            // ツールバーToolStripMenuItem
            // 
            this.ツールバーToolStripMenuItem.Checked = true;
            this.ツールバーToolStripMenuItem.CheckOnClick = true;
            this.ツールバーToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ツールバーToolStripMenuItem.Name = "ツールバーToolStripMenuItem";
            resources.ApplyResources(this.ツールバーToolStripMenuItem, "ツールバーToolStripMenuItem");
            this.ツールバーToolStripMenuItem.Click += new System.EventHandler(this.ツールバーToolStripMenuItem_Click);
            // 
            // アドレスバーToolStripMenuItem
            // 
            this.アドレスバーToolStripMenuItem.Checked = true;
            this.アドレスバーToolStripMenuItem.CheckOnClick = true;
            this.アドレスバーToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.アドレスバーToolStripMenuItem.Name = "アドレスバーToolStripMenuItem";
            resources.ApplyResources(this.アドレスバーToolStripMenuItem, "アドレスバーToolStripMenuItem");
            this.アドレスバーToolStripMenuItem.Click += new System.EventHandler(this.アドレスバーToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.投稿ToolStripMenuItem,
            this.説明ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            resources.ApplyResources(this.ヘルプToolStripMenuItem, "ヘルプToolStripMenuItem");
            // 
            // 投稿ToolStripMenuItem
            // 
            this.投稿ToolStripMenuItem.Name = "投稿ToolStripMenuItem";
            resources.ApplyResources(this.投稿ToolStripMenuItem, "投稿ToolStripMenuItem");
            this.投稿ToolStripMenuItem.Click += new System.EventHandler(this.投稿ToolStripMenuItem_Click);
            // 
            // 説明ToolStripMenuItem
            // 
            this.説明ToolStripMenuItem.Name = "説明ToolStripMenuItem";
            resources.ApplyResources(this.説明ToolStripMenuItem, "説明ToolStripMenuItem");
            this.説明ToolStripMenuItem.Click += new System.EventHandler(this.説明ToolStripMenuItem_Click);
            // 
            // お買い物で開発支援ToolStripMenuItem1
            // 
            this.お買い物で開発支援ToolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.お買い物で開発支援ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem});
            this.お買い物で開発支援ToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.お買い物で開発支援ToolStripMenuItem1, "お買い物で開発支援ToolStripMenuItem1");
            this.お買い物で開発支援ToolStripMenuItem1.Name = "お買い物で開発支援ToolStripMenuItem1";
            // 
            // amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem
            // 
            this.amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem.Name = "amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem";
            resources.ApplyResources(this.amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem, "amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem");
            this.amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem.Click += new System.EventHandler(this.amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem_Click);
            // 
            // contextMenuStripAutoSelect
            // 
            this.contextMenuStripAutoSelect.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripAutoSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseToLeaveTheOldFileCreationDateToolStripMenuItem,
            this.chooseToLeaveTheNewFileCreationDateToolStripMenuItem,
            this.toolStripSeparator38,
            this.chooseToLeaveTheOldFileModificationDateToolStripMenuItem,
            this.chooseToLeaveTheNewFileModifiedDateToolStripMenuItem,
            this.toolStripSeparator39,
            this.leaveALongFileNamesToolStripMenuItem,
            this.leaveAShortFileNameToolStripMenuItem,
            this.toolStripSeparator40,
            this.leaveALongPathNamesToolStripMenuItem,
            this.leaveAShorterPathNameToolStripMenuItem,
            this.toolStripSeparator43,
            this.大きいサイズを残すToolStripMenuItem,
            this.小さいサイズを残すToolStripMenuItem,
            this.toolStripSeparator22,
            this.すべてToolStripMenuItem1,
            this.すべての選択を反転ToolStripMenuItem});
            this.contextMenuStripAutoSelect.Name = "contextMenuStripAutoSelect";
            resources.ApplyResources(this.contextMenuStripAutoSelect, "contextMenuStripAutoSelect");
            // 
            // chooseToLeaveTheOldFileCreationDateToolStripMenuItem
            // 
            this.chooseToLeaveTheOldFileCreationDateToolStripMenuItem.Name = "chooseToLeaveTheOldFileCreationDateToolStripMenuItem";
            resources.ApplyResources(this.chooseToLeaveTheOldFileCreationDateToolStripMenuItem, "chooseToLeaveTheOldFileCreationDateToolStripMenuItem");
            this.chooseToLeaveTheOldFileCreationDateToolStripMenuItem.Click += new System.EventHandler(this.作成日が古いファイルを残して選択ToolStripMenuItem1_Click);
            // 
            // chooseToLeaveTheNewFileCreationDateToolStripMenuItem
            // 
            this.chooseToLeaveTheNewFileCreationDateToolStripMenuItem.Name = "chooseToLeaveTheNewFileCreationDateToolStripMenuItem";
            resources.ApplyResources(this.chooseToLeaveTheNewFileCreationDateToolStripMenuItem, "chooseToLeaveTheNewFileCreationDateToolStripMenuItem");
            this.chooseToLeaveTheNewFileCreationDateToolStripMenuItem.Click += new System.EventHandler(this.作成日が新しいファイルを残して選択ToolStripMenuItem_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            resources.ApplyResources(this.toolStripSeparator38, "toolStripSeparator38");
            // 
            // chooseToLeaveTheOldFileModificationDateToolStripMenuItem
            // 
            this.chooseToLeaveTheOldFileModificationDateToolStripMenuItem.Name = "chooseToLeaveTheOldFileModificationDateToolStripMenuItem";
            resources.ApplyResources(this.chooseToLeaveTheOldFileModificationDateToolStripMenuItem, "chooseToLeaveTheOldFileModificationDateToolStripMenuItem");
            this.chooseToLeaveTheOldFileModificationDateToolStripMenuItem.Click += new System.EventHandler(this.更新日が古いファイルを残して選択ToolStripMenuItem1_Click);
            // 
            // chooseToLeaveTheNewFileModifiedDateToolStripMenuItem
            // 
            this.chooseToLeaveTheNewFileModifiedDateToolStripMenuItem.Name = "chooseToLeaveTheNewFileModifiedDateToolStripMenuItem";
            resources.ApplyResources(this.chooseToLeaveTheNewFileModifiedDateToolStripMenuItem, "chooseToLeaveTheNewFileModifiedDateToolStripMenuItem");
            this.chooseToLeaveTheNewFileModifiedDateToolStripMenuItem.Click += new System.EventHandler(this.更新日が新しいファイルを残して選択ToolStripMenuItem_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            resources.ApplyResources(this.toolStripSeparator39, "toolStripSeparator39");
            // 
            // leaveALongFileNamesToolStripMenuItem
            // 
            this.leaveALongFileNamesToolStripMenuItem.Name = "leaveALongFileNamesToolStripMenuItem";
            resources.ApplyResources(this.leaveALongFileNamesToolStripMenuItem, "leaveALongFileNamesToolStripMenuItem");
            this.leaveALongFileNamesToolStripMenuItem.Click += new System.EventHandler(this.長いファイル名を残すToolStripMenuItem_Click);
            // 
            // leaveAShortFileNameToolStripMenuItem
            // 
            this.leaveAShortFileNameToolStripMenuItem.Name = "leaveAShortFileNameToolStripMenuItem";
            resources.ApplyResources(this.leaveAShortFileNameToolStripMenuItem, "leaveAShortFileNameToolStripMenuItem");
            this.leaveAShortFileNameToolStripMenuItem.Click += new System.EventHandler(this.短いファイル名を残すToolStripMenuItem_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            resources.ApplyResources(this.toolStripSeparator40, "toolStripSeparator40");
            // 
            // leaveALongPathNamesToolStripMenuItem
            // 
            this.leaveALongPathNamesToolStripMenuItem.Name = "leaveALongPathNamesToolStripMenuItem";
            resources.ApplyResources(this.leaveALongPathNamesToolStripMenuItem, "leaveALongPathNamesToolStripMenuItem");
            this.leaveALongPathNamesToolStripMenuItem.Click += new System.EventHandler(this.長いパス名を残すToolStripMenuItem_Click);
            // 
            // leaveAShorterPathNameToolStripMenuItem
            // 
            this.leaveAShorterPathNameToolStripMenuItem.Name = "leaveAShorterPathNameToolStripMenuItem";
            resources.ApplyResources(this.leaveAShorterPathNameToolStripMenuItem, "leaveAShorterPathNameToolStripMenuItem");
            this.leaveAShorterPathNameToolStripMenuItem.Click += new System.EventHandler(this.短いパス名を残すToolStripMenuItem_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            resources.ApplyResources(this.toolStripSeparator43, "toolStripSeparator43");
            // 
            // 大きいサイズを残すToolStripMenuItem
            // 
            this.大きいサイズを残すToolStripMenuItem.Name = "大きいサイズを残すToolStripMenuItem";
            resources.ApplyResources(this.大きいサイズを残すToolStripMenuItem, "大きいサイズを残すToolStripMenuItem");
            this.大きいサイズを残すToolStripMenuItem.Click += new System.EventHandler(this.大きいサイズを残すToolStripMenuItem_Click);
            // 
            // 小さいサイズを残すToolStripMenuItem
            // 
            this.小さいサイズを残すToolStripMenuItem.Name = "小さいサイズを残すToolStripMenuItem";
            resources.ApplyResources(this.小さいサイズを残すToolStripMenuItem, "小さいサイズを残すToolStripMenuItem");
            this.小さいサイズを残すToolStripMenuItem.Click += new System.EventHandler(this.小さいサイズを残すToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // すべてToolStripMenuItem1
            // 
            this.すべてToolStripMenuItem1.Name = "すべてToolStripMenuItem1";
            resources.ApplyResources(this.すべてToolStripMenuItem1, "すべてToolStripMenuItem1");
            this.すべてToolStripMenuItem1.Click += new System.EventHandler(this.選択ToolStripMenuItem_Click);
            // 
            // すべての選択を反転ToolStripMenuItem
            // 
            this.すべての選択を反転ToolStripMenuItem.Name = "すべての選択を反転ToolStripMenuItem";
            resources.ApplyResources(this.すべての選択を反転ToolStripMenuItem, "すべての選択を反転ToolStripMenuItem");
            this.すべての選択を反転ToolStripMenuItem.Click += new System.EventHandler(this.すべての選択を反転ToolStripMenuItem1_Click);
            // 
            // statusDelete
            // 
            this.statusDelete.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarDelete,
            this.LabelDelete});
            resources.ApplyResources(this.statusDelete, "statusDelete");
            this.statusDelete.Name = "statusDelete";
            this.statusDelete.SizingGrip = false;
            // 
            // progressBarDelete
            // 
            this.progressBarDelete.Name = "progressBarDelete";
            resources.ApplyResources(this.progressBarDelete, "progressBarDelete");
            // 
            // LabelDelete
            // 
            this.LabelDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelDelete.Name = "LabelDelete";
            resources.ApplyResources(this.LabelDelete, "LabelDelete");
            // 
            // statusSearch
            // 
            this.statusSearch.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarSearch,
            this.LabelSearch});
            resources.ApplyResources(this.statusSearch, "statusSearch");
            this.statusSearch.Name = "statusSearch";
            this.statusSearch.SizingGrip = false;
            // 
            // progressBarSearch
            // 
            this.progressBarSearch.Name = "progressBarSearch";
            resources.ApplyResources(this.progressBarSearch, "progressBarSearch");
            // 
            // LabelSearch
            // 
            this.LabelSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSearch.Name = "LabelSearch";
            resources.ApplyResources(this.LabelSearch, "LabelSearch");
            // 
            // statusSize
            // 
            this.statusSize.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusSize.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarSize,
            this.LabelSize});
            resources.ApplyResources(this.statusSize, "statusSize");
            this.statusSize.Name = "statusSize";
            this.statusSize.SizingGrip = false;
            // 
            // progressBarSize
            // 
            this.progressBarSize.Name = "progressBarSize";
            resources.ApplyResources(this.progressBarSize, "progressBarSize");
            // 
            // LabelSize
            // 
            this.LabelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSize.Name = "LabelSize";
            resources.ApplyResources(this.LabelSize, "LabelSize");
            // 
            // statusHash
            // 
            this.statusHash.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusHash.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarHash,
            this.LabelHash});
            resources.ApplyResources(this.statusHash, "statusHash");
            this.statusHash.Name = "statusHash";
            this.statusHash.SizingGrip = false;
            // 
            // progressBarHash
            // 
            this.progressBarHash.Name = "progressBarHash";
            resources.ApplyResources(this.progressBarHash, "progressBarHash");
            // 
            // LabelHash
            // 
            this.LabelHash.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelHash.Name = "LabelHash";
            resources.ApplyResources(this.LabelHash, "LabelHash");
            // 
            // statusBin
            // 
            this.statusBin.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusBin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarBin,
            this.LabelBin});
            resources.ApplyResources(this.statusBin, "statusBin");
            this.statusBin.Name = "statusBin";
            this.statusBin.SizingGrip = false;
            // 
            // progressBarBin
            // 
            this.progressBarBin.Name = "progressBarBin";
            resources.ApplyResources(this.progressBarBin, "progressBarBin");
            // 
            // LabelBin
            // 
            this.LabelBin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelBin.Name = "LabelBin";
            resources.ApplyResources(this.LabelBin, "LabelBin");
            // 
            // statusCompare
            // 
            this.statusCompare.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusCompare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarCompare,
            this.LabelCompare});
            resources.ApplyResources(this.statusCompare, "statusCompare");
            this.statusCompare.Name = "statusCompare";
            this.statusCompare.SizingGrip = false;
            // 
            // progressBarCompare
            // 
            this.progressBarCompare.Maximum = 10000;
            this.progressBarCompare.Name = "progressBarCompare";
            resources.ApplyResources(this.progressBarCompare, "progressBarCompare");
            // 
            // LabelCompare
            // 
            this.LabelCompare.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelCompare.Name = "LabelCompare";
            resources.ApplyResources(this.LabelCompare, "LabelCompare");
            // 
            // BGWorkerVersionCheck
            // 
            this.BGWorkerVersionCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerVersionCheck_DoWork);
            this.BGWorkerVersionCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorkerVersionCheck_RunWorkerCompleted);
            // 
            // BGWorkerDelete
            // 
            this.BGWorkerDelete.WorkerReportsProgress = true;
            this.BGWorkerDelete.WorkerSupportsCancellation = true;
            this.BGWorkerDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerDelete_DoWork);
            this.BGWorkerDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorkerDelete_RunWorkerCompleted);
            // 
            // BGWorkerCompare
            // 
            this.BGWorkerCompare.WorkerReportsProgress = true;
            this.BGWorkerCompare.WorkerSupportsCancellation = true;
            this.BGWorkerCompare.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerCompare_DoWork);
            this.BGWorkerCompare.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorkerCompare_RunWorkerCompleted);
            // 
            // timerLog
            // 
            this.timerLog.Interval = 1000;
            this.timerLog.Tick += new System.EventHandler(this.timerLog_Tick);
            // 
            // BGWorkerLoadHash
            // 
            this.BGWorkerLoadHash.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerInitialize_DoWork);
            // 
            // BGWorkerPreview
            // 
            this.BGWorkerPreview.WorkerSupportsCancellation = true;
            this.BGWorkerPreview.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerPreview_DoWork);
            this.BGWorkerPreview.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorkerPreview_RunWorkerCompleted);
            // 
            // BGWorkerInitialize
            // 
            this.BGWorkerInitialize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerInitialize_DoWork);
            this.BGWorkerInitialize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorkerInitialize_RunWorkerCompleted);
            // 
            // toolTipFMListView
            // 
            this.toolTipFMListView.OwnerDraw = true;
            this.toolTipFMListView.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTipFMListView_Draw);
            this.toolTipFMListView.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTipFMListView_Popup);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.statusDelete);
            this.Controls.Add(this.statusSearch);
            this.Controls.Add(this.statusSize);
            this.Controls.Add(this.statusHash);
            this.Controls.Add(this.statusBin);
            this.Controls.Add(this.statusCompare);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStripMain);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerLeft.Panel1.ResumeLayout(false);
            this.splitContainerLeft.Panel1.PerformLayout();
            this.splitContainerLeft.Panel2.ResumeLayout(false);
            this.splitContainerLeft.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeft)).EndInit();
            this.splitContainerLeft.ResumeLayout(false);
            this.contextMenuStripTree.ResumeLayout(false);
            this.toolStripAddress.ResumeLayout(false);
            this.toolStripAddress.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVFolder)).EndInit();
            this.contextMenuStripListBox.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVFolderIgnore)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVFolderLock)).EndInit();
            this.splitContainerMainRight.Panel1.ResumeLayout(false);
            this.splitContainerMainRight.Panel2.ResumeLayout(false);
            this.splitContainerMainRight.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainRight)).EndInit();
            this.splitContainerMainRight.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.splitContainerDupFile.Panel1.ResumeLayout(false);
            this.splitContainerDupFile.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDupFile)).EndInit();
            this.splitContainerDupFile.ResumeLayout(false);
            this.contextMenuStripOutput.ResumeLayout(false);
            this.contextMenuStripExt.ResumeLayout(false);
            this.panelFilterStrAndSize.ResumeLayout(false);
            this.panelFilterStrAndSize.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.contextMenuStripAutoSelect.ResumeLayout(false);
            this.statusDelete.ResumeLayout(false);
            this.statusDelete.PerformLayout();
            this.statusSearch.ResumeLayout(false);
            this.statusSearch.PerformLayout();
            this.statusSize.ResumeLayout(false);
            this.statusSize.PerformLayout();
            this.statusHash.ResumeLayout(false);
            this.statusHash.PerformLayout();
            this.statusBin.ResumeLayout(false);
            this.statusBin.PerformLayout();
            this.statusCompare.ResumeLayout(false);
            this.statusCompare.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerLeft;
        private FileMany.FolderTreeView treeView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTree;
        private System.Windows.Forms.ToolStripMenuItem フォルダを開くToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem このフォルダ以下をToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem このフォルダ以下をすべて選択解除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem このフォルダ以下をロックToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem このフォルダ以下をロック解除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem このフォルダを無視するToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem このフォルダ以下をすべて除外ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem フルパスをコピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フォルダ名のみコピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem フォルダを削除するToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem シャドウドライブを作るToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem プロパティToolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStripAddress;
        private System.Windows.Forms.ToolStripButton ButtonMount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        internal System.Windows.Forms.ToolStripComboBox ComboBoxAddress;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView DGVFolder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFolder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnNotDelete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnDelete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSubFolder;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripListBox;
        private System.Windows.Forms.ToolStripMenuItem 削除DeleteBackSpaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem すべて削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem フォルダを開くToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem プロパティToolStripMenuItem2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView DGVFolderIgnore;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnIgnore;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFolderIgnore;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView DGVFolderLock;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.ImageList imageListTab;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SplitContainer splitContainerMainRight;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        internal System.Windows.Forms.WebBrowser webBrowserFiler;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.SplitContainer splitContainerDupFile;
        internal FileMany.FMListView fmListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOutput;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem開く;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemコピー;
        private System.Windows.Forms.ToolStripMenuItem ファイル名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フォルダ名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フルパスファイル名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フォルダを開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem削除;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem名前を変更する;
        private System.Windows.Forms.ToolStripMenuItem フォルダ階層と同期ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem ロックするToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ロック解除するToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 同じフォルダ以下のファイルをToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて選択解除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem ロックするToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ロック解除するToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripMenuItem 除外ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 同じドライブ以下をToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて選択ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem すべて選択解除ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem ロックするToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ロック解除するToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem 除外ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem グループToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて選択ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem すべて選択解除ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 選択を反転ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem ロックするToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem ロック解除するToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem すべて除外ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 作成日が古いファイルを残して選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 作成日が新しいファイルを残して選択ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 更新日が古いファイルを残して選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新日が新しいファイルを残して選択ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripMenuItem 長いファイル名を残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 短いファイル名を残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripMenuItem 長いパス名を残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 短いパス名を残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripMenuItem 大きいサイズを残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 小さいサイズを残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem すべてToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 選択解除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべての選択を反転ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem ロックToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ロック解除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem 作成日が古いファイルを残して選択ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 作成日が新しいファイルを残して選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem 更新日が古いファイルを残して選択ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 更新日が新しいファイルを残して選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem 長いファイル名を残すToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 短いファイル名を残すToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem 長いパス名を残すToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 短いパス名を残すToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        private System.Windows.Forms.ToolStripMenuItem 大きいファイルを残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 小さいファイルを残すToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 除外ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem これより上をすべて除外ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem これより下をすべて除外ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem これより上をすべて選択解除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem これより下のチェックをすべてはずすToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem refreshF5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem 画像プレビューを表示するToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem プロパティToolStripMenuItem;
        private FileMany.FMExtFilter fmExtFilter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripExt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExtAllClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExtAllReCheck;
        private System.Windows.Forms.Panel panelFilterStrAndSize;
        private System.Windows.Forms.TextBox textBoxFilterSize;
        private System.Windows.Forms.Button buttonFilterClear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxFilter;
        private System.Windows.Forms.Button buttonFilterSize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelFilterTitle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button ButtonCheckAuto;
        private System.Windows.Forms.Button ButtonCheckClear;
        private System.Windows.Forms.Button ButtonDelete;
        private System.Windows.Forms.Button ButtonSearchDupFolder;
        private System.Windows.Forms.CheckBox checkBoxFilterPanel;
        internal System.Windows.Forms.CheckBox checkBoxFilter;
        private System.Windows.Forms.ImageList imageListTan2;
        private System.Windows.Forms.ListView listViewShadow;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private FileMany.NonAutoScrollFlowLayoutPanel FLPanelPreview;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButtonPreviewPrev;
        private System.Windows.Forms.ToolStripLabel textBoxPreviewPage;
        private System.Windows.Forms.ToolStripButton ButtonPreviewNext;
        private System.Windows.Forms.ToolStripComboBox ComboPreviewSize;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LabelLog;
        private System.Windows.Forms.ToolStripStatusLabel LabelTotal;
        private System.Windows.Forms.ToolStripStatusLabel LabelFilter;
        private System.ComponentModel.BackgroundWorker BGWorkerSearch;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripSplitButton ButtonStart;
        private System.Windows.Forms.ToolStripMenuItem MenuPower;
        private System.Windows.Forms.ToolStripButton ButtonPause;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripComboBox ComboSpeed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripComboBox ComboProject;
        private System.Windows.Forms.ToolStripButton ButtonConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton ButtonConsoleLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ButtonOpen;
        private System.Windows.Forms.ToolStripButton ButtonSave;
        private System.Windows.Forms.ToolStripButton ButtonHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripButton ButtonShowPanelAll;
        private System.Windows.Forms.ToolStripButton ButtonShowPanelLeft;
        private System.Windows.Forms.ToolStripButton ButtonShowPanelCenter;
        private System.Windows.Forms.ToolStripButton ButtonShowPanelRight;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 検索ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 検索終了後の電源動作を指定して検索ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem プロジェクトToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem 新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ツールToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 共通設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 言語ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ディスクのクリーンアップToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ハッシュ更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ツールバーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem アドレスバーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 投稿ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 説明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem お買い物で開発支援ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem amazonへジャンプしてお買い物をすることで開発支援ができますToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAutoSelect;
        private System.Windows.Forms.ToolStripMenuItem chooseToLeaveTheOldFileCreationDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chooseToLeaveTheNewFileCreationDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem chooseToLeaveTheOldFileModificationDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chooseToLeaveTheNewFileModifiedDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem leaveALongFileNamesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leaveAShortFileNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem leaveALongPathNamesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leaveAShorterPathNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem 大きいサイズを残すToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 小さいサイズを残すToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem すべてToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem すべての選択を反転ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusDelete;
        private System.Windows.Forms.ToolStripProgressBar progressBarDelete;
        private System.Windows.Forms.ToolStripStatusLabel LabelDelete;
        private System.Windows.Forms.StatusStrip statusSearch;
        private System.Windows.Forms.ToolStripProgressBar progressBarSearch;
        private System.Windows.Forms.ToolStripStatusLabel LabelSearch;
        private System.Windows.Forms.StatusStrip statusSize;
        private System.Windows.Forms.ToolStripProgressBar progressBarSize;
        private System.Windows.Forms.ToolStripStatusLabel LabelSize;
        private System.Windows.Forms.StatusStrip statusHash;
        private System.Windows.Forms.ToolStripProgressBar progressBarHash;
        private System.Windows.Forms.ToolStripStatusLabel LabelHash;
        private System.Windows.Forms.StatusStrip statusBin;
        private System.Windows.Forms.ToolStripProgressBar progressBarBin;
        private System.Windows.Forms.ToolStripStatusLabel LabelBin;
        private System.Windows.Forms.StatusStrip statusCompare;
        private System.Windows.Forms.ToolStripProgressBar progressBarCompare;
        private System.Windows.Forms.ToolStripStatusLabel LabelCompare;
        private System.ComponentModel.BackgroundWorker BGWorkerVersionCheck;
        private System.ComponentModel.BackgroundWorker BGWorkerDelete;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.BackgroundWorker BGWorkerCompare;
        private System.Windows.Forms.Timer timerLog;
        private System.ComponentModel.BackgroundWorker BGWorkerLoadHash;
        private System.ComponentModel.BackgroundWorker BGWorkerPreview;
        private System.ComponentModel.BackgroundWorker BGWorkerInitialize;
        internal System.Windows.Forms.ToolTip toolTipFMListView;
        private System.Windows.Forms.ToolTip toolTipFlow;
    }
}
