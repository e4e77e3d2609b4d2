/*
 * A tabbed options dialog that copies the main form's g_option values into its controls when
 * built, lets the user edit them, and writes them back into g_option only when the update button
 * runs getValue. Each radio group holds one integer setting: the start-up format mode (0 to 2)
 * through a switch, and the save mode and capture-time source through the checked button's
 * TabIndex. The column tab keeps each column's width and position as text in hidden list view
 * sub-items, which are parsed back with int.Parse. Several buttons act on the main form at once,
 * whatever the user clicks afterwards: resetting all options (which also saves the option file),
 * resetting conversion values, clearing input history, clearing the user setting list and
 * resetting the layout. The constructor clears g_option.flgTakeTime, and the update handler sets
 * it only when the chosen capture-time source differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;

namespace fRename
{
    /// <summary>
    /// fRename オプションダイアログクラス
    /// </summary>
    public class DlgOption : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControlOption;
        private System.Windows.Forms.TabPage tabPageDefault1;
        private System.Windows.Forms.TabPage tabPageValue;
        private System.Windows.Forms.TabPage tabPageDefault3;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// One folder browser serves all three folder buttons, so each click handler sets its
        /// Description and ShowNewFolderButton before showing it, and SelectedPath carries over
        /// from the previous pick.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonClearHistory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.Button buttonInitValue;
        private System.Windows.Forms.TabPage tabPageDefault2;
        private System.Windows.Forms.TextBox textBoxNewFolder;
        private System.Windows.Forms.Button buttonNewFolder;
        private System.Windows.Forms.CheckBox checkBoxNewFolder;
        private System.Windows.Forms.TextBox textBoxOldFolder;
        private System.Windows.Forms.Button buttonOldFolder;
        private System.Windows.Forms.CheckBox checkBoxOldFolder;
        private System.Windows.Forms.GroupBox groupBoxFormatMode;
        private System.Windows.Forms.TextBox textBoxUserSettingFile;
        private System.Windows.Forms.Button buttonFormatFile;
        /// <summary>
        /// When checked, this maps to g_option.formatMode 2 in getValue and setValue, and its
        /// CheckedChanged handler enables the file button, the path box and the folder-priority
        /// check box.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonUserSettingFormat;
        /// <summary>
        /// Maps to formatMode 0, and is also the fallback that buttonOK_Click picks when
        /// user-setting mode has no file path.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDefaultFormat;
        /// <summary>
        /// Maps to formatMode 1.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonLastFormat;
        private System.Windows.Forms.TextBox textBoxLogFolder;
        private System.Windows.Forms.Button buttonLogFolder;
        private System.Windows.Forms.CheckBox checkBoxLogFolder;
        private System.Windows.Forms.GroupBox groupBoxSetForm;
        private System.Windows.Forms.Button buttonInitForm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxSetForm;
        private System.Windows.Forms.GroupBox groupBoxFileList;
        private System.Windows.Forms.CheckBox checkBoxSelectFile;
        private System.Windows.Forms.CheckBox checkBoxSelectFolder;
        private System.Windows.Forms.Label labelFormatName;
        private System.Windows.Forms.TextBox textBoxUserSettingName;
        private System.Windows.Forms.GroupBox groupBoxGroupOption;
        private System.Windows.Forms.CheckBox checkBoxGroupColor;
        private System.Windows.Forms.CheckBox checkBoxGroupSelect;
        private System.Windows.Forms.CheckBox checkBoxIncludeFolderPath;
        private System.Windows.Forms.TabPage tabPageColumns;
        private System.Windows.Forms.Button buttonInitColumnsEdit;
        /// <summary>
        /// One row per file list column, filled from g_option.columnsFile in index order. Row i
        /// must match columnsFile[i], because getValue and the check and reset handlers look
        /// settings up by item index.
        /// </summary>
        private System.Windows.Forms.ListView listViewColumnsFile;
        private System.Windows.Forms.ColumnHeader FileItemName;
        private System.Windows.Forms.ColumnHeader FileItemWidth;
        /// <summary>
        /// One row per edit list column, filled from g_option.columnsEdit in index order, with the
        /// same index pairing as listViewColumnsFile.
        /// </summary>
        private System.Windows.Forms.ListView listViewColumnsEdit;
        private System.Windows.Forms.ColumnHeader EditItemName;
        private System.Windows.Forms.ColumnHeader EditItemWidth;
        private System.Windows.Forms.Button buttonInitColumnsFile;
        private System.Windows.Forms.ColumnHeader EditItemPos;
        private System.Windows.Forms.ColumnHeader FileItemPos;
        private System.Windows.Forms.TabPage tabPageUserSetting;
        private System.Windows.Forms.GroupBox groupBoxSaveMode;
        /// <summary>
        /// The save-mode buttons are read by TabIndex: Conf is 0, Auto is 1 and Non is 2, and that
        /// number is what g_option.saveMode holds, so changing a TabIndex changes the stored value.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSaveModeNon;
        private System.Windows.Forms.RadioButton radioButtonSaveModeAuto;
        private System.Windows.Forms.RadioButton radioButtonSaveModeConf;
        private System.Windows.Forms.Button buttonClearSettingList;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPageOther;
        private System.Windows.Forms.GroupBox groupBoxViewerSize;
        /// <summary>
        /// The designer range is 200 to 800. setValue assigns g_option.viewerHeight straight to
        /// Value, which throws ArgumentOutOfRangeException for a number outside that range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownViewerHeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Same 200 to 800 range as the height spinner, applied to g_option.viewerWidth.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownViewerWidth;
        private System.Windows.Forms.CheckBox checkBoxSetAttrH;
        private System.Windows.Forms.CheckBox checkBoxSetAttrS;
        private System.Windows.Forms.GroupBox groupBoxSetTakeTime;
        /// <summary>
        /// The capture-time source is stored by TabIndex: the Not button is 0, Jpeg is 1 and CR2 is
        /// 2, the number kept in g_option.setTakeTime.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonImageCR2;
        private System.Windows.Forms.RadioButton radioButtonImageJpeg;
        private System.Windows.Forms.RadioButton radioButtonImageNot;

        /// <summary>
        /// The main form whose g_option, g_def, g_history and g_form objects this dialog reads and
        /// changes directly. It is assigned in the constructor before setValue, which dereferences
        /// it.
        /// </summary>
        private FormMain main;

        /// <summary>
        /// 後で使用しないすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing shown assigns components, so it stays null and this guard keeps Dispose from
            // dereferencing it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabControlOption = new System.Windows.Forms.TabControl();
            this.tabPageDefault1 = new System.Windows.Forms.TabPage();
            this.groupBoxFormatMode = new System.Windows.Forms.GroupBox();
            this.checkBoxIncludeFolderPath = new System.Windows.Forms.CheckBox();
            this.labelFormatName = new System.Windows.Forms.Label();
            this.textBoxUserSettingName = new System.Windows.Forms.TextBox();
            this.textBoxUserSettingFile = new System.Windows.Forms.TextBox();
            this.buttonFormatFile = new System.Windows.Forms.Button();
            this.radioButtonUserSettingFormat = new System.Windows.Forms.RadioButton();
            this.radioButtonDefaultFormat = new System.Windows.Forms.RadioButton();
            this.radioButtonLastFormat = new System.Windows.Forms.RadioButton();
            this.tabPageDefault2 = new System.Windows.Forms.TabPage();
            this.textBoxLogFolder = new System.Windows.Forms.TextBox();
            this.buttonLogFolder = new System.Windows.Forms.Button();
            this.checkBoxLogFolder = new System.Windows.Forms.CheckBox();
            this.textBoxNewFolder = new System.Windows.Forms.TextBox();
            this.buttonNewFolder = new System.Windows.Forms.Button();
            this.checkBoxNewFolder = new System.Windows.Forms.CheckBox();
            this.textBoxOldFolder = new System.Windows.Forms.TextBox();
            this.buttonOldFolder = new System.Windows.Forms.Button();
            this.checkBoxOldFolder = new System.Windows.Forms.CheckBox();
            this.tabPageDefault3 = new System.Windows.Forms.TabPage();
            this.groupBoxGroupOption = new System.Windows.Forms.GroupBox();
            this.checkBoxGroupColor = new System.Windows.Forms.CheckBox();
            this.checkBoxGroupSelect = new System.Windows.Forms.CheckBox();
            this.groupBoxSetForm = new System.Windows.Forms.GroupBox();
            this.buttonInitForm = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxSetForm = new System.Windows.Forms.CheckBox();
            this.groupBoxFileList = new System.Windows.Forms.GroupBox();
            this.checkBoxSelectFile = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectFolder = new System.Windows.Forms.CheckBox();
            this.tabPageValue = new System.Windows.Forms.TabPage();
            this.buttonInitValue = new System.Windows.Forms.Button();
            this.buttonClearHistory = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageUserSetting = new System.Windows.Forms.TabPage();
            this.groupBoxSaveMode = new System.Windows.Forms.GroupBox();
            this.radioButtonSaveModeNon = new System.Windows.Forms.RadioButton();
            this.radioButtonSaveModeAuto = new System.Windows.Forms.RadioButton();
            this.radioButtonSaveModeConf = new System.Windows.Forms.RadioButton();
            this.buttonClearSettingList = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageColumns = new System.Windows.Forms.TabPage();
            this.buttonInitColumnsFile = new System.Windows.Forms.Button();
            this.listViewColumnsEdit = new System.Windows.Forms.ListView();
            this.EditItemName = new System.Windows.Forms.ColumnHeader();
            this.EditItemWidth = new System.Windows.Forms.ColumnHeader();
            this.EditItemPos = new System.Windows.Forms.ColumnHeader();
            this.listViewColumnsFile = new System.Windows.Forms.ListView();
            this.FileItemName = new System.Windows.Forms.ColumnHeader();
            this.FileItemWidth = new System.Windows.Forms.ColumnHeader();
            this.FileItemPos = new System.Windows.Forms.ColumnHeader();
            this.buttonInitColumnsEdit = new System.Windows.Forms.Button();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.groupBoxSetTakeTime = new System.Windows.Forms.GroupBox();
            this.radioButtonImageNot = new System.Windows.Forms.RadioButton();
            this.radioButtonImageCR2 = new System.Windows.Forms.RadioButton();
            this.radioButtonImageJpeg = new System.Windows.Forms.RadioButton();
            this.checkBoxSetAttrS = new System.Windows.Forms.CheckBox();
            this.checkBoxSetAttrH = new System.Windows.Forms.CheckBox();
            this.groupBoxViewerSize = new System.Windows.Forms.GroupBox();
            this.numericUpDownViewerHeight = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownViewerWidth = new System.Windows.Forms.NumericUpDown();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.tabControlOption.SuspendLayout();
            this.tabPageDefault1.SuspendLayout();
            this.groupBoxFormatMode.SuspendLayout();
            this.tabPageDefault2.SuspendLayout();
            this.tabPageDefault3.SuspendLayout();
            this.groupBoxGroupOption.SuspendLayout();
            this.groupBoxSetForm.SuspendLayout();
            this.groupBoxFileList.SuspendLayout();
            this.tabPageValue.SuspendLayout();
            this.tabPageUserSetting.SuspendLayout();
            this.groupBoxSaveMode.SuspendLayout();
            this.tabPageColumns.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.groupBoxSetTakeTime.SuspendLayout();
            this.groupBoxViewerSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownViewerHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownViewerWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonDefault);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel1.Location = new System.Drawing.Point(0, 335);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 37);
            this.panel1.TabIndex = 0;
            // 
            // buttonDefault
            // 
            this.buttonDefault.Location = new System.Drawing.Point(12, 7);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(75, 23);
            this.buttonDefault.TabIndex = 2;
            this.buttonDefault.Text = "初期化";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCancel.Location = new System.Drawing.Point(417, 7);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOK.Location = new System.Drawing.Point(336, 7);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "更新";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tabControlOption
            // 
            this.tabControlOption.Controls.Add(this.tabPageDefault1);
            this.tabControlOption.Controls.Add(this.tabPageDefault2);
            this.tabControlOption.Controls.Add(this.tabPageDefault3);
            this.tabControlOption.Controls.Add(this.tabPageValue);
            this.tabControlOption.Controls.Add(this.tabPageUserSetting);
            this.tabControlOption.Controls.Add(this.tabPageColumns);
            this.tabControlOption.Controls.Add(this.tabPageOther);
            this.tabControlOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlOption.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControlOption.ItemSize = new System.Drawing.Size(70, 22);
            this.tabControlOption.Location = new System.Drawing.Point(0, 0);
            this.tabControlOption.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabControlOption.Name = "tabControlOption";
            this.tabControlOption.SelectedIndex = 0;
            this.tabControlOption.Size = new System.Drawing.Size(504, 335);
            this.tabControlOption.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlOption.TabIndex = 1;
            // 
            // tabPageDefault1
            // 
            this.tabPageDefault1.Controls.Add(this.groupBoxFormatMode);
            this.tabPageDefault1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPageDefault1.Location = new System.Drawing.Point(4, 26);
            this.tabPageDefault1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDefault1.Name = "tabPageDefault1";
            this.tabPageDefault1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDefault1.Size = new System.Drawing.Size(496, 305);
            this.tabPageDefault1.TabIndex = 0;
            this.tabPageDefault1.Text = "初期設定1";
            this.tabPageDefault1.UseVisualStyleBackColor = true;
            // 
            // groupBoxFormatMode
            // 
            this.groupBoxFormatMode.Controls.Add(this.checkBoxIncludeFolderPath);
            this.groupBoxFormatMode.Controls.Add(this.labelFormatName);
            this.groupBoxFormatMode.Controls.Add(this.textBoxUserSettingName);
            this.groupBoxFormatMode.Controls.Add(this.textBoxUserSettingFile);
            this.groupBoxFormatMode.Controls.Add(this.buttonFormatFile);
            this.groupBoxFormatMode.Controls.Add(this.radioButtonUserSettingFormat);
            this.groupBoxFormatMode.Controls.Add(this.radioButtonDefaultFormat);
            this.groupBoxFormatMode.Controls.Add(this.radioButtonLastFormat);
            this.groupBoxFormatMode.Location = new System.Drawing.Point(8, 8);
            this.groupBoxFormatMode.Name = "groupBoxFormatMode";
            this.groupBoxFormatMode.Size = new System.Drawing.Size(480, 195);
            this.groupBoxFormatMode.TabIndex = 0;
            this.groupBoxFormatMode.TabStop = false;
            this.groupBoxFormatMode.Text = "起動時の変換設定";
            // 
            // checkBoxIncludeFolderPath
            // 
            this.checkBoxIncludeFolderPath.AutoSize = true;
            this.checkBoxIncludeFolderPath.Location = new System.Drawing.Point(41, 164);
            this.checkBoxIncludeFolderPath.Name = "checkBoxIncludeFolderPath";
            this.checkBoxIncludeFolderPath.Size = new System.Drawing.Size(357, 21);
            this.checkBoxIncludeFolderPath.TabIndex = 7;
            this.checkBoxIncludeFolderPath.Text = "起動時の変換元・変換先フォルダの指定オプションより優先する。";
            this.checkBoxIncludeFolderPath.UseVisualStyleBackColor = true;
            // 
            // labelFormatName
            // 
            this.labelFormatName.AutoSize = true;
            this.labelFormatName.Location = new System.Drawing.Point(41, 137);
            this.labelFormatName.Name = "labelFormatName";
            this.labelFormatName.Size = new System.Drawing.Size(74, 17);
            this.labelFormatName.TabIndex = 5;
            this.labelFormatName.Text = "ユーザ設定名";
            // 
            // textBoxUserSettingName
            // 
            this.textBoxUserSettingName.Enabled = false;
            this.textBoxUserSettingName.Location = new System.Drawing.Point(121, 134);
            this.textBoxUserSettingName.Name = "textBoxUserSettingName";
            this.textBoxUserSettingName.ReadOnly = true;
            this.textBoxUserSettingName.Size = new System.Drawing.Size(345, 24);
            this.textBoxUserSettingName.TabIndex = 6;
            // 
            // textBoxUserSettingFile
            // 
            this.textBoxUserSettingFile.Enabled = false;
            this.textBoxUserSettingFile.Location = new System.Drawing.Point(41, 104);
            this.textBoxUserSettingFile.Name = "textBoxUserSettingFile";
            this.textBoxUserSettingFile.ReadOnly = true;
            this.textBoxUserSettingFile.Size = new System.Drawing.Size(425, 24);
            this.textBoxUserSettingFile.TabIndex = 4;
            // 
            // buttonFormatFile
            // 
            this.buttonFormatFile.Enabled = false;
            this.buttonFormatFile.FlatAppearance.BorderSize = 0;
            this.buttonFormatFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFormatFile.ImageIndex = 0;
            this.buttonFormatFile.Location = new System.Drawing.Point(12, 104);
            this.buttonFormatFile.Name = "buttonFormatFile";
            this.buttonFormatFile.Size = new System.Drawing.Size(23, 23);
            this.buttonFormatFile.TabIndex = 3;
            this.buttonFormatFile.UseVisualStyleBackColor = true;
            this.buttonFormatFile.Click += new System.EventHandler(this.buttonFormatFile_Click);
            // 
            // radioButtonUserSettingFormat
            // 
            this.radioButtonUserSettingFormat.AutoSize = true;
            this.radioButtonUserSettingFormat.Location = new System.Drawing.Point(12, 77);
            this.radioButtonUserSettingFormat.Name = "radioButtonUserSettingFormat";
            this.radioButtonUserSettingFormat.Size = new System.Drawing.Size(158, 21);
            this.radioButtonUserSettingFormat.TabIndex = 2;
            this.radioButtonUserSettingFormat.Text = "ユーザ設定ファイルで起動";
            this.radioButtonUserSettingFormat.UseVisualStyleBackColor = true;
            this.radioButtonUserSettingFormat.CheckedChanged += new System.EventHandler(this.radioButtonUserSettingFormat_CheckedChanged);
            // 
            // radioButtonDefaultFormat
            // 
            this.radioButtonDefaultFormat.AutoSize = true;
            this.radioButtonDefaultFormat.Location = new System.Drawing.Point(12, 23);
            this.radioButtonDefaultFormat.Name = "radioButtonDefaultFormat";
            this.radioButtonDefaultFormat.Size = new System.Drawing.Size(169, 21);
            this.radioButtonDefaultFormat.TabIndex = 0;
            this.radioButtonDefaultFormat.Text = "デフォルトの変換設定で起動";
            this.radioButtonDefaultFormat.UseVisualStyleBackColor = true;
            this.radioButtonDefaultFormat.CheckedChanged += new System.EventHandler(this.radioButtonDefaultFormat_CheckedChanged);
            // 
            // radioButtonLastFormat
            // 
            this.radioButtonLastFormat.AutoSize = true;
            this.radioButtonLastFormat.Location = new System.Drawing.Point(12, 50);
            this.radioButtonLastFormat.Name = "radioButtonLastFormat";
            this.radioButtonLastFormat.Size = new System.Drawing.Size(169, 21);
            this.radioButtonLastFormat.TabIndex = 1;
            this.radioButtonLastFormat.Text = "前回終了時の変換設定で起動";
            this.radioButtonLastFormat.UseVisualStyleBackColor = true;
            this.radioButtonLastFormat.CheckedChanged += new System.EventHandler(this.radioButtonLastFormat_CheckedChanged);
            // 
            // tabPageDefault2
            // 
            this.tabPageDefault2.Controls.Add(this.textBoxLogFolder);
            this.tabPageDefault2.Controls.Add(this.buttonLogFolder);
            this.tabPageDefault2.Controls.Add(this.checkBoxLogFolder);
            this.tabPageDefault2.Controls.Add(this.textBoxNewFolder);
            this.tabPageDefault2.Controls.Add(this.buttonNewFolder);
            this.tabPageDefault2.Controls.Add(this.checkBoxNewFolder);
            this.tabPageDefault2.Controls.Add(this.textBoxOldFolder);
            this.tabPageDefault2.Controls.Add(this.buttonOldFolder);
            this.tabPageDefault2.Controls.Add(this.checkBoxOldFolder);
            this.tabPageDefault2.Location = new System.Drawing.Point(4, 26);
            this.tabPageDefault2.Name = "tabPageDefault2";
            this.tabPageDefault2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDefault2.Size = new System.Drawing.Size(496, 305);
            this.tabPageDefault2.TabIndex = 3;
            this.tabPageDefault2.Text = "初期設定2";
            this.tabPageDefault2.UseVisualStyleBackColor = true;
            // 
            // textBoxLogFolder
            // 
            this.textBoxLogFolder.Enabled = false;
            this.textBoxLogFolder.Location = new System.Drawing.Point(41, 154);
            this.textBoxLogFolder.Name = "textBoxLogFolder";
            this.textBoxLogFolder.ReadOnly = true;
            this.textBoxLogFolder.Size = new System.Drawing.Size(440, 24);
            this.textBoxLogFolder.TabIndex = 8;
            // 
            // buttonLogFolder
            // 
            this.buttonLogFolder.Enabled = false;
            this.buttonLogFolder.FlatAppearance.BorderSize = 0;
            this.buttonLogFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLogFolder.ImageIndex = 0;
            this.buttonLogFolder.Location = new System.Drawing.Point(12, 155);
            this.buttonLogFolder.Name = "buttonLogFolder";
            this.buttonLogFolder.Size = new System.Drawing.Size(23, 23);
            this.buttonLogFolder.TabIndex = 7;
            this.buttonLogFolder.UseVisualStyleBackColor = true;
            this.buttonLogFolder.Click += new System.EventHandler(this.buttonLogFolder_Click);
            // 
            // checkBoxLogFolder
            // 
            this.checkBoxLogFolder.AutoSize = true;
            this.checkBoxLogFolder.Location = new System.Drawing.Point(12, 128);
            this.checkBoxLogFolder.Name = "checkBoxLogFolder";
            this.checkBoxLogFolder.Size = new System.Drawing.Size(247, 21);
            this.checkBoxLogFolder.TabIndex = 6;
            this.checkBoxLogFolder.Text = "ログファイルの保存先フォルダを指定する。";
            this.checkBoxLogFolder.UseVisualStyleBackColor = true;
            this.checkBoxLogFolder.CheckedChanged += new System.EventHandler(this.checkBoxLogFolder_CheckedChanged);
            // 
            // textBoxNewFolder
            // 
            this.textBoxNewFolder.Enabled = false;
            this.textBoxNewFolder.Location = new System.Drawing.Point(41, 98);
            this.textBoxNewFolder.Name = "textBoxNewFolder";
            this.textBoxNewFolder.ReadOnly = true;
            this.textBoxNewFolder.Size = new System.Drawing.Size(440, 24);
            this.textBoxNewFolder.TabIndex = 5;
            // 
            // buttonNewFolder
            // 
            this.buttonNewFolder.Enabled = false;
            this.buttonNewFolder.FlatAppearance.BorderSize = 0;
            this.buttonNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewFolder.ImageIndex = 0;
            this.buttonNewFolder.Location = new System.Drawing.Point(12, 99);
            this.buttonNewFolder.Name = "buttonNewFolder";
            this.buttonNewFolder.Size = new System.Drawing.Size(23, 23);
            this.buttonNewFolder.TabIndex = 4;
            this.buttonNewFolder.UseVisualStyleBackColor = true;
            this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
            // 
            // checkBoxNewFolder
            // 
            this.checkBoxNewFolder.AutoSize = true;
            this.checkBoxNewFolder.Location = new System.Drawing.Point(12, 72);
            this.checkBoxNewFolder.Name = "checkBoxNewFolder";
            this.checkBoxNewFolder.Size = new System.Drawing.Size(214, 21);
            this.checkBoxNewFolder.TabIndex = 3;
            this.checkBoxNewFolder.Text = "起動時の変換先フォルダを指定する。";
            this.checkBoxNewFolder.UseVisualStyleBackColor = true;
            this.checkBoxNewFolder.CheckedChanged += new System.EventHandler(this.checkBoxNewFolder_CheckedChanged);
            // 
            // textBoxOldFolder
            // 
            this.textBoxOldFolder.Enabled = false;
            this.textBoxOldFolder.Location = new System.Drawing.Point(41, 42);
            this.textBoxOldFolder.Name = "textBoxOldFolder";
            this.textBoxOldFolder.ReadOnly = true;
            this.textBoxOldFolder.Size = new System.Drawing.Size(440, 24);
            this.textBoxOldFolder.TabIndex = 2;
            // 
            // buttonOldFolder
            // 
            this.buttonOldFolder.Enabled = false;
            this.buttonOldFolder.FlatAppearance.BorderSize = 0;
            this.buttonOldFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOldFolder.ImageIndex = 0;
            this.buttonOldFolder.Location = new System.Drawing.Point(12, 43);
            this.buttonOldFolder.Name = "buttonOldFolder";
            this.buttonOldFolder.Size = new System.Drawing.Size(23, 23);
            this.buttonOldFolder.TabIndex = 1;
            this.buttonOldFolder.UseVisualStyleBackColor = true;
            this.buttonOldFolder.Click += new System.EventHandler(this.buttonOldFolder_Click);
            // 
            // checkBoxOldFolder
            // 
            this.checkBoxOldFolder.AutoSize = true;
            this.checkBoxOldFolder.Location = new System.Drawing.Point(12, 16);
            this.checkBoxOldFolder.Name = "checkBoxOldFolder";
            this.checkBoxOldFolder.Size = new System.Drawing.Size(214, 21);
            this.checkBoxOldFolder.TabIndex = 0;
            this.checkBoxOldFolder.Text = "起動時の変換元フォルダを指定する。";
            this.checkBoxOldFolder.UseVisualStyleBackColor = true;
            this.checkBoxOldFolder.CheckedChanged += new System.EventHandler(this.checkBoxOldFolder_CheckedChanged);
            // 
            // tabPageDefault3
            // 
            this.tabPageDefault3.Controls.Add(this.groupBoxGroupOption);
            this.tabPageDefault3.Controls.Add(this.groupBoxSetForm);
            this.tabPageDefault3.Controls.Add(this.groupBoxFileList);
            this.tabPageDefault3.Location = new System.Drawing.Point(4, 26);
            this.tabPageDefault3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDefault3.Name = "tabPageDefault3";
            this.tabPageDefault3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDefault3.Size = new System.Drawing.Size(496, 305);
            this.tabPageDefault3.TabIndex = 2;
            this.tabPageDefault3.Text = "初期設定3";
            this.tabPageDefault3.UseVisualStyleBackColor = true;
            // 
            // groupBoxGroupOption
            // 
            this.groupBoxGroupOption.Controls.Add(this.checkBoxGroupColor);
            this.groupBoxGroupOption.Controls.Add(this.checkBoxGroupSelect);
            this.groupBoxGroupOption.Location = new System.Drawing.Point(8, 99);
            this.groupBoxGroupOption.Name = "groupBoxGroupOption";
            this.groupBoxGroupOption.Size = new System.Drawing.Size(480, 85);
            this.groupBoxGroupOption.TabIndex = 1;
            this.groupBoxGroupOption.TabStop = false;
            this.groupBoxGroupOption.Text = "グループ設定";
            // 
            // checkBoxGroupColor
            // 
            this.checkBoxGroupColor.AutoSize = true;
            this.checkBoxGroupColor.Location = new System.Drawing.Point(12, 50);
            this.checkBoxGroupColor.Name = "checkBoxGroupColor";
            this.checkBoxGroupColor.Size = new System.Drawing.Size(225, 21);
            this.checkBoxGroupColor.TabIndex = 1;
            this.checkBoxGroupColor.Text = "同じグループのファイルを色分けする。";
            this.checkBoxGroupColor.UseVisualStyleBackColor = true;
            // 
            // checkBoxGroupSelect
            // 
            this.checkBoxGroupSelect.AutoSize = true;
            this.checkBoxGroupSelect.Location = new System.Drawing.Point(12, 23);
            this.checkBoxGroupSelect.Name = "checkBoxGroupSelect";
            this.checkBoxGroupSelect.Size = new System.Drawing.Size(258, 21);
            this.checkBoxGroupSelect.TabIndex = 0;
            this.checkBoxGroupSelect.Text = "同じグループのファイルをまとめて選択する。";
            this.checkBoxGroupSelect.UseVisualStyleBackColor = true;
            // 
            // groupBoxSetForm
            // 
            this.groupBoxSetForm.Controls.Add(this.buttonInitForm);
            this.groupBoxSetForm.Controls.Add(this.label3);
            this.groupBoxSetForm.Controls.Add(this.checkBoxSetForm);
            this.groupBoxSetForm.Location = new System.Drawing.Point(8, 190);
            this.groupBoxSetForm.Name = "groupBoxSetForm";
            this.groupBoxSetForm.Size = new System.Drawing.Size(480, 85);
            this.groupBoxSetForm.TabIndex = 2;
            this.groupBoxSetForm.TabStop = false;
            this.groupBoxSetForm.Text = "画面レイアウトの設定";
            // 
            // buttonInitForm
            // 
            this.buttonInitForm.Location = new System.Drawing.Point(264, 47);
            this.buttonInitForm.Name = "buttonInitForm";
            this.buttonInitForm.Size = new System.Drawing.Size(75, 23);
            this.buttonInitForm.TabIndex = 2;
            this.buttonInitForm.Text = "初期化";
            this.buttonInitForm.UseVisualStyleBackColor = true;
            this.buttonInitForm.Click += new System.EventHandler(this.buttonInitForm_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(162, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "画面レイアウトを初期化する。";
            // 
            // checkBoxSetForm
            // 
            this.checkBoxSetForm.AutoSize = true;
            this.checkBoxSetForm.Location = new System.Drawing.Point(12, 23);
            this.checkBoxSetForm.Name = "checkBoxSetForm";
            this.checkBoxSetForm.Size = new System.Drawing.Size(236, 21);
            this.checkBoxSetForm.TabIndex = 0;
            this.checkBoxSetForm.Text = "前回終了時の画面レイアウトで起動する。";
            this.checkBoxSetForm.UseVisualStyleBackColor = true;
            // 
            // groupBoxFileList
            // 
            this.groupBoxFileList.Controls.Add(this.checkBoxSelectFile);
            this.groupBoxFileList.Controls.Add(this.checkBoxSelectFolder);
            this.groupBoxFileList.Location = new System.Drawing.Point(8, 8);
            this.groupBoxFileList.Name = "groupBoxFileList";
            this.groupBoxFileList.Size = new System.Drawing.Size(480, 85);
            this.groupBoxFileList.TabIndex = 0;
            this.groupBoxFileList.TabStop = false;
            this.groupBoxFileList.Text = "ファイル一覧の表示項目 (デフォルトの変換設定で起動の場合に有効)";
            // 
            // checkBoxSelectFile
            // 
            this.checkBoxSelectFile.AutoSize = true;
            this.checkBoxSelectFile.Location = new System.Drawing.Point(12, 50);
            this.checkBoxSelectFile.Name = "checkBoxSelectFile";
            this.checkBoxSelectFile.Size = new System.Drawing.Size(104, 21);
            this.checkBoxSelectFile.TabIndex = 1;
            this.checkBoxSelectFile.Text = "ファイルを表示";
            this.checkBoxSelectFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxSelectFolder
            // 
            this.checkBoxSelectFolder.AutoSize = true;
            this.checkBoxSelectFolder.Location = new System.Drawing.Point(12, 23);
            this.checkBoxSelectFolder.Name = "checkBoxSelectFolder";
            this.checkBoxSelectFolder.Size = new System.Drawing.Size(104, 21);
            this.checkBoxSelectFolder.TabIndex = 0;
            this.checkBoxSelectFolder.Text = "フォルダを表示";
            this.checkBoxSelectFolder.UseVisualStyleBackColor = true;
            // 
            // tabPageValue
            // 
            this.tabPageValue.Controls.Add(this.buttonInitValue);
            this.tabPageValue.Controls.Add(this.buttonClearHistory);
            this.tabPageValue.Controls.Add(this.label2);
            this.tabPageValue.Controls.Add(this.label1);
            this.tabPageValue.Location = new System.Drawing.Point(4, 26);
            this.tabPageValue.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageValue.Name = "tabPageValue";
            this.tabPageValue.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageValue.Size = new System.Drawing.Size(496, 305);
            this.tabPageValue.TabIndex = 1;
            this.tabPageValue.Text = "変換設定";
            this.tabPageValue.UseVisualStyleBackColor = true;
            // 
            // buttonInitValue
            // 
            this.buttonInitValue.Location = new System.Drawing.Point(225, 12);
            this.buttonInitValue.Name = "buttonInitValue";
            this.buttonInitValue.Size = new System.Drawing.Size(75, 23);
            this.buttonInitValue.TabIndex = 1;
            this.buttonInitValue.Text = "初期化";
            this.buttonInitValue.UseVisualStyleBackColor = true;
            this.buttonInitValue.Click += new System.EventHandler(this.buttonInitValue_Click);
            // 
            // buttonClearHistory
            // 
            this.buttonClearHistory.Location = new System.Drawing.Point(225, 42);
            this.buttonClearHistory.Name = "buttonClearHistory";
            this.buttonClearHistory.Size = new System.Drawing.Size(75, 23);
            this.buttonClearHistory.TabIndex = 3;
            this.buttonClearHistory.Text = "履歴削除";
            this.buttonClearHistory.UseVisualStyleBackColor = true;
            this.buttonClearHistory.Click += new System.EventHandler(this.buttonClearHistory_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "設定値の入力履歴を削除する。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "設定値を初期化する。";
            // 
            // tabPageUserSetting
            // 
            this.tabPageUserSetting.Controls.Add(this.groupBoxSaveMode);
            this.tabPageUserSetting.Controls.Add(this.buttonClearSettingList);
            this.tabPageUserSetting.Controls.Add(this.label4);
            this.tabPageUserSetting.Location = new System.Drawing.Point(4, 26);
            this.tabPageUserSetting.Name = "tabPageUserSetting";
            this.tabPageUserSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUserSetting.Size = new System.Drawing.Size(496, 305);
            this.tabPageUserSetting.TabIndex = 5;
            this.tabPageUserSetting.Text = "ユーザ設定";
            this.tabPageUserSetting.UseVisualStyleBackColor = true;
            // 
            // groupBoxSaveMode
            // 
            this.groupBoxSaveMode.Controls.Add(this.radioButtonSaveModeNon);
            this.groupBoxSaveMode.Controls.Add(this.radioButtonSaveModeAuto);
            this.groupBoxSaveMode.Controls.Add(this.radioButtonSaveModeConf);
            this.groupBoxSaveMode.Location = new System.Drawing.Point(8, 49);
            this.groupBoxSaveMode.Name = "groupBoxSaveMode";
            this.groupBoxSaveMode.Size = new System.Drawing.Size(480, 112);
            this.groupBoxSaveMode.TabIndex = 2;
            this.groupBoxSaveMode.TabStop = false;
            this.groupBoxSaveMode.Text = "ユーザ設定の保存方法";
            // 
            // radioButtonSaveModeNon
            // 
            this.radioButtonSaveModeNon.AutoSize = true;
            this.radioButtonSaveModeNon.Location = new System.Drawing.Point(10, 77);
            this.radioButtonSaveModeNon.Name = "radioButtonSaveModeNon";
            this.radioButtonSaveModeNon.Size = new System.Drawing.Size(334, 21);
            this.radioButtonSaveModeNon.TabIndex = 2;
            this.radioButtonSaveModeNon.TabStop = true;
            this.radioButtonSaveModeNon.Text = "自動保存しない。（必要があれば手動で保存してください。）";
            this.radioButtonSaveModeNon.UseVisualStyleBackColor = true;
            // 
            // radioButtonSaveModeAuto
            // 
            this.radioButtonSaveModeAuto.AutoSize = true;
            this.radioButtonSaveModeAuto.Location = new System.Drawing.Point(10, 50);
            this.radioButtonSaveModeAuto.Name = "radioButtonSaveModeAuto";
            this.radioButtonSaveModeAuto.Size = new System.Drawing.Size(147, 21);
            this.radioButtonSaveModeAuto.TabIndex = 1;
            this.radioButtonSaveModeAuto.TabStop = true;
            this.radioButtonSaveModeAuto.Text = "終了時に自動保存する。";
            this.radioButtonSaveModeAuto.UseVisualStyleBackColor = true;
            // 
            // radioButtonSaveModeConf
            // 
            this.radioButtonSaveModeConf.AutoSize = true;
            this.radioButtonSaveModeConf.Location = new System.Drawing.Point(10, 23);
            this.radioButtonSaveModeConf.Name = "radioButtonSaveModeConf";
            this.radioButtonSaveModeConf.Size = new System.Drawing.Size(147, 21);
            this.radioButtonSaveModeConf.TabIndex = 0;
            this.radioButtonSaveModeConf.TabStop = true;
            this.radioButtonSaveModeConf.Text = "終了時に毎回確認する。";
            this.radioButtonSaveModeConf.UseVisualStyleBackColor = true;
            // 
            // buttonClearSettingList
            // 
            this.buttonClearSettingList.Location = new System.Drawing.Point(225, 12);
            this.buttonClearSettingList.Name = "buttonClearSettingList";
            this.buttonClearSettingList.Size = new System.Drawing.Size(75, 23);
            this.buttonClearSettingList.TabIndex = 1;
            this.buttonClearSettingList.Text = "初期化";
            this.buttonClearSettingList.UseVisualStyleBackColor = true;
            this.buttonClearSettingList.Click += new System.EventHandler(this.buttonClearSettingList_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(162, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "ユーザ設定一覧を初期化する。";
            // 
            // tabPageColumns
            // 
            this.tabPageColumns.Controls.Add(this.buttonInitColumnsFile);
            this.tabPageColumns.Controls.Add(this.listViewColumnsEdit);
            this.tabPageColumns.Controls.Add(this.listViewColumnsFile);
            this.tabPageColumns.Controls.Add(this.buttonInitColumnsEdit);
            this.tabPageColumns.Location = new System.Drawing.Point(4, 26);
            this.tabPageColumns.Name = "tabPageColumns";
            this.tabPageColumns.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageColumns.Size = new System.Drawing.Size(496, 305);
            this.tabPageColumns.TabIndex = 4;
            this.tabPageColumns.Text = "カラム設定";
            this.tabPageColumns.UseVisualStyleBackColor = true;
            // 
            // buttonInitColumnsFile
            // 
            this.buttonInitColumnsFile.Location = new System.Drawing.Point(170, 276);
            this.buttonInitColumnsFile.Name = "buttonInitColumnsFile";
            this.buttonInitColumnsFile.Size = new System.Drawing.Size(75, 23);
            this.buttonInitColumnsFile.TabIndex = 1;
            this.buttonInitColumnsFile.Text = "初期化";
            this.buttonInitColumnsFile.UseVisualStyleBackColor = true;
            this.buttonInitColumnsFile.Click += new System.EventHandler(this.buttonInitColumnsFile_Click);
            // 
            // listViewColumnsEdit
            // 
            this.listViewColumnsEdit.CheckBoxes = true;
            this.listViewColumnsEdit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.EditItemName,
            this.EditItemWidth,
            this.EditItemPos});
            this.listViewColumnsEdit.Location = new System.Drawing.Point(255, 10);
            this.listViewColumnsEdit.Name = "listViewColumnsEdit";
            this.listViewColumnsEdit.Size = new System.Drawing.Size(235, 260);
            this.listViewColumnsEdit.TabIndex = 2;
            this.listViewColumnsEdit.UseCompatibleStateImageBehavior = false;
            this.listViewColumnsEdit.View = System.Windows.Forms.View.Details;
            this.listViewColumnsEdit.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewColumnsEdit_ItemChecked);
            this.listViewColumnsEdit.MouseEnter += new System.EventHandler(this.listViewColumnsEdit_MouseEnter);
            // 
            // EditItemName
            // 
            this.EditItemName.Text = "編集リストの項目";
            this.EditItemName.Width = 150;
            // 
            // EditItemWidth
            // 
            this.EditItemWidth.Text = "表示幅";
            this.EditItemWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EditItemWidth.Width = 50;
            // 
            // EditItemPos
            // 
            this.EditItemPos.Text = "位置";
            this.EditItemPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EditItemPos.Width = 50;
            // 
            // listViewColumnsFile
            // 
            this.listViewColumnsFile.CheckBoxes = true;
            this.listViewColumnsFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FileItemName,
            this.FileItemWidth,
            this.FileItemPos});
            this.listViewColumnsFile.Location = new System.Drawing.Point(10, 10);
            this.listViewColumnsFile.Name = "listViewColumnsFile";
            this.listViewColumnsFile.Size = new System.Drawing.Size(235, 260);
            this.listViewColumnsFile.TabIndex = 0;
            this.listViewColumnsFile.UseCompatibleStateImageBehavior = false;
            this.listViewColumnsFile.View = System.Windows.Forms.View.Details;
            this.listViewColumnsFile.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewColumnsFile_ItemChecked);
            this.listViewColumnsFile.MouseEnter += new System.EventHandler(this.listViewColumnsFile_MouseEnter);
            // 
            // FileItemName
            // 
            this.FileItemName.Text = "ファイルリストの項目";
            this.FileItemName.Width = 150;
            // 
            // FileItemWidth
            // 
            this.FileItemWidth.Text = "表示幅";
            this.FileItemWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FileItemWidth.Width = 50;
            // 
            // FileItemPos
            // 
            this.FileItemPos.Text = "位置";
            this.FileItemPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FileItemPos.Width = 50;
            // 
            // buttonInitColumnsEdit
            // 
            this.buttonInitColumnsEdit.Location = new System.Drawing.Point(413, 276);
            this.buttonInitColumnsEdit.Name = "buttonInitColumnsEdit";
            this.buttonInitColumnsEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonInitColumnsEdit.TabIndex = 3;
            this.buttonInitColumnsEdit.Text = "初期化";
            this.buttonInitColumnsEdit.UseVisualStyleBackColor = true;
            this.buttonInitColumnsEdit.Click += new System.EventHandler(this.buttonInitColumnsEdit_Click);
            // 
            // tabPageOther
            // 
            this.tabPageOther.Controls.Add(this.groupBoxSetTakeTime);
            this.tabPageOther.Controls.Add(this.checkBoxSetAttrS);
            this.tabPageOther.Controls.Add(this.checkBoxSetAttrH);
            this.tabPageOther.Controls.Add(this.groupBoxViewerSize);
            this.tabPageOther.Location = new System.Drawing.Point(4, 26);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Size = new System.Drawing.Size(496, 305);
            this.tabPageOther.TabIndex = 6;
            this.tabPageOther.Text = "その他";
            this.tabPageOther.UseVisualStyleBackColor = true;
            // 
            // groupBoxSetTakeTime
            // 
            this.groupBoxSetTakeTime.Controls.Add(this.radioButtonImageNot);
            this.groupBoxSetTakeTime.Controls.Add(this.radioButtonImageCR2);
            this.groupBoxSetTakeTime.Controls.Add(this.radioButtonImageJpeg);
            this.groupBoxSetTakeTime.Location = new System.Drawing.Point(8, 114);
            this.groupBoxSetTakeTime.Name = "groupBoxSetTakeTime";
            this.groupBoxSetTakeTime.Size = new System.Drawing.Size(170, 110);
            this.groupBoxSetTakeTime.TabIndex = 1;
            this.groupBoxSetTakeTime.TabStop = false;
            this.groupBoxSetTakeTime.Text = "撮影日時の取得";
            // 
            // radioButtonImageNot
            // 
            this.radioButtonImageNot.AutoSize = true;
            this.radioButtonImageNot.Location = new System.Drawing.Point(18, 23);
            this.radioButtonImageNot.Name = "radioButtonImageNot";
            this.radioButtonImageNot.Size = new System.Drawing.Size(81, 21);
            this.radioButtonImageNot.TabIndex = 0;
            this.radioButtonImageNot.Text = "取得しない";
            this.radioButtonImageNot.UseVisualStyleBackColor = true;
            // 
            // radioButtonImageCR2
            // 
            this.radioButtonImageCR2.AutoSize = true;
            this.radioButtonImageCR2.Location = new System.Drawing.Point(18, 77);
            this.radioButtonImageCR2.Name = "radioButtonImageCR2";
            this.radioButtonImageCR2.Size = new System.Drawing.Size(48, 21);
            this.radioButtonImageCR2.TabIndex = 2;
            this.radioButtonImageCR2.Text = "CR2";
            this.radioButtonImageCR2.UseVisualStyleBackColor = true;
            // 
            // radioButtonImageJpeg
            // 
            this.radioButtonImageJpeg.AutoSize = true;
            this.radioButtonImageJpeg.Location = new System.Drawing.Point(18, 50);
            this.radioButtonImageJpeg.Name = "radioButtonImageJpeg";
            this.radioButtonImageJpeg.Size = new System.Drawing.Size(53, 21);
            this.radioButtonImageJpeg.TabIndex = 1;
            this.radioButtonImageJpeg.Text = "JPEG";
            this.radioButtonImageJpeg.UseVisualStyleBackColor = true;
            // 
            // checkBoxSetAttrS
            // 
            this.checkBoxSetAttrS.AutoSize = true;
            this.checkBoxSetAttrS.Location = new System.Drawing.Point(208, 19);
            this.checkBoxSetAttrS.Name = "checkBoxSetAttrS";
            this.checkBoxSetAttrS.Size = new System.Drawing.Size(181, 21);
            this.checkBoxSetAttrS.TabIndex = 2;
            this.checkBoxSetAttrS.Text = "システムファイルを表示する。";
            this.checkBoxSetAttrS.UseVisualStyleBackColor = true;
            // 
            // checkBoxSetAttrH
            // 
            this.checkBoxSetAttrH.AutoSize = true;
            this.checkBoxSetAttrH.Location = new System.Drawing.Point(208, 46);
            this.checkBoxSetAttrH.Name = "checkBoxSetAttrH";
            this.checkBoxSetAttrH.Size = new System.Drawing.Size(159, 21);
            this.checkBoxSetAttrH.TabIndex = 3;
            this.checkBoxSetAttrH.Text = "隠しファイルを表示する。";
            this.checkBoxSetAttrH.UseVisualStyleBackColor = true;
            // 
            // groupBoxViewerSize
            // 
            this.groupBoxViewerSize.Controls.Add(this.numericUpDownViewerHeight);
            this.groupBoxViewerSize.Controls.Add(this.label6);
            this.groupBoxViewerSize.Controls.Add(this.label5);
            this.groupBoxViewerSize.Controls.Add(this.numericUpDownViewerWidth);
            this.groupBoxViewerSize.Location = new System.Drawing.Point(8, 8);
            this.groupBoxViewerSize.Name = "groupBoxViewerSize";
            this.groupBoxViewerSize.Size = new System.Drawing.Size(170, 100);
            this.groupBoxViewerSize.TabIndex = 0;
            this.groupBoxViewerSize.TabStop = false;
            this.groupBoxViewerSize.Text = "画像表示ダイアログのサイズ";
            // 
            // numericUpDownViewerHeight
            // 
            this.numericUpDownViewerHeight.Location = new System.Drawing.Point(45, 58);
            this.numericUpDownViewerHeight.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDownViewerHeight.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownViewerHeight.Name = "numericUpDownViewerHeight";
            this.numericUpDownViewerHeight.Size = new System.Drawing.Size(80, 24);
            this.numericUpDownViewerHeight.TabIndex = 3;
            this.numericUpDownViewerHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownViewerHeight.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "縦";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "横";
            // 
            // numericUpDownViewerWidth
            // 
            this.numericUpDownViewerWidth.Location = new System.Drawing.Point(45, 28);
            this.numericUpDownViewerWidth.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDownViewerWidth.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownViewerWidth.Name = "numericUpDownViewerWidth";
            this.numericUpDownViewerWidth.Size = new System.Drawing.Size(80, 24);
            this.numericUpDownViewerWidth.TabIndex = 1;
            this.numericUpDownViewerWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownViewerWidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "fmt";
            this.openFileDialog1.FileName = "default.itm";
            this.openFileDialog1.Filter = "変換設定ファイル|*.itm";
            this.openFileDialog1.Title = "fRename 変換設定ファイルの選択";
            // 
            // DlgOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 372);
            this.ControlBox = false;
            this.Controls.Add(this.tabControlOption);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "fRenam# オプション";
            this.panel1.ResumeLayout(false);
            this.tabControlOption.ResumeLayout(false);
            this.tabPageDefault1.ResumeLayout(false);
            this.groupBoxFormatMode.ResumeLayout(false);
            this.groupBoxFormatMode.PerformLayout();
            this.tabPageDefault2.ResumeLayout(false);
            this.tabPageDefault2.PerformLayout();
            this.tabPageDefault3.ResumeLayout(false);
            this.groupBoxGroupOption.ResumeLayout(false);
            this.groupBoxGroupOption.PerformLayout();
            this.groupBoxSetForm.ResumeLayout(false);
            this.groupBoxSetForm.PerformLayout();
            this.groupBoxFileList.ResumeLayout(false);
            this.groupBoxFileList.PerformLayout();
            this.tabPageValue.ResumeLayout(false);
            this.tabPageValue.PerformLayout();
            this.tabPageUserSetting.ResumeLayout(false);
            this.tabPageUserSetting.PerformLayout();
            this.groupBoxSaveMode.ResumeLayout(false);
            this.groupBoxSaveMode.PerformLayout();
            this.tabPageColumns.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.tabPageOther.PerformLayout();
            this.groupBoxSetTakeTime.ResumeLayout(false);
            this.groupBoxSetTakeTime.PerformLayout();
            this.groupBoxViewerSize.ResumeLayout(false);
            this.groupBoxViewerSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownViewerHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownViewerWidth)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メイン フォーム</param>
        public DlgOption(FormMain main)
        {
            // The controls must exist before the icon, column-width and value steps below touch
            // them.
            InitializeComponent();

            // ボタンにアイコンを設定
            Bitmap bMap = global::fRename.Properties.Resources.FileLoad;
            // The single Bitmap object is made transparent once and then assigned to all four
            // browse buttons.
            bMap.MakeTransparent();
            this.buttonFormatFile.Image = bMap;
            this.buttonOldFolder.Image = bMap;
            this.buttonNewFolder.Image = bMap;
            this.buttonLogFolder.Image = bMap;

            // 表示幅・位置カラムを非表示
            this.listViewColumnsFile.Columns[1].Width = 0;
            // Zero width hides the width and position sub-items, so the user sees only names and
            // check boxes. Those sub-items still hold the text that getValue parses and the
            // handlers rewrite.
            this.listViewColumnsFile.Columns[2].Width = 0;
            this.listViewColumnsEdit.Columns[1].Width = 0;
            this.listViewColumnsEdit.Columns[2].Width = 0;

            // main has to be stored before setValue and the two column fills below, since all of
            // them read this.main.g_option and g_def.
            this.main = main;

            // 設定値を画面に表示
            this.setValue();

            // カラム設定画面のリストビューに設定
            this.setColumnsFileValue();
            // Both column lists are built from the current option values. The flag cleared after
            // this starts the capture-time change check that buttonOK_Click completes.
            this.setColumnsEditValue();

            // 画像の撮影日時の取得フラグをOFF
            this.main.g_option.flgTakeTime = false;
        }

        /// <summary>
        /// 値を取得
        /// </summary>
        private void getValue()
        {
            // 起動時の変換設定
            if (this.radioButtonDefaultFormat.Checked) {
                // These are independent ifs, so the checked radio decides the value. If none is
                // checked, formatMode keeps its previous value.
                this.main.g_option.formatMode = 0;
            }
            if (this.radioButtonLastFormat.Checked) {
                this.main.g_option.formatMode = 1;
            }
            if (this.radioButtonUserSettingFormat.Checked) {
                this.main.g_option.formatMode = 2;
            }
            // The path is written in every mode, so a file picked earlier stays in g_option even
            // when default or last-format mode is selected.
            this.main.g_option.formatFilePath = this.textBoxUserSettingFile.Text;
            this.main.g_option.includeFolderPath = this.checkBoxIncludeFolderPath.Checked;

            // 初期設定2
            this.main.g_option.oldFolder = this.checkBoxOldFolder.Checked;
            // Each folder flag and its path are stored separately, so clearing a check box keeps
            // the path text in g_option alongside a false flag.
            this.main.g_option.oldFolderPath = this.textBoxOldFolder.Text;
            this.main.g_option.newFolder = this.checkBoxNewFolder.Checked;
            this.main.g_option.newFolderPath = this.textBoxNewFolder.Text;
            this.main.g_option.logFolder = this.checkBoxLogFolder.Checked;
            this.main.g_option.logFolderPath = this.textBoxLogFolder.Text;

            // 初期設定3
            this.main.g_option.selectFolder = this.checkBoxSelectFolder.Checked;
            this.main.g_option.selectFile = this.checkBoxSelectFile.Checked;
            this.main.g_option.groupSelect = this.checkBoxGroupSelect.Checked;
            this.main.g_option.groupColor = this.checkBoxGroupColor.Checked;
            this.main.g_option.setForm = this.checkBoxSetForm.Checked;

            // ユーザ設定
            foreach (RadioButton button in this.groupBoxSaveMode.Controls) {
                // The foreach casts every control in groupBoxSaveMode to RadioButton, so adding a
                // label or other control to that group would throw InvalidCastException. The
                // checked button's TabIndex becomes saveMode, and if none is checked saveMode is
                // unchanged.
                if (button.Checked) {
                    this.main.g_option.saveMode = button.TabIndex;
                }
            }


            // カラム設定
            for (int i = 0; i < this.main.g_def.LVFMAX; i++) {
                // Rows 0 to LVFMAX-1 are parsed with int.Parse from text set by
                // setColumnsFileValue, the ItemChecked handler or the reset button. The list must
                // hold at least LVFMAX rows or Items[i] throws. An unchecked row yields usrWidth
                // 0, which setColumnsFileValue later shows as unchecked.
                this.main.g_option.columnsFile[i].usrWidth = int.Parse(this.listViewColumnsFile.Items[i].SubItems[1].Text);
                this.main.g_option.columnsFile[i].usrPos = int.Parse(this.listViewColumnsFile.Items[i].SubItems[2].Text);
            }
            for (int i = 0; i < this.main.g_def.LVEMAX; i++) {
                // Same rule for the edit list, with LVEMAX rows.
                this.main.g_option.columnsEdit[i].usrWidth = int.Parse(this.listViewColumnsEdit.Items[i].SubItems[1].Text);
                this.main.g_option.columnsEdit[i].usrPos = int.Parse(this.listViewColumnsEdit.Items[i].SubItems[2].Text);
            }

            // その他
            this.main.g_option.viewerWidth = (int)this.numericUpDownViewerWidth.Value;
            this.main.g_option.viewerHeight = (int)this.numericUpDownViewerHeight.Value;
            // Same TabIndex mapping as save mode, here for setTakeTime. buttonOK_Click has already
            // compared this choice with the old value before this line overwrites it.
            foreach (RadioButton button in this.groupBoxSetTakeTime.Controls) {
                if (button.Checked) {
                    this.main.g_option.setTakeTime = button.TabIndex;
                }
            }
            this.main.g_option.setAttrS = this.checkBoxSetAttrS.Checked;
            this.main.g_option.setAttrH = this.checkBoxSetAttrH.Checked;
        }

        /// <summary>
        /// 設定画面に値を表示
        /// </summary>
        private void setValue()
        {
            // 起動時の変換設定
            switch (this.main.g_option.formatMode) {
                // A formatMode outside 0 to 2 checks no radio. That leaves the designer state,
                // where none is checked and the file controls are disabled.
                case 0: this.radioButtonDefaultFormat.Checked = true; break;
                case 1: this.radioButtonLastFormat.Checked = true; break;
                case 2: this.radioButtonUserSettingFormat.Checked = true; break;
            }
            this.textBoxUserSettingFile.Text = this.main.g_option.formatFilePath;
            this.checkBoxIncludeFolderPath.Checked = this.main.g_option.includeFolderPath;
            // The name box shows the file name without its folder or extension; for example, a
            // path ending in photo.itm gives photo.
            this.textBoxUserSettingName.Text = Path.GetFileNameWithoutExtension(this.main.g_option.formatFilePath);

            // 初期設定2
            this.checkBoxOldFolder.Checked = this.main.g_option.oldFolder;
            // Setting Checked to true fires checkBoxOldFolder_CheckedChanged. That handler also
            // enables the path box, which starts disabled in the designer and is enabled nowhere
            // else.
            this.buttonOldFolder.Enabled = this.main.g_option.oldFolder;
            this.textBoxOldFolder.Text = this.main.g_option.oldFolderPath;
            this.checkBoxNewFolder.Checked = this.main.g_option.newFolder;
            this.buttonNewFolder.Enabled = this.main.g_option.newFolder;
            this.textBoxNewFolder.Text = this.main.g_option.newFolderPath;
            this.checkBoxLogFolder.Checked = this.main.g_option.logFolder;
            this.buttonLogFolder.Enabled = this.main.g_option.logFolder;
            this.textBoxLogFolder.Text = this.main.g_option.logFolderPath;

            // 初期設定3
            this.checkBoxSelectFolder.Checked = this.main.g_option.selectFolder;
            this.checkBoxSelectFile.Checked = this.main.g_option.selectFile;
            this.checkBoxGroupSelect.Checked = this.main.g_option.groupSelect;
            this.checkBoxGroupColor.Checked = this.main.g_option.groupColor;
            this.checkBoxSetForm.Checked = this.main.g_option.setForm;

            // ユーザ設定
            foreach (RadioButton button in this.groupBoxSaveMode.Controls) {
                // Checks the button whose TabIndex equals saveMode. A stored value outside 0 to 2
                // leaves every save-mode button unchecked.
                if (this.main.g_option.saveMode == button.TabIndex) {
                    button.Checked = true;
                }
            }

            // その他
            this.numericUpDownViewerWidth.Value = this.main.g_option.viewerWidth;
            // The Value setter rejects numbers outside 200 to 800 with
            // ArgumentOutOfRangeException, so g_option must hold viewer sizes in that range before
            // the dialog is built.
            this.numericUpDownViewerHeight.Value = this.main.g_option.viewerHeight;
            foreach (RadioButton button in this.groupBoxSetTakeTime.Controls) {
                // Same mapping for setTakeTime: 0 checks the Not button, 1 checks JPEG and 2
                // checks CR2.
                if (this.main.g_option.setTakeTime == button.TabIndex) {
                    button.Checked = true;
                }
            }
            this.checkBoxSetAttrS.Checked = this.main.g_option.setAttrS;
            this.checkBoxSetAttrH.Checked = this.main.g_option.setAttrH;
        }

        /// <summary>
        /// カラム設定画面のリストビューに設定(ファイルリスト)
        /// </summary>
        private void setColumnsFileValue()
        {
            // 描画停止
            this.listViewColumnsFile.BeginUpdate();
            // 全て削除
            this.listViewColumnsFile.Items.Clear();

            // カラム情報を格納
            for(int i = 0; i < this.main.g_def.LVFMAX; i ++){
                // Each row holds the column name plus usrWidth and usrPos as text in the two
                // hidden sub-items.
                ListViewItem item = new ListViewItem(this.main.g_option.columnsFile[i].name);
                item.SubItems.Add(this.main.g_option.columnsFile[i].usrWidth.ToString());
                item.SubItems.Add(this.main.g_option.columnsFile[i].usrPos.ToString());
                // A usrWidth of 0 means the column is hidden, so the box is cleared; any other
                // width checks it. For example, usrWidth 80 gives a checked row holding "80".
                if (this.main.g_option.columnsFile[i].usrWidth == 0) {
                    item.Checked = false;
                }
                else {
                    item.Checked = true;
                }
                // 項目の追加
                this.listViewColumnsFile.Items.Add(item);
            }
            // 描画再開
            this.listViewColumnsFile.EndUpdate();
        }

        /// <summary>
        /// カラム設定画面のリストビューに設定(編集リスト)
        /// </summary>
        private void setColumnsEditValue()
        {
            // 描画停止
            this.listViewColumnsEdit.BeginUpdate();
            // 全て削除
            this.listViewColumnsEdit.Items.Clear();

            // カラム情報を格納
            for (int i = 0; i < this.main.g_def.LVEMAX; i++)
            {
                // Mirrors setColumnsFileValue for g_option.columnsEdit and LVEMAX rows. The Clear
                // beforehand lets buttonDefault_Click rebuild the list without duplicating rows.
                ListViewItem item = new ListViewItem(this.main.g_option.columnsEdit[i].name);
                item.SubItems.Add(this.main.g_option.columnsEdit[i].usrWidth.ToString());
                item.SubItems.Add(this.main.g_option.columnsEdit[i].usrPos.ToString());
                if (this.main.g_option.columnsEdit[i].usrWidth == 0)
                {
                    item.Checked = false;
                }
                else
                {
                    item.Checked = true;
                }
                // 項目の追加
                this.listViewColumnsEdit.Items.Add(item);
            }
            // 描画再開
            this.listViewColumnsEdit.EndUpdate();
        }

        #region チェックボックス変更イベント
        /// <summary>
        /// Each format radio's handler fires both when it gains and when it loses the check. The
        /// default and last-format handlers disable the file button, path box and folder-priority
        /// check box while their own radio is checked.
        /// </summary>
        private void radioButtonDefaultFormat_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonFormatFile.Enabled = !((RadioButton)sender).Checked;
            this.textBoxUserSettingFile.Enabled = !((RadioButton)sender).Checked;
            this.checkBoxIncludeFolderPath.Enabled = !((RadioButton)sender).Checked;
        }
        private void radioButtonLastFormat_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonFormatFile.Enabled = !((RadioButton)sender).Checked;
            this.textBoxUserSettingFile.Enabled = !((RadioButton)sender).Checked;
            this.checkBoxIncludeFolderPath.Enabled = !((RadioButton)sender).Checked;
        }
        /// <summary>
        /// Enables the three file controls while user-setting mode is checked, and disables them
        /// when another radio takes the check.
        /// </summary>
        private void radioButtonUserSettingFormat_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonFormatFile.Enabled = ((RadioButton)sender).Checked;
            this.textBoxUserSettingFile.Enabled = ((RadioButton)sender).Checked;
            this.checkBoxIncludeFolderPath.Enabled = ((RadioButton)sender).Checked;
        }
        /// <summary>
        /// The browse button and path box follow the check box, so a folder can be chosen only
        /// while the option is on.
        /// </summary>
        private void checkBoxOldFolder_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonOldFolder.Enabled = this.checkBoxOldFolder.Checked;
            this.textBoxOldFolder.Enabled = this.checkBoxOldFolder.Checked;
        }
        /// <summary>
        /// Same pairing as the source folder, for the destination folder controls.
        /// </summary>
        private void checkBoxNewFolder_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonNewFolder.Enabled = this.checkBoxNewFolder.Checked;
            this.textBoxNewFolder.Enabled = this.checkBoxNewFolder.Checked;
        }
        /// <summary>
        /// Same pairing, for the log folder controls.
        /// </summary>
        private void checkBoxLogFolder_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonLogFolder.Enabled = this.checkBoxLogFolder.Checked;
            this.textBoxLogFolder.Enabled = this.checkBoxLogFolder.Checked;
        }
        #endregion
        #region ボタン実行イベント
        /// <summary>
        /// 起動時の変換設定ファイル選択ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFormatFile_Click(object sender, EventArgs e)
        {
            // ダイアログの初期フォルダを設定
            if (this.textBoxUserSettingFile.Text == "") {
                // With no file chosen yet, the dialog opens in the DefaultFormatFolder resource
                // folder under the program's startup folder; otherwise it opens in the chosen
                // file's folder.
                this.openFileDialog1.InitialDirectory = Application.StartupPath + @"\" + global::fRename.Properties.Resources.DefaultFormatFolder;
            }
            else {
                this.openFileDialog1.InitialDirectory = Path.GetDirectoryName(this.textBoxUserSettingFile.Text);
            }

            // ダイアログを表示する
            DialogResult result;
            // Cancelling the file dialog leaves both text boxes unchanged.
            result = openFileDialog1.ShowDialog();

            // 「開く」ボタンを押された時は
            if (result == DialogResult.OK)
            {
                // Textにファイル名を設定する
                textBoxUserSettingFile.Text = openFileDialog1.FileName;
                // Only the display boxes change here. formatFilePath in g_option is not updated
                // until getValue runs from the update button.
                textBoxUserSettingName.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 変換元フォルダ選択ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOldFolder_Click(object sender, EventArgs e)
        {
            // ダイアログの表示
            this.folderBrowserDialog1.Description = global::fRename.Properties.Resources.DlgTitleSelectOldFolder;
            // The shared folder dialog is reconfigured for each use. The source picker hides the
            // new-folder button, while the destination and log pickers show it.
            this.folderBrowserDialog1.ShowNewFolderButton = false;

            // 「OK」ボタンの場合のみ
            DialogResult result;
            result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only the text box changes here. g_option.oldFolderPath waits for getValue on
                // update.
                this.textBoxOldFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 変換先フォルダ選択ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNewFolder_Click(object sender, EventArgs e)
        {
            // ダイアログの表示
            this.folderBrowserDialog1.Description = global::fRename.Properties.Resources.DlgTitleSelectNewFolder;
            // Destination picker settings, with the new-folder button allowed.
            this.folderBrowserDialog1.ShowNewFolderButton = true;

            // 「OK」ボタンの場合のみ
            DialogResult result;
            result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.textBoxNewFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// ログファイルフォルダ選択ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLogFolder_Click(object sender, EventArgs e)
        {
            // ダイアログの表示
            this.folderBrowserDialog1.Description = global::fRename.Properties.Resources.DlgTitleSelectLogFolder;
            // Log folder picker settings, with the new-folder button allowed.
            this.folderBrowserDialog1.ShowNewFolderButton = true;

            // 「OK」ボタンの場合のみ
            DialogResult result;
            result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.textBoxLogFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 変換設定値の初期化押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInitValue_Click(object sender, EventArgs e)
        {
            // toolStripButtonInit_Click イベントをコール
            this.main.toolStripButtonInit_Click(null, null);
        }

        /// <summary>
        /// 変換設定値の入力履歴を削除押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClearHistory_Click(object sender, EventArgs e)
        {
            // 全ての履歴情報を初期化
            this.main.g_history.init(main);

            // ユーザ通知
            System.Windows.Forms.MessageBox.Show(global::fRename.Properties.Resources.Code14, global::fRename.Properties.Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// ユーザ設定の初期化押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClearSettingList_Click(object sender, EventArgs e)
        {
            // Calls the main form's menu handler with null sender and args, so that handler must
            // not depend on them. It takes effect immediately, and Cancel does not undo it.
            this.main.toolStripMenuItemClearSettingFile_Click(null, null);
        }

        /// <summary>
        /// 画面レイアウトを初期化する押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInitForm_Click(object sender, EventArgs e)
        {
            // Calls init on g_form and then setValue with the main form. Both run immediately
            // rather than on update, and init must come first so setValue receives the reset
            // values.
            main.g_form.init();
            main.g_form.setValue(main);
        }

        /// <summary>
        /// ファイル情報リストビューマウスポインタがエリア内
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewColumnsFile_MouseEnter(object sender, EventArgs e)
        {
            // フォーカス設定
            this.listViewColumnsFile.Focus();
        }

        /// <summary>
        /// ファイル編集リストビューマウスポインタがエリア内
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewColumnsEdit_MouseEnter(object sender, EventArgs e)
        {
            // フォーカス設定
            this.listViewColumnsEdit.Focus();
        }
        #endregion
        #region チェックボックスイベント
        /// <summary>
        /// ファイル情報リストビュー チェックボックスの変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewColumnsFile_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checking a row restores a width: the stored usrWidth when it is non-zero, otherwise
            // defWidth. Unchecking writes "0". For example, usrWidth 0 with defWidth 100 shows
            // 100, and usrWidth 120 shows 120. The restored width comes from g_option, not from
            // the row's earlier text.
            if (e.Item.Checked)
            {
                if (this.main.g_option.columnsFile[e.Item.Index].usrWidth == 0)
                {
                    e.Item.SubItems[1].Text = this.main.g_option.columnsFile[e.Item.Index].defWidth.ToString();
                }
                else
                {
                    e.Item.SubItems[1].Text = this.main.g_option.columnsFile[e.Item.Index].usrWidth.ToString();
                }
            }
            else
            {
                e.Item.SubItems[1].Text = "0";
            }
        }

        /// <summary>
        /// ファイル情報リストビュー 初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInitColumnsFile_Click(object sender, EventArgs e)
        {
            // Resets every row to its defaults. view decides the check state and the width
            // (defWidth or 0), and the position becomes defPos. The changes stay in the list until
            // getValue copies them on update.
            foreach (ListViewItem lvItem in this.listViewColumnsFile.Items)
            {
                if (this.main.g_option.columnsFile[lvItem.Index].view)
                {
                    // Setting Checked can raise ItemChecked, which writes a width taken from
                    // usrWidth. The next line then overwrites it with defWidth, so these two steps
                    // must stay in this order.
                    lvItem.Checked = true;
                    lvItem.SubItems[1].Text = this.main.g_option.columnsFile[lvItem.Index].defWidth.ToString();
                }
                else
                {
                    lvItem.Checked = false;
                    lvItem.SubItems[1].Text = "0";
                }
                lvItem.SubItems[2].Text = this.main.g_option.columnsFile[lvItem.Index].defPos.ToString();
            }
        }

        /// <summary>
        /// ファイル編集リストビュー チェックボックスの変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewColumnsEdit_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Same width rule as the file list, using columnsEdit.
            if (e.Item.Checked)
            {
                if (this.main.g_option.columnsEdit[e.Item.Index].usrWidth == 0)
                {
                    e.Item.SubItems[1].Text = this.main.g_option.columnsEdit[e.Item.Index].defWidth.ToString();
                }
                else
                {
                    e.Item.SubItems[1].Text = this.main.g_option.columnsEdit[e.Item.Index].usrWidth.ToString();
                }
            }
            else
            {
                e.Item.SubItems[1].Text = "0";
            }
        }

        /// <summary>
        /// ファイル編集リストビュー 初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInitColumnsEdit_Click(object sender, EventArgs e)
        {
            // Same reset as buttonInitColumnsFile_Click, for the edit columns. Checked must again
            // be set before the width text.
            foreach (ListViewItem lvItem in this.listViewColumnsEdit.Items)
            {
                if (this.main.g_option.columnsEdit[lvItem.Index].view)
                {
                    lvItem.Checked = true;
                    lvItem.SubItems[1].Text = this.main.g_option.columnsEdit[lvItem.Index].defWidth.ToString();
                }
                else
                {
                    lvItem.Checked = false;
                    lvItem.SubItems[1].Text = "0";
                }
                lvItem.SubItems[2].Text = this.main.g_option.columnsEdit[lvItem.Index].defPos.ToString();
            }
        }
        #endregion

        /// <summary>
        /// 初期化ボタンの押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            // オプション情報を初期化
            this.main.g_option.init();

            // オプション情報クラスの内容を画面要素に反映
            setValue();

            // カラム設定画面のリストビューに設定
            this.setColumnsFileValue();
            // After g_option.init the lists are rebuilt from the reset values and setColumnsWidth
            // is called with the main form. The viewer spinners are then set from g_def,
            // overriding what setValue showed, but those sizes reach g_option only if update later
            // runs getValue. The option file is saved here, so Cancel afterwards does not restore
            // the old options.
            this.setColumnsEditValue();

            // ファイルリストに画面要素を反映
            this.main.g_option.setColumnsWidth(this.main);

            // 画像表示ダイアログのサイズ(初期化)
            numericUpDownViewerWidth.Value = this.main.g_def.VIEWERWIDTH;
            // The value must lie within 200..800.
            numericUpDownViewerHeight.Value = this.main.g_def.VIEWERHEIGHT;

            // オプションファイル保存
            this.main.g_option.save(Application.StartupPath + @"\" + global::fRename.Properties.Resources.FileNameOption);

            // ユーザ通知
            System.Windows.Forms.MessageBox.Show(global::fRename.Properties.Resources.Code10, global::fRename.Properties.Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 更新ボタンの押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ユーザ設定ファイルが未指定の場合、起動時の変換設定はデフォルトに戻す。
            if (this.radioButtonUserSettingFormat.Checked)
            {
                // An empty path in user-setting mode switches to the default radio before
                // getValue, so formatMode becomes 0 rather than pointing at no file. The empty
                // path is still copied to formatFilePath.
                if (this.textBoxUserSettingFile.Text == "")
                {
                    this.radioButtonDefaultFormat.Checked = true;
                }
            }

            // 撮影日時の取得設定
            int selectedTakeTime = 0;
            // Reads the new capture-time choice by TabIndex before getValue overwrites
            // setTakeTime, so the comparison sees the old value against the new one. If no button
            // is checked, the choice counts as 0.
            foreach (RadioButton button in this.groupBoxSetTakeTime.Controls)
            {
                if (button.Checked)
                {
                    selectedTakeTime = button.TabIndex;
                }
            }
            if (selectedTakeTime != this.main.g_option.setTakeTime)
            {
                // The constructor cleared this flag, so it ends up true only when this update
                // changes the source; for example, stored 0 with JPEG chosen gives 1. buttonOK's
                // DialogResult is OK, so the dialog closes with that result after this handler
                // returns.
                this.main.g_option.flgTakeTime = true;
            }

            // 画面要素の内容をオプション情報クラスに反映
            getValue();

        }
    }
}
