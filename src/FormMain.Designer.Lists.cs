/*
 * Sets up, on controls that already exist, the lower part of the main form and some items at the
 * end of the top tool strip. That means the settings and help buttons, the bottom status strip
 * with counts and a progress bar, and a split container. The split container holds a file list on
 * the left and an edit list on the right, each with its own tool strip, context menu and
 * column-visibility drop-down. It also fills the table layout that places the folder pickers, the
 * mode group and the tab control above the split. Every control is a FormMain field, and all event
 * handlers are methods of the partial class.
 */
namespace fRename
{
	public partial class FormMain : System.Windows.Forms.Form
	{
	/// <summary>
	/// Only assigns properties, fills collections and attaches handlers; it never creates a
	/// control. Each field it touches must already hold an instance, or the first assignment to it
	/// throws NullReferenceException. Where a property that raises an event is given a starting
	/// value, such as Checked, the assignment comes before the handler is attached, so no handler
	/// runs during setup.
	/// </summary>
	private void InitializeComponentLists()
	{
			// The resource manager is bound to the FormMain type, so GetObject reads from the
			// form's own resource set. In this method it is used only to load the bitmap stream of
			// imageList1 further down.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.toolStripButtonSettingOpen.Name = "toolStripButtonSettingOpen";
			this.toolStripButtonSettingOpen.Size = new System.Drawing.Size(23, 23);
			this.toolStripButtonSettingOpen.Text = "toolStripButton7";
			// The tooltip reads "load user settings file". An explicit ToolTipText is shown on
			// hover in place of the Text value, which is why the generic Text strings on these
			// buttons never reach the user.
			this.toolStripButtonSettingOpen.ToolTipText = "ユーザ設定ファイルの読込";
			this.toolStripButtonSettingOpen.Click += new System.EventHandler(this.toolStripButtonSettingOpen_Click);
			// 
			// toolStripButtonSettingSave
			// 
			this.toolStripButtonSettingSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonSettingSave.Image = global::fRename.Properties.Resources.FileSave;
			// Pixels in the button image whose color is exactly red 0, green 64, blue 64 are drawn
			// transparent. Every image-bearing item in this method and imageList1 use that same
			// color, so new bitmaps for these items need that exact background to blend into the
			// strip.
			this.toolStripButtonSettingSave.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonSettingSave.Name = "toolStripButtonSettingSave";
			this.toolStripButtonSettingSave.Size = new System.Drawing.Size(23, 23);
			// With DisplayStyle set to Image the Text is not drawn on the button; only the icon
			// shows, and the tooltip below supplies the wording.
			this.toolStripButtonSettingSave.Text = "toolStripButton9";
			// The tooltip reads "overwrite and save the user settings file". It has its own click
			// handler, separate from the save-as button that follows.
			this.toolStripButtonSettingSave.ToolTipText = "ユーザ設定ファイルの上書き保存";
			this.toolStripButtonSettingSave.Click += new System.EventHandler(this.toolStripButtonSettingSave_Click);
			// 
			// toolStripButtonSettingSaveAs
			// 
			this.toolStripButtonSettingSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonSettingSaveAs.Image = global::fRename.Properties.Resources.FileSaveAs;
			this.toolStripButtonSettingSaveAs.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonSettingSaveAs.Name = "toolStripButtonSettingSaveAs";
			this.toolStripButtonSettingSaveAs.Size = new System.Drawing.Size(23, 23);
			this.toolStripButtonSettingSaveAs.Text = "toolStripButton8";
			// The tooltip reads "save the user settings file under a name". Save, save-as and open
			// each route to a distinct handler, so changing one does not affect the others.
			this.toolStripButtonSettingSaveAs.ToolTipText = "名前を付けてユーザ設定ファイルを保存";
			this.toolStripButtonSettingSaveAs.Click += new System.EventHandler(this.toolStripButtonSettingSaveAs_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(36, 23);
			// The leading space in the text " 設定" ("settings") pads the label away from the item
			// on its left. The tooltip reads "choose the user settings file" and refers to the
			// combo box right after it.
			this.toolStripLabel1.Text = " 設定";
			this.toolStripLabel1.ToolTipText = "ユーザ設定ファイルの選択";
			// 
			// toolStripComboBoxSettingList
			// 
			this.toolStripComboBoxSettingList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// DropDownList style means the user can only pick an entry already in Items; there is
			// no free-text box. So the list's contents decide every value the selection handler
			// can see.
			this.toolStripComboBoxSettingList.Name = "toolStripComboBoxSettingList";
			this.toolStripComboBoxSettingList.Size = new System.Drawing.Size(200, 26);
			this.toolStripComboBoxSettingList.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSettingList_SelectedIndexChanged);
			// SelectedIndexChanged also fires when code sets SelectedIndex or clears and refills
			// the list, not just on a user pick. Code that loads the settings list will therefore
			// run this handler too. KeyDown receives keys pressed while the box has focus.
			this.toolStripComboBoxSettingList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripComboBoxSettingList_KeyDown);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// Separators on this strip are 6 pixels wide and 26 high, the same height as the
			// settings combo box.
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripButtonHelp
			// 
			this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonHelp.Image = global::fRename.Properties.Resources.Help;
			this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonHelp.Name = "toolStripButtonHelp";
			this.toolStripButtonHelp.Size = new System.Drawing.Size(23, 23);
			this.toolStripButtonHelp.Text = "toolStripButton12";
			this.toolStripButtonHelp.ToolTipText = "ヘルプ";
			// The tooltip reads "help". The home-page button after it ("view the home page") has
			// its own handler.
			this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
			// 
			// toolStripButtonHomePage
			// 
			this.toolStripButtonHomePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonHomePage.Image = global::fRename.Properties.Resources.Home;
			this.toolStripButtonHomePage.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonHomePage.Name = "toolStripButtonHomePage";
			this.toolStripButtonHomePage.Size = new System.Drawing.Size(23, 23);
			this.toolStripButtonHomePage.Text = "toolStripButton13";
			this.toolStripButtonHomePage.ToolTipText = "ホームページを参照";
			this.toolStripButtonHomePage.Click += new System.EventHandler(this.toolStripButtonHomePage_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripButtonExit
			// 
			this.toolStripButtonExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonExit.Image = global::fRename.Properties.Resources.Exit;
			this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonExit.Name = "toolStripButtonExit";
			this.toolStripButtonExit.Size = new System.Drawing.Size(23, 23);
			this.toolStripButtonExit.Text = "toolStripButton14";
			this.toolStripButtonExit.ToolTipText = "プログラムの終了";
			// The tooltip reads "exit the program". This button's click goes to its own handler,
			// toolStripButtonExit_Click.
			this.toolStripButtonExit.Click += new System.EventHandler(this.toolStripButtonExit_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.toolStripStatusLabelOldItemCount,
			this.toolStripStatusLabel2,
			this.toolStripStatusLabelTmpItemCount,
			this.toolStripStatusProgressBar,
			this.toolStripStatusLabelMessage});
			// The strip's items run left to right in the order of the array above: the caption
			// "item count", its number, the caption "selected count", its number, the progress
			// bar, then the message label. The stored y of 689 is the split container's top 384
			// plus its height 305. StatusStrip docks to the bottom by default, so layout
			// recomputes this position at run time.
			this.statusStrip1.Location = new System.Drawing.Point(0, 689);
			this.statusStrip1.Name = "statusStrip1";
			// The right padding of 16 pixels keeps that width clear at the right end of the strip;
			// the left edge gets 1 pixel.
			this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
			this.statusStrip1.Size = new System.Drawing.Size(754, 23);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(44, 18);
			this.toolStripStatusLabel1.Text = "項目数";
			// 
			// toolStripStatusLabelOldItemCount
			// 
			this.toolStripStatusLabelOldItemCount.Name = "toolStripStatusLabelOldItemCount";
			this.toolStripStatusLabelOldItemCount.Size = new System.Drawing.Size(15, 18);
			// The count labels start at "0" and are only 15 pixels wide in the stored size. Status
			// labels size themselves to their text by default, so longer counts widen the label.
			this.toolStripStatusLabelOldItemCount.Text = "0";
			// Right alignment keeps the digits flush right as the count grows from one digit to
			// several.
			this.toolStripStatusLabelOldItemCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 18);
			this.toolStripStatusLabel2.Text = "選択数";
			// 
			// toolStripStatusLabelTmpItemCount
			// 
			this.toolStripStatusLabelTmpItemCount.Name = "toolStripStatusLabelTmpItemCount";
			this.toolStripStatusLabelTmpItemCount.Size = new System.Drawing.Size(15, 18);
			// This label sits after the "selected count" caption and, like the other count label,
			// starts at "0" aligned right.
			this.toolStripStatusLabelTmpItemCount.Text = "0";
			this.toolStripStatusLabelTmpItemCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// toolStripStatusProgressBar
			// 
			this.toolStripStatusProgressBar.Name = "toolStripStatusProgressBar";
			// RightToLeft is an ambient property; setting No here keeps the bar filling left to
			// right even if a parent is set to right-to-left.
			this.toolStripStatusProgressBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
			// No Minimum, Maximum or Value is set here, so the bar starts at the ProgressBar
			// defaults of 0, 100 and 0. Code that drives it must set the range before reporting
			// progress on another scale.
			this.toolStripStatusProgressBar.Size = new System.Drawing.Size(300, 17);
			// 
			// toolStripStatusLabelMessage
			// 
			this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
			this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(108, 18);
			// The label first shows a row of dashes. Its tooltip reads "explanation of the
			// conversion method".
			this.toolStripStatusLabelMessage.Text = "--------------------";
			this.toolStripStatusLabelMessage.ToolTipText = "変換方法についての説明";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			// The stored top of 384 equals panel1's top of 54 plus its height of 330, so the split
			// container starts where the docked top panel ends. With Dock set to Fill, layout
			// hands it whatever the top panel and the status strip leave.
			this.splitContainer1.Location = new System.Drawing.Point(0, 384);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.listViewFile);
			// Docking is applied from the last control in the collection to the first. Adding the
			// list view before the tool strip lets the strip claim the top edge first and the list
			// view fill the rest. Reversing the two Add calls would put the strip over the top of
			// the list.
			this.splitContainer1.Panel1.Controls.Add(this.toolStripFile);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.listViewEdit);
			// The same order is used in Panel2: the edit list first, then its tool strip, so the
			// strip docks to the top and the list fills below it.
			this.splitContainer1.Panel2.Controls.Add(this.toolStripEdit);
			this.splitContainer1.Size = new System.Drawing.Size(754, 305);
			// SplitterDistance is Panel1's width. With the 754-pixel container and the 5-pixel
			// splitter, Panel2 gets 754 − 310 − 5 = 439, the width stored for listViewEdit and
			// toolStripEdit.
			this.splitContainer1.SplitterDistance = 310;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 4;
			// 
			// listViewFile
			// 
			this.listViewFile.AllowColumnReorder = true;
			// A drop is only accepted if the DragEnter handler sets an Effect other than None. If
			// it leaves the effect at None, DragDrop never fires for that drag.
			this.listViewFile.AllowDrop = true;
			this.listViewFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			FName,
			FPath,
			FSize,
			FKind,
			FCreate,
			FUpdate,
			FTake,
			FArchive,
			FCompressed,
			FDirectory,
			FHidden,
			FNormal,
			FReadOnly,
			FSystem});
			// Right-clicking the file list opens contextMenuStripFile, whose selection items share
			// click handlers with this list's toolbar buttons.
			this.listViewFile.ContextMenuStrip = this.contextMenuStripFile;
			this.listViewFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewFile.FullRowSelect = true;
			// LabelEdit lets the user edit an item's first-column text in place. BeforeLabelEdit
			// can cancel before the edit box opens. AfterLabelEdit receives the new text, and its
			// Label is null when the user cancels, so that handler must allow a null label.
			this.listViewFile.LabelEdit = true;
			this.listViewFile.Location = new System.Drawing.Point(0, 27);
			this.listViewFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listViewFile.Name = "listViewFile";
			// The list is 310 wide, matching SplitterDistance. Its height of 278 plus the tool
			// strip's 27 fills the 305-pixel panel, which is why its top is at 27.
			this.listViewFile.Size = new System.Drawing.Size(310, 278);
			// Both lists use imageList1 as SmallImageList, so a given ImageIndex or ImageKey shows
			// the same picture in either list.
			this.listViewFile.SmallImageList = this.imageList1;
			this.listViewFile.TabIndex = 1;
			this.listViewFile.UseCompatibleStateImageBehavior = false;
			// Details view is the only view that shows column headers and subitems. In other views
			// the Columns set here would not appear.
			this.listViewFile.View = System.Windows.Forms.View.Details;
			this.listViewFile.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listViewFile_AfterLabelEdit);
			this.listViewFile.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listViewFile_BeforeLabelEdit);
			this.listViewFile.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewFile_ColumnClick);
			// ColumnWidthChanging is raised while a header edge is being dragged, and its event
			// args can cancel the change. Each list routes it to its own handler.
			this.listViewFile.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewFile_ColumnWidthChanging);
			this.listViewFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewFile_DragDrop);
			this.listViewFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewFile_DragEnter);
			this.listViewFile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewFile_KeyDown);
			this.listViewFile.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewFile_MouseDoubleClick);
			// MouseEnter has a handler here, and listViewEdit has one of its own. MouseDoubleClick
			// above fires on a double click anywhere in the list, not only on an item's icon.
			this.listViewFile.MouseEnter += new System.EventHandler(this.listViewFile_MouseEnter);
			// 
			// FName
			// 
			this.FName.Text = "名前";
			// The file list's stored widths add up to 180 + 100 + 80 + 60 + 3 × 140 + 7 × 20 = 980
			// pixels. That is far wider than the 310-pixel pane, so the list scrolls horizontally
			// unless columns are hidden.
			this.FName.Width = 180;
			// 
			// FPath
			// 
			this.FPath.Text = "パス";
			this.FPath.Width = 100;
			// 
			// FSize
			// 
			this.FSize.Text = "サイズ KB";
			// The size column, headed "size KB", is right-aligned so numbers of different lengths
			// line up.
			this.FSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.FSize.Width = 80;
			// 
			// FKind
			// 
			this.FKind.Text = "種類";
			// 
			// FCreate
			// 
			this.FCreate.Text = "作成日時";
			// FKind ("type") gets no Width above, so it keeps the ColumnHeader default of 60
			// pixels. The three date columns (created, updated, taken) are each 140.
			this.FCreate.Width = 140;
			// 
			// FUpdate
			// 
			this.FUpdate.Text = "更新日時";
			this.FUpdate.Width = 140;
			// 
			// FTake
			// 
			this.FTake.Text = "撮影日時";
			this.FTake.Width = 140;
			// 
			// FArchive
			// 
			this.FArchive.Text = "A";
			this.FArchive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The seven one-letter columns A, C, D, H, N, R and S are each 20 pixels wide and
			// centred, so one short mark fits per cell. Each letter is the first letter of the
			// attribute in its field's name.
			this.FArchive.Width = 20;
			// 
			// FCompressed
			// 
			this.FCompressed.Text = "C";
			this.FCompressed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.FCompressed.Width = 20;
			// 
			// FDirectory
			// 
			this.FDirectory.Text = "D";
			this.FDirectory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.FDirectory.Width = 20;
			// 
			// FHidden
			// 
			this.FHidden.Text = "H";
			this.FHidden.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.FHidden.Width = 20;
			// 
			// FNormal
			// 
			this.FNormal.Text = "N";
			this.FNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.FNormal.Width = 20;
			// 
			// FReadOnly
			// 
			this.FReadOnly.Text = "R";
			this.FReadOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.FReadOnly.Width = 20;
			// 
			// FSystem
			// 
			this.FSystem.Text = "S";
			this.FSystem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.FSystem.Width = 20;
			// 
			// contextMenuStripFile
			// 
			this.contextMenuStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuItemCMListSelect,
			this.ToolStripMenuItemCMListSelectAll,
			this.toolStripSeparator19,
			this.ToolStripMenuItemCMFileCopy,
			this.ToolStripMenuItemCMFileMove,
			this.ToolStripMenuItemCMFileDelete,
			this.toolStripSeparator20,
			this.ToolStripMenuItemCMFileRename,
			this.toolStripSeparator22,
			this.ToolStripMenuItemCMFileExec,
			this.ToolStripMenuItemGetExif});
			// The menu runs: select, select all, separator, copy, move, delete, separator, rename,
			// separator, run the associated program, and show Exif information.
			this.contextMenuStripFile.Name = "contextMenuStripOld";
			this.contextMenuStripFile.Size = new System.Drawing.Size(257, 198);
			// 
			// ToolStripMenuItemCMListSelect
			// 
			this.ToolStripMenuItemCMListSelect.Image = global::fRename.Properties.Resources.ListSelect;
			this.ToolStripMenuItemCMListSelect.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListSelect.Name = "ToolStripMenuItemCMListSelect";
			this.ToolStripMenuItemCMListSelect.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemCMListSelect.Text = "選択";
			// This item calls toolStripButtonListSelect_Click, the same handler as the file
			// toolbar's select button. The select-all item likewise shares
			// toolStripButtonListSelectAll_Click. Inside these handlers, sender can be a
			// ToolStripMenuItem or a ToolStripButton.
			this.ToolStripMenuItemCMListSelect.Click += new System.EventHandler(this.toolStripButtonListSelect_Click);
			// 
			// ToolStripMenuItemCMListSelectAll
			// 
			this.ToolStripMenuItemCMListSelectAll.Image = global::fRename.Properties.Resources.ListSelectAll;
			this.ToolStripMenuItemCMListSelectAll.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListSelectAll.Name = "ToolStripMenuItemCMListSelectAll";
			this.ToolStripMenuItemCMListSelectAll.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemCMListSelectAll.Text = "全て選択";
			this.ToolStripMenuItemCMListSelectAll.Click += new System.EventHandler(this.toolStripButtonListSelectAll_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(253, 6);
			// 
			// ToolStripMenuItemCMFileCopy
			// 
			this.ToolStripMenuItemCMFileCopy.Image = global::fRename.Properties.Resources.FileCopy;
			this.ToolStripMenuItemCMFileCopy.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMFileCopy.Name = "ToolStripMenuItemCMFileCopy";
			this.ToolStripMenuItemCMFileCopy.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemCMFileCopy.Text = "コピー";
			this.ToolStripMenuItemCMFileCopy.Click += new System.EventHandler(this.toolStripButtonFileCopy_Click);
			// 
			// ToolStripMenuItemCMFileMove
			// 
			this.ToolStripMenuItemCMFileMove.Image = global::fRename.Properties.Resources.FileMove;
			this.ToolStripMenuItemCMFileMove.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMFileMove.Name = "ToolStripMenuItemCMFileMove";
			this.ToolStripMenuItemCMFileMove.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemCMFileMove.Text = "移動";
			this.ToolStripMenuItemCMFileMove.Click += new System.EventHandler(this.toolStripButtonFileMove_Click);
			// 
			// ToolStripMenuItemCMFileDelete
			// 
			this.ToolStripMenuItemCMFileDelete.Image = global::fRename.Properties.Resources.FileDelete;
			this.ToolStripMenuItemCMFileDelete.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMFileDelete.Name = "ToolStripMenuItemCMFileDelete";
			this.ToolStripMenuItemCMFileDelete.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemCMFileDelete.Text = "削除";
			this.ToolStripMenuItemCMFileDelete.Click += new System.EventHandler(this.toolStripButtonFileDelete_Click);
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(253, 6);
			// 
			// ToolStripMenuItemCMFileRename
			// 
			this.ToolStripMenuItemCMFileRename.Image = global::fRename.Properties.Resources.FileRename;
			this.ToolStripMenuItemCMFileRename.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMFileRename.Name = "ToolStripMenuItemCMFileRename";
			this.ToolStripMenuItemCMFileRename.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemCMFileRename.Text = "名前の変更";
			// Rename's menu handler is toolStripButtonFileRename_Click; this is distinct from
			// in-place label editing, which goes through the list's label-edit events.
			this.ToolStripMenuItemCMFileRename.Click += new System.EventHandler(this.toolStripButtonFileRename_Click);
			// 
			// toolStripSeparator22
			// 
			this.toolStripSeparator22.Name = "toolStripSeparator22";
			this.toolStripSeparator22.Size = new System.Drawing.Size(253, 6);
			// 
			// ToolStripMenuItemCMFileExec
			// 
			this.ToolStripMenuItemCMFileExec.Image = global::fRename.Properties.Resources.FileExec;
			this.ToolStripMenuItemCMFileExec.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMFileExec.Name = "ToolStripMenuItemCMFileExec";
			this.ToolStripMenuItemCMFileExec.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemCMFileExec.Text = "関連付けされたプログラムの実行";
			// The run item, labelled "run the associated program", and the Exif item after it have
			// handlers named after the menu items themselves.
			this.ToolStripMenuItemCMFileExec.Click += new System.EventHandler(this.ToolStripMenuItemCMFileExec_Click);
			// 
			// ToolStripMenuItemGetExif
			// 
			this.ToolStripMenuItemGetExif.Name = "ToolStripMenuItemGetExif";
			this.ToolStripMenuItemGetExif.Size = new System.Drawing.Size(256, 22);
			this.ToolStripMenuItemGetExif.Text = "Exif情報表示";
			// The Exif item gets no Image, so it shows text only, unlike the other entries in this
			// menu.
			this.ToolStripMenuItemGetExif.Click += new System.EventHandler(this.ToolStripMenuItemGetExif_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
			// The bitmaps come from the resource stream assigned just above. SetKeyName then names
			// images that must already exist at indices 0 to 7, so the stream must be loaded
			// first. Items in either list can pick an image by index or by these key names.
			this.imageList1.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.imageList1.Images.SetKeyName(0, "FolderOpenNew.bmp");
			this.imageList1.Images.SetKeyName(1, "FolderOpenOld.bmp");
			this.imageList1.Images.SetKeyName(2, "FileLoad.bmp");
			this.imageList1.Images.SetKeyName(3, "UserSettingClear.bmp");
			this.imageList1.Images.SetKeyName(4, "FileDummy.bmp");
			this.imageList1.Images.SetKeyName(5, "FileNotWriteBlue.bmp");
			this.imageList1.Images.SetKeyName(6, "FileNotWriteRed.bmp");
			this.imageList1.Images.SetKeyName(7, "FileNotWriteYellow.bmp");
			// 
			// toolStripFile
			// 
			this.toolStripFile.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Items added here that get no Font of their own inherit the strip's 8.25-point Meiryo
			// font. The label, combo box and update button below also set the same font directly.
			// The order runs: back button, separator, "select" label, pattern combo, refresh,
			// separator, folder/file drop-down, separator, add selected, add all, separator,
			// column drop-down.
			this.toolStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonPreFolder,
			this.toolStripSeparator24,
			this.toolStripLabel2,
			this.toolStripComboBoxWildCard,
			this.toolStripButtonListUpdate,
			this.toolStripSeparator8,
			this.toolStripDropDownButtonSelectType,
			this.toolStripSeparator9,
			this.toolStripButtonListSelect,
			this.toolStripButtonListSelectAll,
			this.toolStripSeparator29,
			this.toolStripDropDownButtonColumnsFile});
			this.toolStripFile.Location = new System.Drawing.Point(0, 0);
			this.toolStripFile.Name = "toolStripFile";
			// The strip is 27 high, which is where listViewFile's top edge sits.
			this.toolStripFile.Size = new System.Drawing.Size(310, 27);
			this.toolStripFile.TabIndex = 0;
			this.toolStripFile.Text = "toolStrip2";
			// 
			// toolStripButtonPreFolder
			// 
			this.toolStripButtonPreFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonPreFolder.Image = global::fRename.Properties.Resources.FolderBack;
			this.toolStripButtonPreFolder.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonPreFolder.Name = "toolStripButtonPreFolder";
			this.toolStripButtonPreFolder.Size = new System.Drawing.Size(23, 24);
			this.toolStripButtonPreFolder.Text = "toolStripButton1";
			// The tooltip reads "return to the previously shown folder".
			this.toolStripButtonPreFolder.ToolTipText = "直前に表示したフォルダに戻る";
			this.toolStripButtonPreFolder.Click += new System.EventHandler(this.toolStripButtonPreFolder_Click);
			// 
			// toolStripSeparator24
			// 
			this.toolStripSeparator24.Name = "toolStripSeparator24";
			this.toolStripSeparator24.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(30, 24);
			this.toolStripLabel2.Text = "選択";
			// The label reads "select". Its tooltip says to set the condition for which files the
			// list shows and press Enter after typing.
			this.toolStripLabel2.ToolTipText = "リストに表示するファイルの選択条件を設定、入力後にEnterキーを押下";
			// 
			// toolStripComboBoxWildCard
			// 
			this.toolStripComboBoxWildCard.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolStripComboBoxWildCard.Margin = new System.Windows.Forms.Padding(1);
			this.toolStripComboBoxWildCard.Name = "toolStripComboBoxWildCard";
			this.toolStripComboBoxWildCard.Size = new System.Drawing.Size(75, 25);
			// No DropDownStyle is set, so the combo box keeps the editable DropDown default and
			// the user can type a pattern. Its tooltip reads "extension setting".
			this.toolStripComboBoxWildCard.ToolTipText = "拡張子の設定";
			this.toolStripComboBoxWildCard.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxWildCard_SelectedIndexChanged);
			// KeyPress receives character keys, with Enter arriving as '\r', which fits the
			// label's instruction to confirm with Enter. Picking a list entry raises
			// SelectedIndexChanged instead.
			this.toolStripComboBoxWildCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripComboBoxWildCard_KeyPress);
			// 
			// toolStripButtonListUpdate
			// 
			this.toolStripButtonListUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListUpdate.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolStripButtonListUpdate.Image = global::fRename.Properties.Resources.ListUpdate;
			this.toolStripButtonListUpdate.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListUpdate.Name = "toolStripButtonListUpdate";
			this.toolStripButtonListUpdate.Size = new System.Drawing.Size(23, 24);
			this.toolStripButtonListUpdate.ToolTipText = "ファイルリストの更新";
			// The refresh button sets no Text, only an image and the tooltip "update the file
			// list".
			this.toolStripButtonListUpdate.Click += new System.EventHandler(this.toolStripButtonListUpdate_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripDropDownButtonSelectType
			// 
			this.toolStripDropDownButtonSelectType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButtonSelectType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemSelectFolder,
			this.toolStripMenuItemSelectFile});
			this.toolStripDropDownButtonSelectType.Image = global::fRename.Properties.Resources.FileFolder;
			this.toolStripDropDownButtonSelectType.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripDropDownButtonSelectType.Name = "toolStripDropDownButtonSelectType";
			this.toolStripDropDownButtonSelectType.Size = new System.Drawing.Size(29, 24);
			// The tooltip reads "choose displayed items (folders / files)". The drop-down holds
			// the folder and file toggles.
			this.toolStripDropDownButtonSelectType.ToolTipText = "表示項目 (ファルダ・ファイル) の選択";
			// 
			// toolStripMenuItemSelectFolder
			// 
			this.toolStripMenuItemSelectFolder.CheckOnClick = true;
			this.toolStripMenuItemSelectFolder.Image = global::fRename.Properties.Resources.FileLoad;
			this.toolStripMenuItemSelectFolder.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripMenuItemSelectFolder.Name = "toolStripMenuItemSelectFolder";
			this.toolStripMenuItemSelectFolder.Size = new System.Drawing.Size(120, 22);
			this.toolStripMenuItemSelectFolder.Text = "フォルダ";
			this.toolStripMenuItemSelectFolder.ToolTipText = "フォルダを表示";
			// The folder item starts unchecked. CheckOnClick flips its state on each click and
			// raises CheckedChanged, which also fires when code sets Checked.
			this.toolStripMenuItemSelectFolder.CheckedChanged += new System.EventHandler(this.toolStripMenuItemSelectFolder_CheckedChanged);
			// 
			// toolStripMenuItemSelectFile
			// 
			this.toolStripMenuItemSelectFile.Checked = true;
			this.toolStripMenuItemSelectFile.CheckOnClick = true;
			this.toolStripMenuItemSelectFile.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolStripMenuItemSelectFile.Image = global::fRename.Properties.Resources.UserSettingClear;
			this.toolStripMenuItemSelectFile.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripMenuItemSelectFile.Name = "toolStripMenuItemSelectFile";
			this.toolStripMenuItemSelectFile.Size = new System.Drawing.Size(120, 22);
			this.toolStripMenuItemSelectFile.Text = "ファイル";
			this.toolStripMenuItemSelectFile.ToolTipText = "ファイルを表示";
			// Checked and CheckState are both set to checked before this handler is attached, so
			// the initial state fires nothing. Each item toggles on its own under CheckOnClick, so
			// this setup allows both items, or neither, to be checked.
			this.toolStripMenuItemSelectFile.CheckStateChanged += new System.EventHandler(this.toolStripMenuItemSelectFile_CheckStateChanged);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripButtonListSelect
			// 
			this.toolStripButtonListSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListSelect.Image = global::fRename.Properties.Resources.ListSelect;
			this.toolStripButtonListSelect.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListSelect.Name = "toolStripButtonListSelect";
			this.toolStripButtonListSelect.Size = new System.Drawing.Size(23, 24);
			// The tooltip reads "add the selected files to the pre-conversion list". The
			// select-all button's reads "add all files to the pre-conversion list".
			this.toolStripButtonListSelect.ToolTipText = "選択したファイルを変換前リストへ追加";
			this.toolStripButtonListSelect.Click += new System.EventHandler(this.toolStripButtonListSelect_Click);
			// 
			// toolStripButtonListSelectAll
			// 
			this.toolStripButtonListSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListSelectAll.Image = global::fRename.Properties.Resources.ListSelectAll;
			this.toolStripButtonListSelectAll.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListSelectAll.Name = "toolStripButtonListSelectAll";
			this.toolStripButtonListSelectAll.Size = new System.Drawing.Size(23, 24);
			this.toolStripButtonListSelectAll.ToolTipText = "全てのファイルを変換前リストへ追加";
			this.toolStripButtonListSelectAll.Click += new System.EventHandler(this.toolStripButtonListSelectAll_Click);
			// 
			// toolStripSeparator29
			// 
			this.toolStripSeparator29.Name = "toolStripSeparator29";
			this.toolStripSeparator29.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripDropDownButtonColumnsFile
			// 
			this.toolStripDropDownButtonColumnsFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButtonColumnsFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemF00,
			this.toolStripMenuItemF01,
			this.toolStripMenuItemF02,
			this.toolStripMenuItemF03,
			this.toolStripMenuItemF04,
			this.toolStripMenuItemF05,
			this.toolStripMenuItemF06,
			this.toolStripMenuItemF07,
			this.toolStripMenuItemF08,
			this.toolStripMenuItemF09,
			this.toolStripMenuItemF10,
			this.toolStripMenuItemF11,
			this.toolStripMenuItemF12,
			this.toolStripMenuItemF13});
			this.toolStripDropDownButtonColumnsFile.Image = global::fRename.Properties.Resources.ColumnsView;
			this.toolStripDropDownButtonColumnsFile.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripDropDownButtonColumnsFile.Name = "toolStripDropDownButtonColumnsFile";
			this.toolStripDropDownButtonColumnsFile.Size = new System.Drawing.Size(29, 24);
			// The drop-down holds fourteen items, F00 to F13, the same count as the columns added
			// to listViewFile. Its tooltip reads "show or hide each item of the file list".
			this.toolStripDropDownButtonColumnsFile.ToolTipText = "ファイルリストの各項目の表示・非表示の設定";
			// 
			// toolStripMenuItemF00
			// 
			this.toolStripMenuItemF00.CheckOnClick = true;
			this.toolStripMenuItemF00.Name = "toolStripMenuItemF00";
			this.toolStripMenuItemF00.Size = new System.Drawing.Size(96, 22);
			// Tags are strings, "100" for F00 rising by one to "113" for F13. Since these items
			// share one handler, the Tag or the sender is the per-item value available to tell
			// them apart. Any numeric use of the Tag needs a parse first.
			this.toolStripMenuItemF00.Tag = "100";
			this.toolStripMenuItemF00.Text = "F00";
			// CheckedChanged fires on user clicks and also when code assigns Checked. Restoring
			// column visibility from saved settings will therefore run this handler once for each
			// item whose state changes.
			this.toolStripMenuItemF00.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF01
			// 
			this.toolStripMenuItemF01.CheckOnClick = true;
			this.toolStripMenuItemF01.Name = "toolStripMenuItemF01";
			this.toolStripMenuItemF01.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF01.Tag = "101";
			this.toolStripMenuItemF01.Text = "F01";
			this.toolStripMenuItemF01.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF02
			// 
			this.toolStripMenuItemF02.CheckOnClick = true;
			this.toolStripMenuItemF02.Name = "toolStripMenuItemF02";
			this.toolStripMenuItemF02.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF02.Tag = "102";
			this.toolStripMenuItemF02.Text = "F02";
			this.toolStripMenuItemF02.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF03
			// 
			this.toolStripMenuItemF03.CheckOnClick = true;
			this.toolStripMenuItemF03.Name = "toolStripMenuItemF03";
			this.toolStripMenuItemF03.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF03.Tag = "103";
			this.toolStripMenuItemF03.Text = "F03";
			this.toolStripMenuItemF03.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF04
			// 
			this.toolStripMenuItemF04.CheckOnClick = true;
			this.toolStripMenuItemF04.Name = "toolStripMenuItemF04";
			this.toolStripMenuItemF04.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF04.Tag = "104";
			this.toolStripMenuItemF04.Text = "F04";
			this.toolStripMenuItemF04.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF05
			// 
			this.toolStripMenuItemF05.CheckOnClick = true;
			this.toolStripMenuItemF05.Name = "toolStripMenuItemF05";
			this.toolStripMenuItemF05.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF05.Tag = "105";
			this.toolStripMenuItemF05.Text = "F05";
			this.toolStripMenuItemF05.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF06
			// 
			this.toolStripMenuItemF06.CheckOnClick = true;
			this.toolStripMenuItemF06.Name = "toolStripMenuItemF06";
			this.toolStripMenuItemF06.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF06.Tag = "106";
			this.toolStripMenuItemF06.Text = "F06";
			this.toolStripMenuItemF06.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF07
			// 
			this.toolStripMenuItemF07.CheckOnClick = true;
			this.toolStripMenuItemF07.Name = "toolStripMenuItemF07";
			this.toolStripMenuItemF07.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF07.Tag = "107";
			this.toolStripMenuItemF07.Text = "F07";
			this.toolStripMenuItemF07.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF08
			// 
			this.toolStripMenuItemF08.CheckOnClick = true;
			this.toolStripMenuItemF08.Name = "toolStripMenuItemF08";
			this.toolStripMenuItemF08.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF08.Tag = "108";
			this.toolStripMenuItemF08.Text = "F08";
			this.toolStripMenuItemF08.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF09
			// 
			this.toolStripMenuItemF09.CheckOnClick = true;
			this.toolStripMenuItemF09.Name = "toolStripMenuItemF09";
			this.toolStripMenuItemF09.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF09.Tag = "109";
			this.toolStripMenuItemF09.Text = "F09";
			this.toolStripMenuItemF09.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF10
			// 
			this.toolStripMenuItemF10.CheckOnClick = true;
			this.toolStripMenuItemF10.Name = "toolStripMenuItemF10";
			this.toolStripMenuItemF10.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF10.Tag = "110";
			this.toolStripMenuItemF10.Text = "F10";
			this.toolStripMenuItemF10.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF11
			// 
			this.toolStripMenuItemF11.CheckOnClick = true;
			this.toolStripMenuItemF11.Name = "toolStripMenuItemF11";
			this.toolStripMenuItemF11.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF11.Tag = "111";
			this.toolStripMenuItemF11.Text = "F11";
			this.toolStripMenuItemF11.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF12
			// 
			this.toolStripMenuItemF12.CheckOnClick = true;
			this.toolStripMenuItemF12.Name = "toolStripMenuItemF12";
			this.toolStripMenuItemF12.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF12.Tag = "112";
			this.toolStripMenuItemF12.Text = "F12";
			this.toolStripMenuItemF12.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// toolStripMenuItemF13
			// 
			this.toolStripMenuItemF13.CheckOnClick = true;
			this.toolStripMenuItemF13.Name = "toolStripMenuItemF13";
			this.toolStripMenuItemF13.Size = new System.Drawing.Size(96, 22);
			this.toolStripMenuItemF13.Tag = "113";
			this.toolStripMenuItemF13.Text = "F13";
			this.toolStripMenuItemF13.CheckStateChanged += new System.EventHandler(this.ToolStripMenuItemColumnsFile_CheckedChanged);
			// 
			// listViewEdit
			// 
			this.listViewEdit.AllowColumnReorder = true;
			this.listViewEdit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			EOldName,
			EOldPath,
			EOldSize,
			EOldKind,
			ENewName,
			ENewPath,
			EOldCreate,
			ENewCreate,
			EOldUpdate,
			ENewUpdate,
			EOldTake,
			ENewTake,
			EOldArchive,
			EOldCompressed,
			EOldDirectory,
			EOldHidden,
			EOldNormal,
			EOldReadOnly,
			EOldSystem,
			ENewArchive,
			ENewDirectory,
			ENewHidden,
			ENewReadOnly});
			// Right-clicking the edit list opens contextMenuStripEdit. Unlike listViewFile, this
			// list sets neither LabelEdit nor AllowDrop.
			this.listViewEdit.ContextMenuStrip = this.contextMenuStripEdit;
			this.listViewEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewEdit.FullRowSelect = true;
			this.listViewEdit.Location = new System.Drawing.Point(0, 25);
			this.listViewEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listViewEdit.Name = "listViewEdit";
			// The width of 439 is Panel2's share of the split container, and the height of 280
			// plus toolStripEdit's 25 fills the 305-pixel panel.
			this.listViewEdit.Size = new System.Drawing.Size(439, 280);
			this.listViewEdit.SmallImageList = this.imageList1;
			this.listViewEdit.TabIndex = 1;
			this.listViewEdit.UseCompatibleStateImageBehavior = false;
			this.listViewEdit.View = System.Windows.Forms.View.Details;
			this.listViewEdit.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewEdit_ColumnClick);
			this.listViewEdit.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewEdit_ColumnWidthChanging);
			// MouseClick fires on a click over an item, not on empty space in the list.
			this.listViewEdit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewEdit_MouseClick);
			this.listViewEdit.MouseEnter += new System.EventHandler(this.listViewEdit_MouseEnter);
			// 
			// EOldName
			// 
			this.EOldName.Text = "名前 (変換前)";
			// Columns run: old name, old path, old size, type, new name, new path, then old/new
			// pairs for created, updated and taken, then seven old attribute columns and four new
			// ones. A subitem's index follows this order, not what the user sees after dragging
			// headers.
			this.EOldName.Width = 180;
			// 
			// EOldPath
			// 
			this.EOldPath.Text = "旧パス";
			this.EOldPath.Width = 100;
			// 
			// EOldSize
			// 
			this.EOldSize.Text = "サイズ KB";
			this.EOldSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EOldSize.Width = 80;
			// 
			// EOldKind
			// 
			this.EOldKind.Text = "種類";
			// 
			// ENewName
			// 
			this.ENewName.Text = "名前 (変換後)";
			this.ENewName.Width = 180;
			// 
			// ENewPath
			// 
			this.ENewPath.Text = "新パス";
			this.ENewPath.Width = 100;
			// 
			// EOldCreate
			// 
			this.EOldCreate.Text = "作成日時 (変換前)";
			this.EOldCreate.Width = 140;
			// 
			// ENewCreate
			// 
			this.ENewCreate.Text = "作成日時 (変換後)";
			this.ENewCreate.Width = 140;
			// 
			// EOldUpdate
			// 
			this.EOldUpdate.Text = "更新日時 (変換前)";
			this.EOldUpdate.Width = 140;
			// 
			// ENewUpdate
			// 
			this.ENewUpdate.Text = "更新日時 (変換後)";
			this.ENewUpdate.Width = 140;
			// 
			// EOldTake
			// 
			this.EOldTake.Text = "撮影日時 (変換前)";
			this.EOldTake.Width = 140;
			// 
			// ENewTake
			// 
			this.ENewTake.Text = "撮影日時 (変換後)";
			this.ENewTake.Width = 140;
			// 
			// EOldArchive
			// 
			this.EOldArchive.Text = "A";
			this.EOldArchive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The old-attribute columns are 20 pixels wide like those in the file list.
			this.EOldArchive.Width = 20;
			// 
			// EOldCompressed
			// 
			this.EOldCompressed.Text = "C";
			this.EOldCompressed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EOldCompressed.Width = 20;
			// 
			// EOldDirectory
			// 
			this.EOldDirectory.Text = "D";
			this.EOldDirectory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EOldDirectory.Width = 20;
			// 
			// EOldHidden
			// 
			this.EOldHidden.Text = "H";
			this.EOldHidden.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EOldHidden.Width = 20;
			// 
			// EOldNormal
			// 
			this.EOldNormal.Text = "N";
			this.EOldNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EOldNormal.Width = 20;
			// 
			// EOldReadOnly
			// 
			this.EOldReadOnly.Text = "R";
			this.EOldReadOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EOldReadOnly.Width = 20;
			// 
			// EOldSystem
			// 
			this.EOldSystem.Text = "S";
			this.EOldSystem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EOldSystem.Width = 20;
			// 
			// ENewArchive
			// 
			this.ENewArchive.Text = "nA";
			this.ENewArchive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The new-attribute columns are 30 wide for their two-letter headings. There are only
			// four of them (nA, nD, nH, nR), against seven old-attribute columns.
			this.ENewArchive.Width = 30;
			// 
			// ENewDirectory
			// 
			this.ENewDirectory.Text = "nD";
			this.ENewDirectory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ENewDirectory.Width = 30;
			// 
			// ENewHidden
			// 
			this.ENewHidden.Text = "nH";
			this.ENewHidden.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ENewHidden.Width = 30;
			// 
			// ENewReadOnly
			// 
			this.ENewReadOnly.Text = "nR";
			this.ENewReadOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ENewReadOnly.Width = 30;
			// 
			// contextMenuStripEdit
			// 
			this.contextMenuStripEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuItemCMListDelete,
			this.ToolStripMenuItemCMListDeleteAll,
			this.toolStripSeparator21,
			this.ToolStripMenuItemCMListTop,
			this.ToolStripMenuItemCMListUp,
			this.ToolStripMenuItemCMListInsert,
			this.ToolStripMenuItemCMListDown,
			this.ToolStripMenuItemCMListBottom,
			this.toolStripSeparator26});
			// The menu runs: deselect, deselect all, separator, move to top, move up one, insert a
			// dummy file, move down one, move to bottom, separator.
			this.contextMenuStripEdit.Name = "contextMenuStripTmp";
			this.contextMenuStripEdit.Size = new System.Drawing.Size(197, 170);
			// 
			// ToolStripMenuItemCMListDelete
			// 
			this.ToolStripMenuItemCMListDelete.Image = global::fRename.Properties.Resources.ListDelete;
			this.ToolStripMenuItemCMListDelete.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListDelete.Name = "ToolStripMenuItemCMListDelete";
			this.ToolStripMenuItemCMListDelete.Size = new System.Drawing.Size(196, 22);
			this.ToolStripMenuItemCMListDelete.Text = "選択解除";
			// The menu text reads "deselect", while the toolbar tooltip for the same handler reads
			// "remove the selected files from the pre-conversion list". Both call
			// toolStripButtonListDelete_Click, so they behave identically.
			this.ToolStripMenuItemCMListDelete.Click += new System.EventHandler(this.toolStripButtonListDelete_Click);
			// 
			// ToolStripMenuItemCMListDeleteAll
			// 
			this.ToolStripMenuItemCMListDeleteAll.Image = global::fRename.Properties.Resources.ListDeleteAll;
			this.ToolStripMenuItemCMListDeleteAll.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListDeleteAll.Name = "ToolStripMenuItemCMListDeleteAll";
			this.ToolStripMenuItemCMListDeleteAll.Size = new System.Drawing.Size(196, 22);
			this.ToolStripMenuItemCMListDeleteAll.Text = "全て選択解除";
			this.ToolStripMenuItemCMListDeleteAll.Click += new System.EventHandler(this.toolStripButtonListDeleteAll_Click);
			// 
			// toolStripSeparator21
			// 
			this.toolStripSeparator21.Name = "toolStripSeparator21";
			this.toolStripSeparator21.Size = new System.Drawing.Size(193, 6);
			// 
			// ToolStripMenuItemCMListTop
			// 
			this.ToolStripMenuItemCMListTop.Image = global::fRename.Properties.Resources.ItemTop;
			this.ToolStripMenuItemCMListTop.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListTop.Name = "ToolStripMenuItemCMListTop";
			this.ToolStripMenuItemCMListTop.Size = new System.Drawing.Size(196, 22);
			this.ToolStripMenuItemCMListTop.Text = "先頭へ移動";
			this.ToolStripMenuItemCMListTop.Click += new System.EventHandler(this.toolStripButtonListTop_Click);
			// 
			// ToolStripMenuItemCMListUp
			// 
			this.ToolStripMenuItemCMListUp.Image = global::fRename.Properties.Resources.ItemUp;
			this.ToolStripMenuItemCMListUp.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListUp.Name = "ToolStripMenuItemCMListUp";
			this.ToolStripMenuItemCMListUp.Size = new System.Drawing.Size(196, 22);
			this.ToolStripMenuItemCMListUp.Text = "ひとつ上へ移動";
			this.ToolStripMenuItemCMListUp.Click += new System.EventHandler(this.toolStripButtonListUp_Click);
			// 
			// ToolStripMenuItemCMListInsert
			// 
			this.ToolStripMenuItemCMListInsert.Image = global::fRename.Properties.Resources.ItemInsert;
			this.ToolStripMenuItemCMListInsert.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListInsert.Name = "ToolStripMenuItemCMListInsert";
			this.ToolStripMenuItemCMListInsert.Size = new System.Drawing.Size(196, 22);
			this.ToolStripMenuItemCMListInsert.Text = "ダミーファイルの挿入";
			// The dummy-file insert sits between move-up and move-down here and on the toolbar.
			// Both call toolStripButtonListInsert_Click.
			this.ToolStripMenuItemCMListInsert.Click += new System.EventHandler(this.toolStripButtonListInsert_Click);
			// 
			// ToolStripMenuItemCMListDown
			// 
			this.ToolStripMenuItemCMListDown.Image = global::fRename.Properties.Resources.ItemDown;
			this.ToolStripMenuItemCMListDown.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListDown.Name = "ToolStripMenuItemCMListDown";
			this.ToolStripMenuItemCMListDown.Size = new System.Drawing.Size(196, 22);
			this.ToolStripMenuItemCMListDown.Text = "ひとつ下へ移動";
			this.ToolStripMenuItemCMListDown.Click += new System.EventHandler(this.toolStripButtonListDown_Click);
			// 
			// ToolStripMenuItemCMListBottom
			// 
			this.ToolStripMenuItemCMListBottom.Image = global::fRename.Properties.Resources.ItemBottom;
			this.ToolStripMenuItemCMListBottom.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ToolStripMenuItemCMListBottom.Name = "ToolStripMenuItemCMListBottom";
			this.ToolStripMenuItemCMListBottom.Size = new System.Drawing.Size(196, 22);
			this.ToolStripMenuItemCMListBottom.Text = "末尾へ移動";
			this.ToolStripMenuItemCMListBottom.Click += new System.EventHandler(this.toolStripButtonListBottom_Click);
			// 
			// toolStripSeparator26
			// 
			this.toolStripSeparator26.Name = "toolStripSeparator26";
			this.toolStripSeparator26.Size = new System.Drawing.Size(193, 6);
			// 
			// toolStripEdit
			// 
			this.toolStripEdit.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolStripEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonListDelete,
			this.toolStripButtonListDeleteAll,
			this.toolStripSeparator10,
			this.toolStripButtonListTop,
			this.toolStripButtonListUp,
			this.toolStripButtonListInsert,
			this.toolStripButtonListDown,
			this.toolStripButtonListBottom,
			this.toolStripSeparator28,
			this.toolStripDropDownButtonColumnsEdit});
			this.toolStripEdit.Location = new System.Drawing.Point(0, 0);
			this.toolStripEdit.Name = "toolStripEdit";
			// The edit strip is 25 high, which is why listViewEdit's top is at 25. Its items
			// mirror the context menu: remove, remove all, separator, the four move buttons with
			// insert between them, separator, column drop-down.
			this.toolStripEdit.Size = new System.Drawing.Size(439, 25);
			this.toolStripEdit.TabIndex = 0;
			this.toolStripEdit.Text = "toolStrip3";
			// 
			// toolStripButtonListDelete
			// 
			this.toolStripButtonListDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListDelete.Image = global::fRename.Properties.Resources.ListDelete;
			this.toolStripButtonListDelete.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListDelete.Name = "toolStripButtonListDelete";
			this.toolStripButtonListDelete.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonListDelete.ToolTipText = "選択したファイルを変換前リストから削除";
			this.toolStripButtonListDelete.Click += new System.EventHandler(this.toolStripButtonListDelete_Click);
			// 
			// toolStripButtonListDeleteAll
			// 
			this.toolStripButtonListDeleteAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListDeleteAll.Image = global::fRename.Properties.Resources.ListDeleteAll;
			this.toolStripButtonListDeleteAll.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListDeleteAll.Name = "toolStripButtonListDeleteAll";
			this.toolStripButtonListDeleteAll.Size = new System.Drawing.Size(23, 22);
			// The tooltip reads "remove all files from the pre-conversion list".
			this.toolStripButtonListDeleteAll.ToolTipText = "全てのファイルを変換前リストから削除";
			this.toolStripButtonListDeleteAll.Click += new System.EventHandler(this.toolStripButtonListDeleteAll_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonListTop
			// 
			this.toolStripButtonListTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListTop.Image = global::fRename.Properties.Resources.ItemTop;
			this.toolStripButtonListTop.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListTop.Name = "toolStripButtonListTop";
			this.toolStripButtonListTop.Size = new System.Drawing.Size(23, 22);
			// The move tooltips read "move the selected files to the top", "up one", "down one"
			// and "to the bottom". Each button shares its handler with the matching context menu
			// entry.
			this.toolStripButtonListTop.ToolTipText = "選択したファイルを先頭へ移動";
			this.toolStripButtonListTop.Click += new System.EventHandler(this.toolStripButtonListTop_Click);
			// 
			// toolStripButtonListUp
			// 
			this.toolStripButtonListUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListUp.Image = global::fRename.Properties.Resources.ItemUp;
			this.toolStripButtonListUp.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListUp.Name = "toolStripButtonListUp";
			this.toolStripButtonListUp.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonListUp.ToolTipText = "選択したファイルをひとつ上へ移動";
			this.toolStripButtonListUp.Click += new System.EventHandler(this.toolStripButtonListUp_Click);
			// 
			// toolStripButtonListInsert
			// 
			this.toolStripButtonListInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListInsert.Image = global::fRename.Properties.Resources.ItemInsert;
			this.toolStripButtonListInsert.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListInsert.Name = "toolStripButtonListInsert";
			this.toolStripButtonListInsert.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonListInsert.ToolTipText = "ダミーファイルの挿入";
			this.toolStripButtonListInsert.Click += new System.EventHandler(this.toolStripButtonListInsert_Click);
			// 
			// toolStripButtonListDown
			// 
			this.toolStripButtonListDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListDown.Image = global::fRename.Properties.Resources.ItemDown;
			this.toolStripButtonListDown.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListDown.Name = "toolStripButtonListDown";
			this.toolStripButtonListDown.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonListDown.ToolTipText = "選択したファイルをひとつ下へ移動";
			this.toolStripButtonListDown.Click += new System.EventHandler(this.toolStripButtonListDown_Click);
			// 
			// toolStripButtonListBottom
			// 
			this.toolStripButtonListBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonListBottom.Image = global::fRename.Properties.Resources.ItemBottom;
			this.toolStripButtonListBottom.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripButtonListBottom.Name = "toolStripButtonListBottom";
			this.toolStripButtonListBottom.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonListBottom.ToolTipText = "選択したファイルを末尾へ移動";
			this.toolStripButtonListBottom.Click += new System.EventHandler(this.toolStripButtonListBottom_Click);
			// 
			// toolStripSeparator28
			// 
			this.toolStripSeparator28.Name = "toolStripSeparator28";
			this.toolStripSeparator28.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripDropDownButtonColumnsEdit
			// 
			this.toolStripDropDownButtonColumnsEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButtonColumnsEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemE00,
			this.toolStripMenuItemE01,
			this.toolStripMenuItemE02,
			this.toolStripMenuItemE03,
			this.toolStripMenuItemE04,
			this.toolStripMenuItemE05,
			this.toolStripMenuItemE06,
			this.toolStripMenuItemE07,
			this.toolStripMenuItemE08,
			this.toolStripMenuItemE09,
			this.toolStripMenuItemE10,
			this.toolStripMenuItemE11,
			this.toolStripMenuItemE12,
			this.toolStripMenuItemE13,
			this.toolStripMenuItemE14,
			this.toolStripMenuItemE15,
			this.toolStripMenuItemE16,
			this.toolStripMenuItemE17,
			this.toolStripMenuItemE18,
			this.toolStripMenuItemE19,
			this.toolStripMenuItemE20,
			this.toolStripMenuItemE21});
			this.toolStripDropDownButtonColumnsEdit.Image = global::fRename.Properties.Resources.ColumnsView;
			this.toolStripDropDownButtonColumnsEdit.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.toolStripDropDownButtonColumnsEdit.Name = "toolStripDropDownButtonColumnsEdit";
			this.toolStripDropDownButtonColumnsEdit.Size = new System.Drawing.Size(29, 22);
			// The drop-down holds twenty-two items, E00 to E21. Its tooltip reads "show or hide
			// each item of the edit list".
			this.toolStripDropDownButtonColumnsEdit.ToolTipText = "編集リストの各項目の表示・非表示の設定";
			// 
			// toolStripMenuItemE00
			// 
			this.toolStripMenuItemE00.CheckOnClick = true;
			this.toolStripMenuItemE00.Name = "toolStripMenuItemE00";
			this.toolStripMenuItemE00.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE00.Tag = "200";
			this.toolStripMenuItemE00.Text = "E00";
			// Tags run from "200" for E00 to "221" for E21 as strings. All these items share
			// ToolStripMenuItemColumnsEdit_CheckedChanged, and the same rule about code-set
			// Checked values raising the event applies here.
			this.toolStripMenuItemE00.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE01
			// 
			this.toolStripMenuItemE01.CheckOnClick = true;
			this.toolStripMenuItemE01.Name = "toolStripMenuItemE01";
			this.toolStripMenuItemE01.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE01.Tag = "201";
			this.toolStripMenuItemE01.Text = "E01";
			this.toolStripMenuItemE01.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE02
			// 
			this.toolStripMenuItemE02.CheckOnClick = true;
			this.toolStripMenuItemE02.Name = "toolStripMenuItemE02";
			this.toolStripMenuItemE02.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE02.Tag = "202";
			this.toolStripMenuItemE02.Text = "E02";
			this.toolStripMenuItemE02.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE03
			// 
			this.toolStripMenuItemE03.CheckOnClick = true;
			this.toolStripMenuItemE03.Name = "toolStripMenuItemE03";
			this.toolStripMenuItemE03.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE03.Tag = "203";
			this.toolStripMenuItemE03.Text = "E03";
			this.toolStripMenuItemE03.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE04
			// 
			this.toolStripMenuItemE04.CheckOnClick = true;
			this.toolStripMenuItemE04.Name = "toolStripMenuItemE04";
			this.toolStripMenuItemE04.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE04.Tag = "204";
			this.toolStripMenuItemE04.Text = "E04";
			this.toolStripMenuItemE04.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE05
			// 
			this.toolStripMenuItemE05.CheckOnClick = true;
			this.toolStripMenuItemE05.Name = "toolStripMenuItemE05";
			this.toolStripMenuItemE05.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE05.Tag = "205";
			this.toolStripMenuItemE05.Text = "E05";
			this.toolStripMenuItemE05.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE06
			// 
			this.toolStripMenuItemE06.CheckOnClick = true;
			this.toolStripMenuItemE06.Name = "toolStripMenuItemE06";
			this.toolStripMenuItemE06.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE06.Tag = "206";
			this.toolStripMenuItemE06.Text = "E06";
			this.toolStripMenuItemE06.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE07
			// 
			this.toolStripMenuItemE07.CheckOnClick = true;
			this.toolStripMenuItemE07.Name = "toolStripMenuItemE07";
			this.toolStripMenuItemE07.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE07.Tag = "207";
			this.toolStripMenuItemE07.Text = "E07";
			this.toolStripMenuItemE07.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE08
			// 
			this.toolStripMenuItemE08.CheckOnClick = true;
			this.toolStripMenuItemE08.Name = "toolStripMenuItemE08";
			this.toolStripMenuItemE08.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE08.Tag = "208";
			this.toolStripMenuItemE08.Text = "E08";
			this.toolStripMenuItemE08.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE09
			// 
			this.toolStripMenuItemE09.CheckOnClick = true;
			this.toolStripMenuItemE09.Name = "toolStripMenuItemE09";
			this.toolStripMenuItemE09.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE09.Tag = "209";
			this.toolStripMenuItemE09.Text = "E09";
			this.toolStripMenuItemE09.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE10
			// 
			this.toolStripMenuItemE10.CheckOnClick = true;
			this.toolStripMenuItemE10.Name = "toolStripMenuItemE10";
			this.toolStripMenuItemE10.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE10.Tag = "210";
			this.toolStripMenuItemE10.Text = "E10";
			this.toolStripMenuItemE10.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE11
			// 
			this.toolStripMenuItemE11.CheckOnClick = true;
			this.toolStripMenuItemE11.Name = "toolStripMenuItemE11";
			this.toolStripMenuItemE11.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE11.Tag = "211";
			this.toolStripMenuItemE11.Text = "E11";
			this.toolStripMenuItemE11.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE12
			// 
			this.toolStripMenuItemE12.CheckOnClick = true;
			this.toolStripMenuItemE12.Name = "toolStripMenuItemE12";
			this.toolStripMenuItemE12.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE12.Tag = "212";
			this.toolStripMenuItemE12.Text = "E12";
			this.toolStripMenuItemE12.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE13
			// 
			this.toolStripMenuItemE13.CheckOnClick = true;
			this.toolStripMenuItemE13.Name = "toolStripMenuItemE13";
			this.toolStripMenuItemE13.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE13.Tag = "213";
			this.toolStripMenuItemE13.Text = "E13";
			this.toolStripMenuItemE13.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE14
			// 
			this.toolStripMenuItemE14.CheckOnClick = true;
			this.toolStripMenuItemE14.Name = "toolStripMenuItemE14";
			this.toolStripMenuItemE14.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE14.Tag = "214";
			this.toolStripMenuItemE14.Text = "E14";
			this.toolStripMenuItemE14.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE15
			// 
			this.toolStripMenuItemE15.CheckOnClick = true;
			this.toolStripMenuItemE15.Name = "toolStripMenuItemE15";
			this.toolStripMenuItemE15.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE15.Tag = "215";
			this.toolStripMenuItemE15.Text = "E15";
			this.toolStripMenuItemE15.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE16
			// 
			this.toolStripMenuItemE16.CheckOnClick = true;
			this.toolStripMenuItemE16.Name = "toolStripMenuItemE16";
			this.toolStripMenuItemE16.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE16.Tag = "216";
			this.toolStripMenuItemE16.Text = "E16";
			this.toolStripMenuItemE16.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE17
			// 
			this.toolStripMenuItemE17.CheckOnClick = true;
			this.toolStripMenuItemE17.Name = "toolStripMenuItemE17";
			this.toolStripMenuItemE17.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE17.Tag = "217";
			this.toolStripMenuItemE17.Text = "E17";
			this.toolStripMenuItemE17.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE18
			// 
			this.toolStripMenuItemE18.CheckOnClick = true;
			this.toolStripMenuItemE18.Name = "toolStripMenuItemE18";
			this.toolStripMenuItemE18.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE18.Tag = "218";
			this.toolStripMenuItemE18.Text = "E18";
			this.toolStripMenuItemE18.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE19
			// 
			this.toolStripMenuItemE19.CheckOnClick = true;
			this.toolStripMenuItemE19.Name = "toolStripMenuItemE19";
			this.toolStripMenuItemE19.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE19.Tag = "219";
			this.toolStripMenuItemE19.Text = "E19";
			this.toolStripMenuItemE19.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE20
			// 
			this.toolStripMenuItemE20.CheckOnClick = true;
			this.toolStripMenuItemE20.Name = "toolStripMenuItemE20";
			this.toolStripMenuItemE20.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE20.Tag = "220";
			this.toolStripMenuItemE20.Text = "E20";
			this.toolStripMenuItemE20.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// toolStripMenuItemE21
			// 
			this.toolStripMenuItemE21.CheckOnClick = true;
			this.toolStripMenuItemE21.Name = "toolStripMenuItemE21";
			this.toolStripMenuItemE21.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItemE21.Tag = "221";
			this.toolStripMenuItemE21.Text = "E21";
			this.toolStripMenuItemE21.CheckedChanged += new System.EventHandler(this.ToolStripMenuItemColumnsEdit_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			// panel1 docks to the top. Its stored top of 54 plus its height of 330 ends at 384,
			// the split container's top.
			this.panel1.Location = new System.Drawing.Point(0, 54);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(754, 330);
			this.panel1.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 6;
			// The five absolute columns add up to 50 + 30 + 110 + 400 + 150 = 740 pixels. The
			// percent column gets what is left: 754 − 740 = 14 pixels at this width, and nothing
			// once the panel is narrower than 740.
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			// Controls.Add takes the column first, then the row. The mode group box sits in column
			// 0 of row 2, the tall bottom row.
			this.tableLayoutPanel1.Controls.Add(this.groupBoxMode, 0, 2);
			// The tab control sits in column 3 of row 2. It gets no span, so it takes that
			// column's fixed 400 pixels.
			this.tableLayoutPanel1.Controls.Add(this.tabControl1, 3, 2);
			// Both checkboxes sit in the 150-pixel last column. The "fix new folder" box is in row
			// 1 beside the new-folder controls, and the "delete old file" box is in row 0 beside
			// the old-folder controls.
			this.tableLayoutPanel1.Controls.Add(this.checkBoxFixNewFolder, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxDeleteOldFile, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.label13, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label14, 0, 1);
			// Row 0 holds the old-folder label, button and combo box in columns 0 to 2. Row 1
			// holds the same three for the new folder, so both rows line up.
			this.tableLayoutPanel1.Controls.Add(this.buttonOldFolder, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonNewFolder, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxOldFolder, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxNewFolder, 2, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			// The two top rows are fixed at 28 pixels each, and the percent row takes the rest:
			// 330 − 56 = 274 pixels for the mode group and tab control.
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(754, 330);
			this.tableLayoutPanel1.TabIndex = 0;
			// The span of 3 stretches the mode group from column 0 across columns 1 and 2, giving
			// it 50 + 30 + 110 = 190 pixels of width in the bottom row.
			this.tableLayoutPanel1.SetColumnSpan(this.groupBoxMode, 3);
	}
	}
}
