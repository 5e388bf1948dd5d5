/*
 * Settings dialog for one project. On load it copies the values of the shared project object into
 * controls on the search, filter and delete tabs. On OK it checks the entries, writes them back,
 * saves them through IniFile.UpdateProject and closes with DialogResult.OK; Cancel only closes.
 * Five FMTreeView lists hold extension and wildcard entries: they are loaded from a pattern string
 * and a parallel enable string, grown by add buttons that start an in-place label edit, and
 * normalized and de-duplicated in the AfterLabelEdit handlers. UpdateControl is where enabled
 * states and the rate labels are worked out, and most change events end there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace FileMany
{
    /// <summary>
    /// 検索条件設定画面
    /// </summary>
    public partial class FormConfig : Form
    {

        /// <summary>
        /// This holds the shared project object itself (after the reset button, a new one that only
        /// OK puts in place), so everything written to it in buttonOK_Click changes the live
        /// settings as well as what IniFile.UpdateProject saves.
        /// </summary>
        IniFile.ProjectIniInfo _project = IniFile.project;

        /// <summary>
        /// 初期化
        /// </summary>
        public FormConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面起動時処理
        /// </summary>
        void FormConfig_Load(object sender, EventArgs e)
        {
            //コンポーネントの初期化
            InitControl();
        }

        /// <summary>
        /// コンポーネントの初期化
        /// </summary>
        void InitControl()
        {
            //ウインドウタイトル
            this.Text = _project.Name + " " + Resource.ConfigTitle;

            //拡張子制限
            this.FMTreeExt.Sorted = true;

            //サイズ
            numericUpDownMin.Value = _project.SearchMin;
            // Both controls accept 0 to 1,000,000,000 from the designer. The rule that min must
            // not exceed max is only enforced when OK is pressed, so the values loaded here are
            // not compared.
            numericUpDownMax.Value = _project.SearchMax;

            //その他条件
            checkBoxSize.Checked = _project.SearchSize;
            // Setting Checked raises CheckedChanged whenever the value changes, so the size
            // handlers already run during loading. If both size flags are stored as true, checking
            // checkBoxSizeNoMax clears checkBoxSize, so the no-max setting wins.
            checkBoxSizeNoMax.Checked = _project.SearchSizeNoMax;
            // The stored size type is used directly as an index into the five unit entries that
            // the designer loads from resources.
            comboBoxSize.SelectedIndex = _project.SearchSizeType;
            checkBoxReadOnly.Checked = _project.SearchReadOnly;
            checkBoxHide.Checked = _project.SearchHide;
            checkBoxSystem.Checked = _project.SearchSystem;
            checkBoxTemp.Checked = _project.SearchTemp;
            checkBoxSizeZero.Checked = _project.SearchSizeZero;
            checkBoxIgnoreHardLink.Checked = _project.SearchIgnoreHardLink;
            checkBoxIgnoreJunction.Checked = _project.SearchIgnoreJunction;
            checkBoxIgnoreSynbolicLink.Checked = _project.SearchIgnoreSymbolicLink;

            //検索実行時
            //フォルダ検索設定
            checkBoxSearchAndDeleteZeroFolder.Checked = _project.SearchAndDeleteZeroFolder;
            checkBoxReadOnlyFolder.Checked = _project.SearchReadOnlyFolder;
            checkBoxHideFolder.Checked = _project.SearchHideFolder;
            checkBoxSystemFolder.Checked = _project.SearchSystemFolder;
            checkBoxWindows.Checked = _project.SearchWindows;
            checkBoxProgramFiles.Checked = _project.SearchProgramFiles;

            //削除方法
            radioRecycle.Checked = _project.SearchRecycle;
            radioDelete.Checked = _project.DeleteNormal;
            radioMove.Checked = _project.DeleteMove;
            textBoxMove.Text = _project.DeleteMoveFolder;
            checkBoxDeleteZeroFolder.Checked = _project.DeleteZeroFolder;

            //その他
            checkBoxJpeg.Checked = _project.SearchJpeg;
            // All four delete radio buttons sit on tabPageDelete, so checking one unchecks the
            // others. If the project has more than one of these flags set, the last one set to
            // true wins, and DeleteSafety is assigned last.
            radioDeleteSafety.Checked = _project.DeleteSafety;
            checkBoxEqualFileName.Checked = _project.EqualFileName;
            checkBoxEqualFileNameKubetu.Checked = _project.EqualFileNameKubetu;
            checkBoxEqualParentFolder.Checked = _project.EqualParentFolder;

            //検索アルゴリズム
            switch(_project.SearchHashAlg)
            {
                // Only these three stored codes have a combo entry, in this order. Any other
                // stored value leaves the combo with no selection, and OK then keeps the old code
                // because its switch has no case for index -1.
                case 32771:
                    comboBoxHash.SelectedIndex = 0;
                    break;
                case 32772:
                    comboBoxHash.SelectedIndex = 1;
                    break;
                case 32780:
                    comboBoxHash.SelectedIndex = 2;
                    break;
            }

            //数値基数
            switch (_project.SearchHashBase)
            {
                // The stored base is the combo index itself; a value outside 0 to 2 leaves the
                // combo unselected and is kept unchanged on OK.
                case 0:
                    comboBoxHashBase.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxHashBase.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxHashBase.SelectedIndex = 2;
                    break;
            }

            //削除アルゴリズム
            switch (_project.DeleteSafetyAlgo)
            {
                // Same rule as above for the two delete algorithm entries: a stored value other
                // than 0 or 1 selects nothing.
                case 0:
                    comboBoxDeleteAlgo.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxDeleteAlgo.SelectedIndex = 1;
                    break;
            }

            //拡張子
            checkBoxExt.Checked = _project.SearchExt;
            checkBoxExtAny.Checked = _project.SearchExtAny;
            checkBoxExtAnyNG.Checked = _project.SearchExtAnyNG;
            // Both extension trees are filled before the sorter is attached and then sorted once
            // below. AddExt turns each stored entry into the '*.ext' form, which serves as both
            // node text and node key.
            InitExtTree(FMTreeExt, _project.SearchExtPattern, _project.SearchExtPatternEnable);
            InitExtTree(FMTreeExtNG, _project.SearchExtPatternNG, _project.SearchExtPatternEnableNG);

            //各フィールドのソート設定
            //ソートの有効化
            this.FMTreeExt.TreeViewNodeSorter = new NodeSorter();
            this.FMTreeExtNG.TreeViewNodeSorter = new NodeSorter();
            //ソート実行
            this.FMTreeExt.Sort();
            this.FMTreeExtNG.Sort();

            //ワイルドカードによる除外設定
            checkBoxDeleteWildCard.Checked = _project.WildCardDelEnable;
            // The three wildcard trees share one loader. Each tree's enable check box is loaded
            // separately from its pattern list, so a list can keep its entries while it is
            // switched off.
            InitWildCardTree(FMTreeDeleteWildCard, _project.WildCardDel, _project.WildCardDelPattern);

            //検索対象ファイル名
            checkBoxSearchWindCard.Checked = _project.SearchFileNameEnable;
            InitWildCardTree(FMTreeSearchWildCard, _project.SearchFileName, _project.SearchFileNamePattern);

            //検索対象外ファイル名
            checkBoxNotSearchWildCard.Checked = _project.NotSearchFileNameEnable;
            InitWildCardTree(FMTreeNotSearchWildCard, _project.NotSearchFileName, _project.NotSearchFileNamePattern);

            //検索条件
            this.comboBoxSearchType.Items.Clear();
            this.comboBoxSearchType.Items.Add(Resource.SearchTypeFileName);
            this.comboBoxSearchType.Items.Add(Resource.SearchTypeSize);
            this.comboBoxSearchType.Items.Add(Resource.SearchTypeHash);
            this.comboBoxSearchType.Items.Add(Resource.SearchTypeBinHash);
            this.comboBoxSearchType.Items.Add(Resource.SearchTypeBinSize);
            this.comboBoxSearchType.Items.Add(Resource.SearchTypeNearImage);
            // Items are added in the same order that buttonOK_Click maps back to stored names (0
            // filename through 5 nearimage). UpdateControl compares the combo Text against these
            // same resource strings, so the three places must stay in step. Changing SelectedIndex
            // raises SelectedIndexChanged, which runs UpdateControl.
            this.comboBoxSearchType.SelectedIndex = _project.GetSearchTypeInt();

            //画像検索用
            checkBoxNearAspect.Checked = _project.NearAspect;
            checkBoxNearEqualSize.Checked = _project.NearEqualSize;
            checkBoxNearCreateDB.Checked = _project.NearCreateDB;
            checkBoxNearNotMatch100.Checked = _project.NearNotMatch100;
            checkBoxNearNear.Checked = _project.NearNear;
            // The track bars accept 800 to 1000 (set in the designer), read as tenths of a
            // percent; a value of 900 is shown as '90.0 %'.
            this.trackBarRate.Value = _project.NearRate;
            this.trackBarRateHistogram.Value = _project.NearRateHistogram;


            //日付指定関係
            dateTimePickerCreateStart.Value = new DateTime(_project.DateCreateStart);
            // Dates are stored as DateTime tick counts and rebuilt here. Each picker's check box,
            // enabled by ShowCheckBox in the designer, carries the separate enable flag for that
            // bound.
            dateTimePickerCreateEnd.Value = new DateTime(_project.DateCreateEnd);
            dateTimePickerUpdateStart.Value = new DateTime(_project.DateUpdateStart);
            dateTimePickerUpdateEnd.Value = new DateTime(_project.DateUpdateEnd);

            dateTimePickerCreateStart.Checked = _project.DateCreateStartEnable;
            dateTimePickerCreateEnd.Checked = _project.DateCreateEndEnable;
            dateTimePickerUpdateStart.Checked = _project.DateUpdateStartEnable;
            dateTimePickerUpdateEnd.Checked = _project.DateUpdateEndEnable;

            //タブアイコン
            tabControl.TabPages[0].ImageIndex = 0;
            tabControl.TabPages[1].ImageIndex = 1;
            tabControl.TabPages[2].ImageIndex = 2;

            //コンポーネント更新
            UpdateControl();

            //ウインドウの位置を補正
            this.WindowState = FormWindowState.Normal;
            // The window state has just been set back to Normal from the designer's Maximized. The
            // dialog is then centered over the main window: with the main form at X=100 and 800
            // wide and this form 600 wide, pos_x = 100 + (800 - 600) / 2 = 200.
            int pos_x = FormMain._this.Location.X + (FormMain._this.Width - this.Width) / 2;
            int pos_y = FormMain._this.Location.Y + (FormMain._this.Height - this.Height) / 2;
            if (pos_x < 0) { pos_x = 0; }
            if (pos_y < 0) { pos_y = 0; }
            // Negative results, from a main window smaller than the dialog or partly off the
            // screen's top or left edge, have been clamped to 0. The form is built with Opacity 0
            // and is made visible only after its contents and position are set.
            this.Location = new Point(pos_x, pos_y);
            //ウインドウを見せる
            this.Opacity = 100;
        }

        /// <summary>
        /// 削除条件ワイルドカードツリー初期化
        /// </summary>
        void InitWildCardTree(FMTreeView tree, string pattern, string patternEnable)
        {
            //設定クリア
            tree.Nodes.Clear();

            //分割文字取得
            string[] separator = IniFile.getSeparator(pattern, patternEnable);
            // Both strings are split with the same separators and empty entries are dropped, so a
            // trailing separator adds no entry. The i-th enable flag belongs to the i-th pattern,
            // and only the exact text "1" checks the node.
            string[] wildcards = pattern.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            string[] wildcardEnables = patternEnable.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            //ウインドウカードアイコン作成
            tree.ImageList = new ImageList();

            //ウィンドウカードツリー追加
            int i = 0;
            // A new ImageList is created for every load, so icon indexes start at 0 and icons from
            // an earlier load or reset do not pile up.
            foreach (string wildcard in wildcards)
            {
                // AddWildCard may skip an entry (blank, duplicate, '*' or '*.*'), but i still
                // advances, so later patterns stay paired with their own flags.
                AddWildCard(tree, wildcard, wildcardEnables[i++] == "1");
            }
        }

        /// <summary>
        /// 削除条件ワイルドカード追加
        /// </summary>
        void AddWildCard(FMTreeView tree, string wildcard, bool bChecked)
        {
            // Load-time variant: blank entries are ignored, and the rest are trimmed before the
            // duplicate test so that ' *.tmp' and '*.tmp' count as the same key.
            if (string.IsNullOrEmpty(wildcard)) { return; }
            wildcard = wildcard.Trim();

            //検索
            if (tree.Nodes.Find(wildcard, true).Length != 0) { return; }

            //特例
            if (wildcard == "*" || wildcard == "*.*") { return; }

            //アイコン
            Icon icon = ToolFunction.GetSmallIconByExtension(Path.GetExtension(wildcard));
            // Nodes are keyed by their text, so the Find above rejects a duplicate before any icon
            // is built, and '*' and '*.*' are never stored. Each call appends a new image even
            // when the extension repeats, and the node uses that last index.
            tree.ImageList.Images.Add(icon);
            int imageindex = tree.ImageList.Images.Count - 1;

            //追加
            tree.Nodes.Add(wildcard, wildcard, imageindex, imageindex).Checked = bChecked;
        }

        /// <summary>
        /// 削除条件ワイルドカード追加
        /// </summary>
        void AddWildCard(FMTreeView tree, TreeNode node)
        {
            // Called after a label edit on a wildcard tree; the trimmed text decides what happens.
            // Blank text, '*' or '*.*', or a name already held by another node removes the edited
            // node. A node that already owns that key is left as it is. Otherwise the node takes
            // the trimmed text as both its text and its key.
            string newName = node.Text;
            if (!string.IsNullOrEmpty(newName))
            {
                newName = newName.Trim();
                if (tree.Nodes.Find(newName, true).Length != 0)
                {
                    //既存(同一枝チェック)
                    if (tree.Nodes.Find(newName, true)[0] == node)
                    {
                        return;
                    }
                }
                else 
                {
                    //存在しないので編集
                    node.Text = newName;
                    node.Name = newName;

                    //特例
                    if (newName != "*" && newName != "*.*") 
                    {
                        //アイコン取得
                        string ext = Path.GetExtension(newName);
                        // A name with an extension such as '*.bak' gets that extension's icon and
                        // is checked. A name without one such as 'temp*' is kept, but gets no icon
                        // of its own and its check state is not changed here.
                        if (!string.IsNullOrEmpty(ext))
                        {
                            //アイコン
                            Icon icon = ToolFunction.GetSmallIconByExtension(ext);
                            tree.ImageList.Images.Add(icon);
                            int imageindex = tree.ImageList.Images.Count - 1;
                            node.ImageIndex = imageindex;
                            node.SelectedImageIndex = imageindex;
                            node.Checked = true;
                        }
                        return;
                    }
                }
            }
            tree.Nodes.Remove(node);
        }

        /// <summary>
        /// 拡張子ツリー初期化
        /// </summary>
        void InitExtTree(FMTreeView tree, string extPattern, string extPatternEnable)
        {
            //設定クリア
            tree.Nodes.Clear();

            //分割文字取得
            string[] separator = IniFile.getSeparator(extPattern, extPatternEnable);
            // The pairing is the same as in InitWildCardTree: after empty entries are dropped, the
            // i-th enable flag goes with the i-th extension and "1" means checked.
            string[] exts = extPattern.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            string[] extEnables = extPatternEnable.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            //拡張子アイコン作成
            tree.ImageList = new ImageList();

            //拡張子ツリー追加
            int i = 0; 
            foreach (string ext in exts)
            {
                // AddExt turns '.jpg', 'jpg' and '*.jpg' all into '*.jpg' and ignores a repeat,
                // while i keeps advancing so the flags stay aligned.
                AddExt(tree, ext, extEnables[i++] == "1");
            }
         }

        /// <summary>
        /// 拡張子フィルタ取得
        /// </summary>
        string GetWildCard(FMTreeView tree)
        {
            // Joins the node texts in display order, each followed by '|': nodes 'a*.tmp' and
            // '*.bak' give 'a*.tmp|*.bak|', and an empty tree gives an empty string.
            string wildCards = "";

            foreach (TreeNode node in tree.Nodes)
            {
                wildCards += node.Text + "|";
            }
            return wildCards;
        }

        /// <summary>
        /// 拡張子チェック取得
        /// </summary>
        string GetWildCardPattern(FMTreeView tree)
        {
            // Gives one '1|' or '0|' per node in the same order as GetWildCard, so a checked then
            // an unchecked node gives '1|0|'. buttonOK_Click searches this string for '1' to tell
            // whether any entry is checked.
            string wildCardPattern = "";

            foreach (TreeNode node in tree.Nodes)
            {
                wildCardPattern += node.Checked ? "1|" : "0|";
            }
            return wildCardPattern;
        }

        /// <summary>
        /// OK
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {
            //サイズの大小有無
            if (numericUpDownMin.Value > numericUpDownMax.Value)
            {
                // Every check runs before any field is written, so an early return leaves _project
                // unchanged and the dialog open. Equal min and max values pass.
                MessageBox.Show(Resource.ConfigSizeNG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                numericUpDownMax.Focus();
                return;
            }

            //指定拡張子
            string extPatternBuf = "";
            string extPatternEnableBuf = "";
            foreach (TreeNode node in FMTreeExt.Nodes)
            {
                // Extensions are saved without the '*' that AddExt adds for display: '*.jpg' is
                // written as '.jpg|', and InitExtTree turns it back into '*.jpg' on the next load.
                extPatternBuf += node.Text.Replace("*", "") + "|";
                extPatternEnableBuf += node.Checked ? "1|" : "0|";
            }

            //指定拡張子NG
            string extPatternNGBuf = "";
            string extPatternEnableNGBuf = "";
            foreach (TreeNode node in FMTreeExtNG.Nodes)
            {
                extPatternNGBuf += node.Text.Replace("*", "") + "|";
                extPatternEnableNGBuf += node.Checked ? "1|" : "0|";
            }

            //拡張子指定が無い
            if (checkBoxExtAny.Checked && (extPatternEnableBuf.IndexOf('1') < 0))
            {
                // When filtering by extension is on, at least one checked extension is required; a
                // list whose entries are all unchecked is rejected the same way as an empty list.
                MessageBox.Show(Resource.ConfigExtNG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //検索対象ファイル名指定が無い
            if (checkBoxSearchWindCard.Checked && (GetWildCardPattern(this.FMTreeSearchWildCard).IndexOf('1') < 0))
            {
                MessageBox.Show(Resource.ConfigSearchFileNameNG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Switches to the filter tab so that the list needing an entry is in view when the
                // message closes.
                tabControl.SelectedIndex = tabControl.TabPages.IndexOf(tabPageFilter);
                return;
            }
            //存在チェック
            if (radioMove.Checked && !Directory.Exists(textBoxMove.Text.Trim()))
            {
                // Existence is checked on the trimmed text, and only when radioMove is selected,
                // so an invalid path is allowed while another delete method is chosen.
                MessageBox.Show(Resource.ConfigMoveFolderNG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBoxMove.Focus();
                return;
            }

            //サイズ
            _project.SearchMin = (int)numericUpDownMin.Value;
            // These casts cannot overflow, because both controls are capped at 1,000,000,000,
            // which is below int.MaxValue.
            _project.SearchMax = (int)numericUpDownMax.Value;

            //その他条件
            _project.SearchSize = checkBoxSize.Checked;
            _project.SearchSizeNoMax = checkBoxSizeNoMax.Checked;
            _project.SearchSizeType = comboBoxSize.SelectedIndex;
            _project.SearchReadOnly = checkBoxReadOnly.Checked;
            _project.SearchHide = checkBoxHide.Checked;
            _project.SearchSystem = checkBoxSystem.Checked;
            _project.SearchTemp = checkBoxTemp.Checked;
            _project.SearchSizeZero = checkBoxSizeZero.Checked;
            _project.SearchIgnoreHardLink = checkBoxIgnoreHardLink.Checked;
            _project.SearchIgnoreJunction = checkBoxIgnoreJunction.Checked;
            _project.SearchIgnoreSymbolicLink = checkBoxIgnoreSynbolicLink.Checked;

            //フォルダ削除設定
            _project.SearchAndDeleteZeroFolder = checkBoxSearchAndDeleteZeroFolder.Checked;
            _project.SearchReadOnlyFolder = checkBoxReadOnlyFolder.Checked;
            _project.SearchHideFolder = checkBoxHideFolder.Checked;
            _project.SearchSystemFolder = checkBoxSystemFolder.Checked;
            _project.SearchWindows = checkBoxWindows.Checked;
            _project.SearchProgramFiles = checkBoxProgramFiles.Checked;

            //ゴミ箱
            _project.SearchRecycle = radioRecycle.Checked;
            _project.DeleteNormal = radioDelete.Checked;
            _project.DeleteMove = radioMove.Checked;
            _project.DeleteZeroFolder = checkBoxDeleteZeroFolder.Checked;

            //その他条件
            _project.SearchJpeg = checkBoxJpeg.Checked;
            _project.DeleteSafety = radioDeleteSafety.Checked;
            _project.EqualFileName = checkBoxEqualFileName.Checked;
            _project.EqualFileNameKubetu = checkBoxEqualFileNameKubetu.Checked;
            _project.EqualParentFolder = checkBoxEqualParentFolder.Checked;

            //検索条件
            switch (comboBoxSearchType.SelectedIndex)
            {
                // This mapping follows the order in which InitControl added the items. With no
                // selection (-1), SearchType keeps its old value.
                case 0:
                    _project.SearchType = "filename";
                    break;
                case 1:
                    _project.SearchType = "size";
                    break;
                case 2:
                    _project.SearchType = "hash";
                    break;
                case 3:
                    _project.SearchType = "bin_hash";
                    break;
                case 4:
                    _project.SearchType = "bin_size";
                    break;
                case 5:
                    _project.SearchType = "nearimage";
                    break;
            }


            //検索アルゴリズム
            switch (comboBoxHash.SelectedIndex)
            {
                // This is the reverse of the switch in InitControl; with no selection the stored
                // code stays unchanged.
                case 0:
                    _project.SearchHashAlg = 32771;
                    break;
                case 1:
                    _project.SearchHashAlg = 32772;
                    break;
                case 2:
                    _project.SearchHashAlg = 32780;
                    break;
            }

            //数値基数
            switch (comboBoxHashBase.SelectedIndex)
            {
                case 0:
                    _project.SearchHashBase = 0;
                    break;
                case 1:
                    _project.SearchHashBase = 1;
                    break;
                case 2:
                    _project.SearchHashBase = 2;
                    break;
            }

            //削除アルゴリズム
            switch (comboBoxDeleteAlgo.SelectedIndex)
            {
                case 0:
                    _project.DeleteSafetyAlgo = 0;
                    break;
                case 1:
                    _project.DeleteSafetyAlgo = 1;
                    break;
            }

            //ディレクトリ補正
            string strMove = textBoxMove.Text.Trim();
            // Trailing backslashes are removed while more than three characters remain. A drive
            // root such as 'C:\' keeps its backslash, and 'D:\work\\' becomes 'D:\work'.
            while ((strMove.Length > 3) && (strMove.Substring(strMove.Length -1, 1) == "\\"))
            {
                strMove = strMove.Substring(0, strMove.Length -1);
            }
            _project.DeleteMoveFolder = strMove;

            //指定拡張子
            _project.SearchExt = checkBoxExt.Checked;
            _project.SearchExtAny = checkBoxExtAny.Checked;
            _project.SearchExtPattern = extPatternBuf;
            _project.SearchExtPatternEnable = extPatternEnableBuf;

            //指定拡張子NG
            _project.SearchExtAnyNG = checkBoxExtAnyNG.Checked;
            _project.SearchExtPatternNG = extPatternNGBuf;
            _project.SearchExtPatternEnableNG = extPatternEnableNGBuf;

            //ワイルドカードファイル名による削除
            _project.WildCardDelEnable = checkBoxDeleteWildCard.Checked;
            // Each wildcard tree is saved as two parallel strings, from GetWildCard and
            // GetWildCardPattern, which InitWildCardTree later splits and pairs again by position.
            _project.WildCardDel = this.GetWildCard(FMTreeDeleteWildCard);
            _project.WildCardDelPattern = this.GetWildCardPattern(FMTreeDeleteWildCard);

            //検索対象ファイル名
            _project.SearchFileNameEnable = checkBoxSearchWindCard.Checked;
            _project.SearchFileName = this.GetWildCard(FMTreeSearchWildCard);
            _project.SearchFileNamePattern = this.GetWildCardPattern(FMTreeSearchWildCard);

            //検索対象外ファイル名
            _project.NotSearchFileNameEnable = checkBoxNotSearchWildCard.Checked;
            _project.NotSearchFileName = this.GetWildCard(FMTreeNotSearchWildCard);
            _project.NotSearchFileNamePattern = this.GetWildCardPattern(FMTreeNotSearchWildCard);

            //類似画像検索
            _project.NearAspect = checkBoxNearAspect.Checked;
            _project.NearEqualSize = checkBoxNearEqualSize.Checked;
            _project.NearCreateDB = checkBoxNearCreateDB.Checked;
            _project.NearNotMatch100 = checkBoxNearNotMatch100.Checked;
            _project.NearNear = checkBoxNearNear.Checked;
            _project.NearRate = this.trackBarRate.Value;
            _project.NearRateHistogram = this.trackBarRateHistogram.Value;

            //日付指定関係            
            _project.DateCreateStart = dateTimePickerCreateStart.Value.Ticks;
            // Dates are saved as ticks whether or not their picker is checked; the enable flags
            // are stored separately just below.
            _project.DateCreateEnd = dateTimePickerCreateEnd.Value.Ticks;
            _project.DateUpdateStart = dateTimePickerUpdateStart.Value.Ticks;
            _project.DateUpdateEnd = dateTimePickerUpdateEnd.Value.Ticks;

            _project.DateCreateStartEnable = dateTimePickerCreateStart.Checked;
            _project.DateCreateEndEnable = dateTimePickerCreateEnd.Checked;
            _project.DateUpdateStartEnable = dateTimePickerUpdateStart.Checked;
            _project.DateUpdateEndEnable = dateTimePickerUpdateEnd.Checked;

            //保存
            IniFile.UpdateProject(_project);

            //結果
            this.DialogResult = DialogResult.OK;

            //閉じる
            this.Close();
        }

        /// <summary>
        /// Cancel
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only closes the form. OK writes fields only after all its checks pass, and a reset
            // works on a separate object, so the shared project keeps its values. The designer
            // gives this button DialogResult.Cancel.
            this.Close();
        }

        /// <summary>
        /// 指定拡張子追加
        /// </summary>
        void buttonExtAdd_Click(object sender, EventArgs e)
        {
            // Adds a blank checked node and opens it for editing; FMTreeExt_AfterLabelEdit then
            // turns the typed text into the '*.ext' form or drops it.
            this.AddWildCard(this.FMTreeExt);
        }

        /// <summary>
        /// 指定拡張子削除
        /// </summary>
        void buttonExtRemove_Click(object sender, EventArgs e)
        {
            if (FMTreeExt.SelectedNode != null)
            {
                // RemoveAt uses the node's index among root nodes, which is where every entry in
                // these flat lists lives. UpdateControl then refreshes the remove button, which
                // depends on whether a node is selected.
                FMTreeExt.Nodes.RemoveAt(FMTreeExt.SelectedNode.Index);
            }
            this.UpdateControl();
        }

        /// <summary>
        /// コンポネント更新
        /// </summary>
        void UpdateControl()
        { 
            //ファイル名イコールにのみ表記ゆれ有効
            checkBoxEqualFileNameKubetu.Enabled = checkBoxEqualFileName.Checked;

            //サイズ指定一切無効
            numericUpDownMax.Enabled = !checkBoxSize.Checked && !checkBoxSizeNoMax.Checked;
            // When checkBoxSize is checked, every size field is disabled. When checkBoxSizeNoMax
            // is checked, only the max field is disabled, so the lower bound and unit stay
            // editable.
            numericUpDownMin.Enabled = !checkBoxSize.Checked;
            comboBoxSize.Enabled = !checkBoxSize.Checked;
            checkBoxSizeNoMax.Enabled = !checkBoxSize.Checked;

            //指定拡張子
            FMTreeExt.Enabled = checkBoxExtAny.Checked;
            buttonExtAdd.Enabled = checkBoxExtAny.Checked;
            // Each remove button follows the current selection in its tree, not the check box that
            // enables that list.
            buttonExtRemove.Enabled = FMTreeExt.SelectedNode != null;

            //指定拡張子NG
            FMTreeExtNG.Enabled = checkBoxExtAnyNG.Checked;
            buttonExtAddNG.Enabled = checkBoxExtAnyNG.Checked;
            buttonExtRemoveNG.Enabled = FMTreeExtNG.SelectedNode != null;

            //ディレクトリ補正
            textBoxMove.Enabled = radioMove.Checked;
            buttonMoveFolder.Enabled = radioMove.Checked;

            //安全削除関係
            comboBoxDeleteAlgo.Enabled = radioDeleteSafety.Checked;

            //削除条件ワイルドカード
            FMTreeDeleteWildCard.Enabled = checkBoxDeleteWildCard.Checked;
            buttonWildCardAdd.Enabled = checkBoxDeleteWildCard.Checked;
            buttonWildCardRemove.Enabled = FMTreeDeleteWildCard.SelectedNode != null;

            //検索対象ファイル名
            FMTreeSearchWildCard.Enabled = checkBoxSearchWindCard.Checked;
            buttonSearchWCAdd.Enabled = checkBoxSearchWindCard.Checked;
            buttonSearchWCRemove.Enabled = FMTreeSearchWildCard.SelectedNode != null;

            //検索対象外ファイル名
            FMTreeNotSearchWildCard.Enabled = checkBoxNotSearchWildCard.Checked;
            buttonNotSearchWCAdd.Enabled = checkBoxNotSearchWildCard.Checked;
            buttonNotSearchWCRemove.Enabled = FMTreeNotSearchWildCard.SelectedNode != null;


            //ファイルハッシュ選択有効
            if ((comboBoxSearchType.Text == Resource.SearchTypeHash) || (comboBoxSearchType.Text == Resource.SearchTypeBinHash))
            {
                // The hash algorithm and base are editable only for the two hash search types.
                // They are recognized by the combo's displayed text, not by its index.
                comboBoxHash.Enabled = true;
                comboBoxHashBase.Enabled = true;
            }
            else
            {
                comboBoxHash.Enabled = false;
                comboBoxHashBase.Enabled = false;
            }

            //ファイル名検索を選択している場合はファイル名イコール有効
            if (comboBoxSearchType.Text == Resource.SearchTypeFileName)
            {
                // Forces checkBoxEqualFileName on for the filename search type. This raises
                // CheckedChanged, which runs UpdateControl once more; that nested call changes
                // nothing further. Choosing another type does not clear the box.
                checkBoxEqualFileName.Checked = true;
            }

            //画像検索用を選択している場合
            if (comboBoxSearchType.Text == Resource.SearchTypeNearImage)
            {
                // Options for the similar-image search are enabled only for that search type.
                // Their values are kept and saved even while they are disabled.
                checkBoxNearAspect.Enabled = true;
                checkBoxNearEqualSize.Enabled = true;
                checkBoxNearCreateDB.Enabled = true;
                checkBoxNearNotMatch100.Enabled = true;
                checkBoxNearNear.Enabled = true;
                trackBarRate.Enabled = true;
                trackBarRateHistogram.Enabled = true;
            }
            else
            {
                checkBoxNearAspect.Enabled = false;
                checkBoxNearEqualSize.Enabled = false;
                checkBoxNearCreateDB.Enabled = false;
                checkBoxNearNotMatch100.Enabled = false;
                checkBoxNearNear.Enabled = false;
                trackBarRate.Enabled = false;
                trackBarRateHistogram.Enabled = false;
            }
            // Track values are tenths of a percent, so 875 is shown as '87.5 %'. Both labels are
            // refreshed on every call, which keeps them current while a slider is dragged.
            this.labelRate.Text = string.Format("{0:f1}", (double)this.trackBarRate.Value / 10) + " %";
            this.labelRateHistogram.Text = string.Format("{0:f1}", (double)this.trackBarRateHistogram.Value / 10) + " %";  

        }

        /// <summary>
        /// 指定拡張子選択時
        /// </summary>
        void FMTreeExt_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.UpdateControl();
        }

        /// <summary>
        /// サイズ指定変更
        /// </summary>
        void checkBoxSize_CheckedChanged(object sender, EventArgs e)
        {
            //サイズ指定
            if (checkBoxSize.Checked)
            {
                // The two size boxes exclude each other: checking one clears the other. That
                // change raises the other box's handler, which then finds its own box unchecked
                // and only calls UpdateControl.
                checkBoxSizeNoMax.Checked = false;
            }
            this.UpdateControl();
        }

        /// <summary>
        /// 指定拡張子NG追加
        /// </summary>
        void buttonExtAddNG_Click(object sender, EventArgs e)
        {
            this.AddWildCard(this.FMTreeExtNG);
        }

        /// <summary>
        /// 指定拡張子NG削除
        /// </summary>
        void buttonExtRemoveNG_Click(object sender, EventArgs e)
        {
            if (FMTreeExtNG.SelectedNode != null)
            {
                FMTreeExtNG.Nodes.RemoveAt(FMTreeExtNG.SelectedNode.Index);
            }
            this.UpdateControl();
        }

        /// <summary>
        /// 指定拡張子NG選択時
        /// </summary>
        void FMTreeExtNG_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.UpdateControl();
        }

        /// <summary>
        /// [ディレクトリ変更]ボタン押下
        /// </summary>
        void buttonMoveFolder_Click(object sender, EventArgs e)
        {
            //ダイアログ設定
            this.folderBrowserDialog.Description = Resource.ConfigSelectFolder;
            // If the typed path exists, the dialog opens at that folder; otherwise it starts from
            // the desktop. The text box changes only when the dialog returns OK.
            this.folderBrowserDialog.ShowNewFolderButton = false;

            //選択パス有効性チェック
            if (Directory.Exists(this.textBoxMove.Text.Trim()))
            {
                //選択されているパスからダイアログを始める
                this.folderBrowserDialog.SelectedPath = this.textBoxMove.Text.Trim();
            }
            else
            {
                //デフォルトはデスクトップ
                this.folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            }

            //表示
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxMove.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// サイズ指定変更
        /// </summary>
        void checkBoxSizeNoMax_CheckedChanged(object sender, EventArgs e)
        {
            //サイズ指定
            if (checkBoxSizeNoMax.Checked)
            {
                checkBoxSize.Checked = false;
            }
            this.UpdateControl();
        }

        void buttonReadOnlyFolder_Click(object sender, EventArgs e)
        {
            // Only shows the warning message from resources; no setting changes here.
            MessageBox.Show(Resource.DesktopFolderWarning, Resource.Confirmation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// CheckedChanged
        /// </summary>
        void _CheckedChanged(object sender, System.EventArgs e)
        {
            // Shared by the filter check boxes and the four delete radio buttons, which only need
            // their dependent enabled states refreshed.
            this.UpdateControl();
        }
        
        /// <summary>
        /// [追加]ボタン押下
        /// </summary>
        void buttonWildCardAdd_Click(object sender, EventArgs e)
        {
            AddWildCard(FMTreeDeleteWildCard);
        }
        
        /// <summary>
        /// [削除]ボタン押下
        /// </summary>
        void buttonWildCardDelete_Click(object sender, EventArgs e)
        {
            if (FMTreeDeleteWildCard.SelectedNode != null)
            {
                // Same removal pattern as the extension lists: the selected root entry goes, then
                // the button states are refreshed.
                FMTreeDeleteWildCard.Nodes.RemoveAt(FMTreeDeleteWildCard.SelectedNode.Index);
            }
            this.UpdateControl();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        void buttonAllReset_Click(object sender, System.EventArgs e)
        {
            //確認メッセージ
            if (MessageBox.Show(Resource.InitialProject, Resource.Confirmation,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                //リセットし (on a new object with the same folder lists, so that Cancel leaves the
                //live project as it was and only OK puts it in place)
                _project = new IniFile.ProjectIniInfo(_project.Name) { Folders = _project.Folders, FoldersIgnore = _project.FoldersIgnore, FoldersLock = _project.FoldersLock };

                //設定値を再設定
                this.InitControl();
            }
        }

        /// <summary>
        /// 拡張子追加
        /// </summary>
        void AddExt(FMTreeView tree, string ext, bool bChecked)
        {
            // Normalizes the text to '*.' followed by the text with every '*' and '.' removed, so
            // 'jpg', '.jpg' and '*.jpg' all become '*.jpg'. The normalized text is both node text
            // and key, so any spelling of an existing extension is rejected.
            if (string.IsNullOrEmpty(ext)) { return; }
            ext = ext.Trim();
            //表示形式を整える
            ext = ext.Replace("*", "");
            ext = ext.Replace(".", "");
            ext = "*." + ext;

            //検索
            if (tree.Nodes.Find(ext, true).Length != 0) { return; }

            //アイコン
            Icon icon = ToolFunction.GetSmallIconByExtension(ext);
            // As in AddWildCard, each call appends a fresh icon and the node uses the last image
            // index.
            tree.ImageList.Images.Add(icon);
            int imageindex = tree.ImageList.Images.Count - 1;

            //追加
            tree.Nodes.Add(ext, ext, imageindex, imageindex).Checked = bChecked;
        }

        /// <summary>
        /// 拡張子編集
        /// </summary>
        string AddExt(FMTreeView tree, TreeNode node)
        {
            //検索用textストック
            string newExt = node.Text;
            // Label-edit counterpart of AddExt. It returns the normalized text, which
            // FMTreeExt_AfterLabelEdit writes back to the node. A blank label, or a name held by
            // another node, removes the edited node; typing 'png' while another node holds '*.png'
            // drops the edited node.
            if (!string.IsNullOrEmpty(newExt))
            {
                newExt = newExt.Trim();
                //表示形式を整える
                newExt = newExt.Replace("*", "");
                newExt = newExt.Replace(".", "");
                newExt = "*." + newExt;

                //検索
                if (tree.Nodes.Find(newExt, true).Length != 0)
                {
                    //既存(同一枝チェック)
                    if (tree.Nodes.Find(newExt, true)[0] == node)
                    {
                        // The edited node already owns this key, as when a node is renamed to its
                        // own current extension, so it is kept as it is.
                        return newExt;
                    }
                }
                else
                {
                    //存在しないので編集
                    node.Text = newExt;
                    node.Name = newExt;

                    //アイコン
                    Icon icon = ToolFunction.GetSmallIconByExtension(newExt);
                    tree.ImageList.Images.Add(icon);
                    int imageindex = tree.ImageList.Images.Count - 1;
                    node.ImageIndex = imageindex;
                    node.SelectedImageIndex = imageindex;
                    // A renamed node is checked again and gets the icon for its new extension.
                    node.Checked = true;
                    return newExt;
                }
            }
            tree.Nodes.Remove(node);
            return newExt;
        }

        void FMTreeDeleteWildCard_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateControl();
        }

        void FMTreeSearchWildCard_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateControl();
        }

        void FMTreeNotSearchWildCard_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateControl();
        }

        /// <summary>
        /// 検索対象ファイル名[追加]ボタン押下
        /// </summary>
        void buttonSearchWCAdd_Click(object sender, EventArgs e)
        {
            AddWildCard(FMTreeSearchWildCard);
        }

        /// <summary>
        /// 除外対象ファイル名[追加]ボタン押下
        /// </summary>
        void buttonNotSearchWCAdd_Click(object sender, EventArgs e)
        {
            AddWildCard(FMTreeNotSearchWildCard);
        }

        /// <summary>
        /// ワイルドカード追加処理
        /// </summary>
        void AddWildCard(FMTreeView tree)
        {
            // Used by the add buttons of all five trees. The blank node is added, selected,
            // checked and put into label edit; its final text is decided by the AfterLabelEdit
            // handler wired to that tree.
            TreeNode node = tree.Nodes.Add("");
            tree.SelectedNode = node;
            node.Checked = true;
            // BeginEdit depends on LabelEdit, which the designer turns on for every FMTreeView on
            // this form.
            node.BeginEdit();
        }

        /// <summary>
        /// 検索対象ファイル名[削除]ボタン押下
        /// </summary>
        void buttonSearchWCRemove_Click(object sender, EventArgs e)
        {
            if (FMTreeSearchWildCard.SelectedNode != null)
            {
                FMTreeSearchWildCard.Nodes.RemoveAt(FMTreeSearchWildCard.SelectedNode.Index);
            }
            this.UpdateControl();
        }

        /// <summary>
        /// 除外対象ファイル名[削除]ボタン押下
        /// </summary>
        void buttonNotSearchWCRemove_Click(object sender, EventArgs e)
        {
            if (FMTreeNotSearchWildCard.SelectedNode != null)
            {
                FMTreeNotSearchWildCard.Nodes.RemoveAt(FMTreeNotSearchWildCard.SelectedNode.Index);
            }
            this.UpdateControl();
        }

        /// <summary>
        /// ラベル編集後のイベント
        /// </summary>
        void FMTree_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            //編集
            if (e.Label != null)
            {
                // e.Label is null when the edit is cancelled. The typed text is copied onto the
                // node first, because AddWildCard reads node.Text rather than the event's label.
                e.Node.Text = e.Label;
                AddWildCard((FMTreeView)sender, e.Node);
            }

            //削除
            if ((e.Node != null) && (e.Node.Text.Trim().Length == 0))
            {
                // Catches a new node left blank, such as an add followed by Escape: its label is
                // null, so it never reaches AddWildCard, and it is removed here.
                e.Node.Remove();
            }
        }

        /// <summary>
        /// ラベル編集後のイベント
        /// </summary>
        void FMTreeExt_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            //編集
            if (e.Label != null)
            {
                e.Node.Text = e.Label;
                // Marking the edit cancelled stops the tree from applying the raw typed label
                // after this handler. The text from AddExt stands instead, so typing 'JPG' shows
                // '*.JPG'.
                e.CancelEdit = true;//編集処理完了
                e.Node.Text = AddExt((FMTreeView)sender, e.Node);
            }

            //削除
            if ((e.Node != null) && (e.Node.Text.Trim().Length == 0))
            {
                e.Node.Remove();
            }
        }

        /// <summary>
        /// KeyDown
        /// </summary>
        void FMTree_KeyDown(object sender, KeyEventArgs e)
        {
            FMTreeView tree = (FMTreeView)sender;
            switch(e.KeyCode)
            {
                // Delete and Backspace remove the selected root entry. F2 starts renaming it, and
                // the rename is finished by the AfterLabelEdit handler of the tree that raised the
                // key event.
                case Keys.Delete:
                case Keys.Back:
                    //削除
                    if (tree.SelectedNode != null)
                    {
                        tree.Nodes.RemoveAt(tree.SelectedNode.Index);
                    }
                    break;
                case Keys.F2:
                    //変更
                    if (tree.SelectedNode != null)
                    {
                        tree.SelectedNode.BeginEdit();
                    }
                    break;
            }
        }

        void FMTreeExt_KeyDown(object sender, KeyEventArgs e)
        {
        }
 
        /// <summary>
        /// CheckedChanged
        /// </summary>
        void checkBoxEqualFileName_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateControl();
        }

        /// <summary>
        /// 検索条件
        /// </summary>
        void comboBoxSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateControl();
        }

        /// <summary>
        /// ヘルプ
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            // Opens the help page for the tab that is showing; a tab index outside 0 to 2 opens
            // nothing.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    ToolFunction.KickURL("http://help.example/setting_project/search.html");
                    break;
                case 1:
                    ToolFunction.KickURL("http://help.example/setting_project/filter.html");
                    break;
                case 2:
                    ToolFunction.KickURL("http://help.example/setting_project/delete_move.html");
                    break;
            }
        }

        void trackBarRate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the percentage label in step with the slider.
            this.UpdateControl();
        }

        void trackBarRateHistogram_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateControl();
        }


        /// <summary>
        /// 右にコピー
        /// </summary>
        void ButtonCopyRight_Click(object sender, EventArgs e)
        {
            if (this.FMTreeExt.SelectedNode != null)
            {
                // Copies the selected entry with its check state. AddExt normalizes the '*.ext'
                // text again and skips the entry if the NG list already has it.
                this.AddExt(this.FMTreeExtNG, this.FMTreeExt.SelectedNode.Text, this.FMTreeExt.SelectedNode.Checked);
            }
        }

        /// <summary>
        /// 左にコピー
        /// </summary>
        void ButtonCopyLeft_Click(object sender, EventArgs e)
        {
            if (this.FMTreeExtNG.SelectedNode != null)
            {
                // Mirror of the copy to the right: the NG entry and its check state are added to
                // the extension list unless already present.
                this.AddExt(this.FMTreeExt, this.FMTreeExtNG.SelectedNode.Text, this.FMTreeExtNG.SelectedNode.Checked);
            }
        }

        /// <summary>
        ///右に移動
        /// </summary>
        void ButtonMoveRight_Click(object sender, EventArgs e)
        {
            if (this.FMTreeExt.SelectedNode != null)
            {
                // The source node is removed even when AddExt skipped a duplicate, so moving an
                // entry that already exists on the other side only drops it from this side.
                this.AddExt(this.FMTreeExtNG, this.FMTreeExt.SelectedNode.Text, this.FMTreeExt.SelectedNode.Checked);
                this.FMTreeExt.Nodes.Remove(this.FMTreeExt.SelectedNode);
            }
        }

        /// <summary>
        /// 左に移動
        /// </summary>
        void ButtonMoveLeft_Click(object sender, EventArgs e)
        {
            if (this.FMTreeExtNG.SelectedNode != null)
            {
                // Mirror of the move to the right, with the same rule for entries already present
                // in the target.
                this.AddExt(this.FMTreeExt, this.FMTreeExtNG.SelectedNode.Text, this.FMTreeExtNG.SelectedNode.Checked);
                this.FMTreeExtNG.Nodes.Remove(this.FMTreeExtNG.SelectedNode);
            }
        }

        //---------------------
        //NodeSorter Class
        //---------------------
        public class NodeSorter : IComparer
        {
            /// <summary>
            /// Orders by text length first, then by culture-sensitive String.Compare for equal
            /// lengths: '*.c' comes before '*.ab', which comes before '*.cs'.
            /// </summary>
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;
                if (tx.Text.Length != ty.Text.Length)
                {
                    return tx.Text.Length - ty.Text.Length;
                }
                return String.Compare(tx.Text, ty.Text);
            }
        }

    }

}
