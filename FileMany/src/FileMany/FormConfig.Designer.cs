namespace FileMany
{
    partial class FormConfig
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfig));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonAllReset = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.checkBoxDeleteZeroFolder = new System.Windows.Forms.CheckBox();
            this.buttonMoveFolder = new System.Windows.Forms.Button();
            this.textBoxMove = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSearch = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxIgnoreSynbolicLink = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnoreJunction = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnoreHardLink = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePickerUpdateEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerUpdateStart = new System.Windows.Forms.DateTimePicker();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerCreateEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerCreateStart = new System.Windows.Forms.DateTimePicker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxNearNear = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelRateHistogram = new System.Windows.Forms.Label();
            this.labelRate = new System.Windows.Forms.Label();
            this.trackBarRateHistogram = new System.Windows.Forms.TrackBar();
            this.trackBarRate = new System.Windows.Forms.TrackBar();
            this.checkBoxNearNotMatch100 = new System.Windows.Forms.CheckBox();
            this.checkBoxNearCreateDB = new System.Windows.Forms.CheckBox();
            this.checkBoxNearEqualSize = new System.Windows.Forms.CheckBox();
            this.checkBoxNearAspect = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonReadOnlyFolder = new System.Windows.Forms.Button();
            this.checkBoxSystemFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxHideFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxReadOnlyFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxReadOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxProgramFiles = new System.Windows.Forms.CheckBox();
            this.checkBoxHide = new System.Windows.Forms.CheckBox();
            this.checkBoxSystem = new System.Windows.Forms.CheckBox();
            this.checkBoxWindows = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp = new System.Windows.Forms.CheckBox();
            this.checkBoxSizeZero = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxSize = new System.Windows.Forms.ComboBox();
            this.checkBoxSizeNoMax = new System.Windows.Forms.CheckBox();
            this.checkBoxSize = new System.Windows.Forms.CheckBox();
            this.numericUpDownMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMin = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBoxHashBase = new System.Windows.Forms.ComboBox();
            this.labelHashBase = new System.Windows.Forms.Label();
            this.checkBoxExt = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxEqualParentFolder = new System.Windows.Forms.CheckBox();
            this.comboBoxSearchType = new System.Windows.Forms.ComboBox();
            this.checkBoxEqualDate = new System.Windows.Forms.CheckBox();
            this.comboBoxHash = new System.Windows.Forms.ComboBox();
            this.checkBoxJpeg = new System.Windows.Forms.CheckBox();
            this.checkBoxSearchAndDeleteZeroFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxEqualFileName = new System.Windows.Forms.CheckBox();
            this.checkBoxEqualFileNameKubetu = new System.Windows.Forms.CheckBox();
            this.tabPageFilter = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxSearchWindCard = new System.Windows.Forms.CheckBox();
            this.checkBoxNotSearchWildCard = new System.Windows.Forms.CheckBox();
            this.buttonWildCardAdd = new System.Windows.Forms.Button();
            this.buttonWildCardRemove = new System.Windows.Forms.Button();
            this.buttonSearchWCRemove = new System.Windows.Forms.Button();
            this.buttonExtRemoveNG = new System.Windows.Forms.Button();
            this.buttonNotSearchWCAdd = new System.Windows.Forms.Button();
            this.checkBoxDeleteWildCard = new System.Windows.Forms.CheckBox();
            this.buttonSearchWCAdd = new System.Windows.Forms.Button();
            this.checkBoxExtAnyNG = new System.Windows.Forms.CheckBox();
            this.buttonNotSearchWCRemove = new System.Windows.Forms.Button();
            this.buttonExtRemove = new System.Windows.Forms.Button();
            this.checkBoxExtAny = new System.Windows.Forms.CheckBox();
            this.buttonExtAddNG = new System.Windows.Forms.Button();
            this.buttonMoveLeft = new System.Windows.Forms.Button();
            this.buttonCopyLeft = new System.Windows.Forms.Button();
            this.buttonMoveRight = new System.Windows.Forms.Button();
            this.buttonCopyRight = new System.Windows.Forms.Button();
            this.buttonExtAdd = new System.Windows.Forms.Button();
            this.FMTreeExtNG = new FMTreeView();
            this.FMTreeNotSearchWildCard = new FMTreeView();
            this.FMTreeExt = new FMTreeView();
            this.FMTreeSearchWildCard = new FMTreeView();
            this.FMTreeDeleteWildCard = new FMTreeView();
            this.tabPageDelete = new System.Windows.Forms.TabPage();
            this.radioMove = new System.Windows.Forms.RadioButton();
            this.radioDeleteSafety = new System.Windows.Forms.RadioButton();
            this.radioDelete = new System.Windows.Forms.RadioButton();
            this.radioRecycle = new System.Windows.Forms.RadioButton();
            this.comboBoxDeleteAlgo = new System.Windows.Forms.ComboBox();
            this.imageListTab = new System.Windows.Forms.ImageList(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRateHistogram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRate)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMin)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabPageFilter.SuspendLayout();
            this.tabPageDelete.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.buttonAllReset);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Name = "panel1";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonAllReset
            // 
            resources.ApplyResources(this.buttonAllReset, "buttonAllReset");
            this.buttonAllReset.Name = "buttonAllReset";
            this.buttonAllReset.UseVisualStyleBackColor = true;
            this.buttonAllReset.Click += new System.EventHandler(this.buttonAllReset_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkBoxDeleteZeroFolder
            // 
            resources.ApplyResources(this.checkBoxDeleteZeroFolder, "checkBoxDeleteZeroFolder");
            this.checkBoxDeleteZeroFolder.Name = "checkBoxDeleteZeroFolder";
            this.checkBoxDeleteZeroFolder.UseVisualStyleBackColor = true;
            // 
            // buttonMoveFolder
            // 
            resources.ApplyResources(this.buttonMoveFolder, "buttonMoveFolder");
            this.buttonMoveFolder.Name = "buttonMoveFolder";
            this.buttonMoveFolder.UseVisualStyleBackColor = true;
            this.buttonMoveFolder.Click += new System.EventHandler(this.buttonMoveFolder_Click);
            // 
            // textBoxMove
            // 
            resources.ApplyResources(this.textBoxMove, "textBoxMove");
            this.textBoxMove.Name = "textBoxMove";
            // 
            // folderBrowserDialog
            // 
            resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageSearch);
            this.tabControl.Controls.Add(this.tabPageFilter);
            this.tabControl.Controls.Add(this.tabPageDelete);
            this.tabControl.ImageList = this.imageListTab;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageSearch
            // 
            resources.ApplyResources(this.tabPageSearch, "tabPageSearch");
            this.tabPageSearch.Controls.Add(this.groupBox7);
            this.tabPageSearch.Controls.Add(this.groupBox6);
            this.tabPageSearch.Controls.Add(this.groupBox4);
            this.tabPageSearch.Controls.Add(this.groupBox3);
            this.tabPageSearch.Controls.Add(this.groupBox2);
            this.tabPageSearch.Controls.Add(this.groupBox1);
            this.tabPageSearch.Controls.Add(this.groupBox5);
            this.tabPageSearch.Name = "tabPageSearch";
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.checkBoxIgnoreSynbolicLink);
            this.groupBox7.Controls.Add(this.checkBoxIgnoreJunction);
            this.groupBox7.Controls.Add(this.checkBoxIgnoreHardLink);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // checkBoxIgnoreSynbolicLink
            // 
            resources.ApplyResources(this.checkBoxIgnoreSynbolicLink, "checkBoxIgnoreSynbolicLink");
            this.checkBoxIgnoreSynbolicLink.Checked = true;
            this.checkBoxIgnoreSynbolicLink.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIgnoreSynbolicLink.Name = "checkBoxIgnoreSynbolicLink";
            this.checkBoxIgnoreSynbolicLink.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnoreJunction
            // 
            resources.ApplyResources(this.checkBoxIgnoreJunction, "checkBoxIgnoreJunction");
            this.checkBoxIgnoreJunction.Checked = true;
            this.checkBoxIgnoreJunction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIgnoreJunction.Name = "checkBoxIgnoreJunction";
            this.checkBoxIgnoreJunction.UseVisualStyleBackColor = true;
            // 
            // checkBoxIgnoreHardLink
            // 
            resources.ApplyResources(this.checkBoxIgnoreHardLink, "checkBoxIgnoreHardLink");
            this.checkBoxIgnoreHardLink.Name = "checkBoxIgnoreHardLink";
            this.checkBoxIgnoreHardLink.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.dateTimePickerUpdateEnd);
            this.groupBox6.Controls.Add(this.dateTimePickerUpdateStart);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // dateTimePickerUpdateEnd
            // 
            resources.ApplyResources(this.dateTimePickerUpdateEnd, "dateTimePickerUpdateEnd");
            this.dateTimePickerUpdateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerUpdateEnd.Name = "dateTimePickerUpdateEnd";
            this.dateTimePickerUpdateEnd.ShowCheckBox = true;
            // 
            // dateTimePickerUpdateStart
            // 
            resources.ApplyResources(this.dateTimePickerUpdateStart, "dateTimePickerUpdateStart");
            this.dateTimePickerUpdateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerUpdateStart.Name = "dateTimePickerUpdateStart";
            this.dateTimePickerUpdateStart.ShowCheckBox = true;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.dateTimePickerCreateEnd);
            this.groupBox4.Controls.Add(this.dateTimePickerCreateStart);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dateTimePickerCreateEnd
            // 
            resources.ApplyResources(this.dateTimePickerCreateEnd, "dateTimePickerCreateEnd");
            this.dateTimePickerCreateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCreateEnd.Name = "dateTimePickerCreateEnd";
            this.dateTimePickerCreateEnd.ShowCheckBox = true;
            // 
            // dateTimePickerCreateStart
            // 
            resources.ApplyResources(this.dateTimePickerCreateStart, "dateTimePickerCreateStart");
            this.dateTimePickerCreateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCreateStart.Name = "dateTimePickerCreateStart";
            this.dateTimePickerCreateStart.ShowCheckBox = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.checkBoxNearNear);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.labelRateHistogram);
            this.groupBox3.Controls.Add(this.labelRate);
            this.groupBox3.Controls.Add(this.trackBarRateHistogram);
            this.groupBox3.Controls.Add(this.trackBarRate);
            this.groupBox3.Controls.Add(this.checkBoxNearNotMatch100);
            this.groupBox3.Controls.Add(this.checkBoxNearCreateDB);
            this.groupBox3.Controls.Add(this.checkBoxNearEqualSize);
            this.groupBox3.Controls.Add(this.checkBoxNearAspect);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBoxNearNear
            // 
            resources.ApplyResources(this.checkBoxNearNear, "checkBoxNearNear");
            this.checkBoxNearNear.Name = "checkBoxNearNear";
            this.checkBoxNearNear.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelRateHistogram
            // 
            resources.ApplyResources(this.labelRateHistogram, "labelRateHistogram");
            this.labelRateHistogram.Name = "labelRateHistogram";
            // 
            // labelRate
            // 
            resources.ApplyResources(this.labelRate, "labelRate");
            this.labelRate.Name = "labelRate";
            // 
            // trackBarRateHistogram
            // 
            resources.ApplyResources(this.trackBarRateHistogram, "trackBarRateHistogram");
            this.trackBarRateHistogram.Maximum = 1000;
            this.trackBarRateHistogram.Minimum = 800;
            this.trackBarRateHistogram.Name = "trackBarRateHistogram";
            this.trackBarRateHistogram.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRateHistogram.Value = 900;
            this.trackBarRateHistogram.ValueChanged += new System.EventHandler(this.trackBarRateHistogram_ValueChanged);
            // 
            // trackBarRate
            // 
            resources.ApplyResources(this.trackBarRate, "trackBarRate");
            this.trackBarRate.Maximum = 1000;
            this.trackBarRate.Minimum = 800;
            this.trackBarRate.Name = "trackBarRate";
            this.trackBarRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRate.Value = 900;
            this.trackBarRate.ValueChanged += new System.EventHandler(this.trackBarRate_ValueChanged);
            // 
            // checkBoxNearNotMatch100
            // 
            resources.ApplyResources(this.checkBoxNearNotMatch100, "checkBoxNearNotMatch100");
            this.checkBoxNearNotMatch100.Name = "checkBoxNearNotMatch100";
            this.checkBoxNearNotMatch100.UseVisualStyleBackColor = true;
            // 
            // checkBoxNearCreateDB
            // 
            resources.ApplyResources(this.checkBoxNearCreateDB, "checkBoxNearCreateDB");
            this.checkBoxNearCreateDB.Checked = true;
            this.checkBoxNearCreateDB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNearCreateDB.Name = "checkBoxNearCreateDB";
            this.checkBoxNearCreateDB.UseVisualStyleBackColor = true;
            // 
            // checkBoxNearEqualSize
            // 
            resources.ApplyResources(this.checkBoxNearEqualSize, "checkBoxNearEqualSize");
            this.checkBoxNearEqualSize.Name = "checkBoxNearEqualSize";
            this.checkBoxNearEqualSize.UseVisualStyleBackColor = true;
            // 
            // checkBoxNearAspect
            // 
            resources.ApplyResources(this.checkBoxNearAspect, "checkBoxNearAspect");
            this.checkBoxNearAspect.Checked = true;
            this.checkBoxNearAspect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNearAspect.Name = "checkBoxNearAspect";
            this.checkBoxNearAspect.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.buttonReadOnlyFolder);
            this.groupBox2.Controls.Add(this.checkBoxSystemFolder);
            this.groupBox2.Controls.Add(this.checkBoxHideFolder);
            this.groupBox2.Controls.Add(this.checkBoxReadOnlyFolder);
            this.groupBox2.Controls.Add(this.checkBoxReadOnly);
            this.groupBox2.Controls.Add(this.checkBoxProgramFiles);
            this.groupBox2.Controls.Add(this.checkBoxHide);
            this.groupBox2.Controls.Add(this.checkBoxSystem);
            this.groupBox2.Controls.Add(this.checkBoxWindows);
            this.groupBox2.Controls.Add(this.checkBoxTemp);
            this.groupBox2.Controls.Add(this.checkBoxSizeZero);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // buttonReadOnlyFolder
            // 
            resources.ApplyResources(this.buttonReadOnlyFolder, "buttonReadOnlyFolder");
            this.buttonReadOnlyFolder.Name = "buttonReadOnlyFolder";
            this.buttonReadOnlyFolder.UseVisualStyleBackColor = true;
            this.buttonReadOnlyFolder.Click += new System.EventHandler(this.buttonReadOnlyFolder_Click);
            // 
            // checkBoxSystemFolder
            // 
            resources.ApplyResources(this.checkBoxSystemFolder, "checkBoxSystemFolder");
            this.checkBoxSystemFolder.Checked = true;
            this.checkBoxSystemFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSystemFolder.Name = "checkBoxSystemFolder";
            this.checkBoxSystemFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideFolder
            // 
            resources.ApplyResources(this.checkBoxHideFolder, "checkBoxHideFolder");
            this.checkBoxHideFolder.Checked = true;
            this.checkBoxHideFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHideFolder.Name = "checkBoxHideFolder";
            this.checkBoxHideFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxReadOnlyFolder
            // 
            resources.ApplyResources(this.checkBoxReadOnlyFolder, "checkBoxReadOnlyFolder");
            this.checkBoxReadOnlyFolder.Name = "checkBoxReadOnlyFolder";
            this.checkBoxReadOnlyFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxReadOnly
            // 
            resources.ApplyResources(this.checkBoxReadOnly, "checkBoxReadOnly");
            this.checkBoxReadOnly.Checked = true;
            this.checkBoxReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadOnly.Name = "checkBoxReadOnly";
            this.checkBoxReadOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxProgramFiles
            // 
            resources.ApplyResources(this.checkBoxProgramFiles, "checkBoxProgramFiles");
            this.checkBoxProgramFiles.Checked = true;
            this.checkBoxProgramFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxProgramFiles.Name = "checkBoxProgramFiles";
            this.checkBoxProgramFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxHide
            // 
            resources.ApplyResources(this.checkBoxHide, "checkBoxHide");
            this.checkBoxHide.Checked = true;
            this.checkBoxHide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHide.Name = "checkBoxHide";
            this.checkBoxHide.UseVisualStyleBackColor = true;
            // 
            // checkBoxSystem
            // 
            resources.ApplyResources(this.checkBoxSystem, "checkBoxSystem");
            this.checkBoxSystem.Checked = true;
            this.checkBoxSystem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSystem.Name = "checkBoxSystem";
            this.checkBoxSystem.UseVisualStyleBackColor = true;
            // 
            // checkBoxWindows
            // 
            resources.ApplyResources(this.checkBoxWindows, "checkBoxWindows");
            this.checkBoxWindows.Checked = true;
            this.checkBoxWindows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWindows.Name = "checkBoxWindows";
            this.checkBoxWindows.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp
            // 
            resources.ApplyResources(this.checkBoxTemp, "checkBoxTemp");
            this.checkBoxTemp.Checked = true;
            this.checkBoxTemp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTemp.Name = "checkBoxTemp";
            this.checkBoxTemp.UseVisualStyleBackColor = true;
            // 
            // checkBoxSizeZero
            // 
            resources.ApplyResources(this.checkBoxSizeZero, "checkBoxSizeZero");
            this.checkBoxSizeZero.Checked = true;
            this.checkBoxSizeZero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSizeZero.Name = "checkBoxSizeZero";
            this.checkBoxSizeZero.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBoxSize);
            this.groupBox1.Controls.Add(this.checkBoxSizeNoMax);
            this.groupBox1.Controls.Add(this.checkBoxSize);
            this.groupBox1.Controls.Add(this.numericUpDownMax);
            this.groupBox1.Controls.Add(this.numericUpDownMin);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBoxSize
            // 
            resources.ApplyResources(this.comboBoxSize, "comboBoxSize");
            this.comboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSize.FormattingEnabled = true;
            this.comboBoxSize.Items.AddRange(new object[] {
            resources.GetString("comboBoxSize.Items"),
            resources.GetString("comboBoxSize.Items1"),
            resources.GetString("comboBoxSize.Items2"),
            resources.GetString("comboBoxSize.Items3"),
            resources.GetString("comboBoxSize.Items4")});
            this.comboBoxSize.Name = "comboBoxSize";
            // 
            // checkBoxSizeNoMax
            // 
            resources.ApplyResources(this.checkBoxSizeNoMax, "checkBoxSizeNoMax");
            this.checkBoxSizeNoMax.Name = "checkBoxSizeNoMax";
            this.checkBoxSizeNoMax.UseVisualStyleBackColor = true;
            this.checkBoxSizeNoMax.CheckedChanged += new System.EventHandler(this.checkBoxSizeNoMax_CheckedChanged);
            // 
            // checkBoxSize
            // 
            resources.ApplyResources(this.checkBoxSize, "checkBoxSize");
            this.checkBoxSize.Checked = true;
            this.checkBoxSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSize.Name = "checkBoxSize";
            this.checkBoxSize.UseVisualStyleBackColor = true;
            this.checkBoxSize.CheckedChanged += new System.EventHandler(this.checkBoxSize_CheckedChanged);
            // 
            // numericUpDownMax
            // 
            resources.ApplyResources(this.numericUpDownMax, "numericUpDownMax");
            this.numericUpDownMax.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericUpDownMax.Name = "numericUpDownMax";
            this.numericUpDownMax.Value = new decimal(new int[] {
            8192,
            0,
            0,
            0});
            // 
            // numericUpDownMin
            // 
            resources.ApplyResources(this.numericUpDownMin, "numericUpDownMin");
            this.numericUpDownMin.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericUpDownMin.Name = "numericUpDownMin";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.comboBoxHashBase);
            this.groupBox5.Controls.Add(this.labelHashBase);
            this.groupBox5.Controls.Add(this.checkBoxExt);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.checkBoxEqualParentFolder);
            this.groupBox5.Controls.Add(this.comboBoxSearchType);
            this.groupBox5.Controls.Add(this.checkBoxEqualDate);
            this.groupBox5.Controls.Add(this.comboBoxHash);
            this.groupBox5.Controls.Add(this.checkBoxJpeg);
            this.groupBox5.Controls.Add(this.checkBoxSearchAndDeleteZeroFolder);
            this.groupBox5.Controls.Add(this.checkBoxEqualFileName);
            this.groupBox5.Controls.Add(this.checkBoxEqualFileNameKubetu);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // comboBoxHashBase
            // 
            resources.ApplyResources(this.comboBoxHashBase, "comboBoxHashBase");
            this.comboBoxHashBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHashBase.FormattingEnabled = true;
            this.comboBoxHashBase.Items.AddRange(new object[] {
            resources.GetString("comboBoxHashBase.Items"),
            resources.GetString("comboBoxHashBase.Items1"),
            resources.GetString("comboBoxHashBase.Items2")});
            this.comboBoxHashBase.Name = "comboBoxHashBase";
            // 
            // labelHashBase
            // 
            resources.ApplyResources(this.labelHashBase, "labelHashBase");
            this.labelHashBase.Name = "labelHashBase";
            // 
            // checkBoxExt
            // 
            resources.ApplyResources(this.checkBoxExt, "checkBoxExt");
            this.checkBoxExt.Checked = true;
            this.checkBoxExt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExt.Name = "checkBoxExt";
            this.checkBoxExt.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // checkBoxEqualParentFolder
            // 
            resources.ApplyResources(this.checkBoxEqualParentFolder, "checkBoxEqualParentFolder");
            this.checkBoxEqualParentFolder.Name = "checkBoxEqualParentFolder";
            this.checkBoxEqualParentFolder.UseVisualStyleBackColor = true;
            // 
            // comboBoxSearchType
            // 
            resources.ApplyResources(this.comboBoxSearchType, "comboBoxSearchType");
            this.comboBoxSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchType.FormattingEnabled = true;
            this.comboBoxSearchType.Name = "comboBoxSearchType";
            this.comboBoxSearchType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearchType_SelectedIndexChanged);
            // 
            // checkBoxEqualDate
            // 
            resources.ApplyResources(this.checkBoxEqualDate, "checkBoxEqualDate");
            this.checkBoxEqualDate.Name = "checkBoxEqualDate";
            this.checkBoxEqualDate.UseVisualStyleBackColor = true;
            // 
            // comboBoxHash
            // 
            resources.ApplyResources(this.comboBoxHash, "comboBoxHash");
            this.comboBoxHash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHash.FormattingEnabled = true;
            this.comboBoxHash.Items.AddRange(new object[] {
            resources.GetString("comboBoxHash.Items"),
            resources.GetString("comboBoxHash.Items1"),
            resources.GetString("comboBoxHash.Items2")});
            this.comboBoxHash.Name = "comboBoxHash";
            // 
            // checkBoxJpeg
            // 
            resources.ApplyResources(this.checkBoxJpeg, "checkBoxJpeg");
            this.checkBoxJpeg.Name = "checkBoxJpeg";
            this.checkBoxJpeg.UseVisualStyleBackColor = true;
            // 
            // checkBoxSearchAndDeleteZeroFolder
            // 
            resources.ApplyResources(this.checkBoxSearchAndDeleteZeroFolder, "checkBoxSearchAndDeleteZeroFolder");
            this.checkBoxSearchAndDeleteZeroFolder.Name = "checkBoxSearchAndDeleteZeroFolder";
            this.checkBoxSearchAndDeleteZeroFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxEqualFileName
            // 
            resources.ApplyResources(this.checkBoxEqualFileName, "checkBoxEqualFileName");
            this.checkBoxEqualFileName.Name = "checkBoxEqualFileName";
            this.checkBoxEqualFileName.UseVisualStyleBackColor = true;
            this.checkBoxEqualFileName.CheckedChanged += new System.EventHandler(this.checkBoxEqualFileName_CheckedChanged);
            // 
            // checkBoxEqualFileNameKubetu
            // 
            resources.ApplyResources(this.checkBoxEqualFileNameKubetu, "checkBoxEqualFileNameKubetu");
            this.checkBoxEqualFileNameKubetu.Name = "checkBoxEqualFileNameKubetu";
            this.checkBoxEqualFileNameKubetu.UseVisualStyleBackColor = true;
            // 
            // tabPageFilter
            // 
            resources.ApplyResources(this.tabPageFilter, "tabPageFilter");
            this.tabPageFilter.Controls.Add(this.label8);
            this.tabPageFilter.Controls.Add(this.label6);
            this.tabPageFilter.Controls.Add(this.checkBoxSearchWindCard);
            this.tabPageFilter.Controls.Add(this.checkBoxNotSearchWildCard);
            this.tabPageFilter.Controls.Add(this.buttonWildCardAdd);
            this.tabPageFilter.Controls.Add(this.buttonWildCardRemove);
            this.tabPageFilter.Controls.Add(this.buttonSearchWCRemove);
            this.tabPageFilter.Controls.Add(this.buttonExtRemoveNG);
            this.tabPageFilter.Controls.Add(this.buttonNotSearchWCAdd);
            this.tabPageFilter.Controls.Add(this.checkBoxDeleteWildCard);
            this.tabPageFilter.Controls.Add(this.buttonSearchWCAdd);
            this.tabPageFilter.Controls.Add(this.checkBoxExtAnyNG);
            this.tabPageFilter.Controls.Add(this.buttonNotSearchWCRemove);
            this.tabPageFilter.Controls.Add(this.buttonExtRemove);
            this.tabPageFilter.Controls.Add(this.checkBoxExtAny);
            this.tabPageFilter.Controls.Add(this.buttonExtAddNG);
            this.tabPageFilter.Controls.Add(this.buttonMoveLeft);
            this.tabPageFilter.Controls.Add(this.buttonCopyLeft);
            this.tabPageFilter.Controls.Add(this.buttonMoveRight);
            this.tabPageFilter.Controls.Add(this.buttonCopyRight);
            this.tabPageFilter.Controls.Add(this.buttonExtAdd);
            this.tabPageFilter.Controls.Add(this.FMTreeExtNG);
            this.tabPageFilter.Controls.Add(this.FMTreeNotSearchWildCard);
            this.tabPageFilter.Controls.Add(this.FMTreeExt);
            this.tabPageFilter.Controls.Add(this.FMTreeSearchWildCard);
            this.tabPageFilter.Controls.Add(this.FMTreeDeleteWildCard);
            this.tabPageFilter.Name = "tabPageFilter";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // checkBoxSearchWindCard
            // 
            resources.ApplyResources(this.checkBoxSearchWindCard, "checkBoxSearchWindCard");
            this.checkBoxSearchWindCard.Name = "checkBoxSearchWindCard";
            this.checkBoxSearchWindCard.UseVisualStyleBackColor = true;
            this.checkBoxSearchWindCard.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // checkBoxNotSearchWildCard
            // 
            resources.ApplyResources(this.checkBoxNotSearchWildCard, "checkBoxNotSearchWildCard");
            this.checkBoxNotSearchWildCard.Name = "checkBoxNotSearchWildCard";
            this.checkBoxNotSearchWildCard.UseVisualStyleBackColor = true;
            this.checkBoxNotSearchWildCard.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // buttonWildCardAdd
            // 
            resources.ApplyResources(this.buttonWildCardAdd, "buttonWildCardAdd");
            this.buttonWildCardAdd.Name = "buttonWildCardAdd";
            this.buttonWildCardAdd.UseVisualStyleBackColor = true;
            this.buttonWildCardAdd.Click += new System.EventHandler(this.buttonWildCardAdd_Click);
            // 
            // buttonWildCardRemove
            // 
            resources.ApplyResources(this.buttonWildCardRemove, "buttonWildCardRemove");
            this.buttonWildCardRemove.Name = "buttonWildCardRemove";
            this.buttonWildCardRemove.UseVisualStyleBackColor = true;
            this.buttonWildCardRemove.Click += new System.EventHandler(this.buttonWildCardDelete_Click);
            // 
            // buttonSearchWCRemove
            // 
            resources.ApplyResources(this.buttonSearchWCRemove, "buttonSearchWCRemove");
            this.buttonSearchWCRemove.Name = "buttonSearchWCRemove";
            this.buttonSearchWCRemove.UseVisualStyleBackColor = true;
            this.buttonSearchWCRemove.Click += new System.EventHandler(this.buttonSearchWCRemove_Click);
            // 
            // buttonExtRemoveNG
            // 
            resources.ApplyResources(this.buttonExtRemoveNG, "buttonExtRemoveNG");
            this.buttonExtRemoveNG.Name = "buttonExtRemoveNG";
            this.buttonExtRemoveNG.UseVisualStyleBackColor = true;
            this.buttonExtRemoveNG.Click += new System.EventHandler(this.buttonExtRemoveNG_Click);
            // 
            // buttonNotSearchWCAdd
            // 
            resources.ApplyResources(this.buttonNotSearchWCAdd, "buttonNotSearchWCAdd");
            this.buttonNotSearchWCAdd.Name = "buttonNotSearchWCAdd";
            this.buttonNotSearchWCAdd.UseVisualStyleBackColor = true;
            this.buttonNotSearchWCAdd.Click += new System.EventHandler(this.buttonNotSearchWCAdd_Click);
            // 
            // checkBoxDeleteWildCard
            // 
            resources.ApplyResources(this.checkBoxDeleteWildCard, "checkBoxDeleteWildCard");
            this.checkBoxDeleteWildCard.Name = "checkBoxDeleteWildCard";
            this.checkBoxDeleteWildCard.UseVisualStyleBackColor = true;
            this.checkBoxDeleteWildCard.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // buttonSearchWCAdd
            // 
            resources.ApplyResources(this.buttonSearchWCAdd, "buttonSearchWCAdd");
            this.buttonSearchWCAdd.Name = "buttonSearchWCAdd";
            this.buttonSearchWCAdd.UseVisualStyleBackColor = true;
            this.buttonSearchWCAdd.Click += new System.EventHandler(this.buttonSearchWCAdd_Click);
            // 
            // checkBoxExtAnyNG
            // 
            resources.ApplyResources(this.checkBoxExtAnyNG, "checkBoxExtAnyNG");
            this.checkBoxExtAnyNG.Name = "checkBoxExtAnyNG";
            this.checkBoxExtAnyNG.UseVisualStyleBackColor = true;
            this.checkBoxExtAnyNG.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // buttonNotSearchWCRemove
            // 
            resources.ApplyResources(this.buttonNotSearchWCRemove, "buttonNotSearchWCRemove");
            this.buttonNotSearchWCRemove.Name = "buttonNotSearchWCRemove";
            this.buttonNotSearchWCRemove.UseVisualStyleBackColor = true;
            this.buttonNotSearchWCRemove.Click += new System.EventHandler(this.buttonNotSearchWCRemove_Click);
            // 
            // buttonExtRemove
            // 
            resources.ApplyResources(this.buttonExtRemove, "buttonExtRemove");
            this.buttonExtRemove.Name = "buttonExtRemove";
            this.buttonExtRemove.UseVisualStyleBackColor = true;
            this.buttonExtRemove.Click += new System.EventHandler(this.buttonExtRemove_Click);
            // 
            // checkBoxExtAny
            // 
            resources.ApplyResources(this.checkBoxExtAny, "checkBoxExtAny");
            this.checkBoxExtAny.Name = "checkBoxExtAny";
            this.checkBoxExtAny.UseVisualStyleBackColor = true;
            this.checkBoxExtAny.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // buttonExtAddNG
            // 
            resources.ApplyResources(this.buttonExtAddNG, "buttonExtAddNG");
            this.buttonExtAddNG.Name = "buttonExtAddNG";
            this.buttonExtAddNG.UseVisualStyleBackColor = true;
            this.buttonExtAddNG.Click += new System.EventHandler(this.buttonExtAddNG_Click);
            // 
            // buttonMoveLeft
            // 
            resources.ApplyResources(this.buttonMoveLeft, "buttonMoveLeft");
            this.buttonMoveLeft.Name = "buttonMoveLeft";
            this.buttonMoveLeft.UseVisualStyleBackColor = true;
            this.buttonMoveLeft.Click += new System.EventHandler(this.ButtonMoveLeft_Click);
            // 
            // buttonCopyLeft
            // 
            resources.ApplyResources(this.buttonCopyLeft, "buttonCopyLeft");
            this.buttonCopyLeft.Name = "buttonCopyLeft";
            this.buttonCopyLeft.UseVisualStyleBackColor = true;
            this.buttonCopyLeft.Click += new System.EventHandler(this.ButtonCopyLeft_Click);
            // 
            // buttonMoveRight
            // 
            resources.ApplyResources(this.buttonMoveRight, "buttonMoveRight");
            this.buttonMoveRight.Name = "buttonMoveRight";
            this.buttonMoveRight.UseVisualStyleBackColor = true;
            this.buttonMoveRight.Click += new System.EventHandler(this.ButtonMoveRight_Click);
            // 
            // buttonCopyRight
            // 
            resources.ApplyResources(this.buttonCopyRight, "buttonCopyRight");
            this.buttonCopyRight.Name = "buttonCopyRight";
            this.buttonCopyRight.UseVisualStyleBackColor = true;
            this.buttonCopyRight.Click += new System.EventHandler(this.ButtonCopyRight_Click);
            // 
            // buttonExtAdd
            // 
            resources.ApplyResources(this.buttonExtAdd, "buttonExtAdd");
            this.buttonExtAdd.Name = "buttonExtAdd";
            this.buttonExtAdd.UseVisualStyleBackColor = true;
            this.buttonExtAdd.Click += new System.EventHandler(this.buttonExtAdd_Click);
            // 
            // FMTreeExtNG
            // 
            resources.ApplyResources(this.FMTreeExtNG, "FMTreeExtNG");
            this.FMTreeExtNG.CheckBoxes = true;
            this.FMTreeExtNG.FullRowSelect = true;
            this.FMTreeExtNG.HideSelection = false;
            this.FMTreeExtNG.LabelEdit = true;
            this.FMTreeExtNG.Name = "FMTreeExtNG";
            this.FMTreeExtNG.ShowLines = false;
            this.FMTreeExtNG.ShowPlusMinus = false;
            this.FMTreeExtNG.ShowRootLines = false;
            this.FMTreeExtNG.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.FMTreeExt_AfterLabelEdit);
            this.FMTreeExtNG.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FMTreeExtNG_AfterSelect);
            this.FMTreeExtNG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMTree_KeyDown);
            // 
            // FMTreeNotSearchWildCard
            // 
            resources.ApplyResources(this.FMTreeNotSearchWildCard, "FMTreeNotSearchWildCard");
            this.FMTreeNotSearchWildCard.CheckBoxes = true;
            this.FMTreeNotSearchWildCard.FullRowSelect = true;
            this.FMTreeNotSearchWildCard.HideSelection = false;
            this.FMTreeNotSearchWildCard.LabelEdit = true;
            this.FMTreeNotSearchWildCard.Name = "FMTreeNotSearchWildCard";
            this.FMTreeNotSearchWildCard.ShowLines = false;
            this.FMTreeNotSearchWildCard.ShowPlusMinus = false;
            this.FMTreeNotSearchWildCard.ShowRootLines = false;
            this.FMTreeNotSearchWildCard.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.FMTree_AfterLabelEdit);
            this.FMTreeNotSearchWildCard.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FMTreeNotSearchWildCard_AfterSelect);
            this.FMTreeNotSearchWildCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMTree_KeyDown);
            // 
            // FMTreeExt
            // 
            resources.ApplyResources(this.FMTreeExt, "FMTreeExt");
            this.FMTreeExt.CheckBoxes = true;
            this.FMTreeExt.FullRowSelect = true;
            this.FMTreeExt.HideSelection = false;
            this.FMTreeExt.LabelEdit = true;
            this.FMTreeExt.Name = "FMTreeExt";
            this.FMTreeExt.ShowLines = false;
            this.FMTreeExt.ShowPlusMinus = false;
            this.FMTreeExt.ShowRootLines = false;
            this.FMTreeExt.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.FMTreeExt_AfterLabelEdit);
            this.FMTreeExt.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FMTreeExt_AfterSelect);
            this.FMTreeExt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMTree_KeyDown);
            // 
            // FMTreeSearchWildCard
            // 
            resources.ApplyResources(this.FMTreeSearchWildCard, "FMTreeSearchWildCard");
            this.FMTreeSearchWildCard.CheckBoxes = true;
            this.FMTreeSearchWildCard.FullRowSelect = true;
            this.FMTreeSearchWildCard.HideSelection = false;
            this.FMTreeSearchWildCard.LabelEdit = true;
            this.FMTreeSearchWildCard.Name = "FMTreeSearchWildCard";
            this.FMTreeSearchWildCard.ShowLines = false;
            this.FMTreeSearchWildCard.ShowPlusMinus = false;
            this.FMTreeSearchWildCard.ShowRootLines = false;
            this.FMTreeSearchWildCard.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.FMTree_AfterLabelEdit);
            this.FMTreeSearchWildCard.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FMTreeSearchWildCard_AfterSelect);
            this.FMTreeSearchWildCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMTree_KeyDown);
            // 
            // FMTreeDeleteWildCard
            // 
            resources.ApplyResources(this.FMTreeDeleteWildCard, "FMTreeDeleteWildCard");
            this.FMTreeDeleteWildCard.CheckBoxes = true;
            this.FMTreeDeleteWildCard.FullRowSelect = true;
            this.FMTreeDeleteWildCard.LabelEdit = true;
            this.FMTreeDeleteWildCard.Name = "FMTreeDeleteWildCard";
            this.FMTreeDeleteWildCard.ShowLines = false;
            this.FMTreeDeleteWildCard.ShowPlusMinus = false;
            this.FMTreeDeleteWildCard.ShowRootLines = false;
            this.FMTreeDeleteWildCard.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.FMTree_AfterLabelEdit);
            this.FMTreeDeleteWildCard.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FMTreeDeleteWildCard_AfterSelect);
            this.FMTreeDeleteWildCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FMTree_KeyDown);
            // 
            // tabPageDelete
            // 
            resources.ApplyResources(this.tabPageDelete, "tabPageDelete");
            this.tabPageDelete.Controls.Add(this.radioMove);
            this.tabPageDelete.Controls.Add(this.radioDeleteSafety);
            this.tabPageDelete.Controls.Add(this.radioDelete);
            this.tabPageDelete.Controls.Add(this.radioRecycle);
            this.tabPageDelete.Controls.Add(this.comboBoxDeleteAlgo);
            this.tabPageDelete.Controls.Add(this.checkBoxDeleteZeroFolder);
            this.tabPageDelete.Controls.Add(this.buttonMoveFolder);
            this.tabPageDelete.Controls.Add(this.textBoxMove);
            this.tabPageDelete.Name = "tabPageDelete";
            // 
            // radioMove
            // 
            resources.ApplyResources(this.radioMove, "radioMove");
            this.radioMove.Name = "radioMove";
            this.radioMove.TabStop = true;
            this.radioMove.UseVisualStyleBackColor = true;
            this.radioMove.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // radioDeleteSafety
            // 
            resources.ApplyResources(this.radioDeleteSafety, "radioDeleteSafety");
            this.radioDeleteSafety.Name = "radioDeleteSafety";
            this.radioDeleteSafety.TabStop = true;
            this.radioDeleteSafety.UseVisualStyleBackColor = true;
            this.radioDeleteSafety.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // radioDelete
            // 
            resources.ApplyResources(this.radioDelete, "radioDelete");
            this.radioDelete.Name = "radioDelete";
            this.radioDelete.TabStop = true;
            this.radioDelete.UseVisualStyleBackColor = true;
            this.radioDelete.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // radioRecycle
            // 
            resources.ApplyResources(this.radioRecycle, "radioRecycle");
            this.radioRecycle.Name = "radioRecycle";
            this.radioRecycle.TabStop = true;
            this.radioRecycle.UseVisualStyleBackColor = true;
            this.radioRecycle.CheckedChanged += new System.EventHandler(this._CheckedChanged);
            // 
            // comboBoxDeleteAlgo
            // 
            resources.ApplyResources(this.comboBoxDeleteAlgo, "comboBoxDeleteAlgo");
            this.comboBoxDeleteAlgo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeleteAlgo.FormattingEnabled = true;
            this.comboBoxDeleteAlgo.Items.AddRange(new object[] {
            resources.GetString("comboBoxDeleteAlgo.Items"),
            resources.GetString("comboBoxDeleteAlgo.Items1")});
            this.comboBoxDeleteAlgo.Name = "comboBoxDeleteAlgo";
            // 
            // imageListTab
            // 
            this.imageListTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTab.ImageStream")));
            this.imageListTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTab.Images.SetKeyName(0, "search32.png");
            this.imageListTab.Images.SetKeyName(1, "filter32.png");
            this.imageListTab.Images.SetKeyName(2, "delete32.png");
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // FormConfig
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfig";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormConfig_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRateHistogram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRate)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMin)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPageFilter.ResumeLayout(false);
            this.tabPageFilter.PerformLayout();
            this.tabPageDelete.ResumeLayout(false);
            this.tabPageDelete.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonMoveFolder;
        private System.Windows.Forms.TextBox textBoxMove;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.CheckBox checkBoxDeleteZeroFolder;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSearch;
        private System.Windows.Forms.TabPage tabPageDelete;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.CheckBox checkBoxJpeg;
        private System.Windows.Forms.ComboBox comboBoxHash;
        private System.Windows.Forms.ComboBox comboBoxDeleteAlgo;
        private System.Windows.Forms.RadioButton radioMove;
        private System.Windows.Forms.RadioButton radioDeleteSafety;
        private System.Windows.Forms.RadioButton radioRecycle;
        private System.Windows.Forms.RadioButton radioDelete;
        private System.Windows.Forms.CheckBox checkBoxEqualFileName;
        private System.Windows.Forms.CheckBox checkBoxEqualParentFolder;
        private System.Windows.Forms.CheckBox checkBoxEqualDate;
        private System.Windows.Forms.Button buttonAllReset;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabPage tabPageFilter;
        private System.Windows.Forms.Button buttonNotSearchWCRemove;
        private System.Windows.Forms.CheckBox checkBoxSearchWindCard;
        private System.Windows.Forms.Button buttonSearchWCAdd;
        private System.Windows.Forms.Button buttonNotSearchWCAdd;
        private System.Windows.Forms.Button buttonSearchWCRemove;
        private System.Windows.Forms.CheckBox checkBoxNotSearchWildCard;
        private FMTreeView FMTreeNotSearchWildCard;
        private FMTreeView FMTreeSearchWildCard;
        private System.Windows.Forms.CheckBox checkBoxEqualFileNameKubetu;
        private System.Windows.Forms.ComboBox comboBoxSearchType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxSearchAndDeleteZeroFolder;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxSize;
        private System.Windows.Forms.CheckBox checkBoxSizeNoMax;
        private System.Windows.Forms.CheckBox checkBoxSize;
        private System.Windows.Forms.NumericUpDown numericUpDownMax;
        private System.Windows.Forms.NumericUpDown numericUpDownMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxNearCreateDB;
        private System.Windows.Forms.CheckBox checkBoxNearEqualSize;
        private System.Windows.Forms.CheckBox checkBoxNearAspect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonReadOnlyFolder;
        private System.Windows.Forms.CheckBox checkBoxSystemFolder;
        private System.Windows.Forms.CheckBox checkBoxHideFolder;
        private System.Windows.Forms.CheckBox checkBoxReadOnlyFolder;
        private System.Windows.Forms.CheckBox checkBoxReadOnly;
        private System.Windows.Forms.CheckBox checkBoxProgramFiles;
        private System.Windows.Forms.CheckBox checkBoxHide;
        private System.Windows.Forms.CheckBox checkBoxSystem;
        private System.Windows.Forms.CheckBox checkBoxWindows;
        private System.Windows.Forms.CheckBox checkBoxTemp;
        private System.Windows.Forms.CheckBox checkBoxIgnoreHardLink;
        private System.Windows.Forms.CheckBox checkBoxSizeZero;
        private FMTreeView FMTreeExtNG;
        private FMTreeView FMTreeExt;
        private System.Windows.Forms.Button buttonExtRemoveNG;
        private System.Windows.Forms.CheckBox checkBoxExtAnyNG;
        private System.Windows.Forms.Button buttonExtRemove;
        private System.Windows.Forms.CheckBox checkBoxExtAny;
        private System.Windows.Forms.Button buttonExtAddNG;
        private System.Windows.Forms.Button buttonExtAdd;
        private System.Windows.Forms.CheckBox checkBoxExt;
        private System.Windows.Forms.Button buttonWildCardAdd;
        private System.Windows.Forms.Button buttonWildCardRemove;
        private System.Windows.Forms.CheckBox checkBoxDeleteWildCard;
        private FMTreeView FMTreeDeleteWildCard;
        private System.Windows.Forms.CheckBox checkBoxNearNotMatch100;
        private System.Windows.Forms.ImageList imageListTab;
        private System.Windows.Forms.TrackBar trackBarRate;
        private System.Windows.Forms.TrackBar trackBarRateHistogram;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelRateHistogram;
        private System.Windows.Forms.Label labelRate;
        private System.Windows.Forms.CheckBox checkBoxNearNear;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerUpdateEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerUpdateStart;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerCreateEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerCreateStart;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBoxIgnoreSynbolicLink;
        private System.Windows.Forms.CheckBox checkBoxIgnoreJunction;
        private System.Windows.Forms.ComboBox comboBoxHashBase;
        private System.Windows.Forms.Label labelHashBase;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonMoveLeft;
        private System.Windows.Forms.Button buttonCopyLeft;
        private System.Windows.Forms.Button buttonMoveRight;
        private System.Windows.Forms.Button buttonCopyRight;
    }
}
