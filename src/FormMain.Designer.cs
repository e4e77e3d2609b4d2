namespace fRename
{
    partial class FormMain
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOldFolderOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNewFolderOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSettingOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSettingSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSettingSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileMove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFileRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemListMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemListSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemListSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemListDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemListDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemListReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOptionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemInitialize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClearSettingFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExecuteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemLogFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFileCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFileMove = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFileDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFileRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonOption = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLogFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExecute = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSettingOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSettingSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSettingSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxSettingList = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHomePage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelOldItemCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelTmpItemCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listViewFile = new System.Windows.Forms.ListView();
            this.FName = new System.Windows.Forms.ColumnHeader();
            this.FPath = new System.Windows.Forms.ColumnHeader();
            this.FSize = new System.Windows.Forms.ColumnHeader();
            this.FKind = new System.Windows.Forms.ColumnHeader();
            this.FCreate = new System.Windows.Forms.ColumnHeader();
            this.FUpdate = new System.Windows.Forms.ColumnHeader();
            this.FTake = new System.Windows.Forms.ColumnHeader();
            this.FArchive = new System.Windows.Forms.ColumnHeader();
            this.FCompressed = new System.Windows.Forms.ColumnHeader();
            this.FDirectory = new System.Windows.Forms.ColumnHeader();
            this.FHidden = new System.Windows.Forms.ColumnHeader();
            this.FNormal = new System.Windows.Forms.ColumnHeader();
            this.FReadOnly = new System.Windows.Forms.ColumnHeader();
            this.FSystem = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemCMListSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMListSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCMFileCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMFileMove = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCMFileRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCMFileExec = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGetExif = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripFile = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPreFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxWildCard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonListUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonSelectType = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemSelectFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSelectFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonListSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonColumnsFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemF00 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF01 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF02 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF03 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF04 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF05 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF06 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF07 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF08 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF09 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemF13 = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewEdit = new System.Windows.Forms.ListView();
            this.EOldName = new System.Windows.Forms.ColumnHeader();
            this.EOldPath = new System.Windows.Forms.ColumnHeader();
            this.EOldSize = new System.Windows.Forms.ColumnHeader();
            this.EOldKind = new System.Windows.Forms.ColumnHeader();
            this.ENewName = new System.Windows.Forms.ColumnHeader();
            this.ENewPath = new System.Windows.Forms.ColumnHeader();
            this.EOldCreate = new System.Windows.Forms.ColumnHeader();
            this.ENewCreate = new System.Windows.Forms.ColumnHeader();
            this.EOldUpdate = new System.Windows.Forms.ColumnHeader();
            this.ENewUpdate = new System.Windows.Forms.ColumnHeader();
            this.EOldTake = new System.Windows.Forms.ColumnHeader();
            this.ENewTake = new System.Windows.Forms.ColumnHeader();
            this.EOldArchive = new System.Windows.Forms.ColumnHeader();
            this.EOldCompressed = new System.Windows.Forms.ColumnHeader();
            this.EOldDirectory = new System.Windows.Forms.ColumnHeader();
            this.EOldHidden = new System.Windows.Forms.ColumnHeader();
            this.EOldNormal = new System.Windows.Forms.ColumnHeader();
            this.EOldReadOnly = new System.Windows.Forms.ColumnHeader();
            this.EOldSystem = new System.Windows.Forms.ColumnHeader();
            this.ENewArchive = new System.Windows.Forms.ColumnHeader();
            this.ENewDirectory = new System.Windows.Forms.ColumnHeader();
            this.ENewHidden = new System.Windows.Forms.ColumnHeader();
            this.ENewReadOnly = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemCMListDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMListDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCMListTop = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMListUp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMListInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMListDown = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCMListBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripEdit = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonListDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonListTop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListBottom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonColumnsEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemE00 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE01 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE02 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE03 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE04 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE05 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE06 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE07 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE08 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE09 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemE21 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.radioButtonModeTime = new System.Windows.Forms.RadioButton();
            this.radioButtonModeString = new System.Windows.Forms.RadioButton();
            this.radioButtonModeAdd = new System.Windows.Forms.RadioButton();
            this.radioButtonModeReplace = new System.Windows.Forms.RadioButton();
            this.radioButtonModeAll = new System.Windows.Forms.RadioButton();
            this.radioButtonModeExtension = new System.Windows.Forms.RadioButton();
            this.radioButtonModeFileName = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBasis = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownMaxSubNumber = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxNewString = new System.Windows.Forms.ExComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxMark = new System.Windows.Forms.ExComboBox();
            this.checkBoxUseSubNumber = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxOldString = new System.Windows.Forms.ExComboBox();
            this.numericUpDownIncSubNumber = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDigitSubNumber = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStartSubNumber = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIncNumber = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDigitNumber = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStartNumber = new System.Windows.Forms.NumericUpDown();
            this.comboBoxExtension = new System.Windows.Forms.ExComboBox();
            this.comboBoxFileNameBack = new System.Windows.Forms.ExComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxFileNameForth = new System.Windows.Forms.ExComboBox();
            this.tabPageAddition1 = new System.Windows.Forms.TabPage();
            this.groupBoxAlphabetSubNumber = new System.Windows.Forms.GroupBox();
            this.radioButtonAlphabetSubNumberSmall = new System.Windows.Forms.RadioButton();
            this.radioButtonAlphabetSubNumberLarge = new System.Windows.Forms.RadioButton();
            this.radioButtonAlphabetSubNumberNon = new System.Windows.Forms.RadioButton();
            this.groupBoxAlphabetNumber = new System.Windows.Forms.GroupBox();
            this.radioButtonAlphabetNumberSmall = new System.Windows.Forms.RadioButton();
            this.radioButtonAlphabetNumberLarge = new System.Windows.Forms.RadioButton();
            this.radioButtonAlphabetNumberNon = new System.Windows.Forms.RadioButton();
            this.groupBoxInsOldFileName = new System.Windows.Forms.GroupBox();
            this.radioButtonInsNon = new System.Windows.Forms.RadioButton();
            this.radioButtonInsExtension = new System.Windows.Forms.RadioButton();
            this.radioButtonInsNewFileNameBack = new System.Windows.Forms.RadioButton();
            this.radioButtonInsSubNumber = new System.Windows.Forms.RadioButton();
            this.radioButtonInsMark = new System.Windows.Forms.RadioButton();
            this.radioButtonInsNumber = new System.Windows.Forms.RadioButton();
            this.radioButtonInsNewFileNameForth = new System.Windows.Forms.RadioButton();
            this.tabPageAddition2 = new System.Windows.Forms.TabPage();
            this.groupBoxGroupOption = new System.Windows.Forms.GroupBox();
            this.checkBoxGroupSelect = new System.Windows.Forms.CheckBox();
            this.groupBoxGroupMode = new System.Windows.Forms.GroupBox();
            this.checkBoxGroupMode = new System.Windows.Forms.CheckBox();
            this.tabPageAddition3 = new System.Windows.Forms.TabPage();
            this.groupBoxDelete = new System.Windows.Forms.GroupBox();
            this.numericUpDownDeleteSize = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.checkBoxDelete = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDownDeletePos = new System.Windows.Forms.NumericUpDown();
            this.groupBoxInsert = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBoxInsert = new System.Windows.Forms.CheckBox();
            this.comboBoxInsert = new System.Windows.Forms.ExComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDownInsertPos = new System.Windows.Forms.NumericUpDown();
            this.groupBoxReplace = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.checkBoxReplace = new System.Windows.Forms.CheckBox();
            this.comboBoxReplace = new System.Windows.Forms.ExComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDownReplacePos = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownReplaceSize = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPageString1 = new System.Windows.Forms.TabPage();
            this.groupBoxStringExtension = new System.Windows.Forms.GroupBox();
            this.radioButtonStringExtensionLargeFirst = new System.Windows.Forms.RadioButton();
            this.radioButtonStringExtensionSmall = new System.Windows.Forms.RadioButton();
            this.radioButtonStringExtensionLarge = new System.Windows.Forms.RadioButton();
            this.radioButtonStringExtensionNon = new System.Windows.Forms.RadioButton();
            this.groupBoxStringFileName = new System.Windows.Forms.GroupBox();
            this.radioButtonStringFileNameLargeFirst = new System.Windows.Forms.RadioButton();
            this.radioButtonStringFileNameSmall = new System.Windows.Forms.RadioButton();
            this.radioButtonStringFileNameLarge = new System.Windows.Forms.RadioButton();
            this.radioButtonStringFileNameNon = new System.Windows.Forms.RadioButton();
            this.tabPageString2 = new System.Windows.Forms.TabPage();
            this.groupBoxStringType = new System.Windows.Forms.GroupBox();
            this.radioButtonStringTypeKatakana = new System.Windows.Forms.RadioButton();
            this.radioButtonStringTypeHiragana = new System.Windows.Forms.RadioButton();
            this.radioButtonStringTypeNon = new System.Windows.Forms.RadioButton();
            this.groupBoxStringSize = new System.Windows.Forms.GroupBox();
            this.radioButtonStringSizeHankaku = new System.Windows.Forms.RadioButton();
            this.radioButtonStringSizeZenkaku = new System.Windows.Forms.RadioButton();
            this.radioButtonStringSizeNon = new System.Windows.Forms.RadioButton();
            this.tabPageCreateTime = new System.Windows.Forms.TabPage();
            this.groupBoxCreateShiftTime = new System.Windows.Forms.GroupBox();
            this.numericUpDownCreateShiftSecond = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.buttonCreateShiftTimeClear = new System.Windows.Forms.Button();
            this.numericUpDownCreateShiftMinutes = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.numericUpDownCreateShiftTime = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBoxCreateTime = new System.Windows.Forms.GroupBox();
            this.radioButtonCreateFromTake = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateSetOldTime = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateSetNewTime = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateShiftTime = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateFromUpdate = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateCalendar = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateNon = new System.Windows.Forms.RadioButton();
            this.groupBoxCreateCalendar = new System.Windows.Forms.GroupBox();
            this.buttonCreateSetTakeTime = new System.Windows.Forms.Button();
            this.buttonCreateSetUpdateTime = new System.Windows.Forms.Button();
            this.dateTimePickerCreate = new System.Windows.Forms.DateTimePicker();
            this.buttonCreateNowDate = new System.Windows.Forms.Button();
            this.buttonCreateNowTime = new System.Windows.Forms.Button();
            this.buttonCreateZeroTime = new System.Windows.Forms.Button();
            this.tabPageUpdateTime = new System.Windows.Forms.TabPage();
            this.groupBoxUpdateTime = new System.Windows.Forms.GroupBox();
            this.radioButtonUpdateFromTake = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdateSetOldTime = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdateSetNewTime = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdateShiftTime = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdateFromCreate = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdateCalendar = new System.Windows.Forms.RadioButton();
            this.radioButtonUpdateNon = new System.Windows.Forms.RadioButton();
            this.groupBoxUpdateCalendar = new System.Windows.Forms.GroupBox();
            this.buttonUpdateSetTakeTime = new System.Windows.Forms.Button();
            this.buttonUpdateSetCreateTime = new System.Windows.Forms.Button();
            this.buttonUpdateZeroTime = new System.Windows.Forms.Button();
            this.buttonUpdateNowTime = new System.Windows.Forms.Button();
            this.buttonUpdateNowDate = new System.Windows.Forms.Button();
            this.dateTimePickerUpdate = new System.Windows.Forms.DateTimePicker();
            this.groupBoxUpdateShiftTime = new System.Windows.Forms.GroupBox();
            this.numericUpDownUpdateShiftSecond = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.buttonUpdateShiftTimeClear = new System.Windows.Forms.Button();
            this.numericUpDownUpdateShiftMinutes = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDownUpdateShiftTime = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPageTakeTime = new System.Windows.Forms.TabPage();
            this.groupBoxTakeCalendar = new System.Windows.Forms.GroupBox();
            this.buttonTakeSetUpdateTime = new System.Windows.Forms.Button();
            this.buttonTakeSetCreateTime = new System.Windows.Forms.Button();
            this.buttonTakeZeroTime = new System.Windows.Forms.Button();
            this.buttonTakeNowTime = new System.Windows.Forms.Button();
            this.buttonTakeNowDate = new System.Windows.Forms.Button();
            this.dateTimePickerTake = new System.Windows.Forms.DateTimePicker();
            this.groupBoxTakeShiftTime = new System.Windows.Forms.GroupBox();
            this.numericUpDownTakeShiftSecond = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.buttonTakeShiftTimeClear = new System.Windows.Forms.Button();
            this.numericUpDownTakeShiftMinutes = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.numericUpDownTakeShiftTime = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBoxTakeTime = new System.Windows.Forms.GroupBox();
            this.radioButtonTakeFromUpdate = new System.Windows.Forms.RadioButton();
            this.radioButtonTakeFromCreate = new System.Windows.Forms.RadioButton();
            this.radioButtonTakeCalendar = new System.Windows.Forms.RadioButton();
            this.radioButtonTakeShiftTime = new System.Windows.Forms.RadioButton();
            this.radioButtonTakeNon = new System.Windows.Forms.RadioButton();
            this.tabPageFileAttribute = new System.Windows.Forms.TabPage();
            this.groupBoxAttribute = new System.Windows.Forms.GroupBox();
            this.buttonAttributeClear = new System.Windows.Forms.Button();
            this.checkBoxAttrR = new System.Windows.Forms.CheckBox();
            this.checkBoxAttrH = new System.Windows.Forms.CheckBox();
            this.checkBoxAttrA = new System.Windows.Forms.CheckBox();
            this.checkBoxReadOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxHidden = new System.Windows.Forms.CheckBox();
            this.checkBoxArchive = new System.Windows.Forms.CheckBox();
            this.checkBoxFixNewFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteOldFile = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonOldFolder = new System.Windows.Forms.Button();
            this.buttonNewFolder = new System.Windows.Forms.Button();
            this.comboBoxOldFolder = new System.Windows.Forms.ExComboBox();
            this.comboBoxNewFolder = new System.Windows.Forms.ExComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogLogFile = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStripFile.SuspendLayout();
            this.toolStripFile.SuspendLayout();
            this.contextMenuStripEdit.SuspendLayout();
            this.toolStripEdit.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxMode.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageBasis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxSubNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIncSubNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigitSubNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartSubNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIncNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigitNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartNumber)).BeginInit();
            this.tabPageAddition1.SuspendLayout();
            this.groupBoxAlphabetSubNumber.SuspendLayout();
            this.groupBoxAlphabetNumber.SuspendLayout();
            this.groupBoxInsOldFileName.SuspendLayout();
            this.tabPageAddition2.SuspendLayout();
            this.groupBoxGroupOption.SuspendLayout();
            this.groupBoxGroupMode.SuspendLayout();
            this.tabPageAddition3.SuspendLayout();
            this.groupBoxDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeleteSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeletePos)).BeginInit();
            this.groupBoxInsert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInsertPos)).BeginInit();
            this.groupBoxReplace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplacePos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplaceSize)).BeginInit();
            this.tabPageString1.SuspendLayout();
            this.groupBoxStringExtension.SuspendLayout();
            this.groupBoxStringFileName.SuspendLayout();
            this.tabPageString2.SuspendLayout();
            this.groupBoxStringType.SuspendLayout();
            this.groupBoxStringSize.SuspendLayout();
            this.tabPageCreateTime.SuspendLayout();
            this.groupBoxCreateShiftTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCreateShiftSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCreateShiftMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCreateShiftTime)).BeginInit();
            this.groupBoxCreateTime.SuspendLayout();
            this.groupBoxCreateCalendar.SuspendLayout();
            this.tabPageUpdateTime.SuspendLayout();
            this.groupBoxUpdateTime.SuspendLayout();
            this.groupBoxUpdateCalendar.SuspendLayout();
            this.groupBoxUpdateShiftTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdateShiftSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdateShiftMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdateShiftTime)).BeginInit();
            this.tabPageTakeTime.SuspendLayout();
            this.groupBoxTakeCalendar.SuspendLayout();
            this.groupBoxTakeShiftTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTakeShiftSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTakeShiftMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTakeShiftTime)).BeginInit();
            this.groupBoxTakeTime.SuspendLayout();
            this.tabPageFileAttribute.SuspendLayout();
            this.groupBoxAttribute.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileMenu,
            this.toolStripMenuItemEditMenu,
            this.toolStripMenuItemListMenu,
            this.toolStripMenuItemOptionMenu,
            this.toolStripMenuItemExecuteMenu,
            this.toolStripMenuItemHelpMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(754, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFileMenu
            // 
            this.toolStripMenuItemFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOldFolderOpen,
            this.toolStripMenuItemNewFolderOpen,
            this.toolStripSeparator11,
            this.toolStripMenuItemSettingOpen,
            this.toolStripMenuItemSettingSave,
            this.toolStripMenuItemSettingSaveAs,
            this.toolStripSeparator12,
            this.toolStripMenuItemExit});
            this.toolStripMenuItemFileMenu.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItemFileMenu.Name = "toolStripMenuItemFileMenu";
            this.toolStripMenuItemFileMenu.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemFileMenu.Text = "ファイル(&F)";
            // 
            // toolStripMenuItemOldFolderOpen
            // 
            this.toolStripMenuItemOldFolderOpen.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItemOldFolderOpen.Image = global::fRename.Properties.Resources.FolderOpenOld;
            this.toolStripMenuItemOldFolderOpen.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemOldFolderOpen.Name = "toolStripMenuItemOldFolderOpen";
            this.toolStripMenuItemOldFolderOpen.Size = new System.Drawing.Size(310, 22);
            this.toolStripMenuItemOldFolderOpen.Text = "変換元フォルダの設定(&O)";
            this.toolStripMenuItemOldFolderOpen.Click += new System.EventHandler(this.buttonOldFolder_Click);
            // 
            // toolStripMenuItemNewFolderOpen
            // 
            this.toolStripMenuItemNewFolderOpen.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItemNewFolderOpen.Image = global::fRename.Properties.Resources.FolderOpenNew;
            this.toolStripMenuItemNewFolderOpen.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemNewFolderOpen.Name = "toolStripMenuItemNewFolderOpen";
            this.toolStripMenuItemNewFolderOpen.Size = new System.Drawing.Size(310, 22);
            this.toolStripMenuItemNewFolderOpen.Text = "変換先フォルダの設定(&N)";
            this.toolStripMenuItemNewFolderOpen.Click += new System.EventHandler(this.buttonNewFolder_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(307, 6);
            // 
            // toolStripMenuItemSettingOpen
            // 
            this.toolStripMenuItemSettingOpen.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItemSettingOpen.Image = global::fRename.Properties.Resources.FileLoad;
            this.toolStripMenuItemSettingOpen.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemSettingOpen.Name = "toolStripMenuItemSettingOpen";
            this.toolStripMenuItemSettingOpen.Size = new System.Drawing.Size(310, 22);
            this.toolStripMenuItemSettingOpen.Text = "ユーザ設定ファイルを開く(&L)";
            this.toolStripMenuItemSettingOpen.Click += new System.EventHandler(this.toolStripButtonSettingOpen_Click);
            // 
            // toolStripMenuItemSettingSave
            // 
            this.toolStripMenuItemSettingSave.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItemSettingSave.Image = global::fRename.Properties.Resources.FileSave;
            this.toolStripMenuItemSettingSave.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemSettingSave.Name = "toolStripMenuItemSettingSave";
            this.toolStripMenuItemSettingSave.Size = new System.Drawing.Size(310, 22);
            this.toolStripMenuItemSettingSave.Text = "ユーザ設定ファイルの保存(&S)";
            this.toolStripMenuItemSettingSave.Click += new System.EventHandler(this.toolStripButtonSettingSave_Click);
            // 
            // toolStripMenuItemSettingSaveAs
            // 
            this.toolStripMenuItemSettingSaveAs.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItemSettingSaveAs.Image = global::fRename.Properties.Resources.FileSaveAs;
            this.toolStripMenuItemSettingSaveAs.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemSettingSaveAs.Name = "toolStripMenuItemSettingSaveAs";
            this.toolStripMenuItemSettingSaveAs.Size = new System.Drawing.Size(310, 22);
            this.toolStripMenuItemSettingSaveAs.Text = "ユーザ設定ファイルに名前を付けて保存(&A)";
            this.toolStripMenuItemSettingSaveAs.Click += new System.EventHandler(this.toolStripButtonSettingSaveAs_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(307, 6);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItemExit.Image = global::fRename.Properties.Resources.Exit;
            this.toolStripMenuItemExit.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(310, 22);
            this.toolStripMenuItemExit.Text = "終了(&X)";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripButtonExit_Click);
            // 
            // toolStripMenuItemEditMenu
            // 
            this.toolStripMenuItemEditMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileCopy,
            this.toolStripMenuItemFileMove,
            this.toolStripMenuItemFileDelete,
            this.toolStripSeparator13,
            this.toolStripMenuItemFileRename});
            this.toolStripMenuItemEditMenu.Name = "toolStripMenuItemEditMenu";
            this.toolStripMenuItemEditMenu.Size = new System.Drawing.Size(61, 22);
            this.toolStripMenuItemEditMenu.Text = "編集(&E)";
            // 
            // toolStripMenuItemFileCopy
            // 
            this.toolStripMenuItemFileCopy.Image = global::fRename.Properties.Resources.FileCopy;
            this.toolStripMenuItemFileCopy.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemFileCopy.Name = "toolStripMenuItemFileCopy";
            this.toolStripMenuItemFileCopy.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemFileCopy.Text = "コピー(&C)";
            this.toolStripMenuItemFileCopy.Click += new System.EventHandler(this.toolStripButtonFileCopy_Click);
            // 
            // toolStripMenuItemFileMove
            // 
            this.toolStripMenuItemFileMove.Image = global::fRename.Properties.Resources.FileMove;
            this.toolStripMenuItemFileMove.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemFileMove.Name = "toolStripMenuItemFileMove";
            this.toolStripMenuItemFileMove.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemFileMove.Text = "移動(&M)";
            this.toolStripMenuItemFileMove.Click += new System.EventHandler(this.toolStripButtonFileMove_Click);
            // 
            // toolStripMenuItemFileDelete
            // 
            this.toolStripMenuItemFileDelete.Image = global::fRename.Properties.Resources.FileDelete;
            this.toolStripMenuItemFileDelete.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemFileDelete.Name = "toolStripMenuItemFileDelete";
            this.toolStripMenuItemFileDelete.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemFileDelete.Text = "削除(D)";
            this.toolStripMenuItemFileDelete.Click += new System.EventHandler(this.toolStripButtonFileDelete_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(151, 6);
            // 
            // toolStripMenuItemFileRename
            // 
            this.toolStripMenuItemFileRename.Image = global::fRename.Properties.Resources.FileRename;
            this.toolStripMenuItemFileRename.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemFileRename.Name = "toolStripMenuItemFileRename";
            this.toolStripMenuItemFileRename.Size = new System.Drawing.Size(154, 22);
            this.toolStripMenuItemFileRename.Text = "名前の変更(R)";
            this.toolStripMenuItemFileRename.Click += new System.EventHandler(this.toolStripButtonFileRename_Click);
            // 
            // toolStripMenuItemListMenu
            // 
            this.toolStripMenuItemListMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemListSelect,
            this.toolStripMenuItemListSelectAll,
            this.toolStripSeparator14,
            this.toolStripMenuItemListDelete,
            this.toolStripMenuItemListDeleteAll,
            this.toolStripSeparator15,
            this.toolStripMenuItemListReset});
            this.toolStripMenuItemListMenu.Name = "toolStripMenuItemListMenu";
            this.toolStripMenuItemListMenu.Size = new System.Drawing.Size(73, 22);
            this.toolStripMenuItemListMenu.Text = "リスト(&L)";
            // 
            // toolStripMenuItemListSelect
            // 
            this.toolStripMenuItemListSelect.Image = global::fRename.Properties.Resources.ListSelect;
            this.toolStripMenuItemListSelect.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemListSelect.Name = "toolStripMenuItemListSelect";
            this.toolStripMenuItemListSelect.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemListSelect.Text = "選択(S)";
            this.toolStripMenuItemListSelect.Click += new System.EventHandler(this.toolStripButtonListSelect_Click);
            // 
            // toolStripMenuItemListSelectAll
            // 
            this.toolStripMenuItemListSelectAll.Image = global::fRename.Properties.Resources.ListSelectAll;
            this.toolStripMenuItemListSelectAll.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemListSelectAll.Name = "toolStripMenuItemListSelectAll";
            this.toolStripMenuItemListSelectAll.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemListSelectAll.Text = "全て選択(&X)";
            this.toolStripMenuItemListSelectAll.Click += new System.EventHandler(this.toolStripButtonListSelectAll_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(163, 6);
            // 
            // toolStripMenuItemListDelete
            // 
            this.toolStripMenuItemListDelete.Image = global::fRename.Properties.Resources.ListDelete;
            this.toolStripMenuItemListDelete.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemListDelete.Name = "toolStripMenuItemListDelete";
            this.toolStripMenuItemListDelete.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemListDelete.Text = "選択解除(&D)";
            this.toolStripMenuItemListDelete.Click += new System.EventHandler(this.toolStripButtonListDelete_Click);
            // 
            // toolStripMenuItemListDeleteAll
            // 
            this.toolStripMenuItemListDeleteAll.Image = global::fRename.Properties.Resources.ListDeleteAll;
            this.toolStripMenuItemListDeleteAll.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemListDeleteAll.Name = "toolStripMenuItemListDeleteAll";
            this.toolStripMenuItemListDeleteAll.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemListDeleteAll.Text = "全て選択解除(Y)";
            this.toolStripMenuItemListDeleteAll.Click += new System.EventHandler(this.toolStripButtonListDeleteAll_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(163, 6);
            // 
            // toolStripMenuItemListReset
            // 
            this.toolStripMenuItemListReset.Image = global::fRename.Properties.Resources.ListUpdate;
            this.toolStripMenuItemListReset.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemListReset.Name = "toolStripMenuItemListReset";
            this.toolStripMenuItemListReset.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemListReset.Text = "リセット(&R)";
            this.toolStripMenuItemListReset.Click += new System.EventHandler(this.toolStripButtonListUpdate_Click);
            // 
            // toolStripMenuItemOptionMenu
            // 
            this.toolStripMenuItemOptionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOption,
            this.toolStripSeparator16,
            this.toolStripMenuItemInitialize,
            this.toolStripSeparator25,
            this.toolStripMenuItemClearSettingFile});
            this.toolStripMenuItemOptionMenu.Name = "toolStripMenuItemOptionMenu";
            this.toolStripMenuItemOptionMenu.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItemOptionMenu.Text = "オプション(&O)";
            // 
            // toolStripMenuItemOption
            // 
            this.toolStripMenuItemOption.Image = global::fRename.Properties.Resources.Option;
            this.toolStripMenuItemOption.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemOption.Name = "toolStripMenuItemOption";
            this.toolStripMenuItemOption.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItemOption.Text = "設定(&S)";
            this.toolStripMenuItemOption.Click += new System.EventHandler(this.toolStripButtonOption_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(247, 6);
            // 
            // toolStripMenuItemInitialize
            // 
            this.toolStripMenuItemInitialize.Image = global::fRename.Properties.Resources.UserSettingClear;
            this.toolStripMenuItemInitialize.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemInitialize.Name = "toolStripMenuItemInitialize";
            this.toolStripMenuItemInitialize.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItemInitialize.Text = "変換設定項目を初期化する(&I)";
            this.toolStripMenuItemInitialize.Click += new System.EventHandler(this.toolStripButtonInit_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(247, 6);
            // 
            // toolStripMenuItemClearSettingFile
            // 
            this.toolStripMenuItemClearSettingFile.Name = "toolStripMenuItemClearSettingFile";
            this.toolStripMenuItemClearSettingFile.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItemClearSettingFile.Text = "ユーザ設定一覧を初期化する(&C)";
            this.toolStripMenuItemClearSettingFile.Click += new System.EventHandler(this.toolStripMenuItemClearSettingFile_Click);
            // 
            // toolStripMenuItemExecuteMenu
            // 
            this.toolStripMenuItemExecuteMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExecute,
            this.toolStripSeparator17,
            this.toolStripMenuItemUndo,
            this.toolStripSeparator3,
            this.toolStripMenuItemLogFileOpen});
            this.toolStripMenuItemExecuteMenu.Name = "toolStripMenuItemExecuteMenu";
            this.toolStripMenuItemExecuteMenu.Size = new System.Drawing.Size(62, 22);
            this.toolStripMenuItemExecuteMenu.Text = "実行(&R)";
            // 
            // toolStripMenuItemExecute
            // 
            this.toolStripMenuItemExecute.Image = global::fRename.Properties.Resources.Exec;
            this.toolStripMenuItemExecute.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemExecute.Name = "toolStripMenuItemExecute";
            this.toolStripMenuItemExecute.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemExecute.Text = "変換処理(&R)";
            this.toolStripMenuItemExecute.Click += new System.EventHandler(this.toolStripButtonExecute_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(186, 6);
            // 
            // toolStripMenuItemUndo
            // 
            this.toolStripMenuItemUndo.Image = global::fRename.Properties.Resources.Undo;
            this.toolStripMenuItemUndo.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemUndo.Name = "toolStripMenuItemUndo";
            this.toolStripMenuItemUndo.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemUndo.Text = "変換を元に戻す(&U)";
            this.toolStripMenuItemUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(186, 6);
            // 
            // toolStripMenuItemLogFileOpen
            // 
            this.toolStripMenuItemLogFileOpen.Image = global::fRename.Properties.Resources.LogFileOpen;
            this.toolStripMenuItemLogFileOpen.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemLogFileOpen.Name = "toolStripMenuItemLogFileOpen";
            this.toolStripMenuItemLogFileOpen.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItemLogFileOpen.Text = "変換ログを読込む(&L)";
            this.toolStripMenuItemLogFileOpen.Click += new System.EventHandler(this.toolStripButtonLogFileOpen_Click);
            // 
            // toolStripMenuItemHelpMenu
            // 
            this.toolStripMenuItemHelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelp,
            this.toolStripMenuItemHomePage,
            this.toolStripSeparator18,
            this.toolStripMenuItemVersion});
            this.toolStripMenuItemHelpMenu.Name = "toolStripMenuItemHelpMenu";
            this.toolStripMenuItemHelpMenu.Size = new System.Drawing.Size(75, 22);
            this.toolStripMenuItemHelpMenu.Text = "ヘルプ(&H)";
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Image = global::fRename.Properties.Resources.Help;
            this.toolStripMenuItemHelp.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemHelp.Text = "ヘルプの表示(&V)";
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // toolStripMenuItemHomePage
            // 
            this.toolStripMenuItemHomePage.Image = global::fRename.Properties.Resources.Home;
            this.toolStripMenuItemHomePage.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemHomePage.Name = "toolStripMenuItemHomePage";
            this.toolStripMenuItemHomePage.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemHomePage.Text = "サポートページ(&S)";
            this.toolStripMenuItemHomePage.Click += new System.EventHandler(this.toolStripButtonHomePage_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItemVersion
            // 
            this.toolStripMenuItemVersion.Image = global::fRename.Properties.Resources.version;
            this.toolStripMenuItemVersion.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripMenuItemVersion.Name = "toolStripMenuItemVersion";
            this.toolStripMenuItemVersion.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItemVersion.Text = "バージョン情報(&A)";
            this.toolStripMenuItemVersion.Click += new System.EventHandler(this.toolStripMenuItemVersion_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFileCopy,
            this.toolStripButtonFileMove,
            this.toolStripButtonFileDelete,
            this.toolStripButtonFileRename,
            this.toolStripSeparator1,
            this.toolStripButtonOption,
            this.toolStripButtonInit,
            this.toolStripSeparator2,
            this.toolStripButtonLogFileOpen,
            this.toolStripSeparator23,
            this.toolStripButtonUndo,
            this.toolStripSeparator4,
            this.toolStripButtonExecute,
            this.toolStripSeparator5,
            this.toolStripButtonSettingOpen,
            this.toolStripButtonSettingSave,
            this.toolStripButtonSettingSaveAs,
            this.toolStripLabel1,
            this.toolStripComboBoxSettingList,
            this.toolStripSeparator7,
            this.toolStripButtonHelp,
            this.toolStripButtonHomePage,
            this.toolStripSeparator6,
            this.toolStripButtonExit});
            this.toolStripMain.Location = new System.Drawing.Point(0, 28);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(754, 26);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonFileCopy
            // 
            this.toolStripButtonFileCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileCopy.Image = global::fRename.Properties.Resources.FileCopy;
            this.toolStripButtonFileCopy.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonFileCopy.Name = "toolStripButtonFileCopy";
            this.toolStripButtonFileCopy.Size = new System.Drawing.Size(23, 23);
            this.toolStripButtonFileCopy.Text = "toolStripButton1";
            this.toolStripButtonFileCopy.ToolTipText = "ファイルのコピー";
            this.toolStripButtonFileCopy.Click += new System.EventHandler(this.toolStripButtonFileCopy_Click);
            // 
            // toolStripButtonFileMove
            // 
            this.toolStripButtonFileMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileMove.Image = global::fRename.Properties.Resources.FileMove;
            this.toolStripButtonFileMove.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonFileMove.Name = "toolStripButtonFileMove";
            this.toolStripButtonFileMove.Size = new System.Drawing.Size(23, 23);
            this.toolStripButtonFileMove.Text = "toolStripButton2";
            this.toolStripButtonFileMove.ToolTipText = "ファイルの移動";
            this.toolStripButtonFileMove.Click += new System.EventHandler(this.toolStripButtonFileMove_Click);
            // 
            // toolStripButtonFileDelete
            // 
            this.toolStripButtonFileDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileDelete.Image = global::fRename.Properties.Resources.FileDelete;
            this.toolStripButtonFileDelete.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonFileDelete.Name = "toolStripButtonFileDelete";
            this.toolStripButtonFileDelete.Size = new System.Drawing.Size(23, 23);
            this.toolStripButtonFileDelete.Text = "toolStripButton3";
            this.toolStripButtonFileDelete.ToolTipText = "ファイルの削除";
            this.toolStripButtonFileDelete.Click += new System.EventHandler(this.toolStripButtonFileDelete_Click);
            // 
            // toolStripButtonFileRename
            // 
            this.toolStripButtonFileRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileRename.Image = global::fRename.Properties.Resources.FileRename;
            this.toolStripButtonFileRename.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonFileRename.Name = "toolStripButtonFileRename";
            this.toolStripButtonFileRename.Size = new System.Drawing.Size(23, 23);
            this.toolStripButtonFileRename.Text = "toolStripButton4";
            this.toolStripButtonFileRename.ToolTipText = "ファイル名の変更";
            this.toolStripButtonFileRename.Click += new System.EventHandler(this.toolStripButtonFileRename_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButtonOption
            // 
            this.toolStripButtonOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOption.Image = global::fRename.Properties.Resources.Option;
            this.toolStripButtonOption.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonOption.Name = "toolStripButtonOption";
            this.toolStripButtonOption.Size = new System.Drawing.Size(23, 23);
            this.toolStripButtonOption.Text = "toolStripButton5";
            this.toolStripButtonOption.ToolTipText = "オプションの設定";
            this.toolStripButtonOption.Click += new System.EventHandler(this.toolStripButtonOption_Click);
            // 
            // toolStripButtonInit
            // 
            this.toolStripButtonInit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInit.Image = global::fRename.Properties.Resources.UserSettingClear;
            this.toolStripButtonInit.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonInit.Name = "toolStripButtonInit";
            this.toolStripButtonInit.Size = new System.Drawing.Size(23, 23);
            this.toolStripButtonInit.Text = "toolStripButton6";
            this.toolStripButtonInit.ToolTipText = "変換設定項目の初期化";
            this.toolStripButtonInit.Click += new System.EventHandler(this.toolStripButtonInit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButtonLogFileOpen
            // 
            this.toolStripButtonLogFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLogFileOpen.Image")));
            this.toolStripButtonLogFileOpen.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonLogFileOpen.Name = "toolStripButtonLogFileOpen";
            this.toolStripButtonLogFileOpen.Size = new System.Drawing.Size(52, 23);
            this.toolStripButtonLogFileOpen.Text = "ログ";
            this.toolStripButtonLogFileOpen.ToolTipText = "変換ログファイルの読込み";
            this.toolStripButtonLogFileOpen.Click += new System.EventHandler(this.toolStripButtonLogFileOpen_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.Image = global::fRename.Properties.Resources.Undo;
            this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Size = new System.Drawing.Size(52, 23);
            this.toolStripButtonUndo.Text = "戻す";
            this.toolStripButtonUndo.ToolTipText = "ファイル名を元に戻す";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButtonExecute
            // 
            this.toolStripButtonExecute.Image = global::fRename.Properties.Resources.Exec;
            this.toolStripButtonExecute.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripButtonExecute.Name = "toolStripButtonExecute";
            this.toolStripButtonExecute.Size = new System.Drawing.Size(52, 23);
            this.toolStripButtonExecute.Text = "変換";
            this.toolStripButtonExecute.ToolTipText = "変換処理の実行";
            this.toolStripButtonExecute.Click += new System.EventHandler(this.toolStripButtonExecute_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButtonSettingOpen
            // 
            this.toolStripButtonSettingOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSettingOpen.Image = global::fRename.Properties.Resources.FileLoad;
            this.toolStripButtonSettingOpen.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.InitializeComponentLists();
            this.InitializeComponentRuleTabs();
            this.InitializeComponentDateTabsAndFolders();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOldFolderOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNewFolderOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettingOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettingSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettingSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileMove;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileRename;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListSelect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemListReset;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOptionMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInitialize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClearSettingFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExecuteMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExecute;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLogFileOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHomePage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVersion;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileCopy;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileMove;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOption;
        private System.Windows.Forms.ToolStripButton toolStripButtonInit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogFileOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton toolStripButtonUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonExecute;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettingOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettingSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettingSaveAs;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSettingList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripButton toolStripButtonHomePage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelOldItemCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelTmpItemCount;
        private System.Windows.Forms.ToolStripProgressBar toolStripStatusProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView listViewFile;
        private System.Windows.Forms.ColumnHeader FName;
        private System.Windows.Forms.ColumnHeader FPath;
        private System.Windows.Forms.ColumnHeader FSize;
        private System.Windows.Forms.ColumnHeader FKind;
        private System.Windows.Forms.ColumnHeader FCreate;
        private System.Windows.Forms.ColumnHeader FUpdate;
        private System.Windows.Forms.ColumnHeader FTake;
        private System.Windows.Forms.ColumnHeader FArchive;
        private System.Windows.Forms.ColumnHeader FCompressed;
        private System.Windows.Forms.ColumnHeader FDirectory;
        private System.Windows.Forms.ColumnHeader FHidden;
        private System.Windows.Forms.ColumnHeader FNormal;
        private System.Windows.Forms.ColumnHeader FReadOnly;
        private System.Windows.Forms.ColumnHeader FSystem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListSelect;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMFileCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMFileMove;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMFileDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMFileRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMFileExec;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGetExif;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStripFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonPreFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxWildCard;
        private System.Windows.Forms.ToolStripButton toolStripButtonListUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonSelectType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButtonListSelect;
        private System.Windows.Forms.ToolStripButton toolStripButtonListSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonColumnsFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF00;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF01;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF02;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF03;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF04;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF05;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF06;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF07;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF08;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF09;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemF13;
        private System.Windows.Forms.ListView listViewEdit;
        private System.Windows.Forms.ColumnHeader EOldName;
        private System.Windows.Forms.ColumnHeader EOldPath;
        private System.Windows.Forms.ColumnHeader EOldSize;
        private System.Windows.Forms.ColumnHeader EOldKind;
        private System.Windows.Forms.ColumnHeader ENewName;
        private System.Windows.Forms.ColumnHeader ENewPath;
        private System.Windows.Forms.ColumnHeader EOldCreate;
        private System.Windows.Forms.ColumnHeader ENewCreate;
        private System.Windows.Forms.ColumnHeader EOldUpdate;
        private System.Windows.Forms.ColumnHeader ENewUpdate;
        private System.Windows.Forms.ColumnHeader EOldTake;
        private System.Windows.Forms.ColumnHeader ENewTake;
        private System.Windows.Forms.ColumnHeader EOldArchive;
        private System.Windows.Forms.ColumnHeader EOldCompressed;
        private System.Windows.Forms.ColumnHeader EOldDirectory;
        private System.Windows.Forms.ColumnHeader EOldHidden;
        private System.Windows.Forms.ColumnHeader EOldNormal;
        private System.Windows.Forms.ColumnHeader EOldReadOnly;
        private System.Windows.Forms.ColumnHeader EOldSystem;
        private System.Windows.Forms.ColumnHeader ENewArchive;
        private System.Windows.Forms.ColumnHeader ENewDirectory;
        private System.Windows.Forms.ColumnHeader ENewHidden;
        private System.Windows.Forms.ColumnHeader ENewReadOnly;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEdit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListDelete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListTop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListUp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListInsert;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListDown;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCMListBottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStrip toolStripEdit;
        private System.Windows.Forms.ToolStripButton toolStripButtonListDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonListDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButtonListTop;
        private System.Windows.Forms.ToolStripButton toolStripButtonListUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonListInsert;
        private System.Windows.Forms.ToolStripButton toolStripButtonListDown;
        private System.Windows.Forms.ToolStripButton toolStripButtonListBottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonColumnsEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE00;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE01;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE02;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE03;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE04;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE05;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE06;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE07;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE08;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE09;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemE21;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.RadioButton radioButtonModeTime;
        private System.Windows.Forms.RadioButton radioButtonModeString;
        private System.Windows.Forms.RadioButton radioButtonModeAdd;
        private System.Windows.Forms.RadioButton radioButtonModeReplace;
        private System.Windows.Forms.RadioButton radioButtonModeAll;
        private System.Windows.Forms.RadioButton radioButtonModeExtension;
        private System.Windows.Forms.RadioButton radioButtonModeFileName;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageBasis;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxSubNumber;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ExComboBox comboBoxNewString;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ExComboBox comboBoxMark;
        private System.Windows.Forms.CheckBox checkBoxUseSubNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ExComboBox comboBoxOldString;
        private System.Windows.Forms.NumericUpDown numericUpDownIncSubNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownDigitSubNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownStartSubNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownIncNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownDigitNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownStartNumber;
        private System.Windows.Forms.ExComboBox comboBoxExtension;
        private System.Windows.Forms.ExComboBox comboBoxFileNameBack;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ExComboBox comboBoxFileNameForth;
        private System.Windows.Forms.TabPage tabPageAddition1;
        private System.Windows.Forms.GroupBox groupBoxAlphabetSubNumber;
        private System.Windows.Forms.RadioButton radioButtonAlphabetSubNumberSmall;
        private System.Windows.Forms.RadioButton radioButtonAlphabetSubNumberLarge;
        private System.Windows.Forms.RadioButton radioButtonAlphabetSubNumberNon;
        private System.Windows.Forms.GroupBox groupBoxAlphabetNumber;
        private System.Windows.Forms.RadioButton radioButtonAlphabetNumberSmall;
        private System.Windows.Forms.RadioButton radioButtonAlphabetNumberLarge;
        private System.Windows.Forms.RadioButton radioButtonAlphabetNumberNon;
        private System.Windows.Forms.GroupBox groupBoxInsOldFileName;
        private System.Windows.Forms.RadioButton radioButtonInsNon;
        private System.Windows.Forms.RadioButton radioButtonInsExtension;
        private System.Windows.Forms.RadioButton radioButtonInsNewFileNameBack;
        private System.Windows.Forms.RadioButton radioButtonInsSubNumber;
        private System.Windows.Forms.RadioButton radioButtonInsMark;
        private System.Windows.Forms.RadioButton radioButtonInsNumber;
        private System.Windows.Forms.RadioButton radioButtonInsNewFileNameForth;
        private System.Windows.Forms.TabPage tabPageAddition2;
        private System.Windows.Forms.GroupBox groupBoxGroupOption;
        private System.Windows.Forms.CheckBox checkBoxGroupSelect;
        private System.Windows.Forms.GroupBox groupBoxGroupMode;
        private System.Windows.Forms.CheckBox checkBoxGroupMode;
        private System.Windows.Forms.TabPage tabPageAddition3;
        private System.Windows.Forms.GroupBox groupBoxDelete;
        private System.Windows.Forms.NumericUpDown numericUpDownDeleteSize;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox checkBoxDelete;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numericUpDownDeletePos;
        private System.Windows.Forms.GroupBox groupBoxInsert;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBoxInsert;
        private System.Windows.Forms.ExComboBox comboBoxInsert;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDownInsertPos;
        private System.Windows.Forms.GroupBox groupBoxReplace;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox checkBoxReplace;
        private System.Windows.Forms.ExComboBox comboBoxReplace;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDownReplacePos;
        private System.Windows.Forms.NumericUpDown numericUpDownReplaceSize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPageString1;
        private System.Windows.Forms.GroupBox groupBoxStringExtension;
        private System.Windows.Forms.RadioButton radioButtonStringExtensionLargeFirst;
        private System.Windows.Forms.RadioButton radioButtonStringExtensionSmall;
        private System.Windows.Forms.RadioButton radioButtonStringExtensionLarge;
        private System.Windows.Forms.RadioButton radioButtonStringExtensionNon;
        private System.Windows.Forms.GroupBox groupBoxStringFileName;
        private System.Windows.Forms.RadioButton radioButtonStringFileNameLargeFirst;
        private System.Windows.Forms.RadioButton radioButtonStringFileNameSmall;
        private System.Windows.Forms.RadioButton radioButtonStringFileNameLarge;
        private System.Windows.Forms.RadioButton radioButtonStringFileNameNon;
        private System.Windows.Forms.TabPage tabPageString2;
        private System.Windows.Forms.GroupBox groupBoxStringType;
        private System.Windows.Forms.RadioButton radioButtonStringTypeKatakana;
        private System.Windows.Forms.RadioButton radioButtonStringTypeHiragana;
        private System.Windows.Forms.RadioButton radioButtonStringTypeNon;
        private System.Windows.Forms.GroupBox groupBoxStringSize;
        private System.Windows.Forms.RadioButton radioButtonStringSizeHankaku;
        private System.Windows.Forms.RadioButton radioButtonStringSizeZenkaku;
        private System.Windows.Forms.RadioButton radioButtonStringSizeNon;
        private System.Windows.Forms.TabPage tabPageCreateTime;
        private System.Windows.Forms.GroupBox groupBoxCreateShiftTime;
        private System.Windows.Forms.NumericUpDown numericUpDownCreateShiftSecond;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button buttonCreateShiftTimeClear;
        private System.Windows.Forms.NumericUpDown numericUpDownCreateShiftMinutes;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numericUpDownCreateShiftTime;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBoxCreateTime;
        private System.Windows.Forms.RadioButton radioButtonCreateFromTake;
        private System.Windows.Forms.RadioButton radioButtonCreateSetOldTime;
        private System.Windows.Forms.RadioButton radioButtonCreateSetNewTime;
        private System.Windows.Forms.RadioButton radioButtonCreateShiftTime;
        private System.Windows.Forms.RadioButton radioButtonCreateFromUpdate;
        private System.Windows.Forms.RadioButton radioButtonCreateCalendar;
        private System.Windows.Forms.RadioButton radioButtonCreateNon;
        private System.Windows.Forms.GroupBox groupBoxCreateCalendar;
        private System.Windows.Forms.Button buttonCreateSetTakeTime;
        private System.Windows.Forms.Button buttonCreateSetUpdateTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerCreate;
        private System.Windows.Forms.Button buttonCreateNowDate;
        private System.Windows.Forms.Button buttonCreateNowTime;
        private System.Windows.Forms.Button buttonCreateZeroTime;
        private System.Windows.Forms.TabPage tabPageUpdateTime;
        private System.Windows.Forms.GroupBox groupBoxUpdateTime;
        private System.Windows.Forms.RadioButton radioButtonUpdateFromTake;
        private System.Windows.Forms.RadioButton radioButtonUpdateSetOldTime;
        private System.Windows.Forms.RadioButton radioButtonUpdateSetNewTime;
        private System.Windows.Forms.RadioButton radioButtonUpdateShiftTime;
        private System.Windows.Forms.RadioButton radioButtonUpdateFromCreate;
        private System.Windows.Forms.RadioButton radioButtonUpdateCalendar;
        private System.Windows.Forms.RadioButton radioButtonUpdateNon;
        private System.Windows.Forms.GroupBox groupBoxUpdateCalendar;
        private System.Windows.Forms.Button buttonUpdateSetTakeTime;
        private System.Windows.Forms.Button buttonUpdateSetCreateTime;
        private System.Windows.Forms.Button buttonUpdateZeroTime;
        private System.Windows.Forms.Button buttonUpdateNowTime;
        private System.Windows.Forms.Button buttonUpdateNowDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerUpdate;
        private System.Windows.Forms.GroupBox groupBoxUpdateShiftTime;
        private System.Windows.Forms.NumericUpDown numericUpDownUpdateShiftSecond;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button buttonUpdateShiftTimeClear;
        private System.Windows.Forms.NumericUpDown numericUpDownUpdateShiftMinutes;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDownUpdateShiftTime;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabPage tabPageTakeTime;
        private System.Windows.Forms.GroupBox groupBoxTakeCalendar;
        private System.Windows.Forms.Button buttonTakeSetUpdateTime;
        private System.Windows.Forms.Button buttonTakeSetCreateTime;
        private System.Windows.Forms.Button buttonTakeZeroTime;
        private System.Windows.Forms.Button buttonTakeNowTime;
        private System.Windows.Forms.Button buttonTakeNowDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerTake;
        private System.Windows.Forms.GroupBox groupBoxTakeShiftTime;
        private System.Windows.Forms.NumericUpDown numericUpDownTakeShiftSecond;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button buttonTakeShiftTimeClear;
        private System.Windows.Forms.NumericUpDown numericUpDownTakeShiftMinutes;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown numericUpDownTakeShiftTime;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBoxTakeTime;
        private System.Windows.Forms.RadioButton radioButtonTakeFromUpdate;
        private System.Windows.Forms.RadioButton radioButtonTakeFromCreate;
        private System.Windows.Forms.RadioButton radioButtonTakeCalendar;
        private System.Windows.Forms.RadioButton radioButtonTakeShiftTime;
        private System.Windows.Forms.RadioButton radioButtonTakeNon;
        private System.Windows.Forms.TabPage tabPageFileAttribute;
        private System.Windows.Forms.GroupBox groupBoxAttribute;
        private System.Windows.Forms.Button buttonAttributeClear;
        private System.Windows.Forms.CheckBox checkBoxAttrR;
        private System.Windows.Forms.CheckBox checkBoxAttrH;
        private System.Windows.Forms.CheckBox checkBoxAttrA;
        private System.Windows.Forms.CheckBox checkBoxReadOnly;
        private System.Windows.Forms.CheckBox checkBoxHidden;
        private System.Windows.Forms.CheckBox checkBoxArchive;
        private System.Windows.Forms.CheckBox checkBoxFixNewFolder;
        private System.Windows.Forms.CheckBox checkBoxDeleteOldFile;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonOldFolder;
        private System.Windows.Forms.Button buttonNewFolder;
        private System.Windows.Forms.ExComboBox comboBoxOldFolder;
        private System.Windows.Forms.ExComboBox comboBoxNewFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialogLogFile;
        private ListViewColumnSorter columnSorterFile;
        private ListViewColumnSorter columnSorterEdit;
        private wmode g_write;
        private System.DateTime g_finishTime;
        private bool g_labelEdit;
        private string g_labelText;
        private bool g_editListOn;
    }
}
