/*
 * Moves folder entries between two list views and then runs a rename over the staged rows. The
 * file list holds what `setFileList` finds in the old folder; import buttons move rows into the
 * edit list, and delete buttons move them back. The edit list can also be sorted, reordered,
 * padded with placeholder rows and extended to rows sharing a base name. Folder choices flow from
 * the combo boxes into `g_item`, history and `editListViewEdit`, and most edits end with a call to
 * `editListViewEdit`. Execute fills `g_dsLog` with one row per edit row, converts each entry,
 * shows the log and can undo.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using fRename.Properties;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Permissions;
using System.Collections.Generic;

#endregion

namespace fRename
{
public partial class FormMain : Form
{
	/// <summary>
	/// Shared form state created with the form. In this part, `g_item` keeps the chosen folder
	/// paths, `g_option` holds column widths and `g_dsLog` collects the log of each run.
	/// </summary>
	public def g_def = new def();
	public itemValue g_item = new itemValue();
	public historyValue g_history = new historyValue();
	public UserSettingList g_user = new UserSettingList();
	public optionValue g_option = new optionValue();
	public formValue g_form = new formValue();
	public DataSetLog g_dsLog = new DataSetLog();
	private ArrayList g_folderList = new ArrayList();

	public FormMain()
	{
		//
		// Windows フォーム デザイナ サポートに必要です。
		//
		InitializeComponent();
	}

	/// <summary>
	/// Both sorters are attached before `init()` runs, so column clicks can use them from the
	/// start.
	/// </summary>
	private void FormMain_Load(object sender, EventArgs e)
	{
		//リストビューのソートを可能にする
		this.columnSorterFile = new ListViewColumnSorter();
		this.listViewFile.ListViewItemSorter = this.columnSorterFile;

		//リストビューのソートを可能にする
		this.columnSorterEdit = new ListViewColumnSorter();
		this.listViewEdit.ListViewItemSorter = this.columnSorterEdit;

		init();
	}
	/// <summary>
	/// The file list takes focus when the pointer enters it, but only while `g_labelEdit` is false,
	/// so a label edit in progress keeps focus.
	/// </summary>
	private void listViewFile_MouseEnter(object sender, EventArgs e)
	{
		if (g_labelEdit == false)
		{
			//リストビューにフォーカスを合わせる
			this.listViewFile.Focus();
		}
	}

	/// <summary>
	/// A column whose width is already 0 keeps width 0 and the drag is cancelled. This keeps
	/// columns hidden through the column menu from being dragged back open.
	/// </summary>
	private void listViewFile_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
	{
		//幅が 0 なら 0 に戻す（0の時のみ）
		if (listViewFile.Columns[e.ColumnIndex].Width == 0)
		{
			e.NewWidth = this.listViewFile.Columns[e.ColumnIndex].Width;
			e.Cancel = true;
		}
	}

	/// <summary>
	/// Clicking the same column twice flips the order, and clicking a new column starts ascending.
	/// Example: column 2 ascending, click column 2 gives descending, then click column 4 gives
	/// column 4 ascending.
	/// </summary>
	private void listViewFile_ColumnClick(object sender, ColumnClickEventArgs e)
	{
		// クリックされた列が、以前にクリックされた列と同じかどうか、
		// 以前の並び替え方を判定する
		if (e.Column == this.columnSorterFile.SortColumn)
		{
			//クリックされた列が以前にクリックされた列と同じ場合、
			//並び替え方を反対にする
			if (this.columnSorterFile.Order == SortOrder.Ascending)
				this.columnSorterFile.Order = SortOrder.Descending;
			else
				this.columnSorterFile.Order = SortOrder.Ascending;
		}
		else
		{
			//クリックされた列が以前にクリックされた列と異なる場合、
			//新しい列を昇順に並び替える 
			this.columnSorterFile.SortColumn = e.Column;
			this.columnSorterFile.Order = SortOrder.Ascending;
		}

		//リストビューのソートを行う
		this.listViewFile.Sort();
	}

	/// <summary>
	/// The sorter is reattached first because other handlers set it to null. After sorting it is
	/// detached again, so the sorted order becomes a fixed row order that later inserts and moves
	/// keep. `editListViewEdit` then runs on the reordered rows.
	/// </summary>
	private void listViewEdit_ColumnClick(object sender, ColumnClickEventArgs e)
	{
		listViewEdit.ListViewItemSorter = columnSorterEdit;

		//クリックされた列が、以前にクリックされた列と同じかどうか、
		//以前の並び替え方を判定する
		if (e.Column == this.columnSorterEdit.SortColumn)
		{
			//クリックされた列が以前にクリックされた列と同じ場合、
			//並び替え方を反対にする
			if (this.columnSorterEdit.Order == SortOrder.Ascending)
				this.columnSorterEdit.Order = SortOrder.Descending;
			else
				this.columnSorterEdit.Order = SortOrder.Ascending;
		}
		else
		{
			//クリックされた列が以前にクリックされた列と異なる場合、
			//新しい列を昇順に並び替える
			this.columnSorterEdit.SortColumn = e.Column;
			this.columnSorterEdit.Order = SortOrder.Ascending;
		}

		//リストビューのソートを行う
		this.listViewEdit.Sort();

		//並替後の編集
		listViewEdit.ListViewItemSorter = null;
		editListViewEdit();
	}

	private void listViewEdit_MouseEnter(object sender, EventArgs e)
	{
		//リストビューにフォーカスを合わせる
		this.listViewEdit.Focus();
	}

	/// <summary>
	/// Same rule as the file list: a zero-width, hidden column cannot be dragged wider.
	/// </summary>
	private void listViewEdit_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
	{
		//幅が 0 なら 0 に戻す（0の時のみ）
		if (listViewEdit.Columns[e.ColumnIndex].Width == 0)
		{
			e.NewWidth = this.listViewEdit.Columns[e.ColumnIndex].Width;
			e.Cancel = true;
		}
	}

	/// <summary>
	/// Any drag is accepted on entry; the drop handler checks the data format.
	/// </summary>
	private void listViewFile_DragEnter(object sender, DragEventArgs e)
	{
		e.Effect = DragDropEffects.All;
	}

	/// <summary>
	/// Only file-drop data acts, and only the first dropped path is checked. If it is a directory,
	/// it becomes the old folder. Otherwise the drop does nothing.
	/// </summary>
	private void listViewFile_DragDrop(object sender, DragEventArgs e)
	{
		if (e.Data.GetDataPresent(DataFormats.FileDrop))
		{
			string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
			FileAttributes attr = File.GetAttributes(paths[0]);  //item[0]の項目のフォルダを開く
			if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
			{
				comboBoxOldFolder.Text = paths[0];
				// History is saved before the file list is rebuilt, so the dropped path enters the
				// combo box history even if listing turns up nothing.
				makeItemValueHistory(comboBoxOldFolder);	//comboBoxOldFolder形式で履歴保存
				// While the new folder is not fixed, it mirrors the old folder, and the edit list
				// is refreshed for that target.
				if (checkBoxFixNewFolder.Checked == false)
				{
					comboBoxNewFolder.Text = comboBoxOldFolder.Text;
					makeItemValueHistory(comboBoxNewFolder);//comboBoxOldFolder形式で履歴保存
					editListViewEdit();
				}
				setFileList(comboBoxOldFolder.Text);
				editStatus();
				// `g_item` is updated last, after both combo boxes hold their final text.
				g_item.oldFolderPath = comboBoxOldFolder.Text;
				g_item.newFolderPath = comboBoxNewFolder.Text;
			}
		}
	}

	/// <summary>
	/// Same flow as a drop: set the old folder, save history, mirror it to the new folder unless
	/// fixed, list the files, update the status and store the paths.
	/// </summary>
	private void buttonOldFolder_Click(object sender, EventArgs e)
	{
		folderBrowserDialog1.Description = Resources.DlgTitleSelectOldFolder;
		folderBrowserDialog1.ShowNewFolderButton = false;//フォルダの新規がリストに反映されない
		DialogResult dr = folderBrowserDialog1.ShowDialog();
		if (dr == DialogResult.OK)
		{
			comboBoxOldFolder.Text = folderBrowserDialog1.SelectedPath;
			makeItemValueHistory(comboBoxOldFolder);	//comboBoxOldFolder形式で履歴保存
			if (checkBoxFixNewFolder.Checked == false)
			{
				comboBoxNewFolder.Text = comboBoxOldFolder.Text;
				makeItemValueHistory(comboBoxNewFolder);	//comboBoxOldFolder形式で履歴保存

				editListViewEdit();
			}
			setFileList(comboBoxOldFolder.Text);
			editStatus();
			g_item.oldFolderPath = comboBoxOldFolder.Text;
			g_item.newFolderPath = comboBoxNewFolder.Text;
		}
	}

	/// <summary>
	/// `setFileList` runs first as the existence test for typed or selected text. Only a true
	/// result lets the new folder and stored paths change. It then runs once more after the new
	/// folder is set.
	/// </summary>
	private void comboBoxOldFolder_SelectedIndexChanged(object sender, EventArgs e)
	{
		//フォルダが存在するか(タイプ入力でも)
		if (setFileList(comboBoxOldFolder.Text) == true)
		{
			if (checkBoxFixNewFolder.Checked == false)
			{
				comboBoxNewFolder.Text = comboBoxOldFolder.Text;
				makeItemValueHistory(comboBoxNewFolder);//comboBoxOldFolder形式で履歴保存
				editListViewEdit();
			}
			setFileList(comboBoxOldFolder.Text);
			editStatus();
			g_item.oldFolderPath = comboBoxOldFolder.Text;
			g_item.newFolderPath = comboBoxNewFolder.Text;
		}
	}

	/// <summary>
	/// Enter applies the typed old folder without the existence test that the selection handler
	/// uses. `setFileList` gets the text as typed.
	/// </summary>
	private void comboBoxOldFolder_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			if (checkBoxFixNewFolder.Checked == false)
			{
				comboBoxNewFolder.Text = comboBoxOldFolder.Text;
				makeItemValueHistory(comboBoxNewFolder);//comboBoxOldFolder形式で履歴保存
				editListViewEdit();
			}
			setFileList(comboBoxOldFolder.Text);
			editStatus();
			g_item.oldFolderPath = comboBoxOldFolder.Text;
			g_item.newFolderPath = comboBoxNewFolder.Text;
		}
	}

	/// <summary>
	/// Unlike the old folder dialog, this one offers a new-folder button, since the target may not
	/// exist yet. Only the new folder path and the edit list change.
	/// </summary>
	private void buttonNewFolder_Click(object sender, EventArgs e)
	{
		folderBrowserDialog1.Description = Resources.DlgTitleSelectNewFolder;
		folderBrowserDialog1.ShowNewFolderButton = true;
		DialogResult dr = folderBrowserDialog1.ShowDialog();
		if (dr == DialogResult.OK)
		{
			comboBoxNewFolder.Text = folderBrowserDialog1.SelectedPath;
			makeItemValueHistory(comboBoxNewFolder);//comboBoxOldFolder形式で履歴保存
			g_item.newFolderPath = comboBoxNewFolder.Text;
			editListViewEdit();
			editStatus();
		}
	}

	/// <summary>
	/// A selected new folder is applied only if it exists; otherwise an error box appears and
	/// `g_item.newFolderPath` keeps its previous value.
	/// </summary>
	private void comboBoxNewFolder_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (Directory.Exists(comboBoxNewFolder.Text) == true)
		{
			editStatus();
			g_item.newFolderPath = comboBoxNewFolder.Text;
			editListViewEdit();
		}
		else
		{
			MessageBox.Show(Resources.Code02, Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}
	}

	/// <summary>
	/// Enter stores the typed new folder without checking that it exists. Execute checks it later
	/// with `Directory.Exists` before any conversion.
	/// </summary>
	private void comboBoxNewFolder_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			editStatus();
			g_item.newFolderPath = comboBoxNewFolder.Text;
			editListViewEdit();
		}
	}

	/// <summary>
	/// Enter keeps a most-recent-first list of at most 10 patterns. A pattern not yet listed goes
	/// to the top, and when 10 are listed the tenth is dropped first, so the count stays at 10. A
	/// pattern already listed keeps its place. The file list is then rebuilt either way.
	/// </summary>
	private void toolStripComboBoxWildCard_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			bool bNotFound = true;
			foreach (Object item in toolStripComboBoxWildCard.Items)
			{
				if (item.ToString() == toolStripComboBoxWildCard.Text)
				{
					bNotFound = false;
				}
			}
			if (bNotFound == true)
			{
				if (toolStripComboBoxWildCard.Items.Count < 10)
				{
					toolStripComboBoxWildCard.Items.Insert(0, toolStripComboBoxWildCard.Text);
				}
				else
				{
					toolStripComboBoxWildCard.Items.RemoveAt(9);
					toolStripComboBoxWildCard.Items.Insert(0, toolStripComboBoxWildCard.Text);
				}
			}
			setFileList(comboBoxOldFolder.Text);
		}
	}
	/// <summary>
	/// Each of these filter and refresh controls just rebuilds the file list from the current old
	/// folder text.
	/// </summary>
	private void toolStripComboBoxWildCard_SelectedIndexChanged(object sender, EventArgs e)
	{
		setFileList(comboBoxOldFolder.Text);
	}
	private void toolStripButtonListUpdate_Click(object sender, EventArgs e)
	{
		setFileList(comboBoxOldFolder.Text);
	}
	
	private void toolStripMenuItemSelectFolder_CheckedChanged(object sender, EventArgs e)
	{
		setFileList(comboBoxOldFolder.Text);
	}

	private void toolStripMenuItemSelectFile_CheckStateChanged(object sender, EventArgs e)
	{
		setFileList(comboBoxOldFolder.Text);
	}


	/// <summary>
	/// Moves the selected file-list rows into the edit list and removes them from the file list.
	/// Both sorters are detached during the loop and reattached afterwards, so each added row does
	/// not trigger a re-sort.
	/// </summary>
	private void toolStripButtonListSelect_Click(object sender, EventArgs e)
	{
		//画面の乱れを防ぐためリストビューの描画を一時停止する
		this.listViewFile.BeginUpdate();
		this.listViewEdit.BeginUpdate();
		//リストビューのソートを止める（遅くなるため）
		this.listViewFile.ListViewItemSorter = null;
		this.listViewEdit.ListViewItemSorter = null;

		foreach (ListViewItem item in listViewFile.SelectedItems)
		{
			ListViewItem editItem = new ListViewItem(item.Text);	//0=old_name
			// The D attribute column chooses the icon: 2 for folders, 3 for files.
			if (item.SubItems[def.lvfD].Text == "D")
			{
				editItem.ImageIndex = 2;//アイコンをフォルダ
			}
			else
			{
				editItem.ImageIndex = 3;//アイコンをファイル
			}
			// SubItems are reused rather than copied. The edit row holds the old name, path, size
			// and kind, the new name and path, old/new pairs for the three times, the seven old
			// attribute flags and four blank new-attribute columns.
			editItem.SubItems.Add(item.SubItems[def.lvfPath]);
			editItem.SubItems.Add(item.SubItems[def.lvfSize]);
			editItem.SubItems.Add(item.SubItems[def.lvfKind]);
			editItem.SubItems.Add("");
			
			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfCTime]);
			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfUTime]);
			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfTTime]);
			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfA]);

			editItem.SubItems.Add(item.SubItems[def.lvfC]);
			editItem.SubItems.Add(item.SubItems[def.lvfD]);  //★fileconvert速度の為
			editItem.SubItems.Add(item.SubItems[def.lvfH]);
			editItem.SubItems.Add(item.SubItems[def.lvfN]);  //★fileconvert速度の為
			editItem.SubItems.Add(item.SubItems[def.lvfR]);
			editItem.SubItems.Add(item.SubItems[def.lvfS]);  //★fileconvert速度の為

			editItem.SubItems.Add("");//function
			editItem.SubItems.Add("");//★直接実行
			editItem.SubItems.Add("");//memo
			editItem.SubItems.Add("");//memo

			// Each original row is deselected before removal, then dropped from the file list, so
			// a row sits in only one list at a time.
			this.listViewEdit.Items.Add(editItem);
			//取り込んだ項目は消す
			item.Selected = false;	//計算を軽くする為の操作
			item.Remove();
		}
		//リストビューのソートを戻す
		this.listViewFile.ListViewItemSorter = this.columnSorterFile;
		this.listViewEdit.ListViewItemSorter = this.columnSorterEdit;
		//リストビューの描画を再開する
		this.listViewFile.EndUpdate();
		this.listViewEdit.EndUpdate();

		// Counts are shown with digit grouping, e.g. 1234 shows as "1,234" in a culture that
		// groups with commas.
		toolStripStatusLabelOldItemCount.Text = string.Format("{0:#,0}", this.listViewFile.Items.Count);
		toolStripStatusLabelTmpItemCount.Text = string.Format("{0:#,0}", this.listViewEdit.Items.Count);
		
		// `editListViewEdit` runs after the moves, so it sees the full new set of rows.
		editListViewEdit();
	}
	/// <summary>
	/// Moves every file-list row into the edit list. It iterates over an `ArrayList` snapshot so
	/// that removing rows does not change the sequence being walked. The row layout is the same as
	/// in the selection import.
	/// </summary>
	private void toolStripButtonListSelectAll_Click(object sender, EventArgs e)
	{
		//画面の乱れを防ぐためリストビューの描画を一時停止する
		this.listViewFile.BeginUpdate();
		this.listViewEdit.BeginUpdate();
		//リストビューのソートを止める（遅くなるため）
		this.listViewFile.ListViewItemSorter = null;
		this.listViewEdit.ListViewItemSorter = null;

		foreach (ListViewItem item in new ArrayList(listViewFile.Items))
		{
			ListViewItem editItem = new ListViewItem(item.Text);	//0=old_name
			if (item.SubItems[def.lvfD].Text == "D")
			{
				editItem.ImageIndex = 2;//アイコンをフォルダ
			}
			else
			{
				editItem.ImageIndex = 3;//アイコンをファイル
			}
			editItem.SubItems.Add(item.SubItems[def.lvfPath]);
			editItem.SubItems.Add(item.SubItems[def.lvfSize]);
			editItem.SubItems.Add(item.SubItems[def.lvfKind]);
			editItem.SubItems.Add("");

			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfCTime]);
			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfUTime]);
			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfTTime]);
			editItem.SubItems.Add("");
			editItem.SubItems.Add(item.SubItems[def.lvfA]);

			editItem.SubItems.Add(item.SubItems[def.lvfC]);
			editItem.SubItems.Add(item.SubItems[def.lvfD]);  //fileconvert速度の為
			editItem.SubItems.Add(item.SubItems[def.lvfH]);
			editItem.SubItems.Add(item.SubItems[def.lvfN]);  //fileconvert速度の為
			editItem.SubItems.Add(item.SubItems[def.lvfR]);
			editItem.SubItems.Add(item.SubItems[def.lvfS]);  //fileconvert速度の為
			editItem.SubItems.Add("");//function
			editItem.SubItems.Add("");//★直接実行
			editItem.SubItems.Add("");//memo
			editItem.SubItems.Add("");//memo

			this.listViewEdit.Items.Add(editItem);
			//取り込んだ項目は消す
			item.Remove();
		}
		//リストビューのソートを戻す
		this.listViewFile.ListViewItemSorter = this.columnSorterFile;
		this.listViewEdit.ListViewItemSorter = this.columnSorterEdit;
		//リストビューの描画を再開する
		this.listViewFile.EndUpdate();
		this.listViewEdit.EndUpdate();

		toolStripStatusLabelOldItemCount.Text = string.Format("{0:#,0}", this.listViewFile.Items.Count);
		toolStripStatusLabelTmpItemCount.Text = string.Format("{0:#,0}", this.listViewEdit.Items.Count);

		editListViewEdit();
	}

	/// <summary>
	/// Sends the selected edit rows back. Placeholder rows, whose old name equals
	/// `Resources.FileNameDummy`, are simply discarded. The other rows are rebuilt in file-list
	/// layout from their old-value columns only, so any new-name or new-time values are lost.
	/// </summary>
	private void toolStripButtonListDelete_Click(object sender, EventArgs e)
	{
		this.listViewFile.BeginUpdate();
		this.listViewEdit.BeginUpdate();
		//リストビューのソートを止める（遅くなるため）
		this.listViewFile.ListViewItemSorter = null;
		this.listViewEdit.ListViewItemSorter = null;

		foreach (ListViewItem item in listViewEdit.SelectedItems)
		{
			if (item.SubItems[def.lveOldName].Text == Resources.FileNameDummy)
			{
				item.Selected = false;	//計算を軽くする為の操作
				item.Remove();
			}
			else
			{
				// The rebuilt row has the name plus 13 subitems (path, size, kind, three times,
				// six attribute flags), matching the file-list column order the import reads from.
				ListViewItem fileItem = new ListViewItem(item.Text);
				if (item.SubItems[def.lveOldD].Text == "D")
				{
					fileItem.ImageIndex = 2;//アイコンをフォルダ
				}
				else
				{
					fileItem.ImageIndex = 3;//アイコンをファイル
				}
				fileItem.SubItems.Add(item.SubItems[def.lveOldPath]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldSize]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldKind]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldCTime]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldUTime]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldTTime]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldA]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldC]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldD]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldH]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldN]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldR]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldS]);
				this.listViewFile.Items.Add(fileItem);
				//取り込んだ項目は消す
				item.Selected = false;	//計算を軽くする為の操作
				item.Remove();
			}
		}
		//リストビューのソートを戻す
		this.listViewFile.ListViewItemSorter = this.columnSorterFile;
		this.listViewEdit.ListViewItemSorter = this.columnSorterEdit;
		//リストビューの描画を再開する
		this.listViewFile.EndUpdate();
		this.listViewEdit.EndUpdate();

		toolStripStatusLabelOldItemCount.Text = string.Format("{0:#,0}", this.listViewFile.Items.Count);
		toolStripStatusLabelTmpItemCount.Text = string.Format("{0:#,0}", this.listViewEdit.Items.Count);

		editListViewEdit();
	}

	/// <summary>
	/// Same as deleting the selection, but for every edit row, walked over a snapshot so that
	/// removal is safe within the loop.
	/// </summary>
	private void toolStripButtonListDeleteAll_Click(object sender, EventArgs e)
	{
		this.listViewFile.BeginUpdate();
		this.listViewEdit.BeginUpdate();
		//リストビューのソートを止める（遅くなるため）
		this.listViewFile.ListViewItemSorter = null;
		this.listViewEdit.ListViewItemSorter = null;

		foreach (ListViewItem item in new ArrayList(listViewEdit.Items))
		{
			if (item.SubItems[def.lveOldName].Text == Resources.FileNameDummy)
			{
				item.Remove();
			}
			else
			{
				ListViewItem fileItem = new ListViewItem(item.Text);
				if (item.SubItems[def.lveOldD].Text == "D")
				{
					fileItem.ImageIndex = 2;//アイコンをフォルダ
				}
				else
				{
					fileItem.ImageIndex = 3;//アイコンをファイル
				}
				fileItem.SubItems.Add(item.SubItems[def.lveOldPath]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldSize]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldKind]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldCTime]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldUTime]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldTTime]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldA]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldC]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldD]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldH]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldN]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldR]);
				fileItem.SubItems.Add(item.SubItems[def.lveOldS]);
				this.listViewFile.Items.Add(fileItem);
				//取り込んだ項目は消す
				item.Remove();
			}
		}
		//リストビューのソートを戻す
		this.listViewFile.ListViewItemSorter = this.columnSorterFile;
		this.listViewEdit.ListViewItemSorter = this.columnSorterEdit;
		//リストビューの描画を再開する
		this.listViewFile.EndUpdate();
		this.listViewEdit.EndUpdate();

		toolStripStatusLabelOldItemCount.Text = string.Format("{0:#,0}", this.listViewFile.Items.Count);
		toolStripStatusLabelTmpItemCount.Text = string.Format("{0:#,0}", this.listViewEdit.Items.Count);
		editListViewEdit();
	}

	/// <summary>
	/// Moves the selected rows to the top in their selection order. Each clone goes to `insertpos`,
	/// and the original is always below it, so removing the original does not shift the rows
	/// already placed.
	/// </summary>
	private void toolStripButtonListTop_Click(object sender, EventArgs e)
	{
		this.listViewEdit.BeginUpdate();

		int insertpos = 0;
		foreach (ListViewItem item in listViewEdit.SelectedItems)
		{
			listViewEdit.Items.Insert(insertpos, (ListViewItem)item.Clone());
			item.Remove();
			listViewEdit.Items[insertpos].Selected = true;
			insertpos++;
		}

		this.listViewEdit.EndUpdate();
		editListViewEdit();
	}

	/// <summary>
	/// Moves each selected row to the end by appending a clone, removing the original and selecting
	/// the clone that is now last.
	/// </summary>
	private void toolStripButtonListBottom_Click(object sender, EventArgs e)
	{
		this.listViewEdit.BeginUpdate();

		foreach (ListViewItem item in listViewEdit.SelectedItems)
		{
			listViewEdit.Items.Insert(listViewEdit.Items.Count, (ListViewItem)item.Clone());
			item.Remove();
			listViewEdit.Items[listViewEdit.Items.Count - 1].Selected = true;
		}

		this.listViewEdit.EndUpdate();
		editListViewEdit();
	}

	/// <summary>
	/// Example: rows 0 and 3 are selected. Row 0 clamps to 0, stays put, and `top` becomes 1. Row 3
	/// is inserted at 2, its original (now at 4) is removed, so it ends at index 2.
	/// </summary>
	private void toolStripButtonListUp_Click(object sender, EventArgs e)
	{
		this.listViewEdit.BeginUpdate();

		int insertpos;
		int top = 0;

		foreach (ListViewItem item in listViewEdit.SelectedItems)
		{
			// The clone goes in one place above the row, and the original, now one lower, is
			// removed. A row is clamped below the rows already placed (0 at first), so selected
			// rows at the top do not move and keep their order.
			insertpos = item.Index - 1;
			if (insertpos < top)
			{
				insertpos = top;
			}
			listViewEdit.Items.Insert(insertpos, (ListViewItem)item.Clone());
			item.Remove();
			listViewEdit.Items[insertpos].Selected = true;
			top = insertpos + 1;
		}

		this.listViewEdit.EndUpdate();
		editListViewEdit();
	}

	/// <summary>
	/// Walks from the bottom up, so the rows below have already settled and the rows above keep
	/// their indexes. `bottom` is the first index that may not be passed.
	/// </summary>
	private void toolStripButtonListDown_Click(object sender, EventArgs e)
	{
		this.listViewEdit.BeginUpdate();

		int bottom = listViewEdit.Items.Count;
		// Example with 5 rows, rows 2 and 4 selected: row 4 fails 6<=5, so `bottom` becomes 4. Row
		// 2 passes 4<=4, and its clone goes in at 4; after row 2 is removed the clone sits at 3,
		// just above row 4.
		for (int i = listViewEdit.Items.Count - 1; i >= 0; i--)
		{
			// Inserting at i+2 and then removing index i leaves the row at i+1. The last row fails
			// the i+2 <= bottom test, so it stays where it is, and so does each selected row
			// right above a row that stays, which keeps the selected rows in their order.
			if (listViewEdit.Items[i].Selected == true && i + 2 <= bottom)
			{
				listViewEdit.Items.Insert(i + 2, (ListViewItem)listViewEdit.Items[i].Clone());
				listViewEdit.Items[i + 2].Selected = true;
				listViewEdit.Items[i].Remove();
			}
			else if (listViewEdit.Items[i].Selected == true)
			{
				bottom = i;
			}
		}

		this.listViewEdit.EndUpdate();
		editListViewEdit();
	}

	/// <summary>
	/// Builds one placeholder row and inserts a clone of it above each selected row. Placeholders
	/// are later skipped by execute and discarded by delete.
	/// </summary>
	private void toolStripButtonListInsert_Click(object sender, EventArgs e)
	{
		this.listViewEdit.BeginUpdate();

		// The placeholder is named `Resources.FileNameDummy` with icon 4 and 22 subitems, the same
		// count as imported rows. The two `DateTime.MinValue` strings fill the slots where
		// imported rows carry the creation and update times.
		ListViewItem blankItem = new ListViewItem(Resources.FileNameDummy);
		blankItem.Font = listViewEdit.Font;
		blankItem.ImageIndex = 4;
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add(DateTime.MinValue.ToString(Resources.TimeFormat));
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add(DateTime.MinValue.ToString(Resources.TimeFormat));		//デフォルト
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		blankItem.SubItems.Add("");
		foreach (ListViewItem item in listViewEdit.SelectedItems)
		{
			// Mono does not update Index between BeginUpdate and EndUpdate, so IndexOf finds the row.
			listViewEdit.Items.Insert(listViewEdit.Items.IndexOf(item), (ListViewItem)blankItem.Clone());
			// With group mode and group select both on, only one placeholder is inserted, above
			// the first selected row.
			if (checkBoxGroupMode.Checked == true && checkBoxGroupSelect.Checked == true)
			{
				//複数同時選択では、一つだけ行挿入する（無駄にならないように）
				break;
			}
		}

		this.listViewEdit.EndUpdate();
		editListViewEdit();
	}

	/// <summary>
	/// With group select enabled and checked, clicking extends the selection to neighbouring rows
	/// that share the first selected row's name without extension. Example: rows "a.jpg", "a.txt",
	/// "b.jpg" and a click on "a.txt" gives base "a". Both "a" rows are selected, and "b.jpg" stops
	/// the walk.
	/// </summary>
	private void listViewEdit_MouseClick(object sender, MouseEventArgs e)
	{
		this.listViewEdit.BeginUpdate();

		if (checkBoxGroupSelect.Enabled == true && checkBoxGroupSelect.Checked == true)
		{
			int group_first = 0;
			string filename = "";
			foreach (ListViewItem item in listViewEdit.SelectedItems)
			{
				group_first = item.Index;
				filename = Path.GetFileNameWithoutExtension(item.SubItems[def.lveOldName].Text);
				break;
			}

			//下方検索
			if (filename != Resources.FileNameDummy)
			{
				int index;
				index = group_first;
				// Walks toward index 0, selecting while the base name matches. It stops at the
				// first mismatch or after row 0.
				while (true)
				{
					if (filename == Path.GetFileNameWithoutExtension(listViewEdit.Items[index].SubItems[def.lveOldName].Text))
					{
						listViewEdit.Items[index].Selected = true;
					}
					else
					{
						break;
					}
					if (index <= 0)
					{
						break;
					}
					index--;
				}
				//上方検索
				index = group_first;
				// Walks toward the end, stopping at the first mismatch or at the last row.
				while (true)
				{
					if (filename == Path.GetFileNameWithoutExtension(listViewEdit.Items[index].SubItems[def.lveOldName].Text))
					{
						listViewEdit.Items[index].Selected = true;
					}
					else
					{
						break;
					}
					if (index + 1 >= listViewEdit.Items.Count)
					{
						break;
					}
					index++;
				}
			}
		}
		this.listViewEdit.EndUpdate();
	}

	/// <summary>
	/// Each menu item's `Tag` holds 100 plus the file-list column index, e.g. tag "103" gives
	/// column 3. Checking restores the default width only if the column is at 0. Unchecking sets
	/// the width to 0, which hides the column and, through the width-changing handler, keeps it
	/// from being dragged open.
	/// </summary>
	private void ToolStripMenuItemColumnsFile_CheckedChanged(object sender, EventArgs e)
	{
		ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
		int columnPos = int.Parse(menuItem.Tag.ToString()) - 100;
		if (menuItem.Checked)
		{
			if (g_option.columnsFile[columnPos].usrWidth == 0)
			{
				g_option.columnsFile[columnPos].usrWidth = g_option.columnsFile[columnPos].defWidth;
			}
		}
		else
		{
			g_option.columnsFile[columnPos].usrWidth = 0;
		}
		g_option.setColumnsWidth(this);
		g_option.setColumnsPos(this);
	}

	/// <summary>
	/// Same as the file-list column menu, but edit-list tags are offset by 200.
	/// </summary>
	private void ToolStripMenuItemColumnsEdit_CheckedChanged(object sender, EventArgs e)
	{
		ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
		int columnPos = int.Parse(menuItem.Tag.ToString()) - 200;
		if (menuItem.Checked)
		{
			if (g_option.columnsEdit[columnPos].usrWidth == 0)
			{
				g_option.columnsEdit[columnPos].usrWidth = g_option.columnsEdit[columnPos].defWidth;
			}
		}
		else
		{
			g_option.columnsEdit[columnPos].usrWidth = 0;
		}
		g_option.setColumnsWidth(this);
		g_option.setColumnsPos(this);
	}

	/// <summary>
	/// Execution stops early with a message if the edit list is empty, the old folder is missing or
	/// the new folder is missing, checked in that order. Past these checks, the seven text inputs
	/// are saved to history and every edit row is processed.
	/// </summary>
	private void toolStripButtonExecute_Click(object sender, EventArgs e)
	{
		
		if (listViewEdit.Items.Count == 0)
		{
			MessageBox.Show(Resources.Code03, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		else if (Directory.Exists(comboBoxOldFolder.Text) == false)
		{
			MessageBox.Show(Resources.Code04, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		else if (Directory.Exists(comboBoxNewFolder.Text) == false)
		{
			MessageBox.Show(Resources.Code05, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		else
		{
			makeItemValueHistory(comboBoxFileNameForth);	//comboBoxOldFolder形式で履歴保存
			makeItemValueHistory(comboBoxFileNameBack);		//comboBoxOldFolder形式で履歴保存
			makeItemValueHistory(comboBoxExtension);		//comboBoxOldFolder形式で履歴保存
			makeItemValueHistory(comboBoxOldString);		//comboBoxOldFolder形式で履歴保存
			makeItemValueHistory(comboBoxNewString);		//comboBoxOldFolder形式で履歴保存
			makeItemValueHistory(comboBoxReplace);			//comboBoxOldFolder形式で履歴保存
			makeItemValueHistory(comboBoxInsert);			//comboBoxOldFolder形式で履歴保存

			//初期化
			toolStripStatusProgressBar.Maximum = listViewEdit.Items.Count;
			toolStripStatusProgressBar.Value = 0;
			g_dsLog.Clear();

			// The write mode is reset to question before every run.
			g_write = wmode.question;

			//個別変換モード確認
			int mode = editCode(listViewEdit.Items[0].SubItems[def.lveOldName].Text, listViewEdit.Items[0].SubItems[def.lveNewName].Text);
			string modeText;
			switch (mode)
			{
				case 0:
					modeText = Resources.LogMode0; break;
				case 1:
					modeText = Resources.LogMode1; break;
				case 2:
					modeText = Resources.LogMode2; break;
				default:
					MessageBox.Show(Resources.Code28, Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
			}

			//読み込み
			counter count = new counter();

			// Each pass adds exactly one log row with `boundPos` i and result "skip", so
			// `g_dsLog.DataTableLog[i]` is the row just added.
			for (int i = 0; i < listViewEdit.Items.Count; i++)
			{
				// Placeholder rows are logged as skipped and counted, but are not converted and do
				// not move the progress bar.
				if (listViewEdit.Items[i].SubItems[def.lveOldName].Text == Resources.FileNameDummy)
				{
					g_dsLog.DataTableLog.AddDataTableLogRow(
						i,	//boundPos
						Resources.LogTypeFile,
						Resources.LogResultSkip,
						mode,
						modeText,
						false, false, false,
						false, false, false, false,
						Resources.FileNameDummy,
						"", "", "", "", "", "", "", "", "",
						"", "", "", "");
					count.skip++;
				}
				else
				{
					// Full paths are formed as folder + "\\" + name, for both the old and the new
					// side. The row carries the old and new times and attributes that the
					// converters read.
					g_dsLog.DataTableLog.AddDataTableLogRow(
						i,	//boundPos
						Resources.LogTypeFile,
						Resources.LogResultSkip,
						mode,
						modeText,
						false, false, false,
						false, false, false, false,
						comboBoxOldFolder.Text + "\\" + listViewEdit.Items[i].SubItems[def.lveOldName].Text,
						listViewEdit.Items[i].SubItems[def.lveOldCTime].Text,
						listViewEdit.Items[i].SubItems[def.lveOldUTime].Text,
						listViewEdit.Items[i].SubItems[def.lveOldTTime].Text,
						listViewEdit.Items[i].SubItems[def.lveOldA].Text,
						listViewEdit.Items[i].SubItems[def.lveOldH].Text,
						listViewEdit.Items[i].SubItems[def.lveOldR].Text,
						comboBoxNewFolder.Text + "\\" + listViewEdit.Items[i].SubItems[def.lveNewName].Text,
						listViewEdit.Items[i].SubItems[def.lveNewCTime].Text,
						listViewEdit.Items[i].SubItems[def.lveNewUTime].Text,
						listViewEdit.Items[i].SubItems[def.lveNewTTime].Text,
						listViewEdit.Items[i].SubItems[def.lveNewA].Text,
						listViewEdit.Items[i].SubItems[def.lveNewH].Text,	//★直接実行
						listViewEdit.Items[i].SubItems[def.lveNewR].Text);
					cresult result = cresult.skip;
					// The D flag picks the converter. The log row's type is set first, and the
					// converter receives the row itself.
					if (listViewEdit.Items[i].SubItems[def.lveOldD].Text == "D")
					{
						g_dsLog.DataTableLog[i].Type = Resources.LogTypeFolder;
						result = convertFolder(g_dsLog.DataTableLog[i]);
					}
					else
					{
						g_dsLog.DataTableLog[i].Type = Resources.LogTypeFile;
						result = convertFile(g_dsLog.DataTableLog[i]);
					}
					// Each result maps to a log text and a counter. Any value outside success,
					// partial and failure is counted as failure and also raises an error box.
					switch(result)
					{
						case cresult.success:
							g_dsLog.DataTableLog[i].Result = Resources.LogResultSuccess;
							count.success++;
							break;
						case cresult.@partial:
							g_dsLog.DataTableLog[i].Result = Resources.LogResultPartial;
							count.@partial++;
							break;
						case cresult.failure:
							g_dsLog.DataTableLog[i].Result = Resources.LogResultFailure;
							count.failure++;
							break;
						default:
							g_dsLog.DataTableLog[i].Result = Resources.LogResultFailure;
							count.failure++;
							MessageBox.Show(Resources.Code30, Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
							break;
					}
					toolStripStatusProgressBar.Value = 1 + i;
				}
			}
			// The finish time and the counters go to the log dialog. Answering Yes runs
			// `undoFile`. Either way the file list is re-read from the old folder and the progress
			// bar is reset.
			g_finishTime = DateTime.Now;
			toolStripStatusLabelOldItemCount.Text = string.Format("{0:#,0}", listViewFile.Items.Count);
			toolStripStatusLabelTmpItemCount.Text = string.Format("{0:#,0}", listViewEdit.Items.Count);

			string checkLogFolder = g_option.checkLogFolderPath(true);
			DlgLogList dlg = new DlgLogList(g_dsLog, count, checkLogFolder, g_finishTime);
			DialogResult logAnswer = dlg.ShowDialog();
			dlg.Dispose();
			if (logAnswer == DialogResult.Yes)
			{
				//アンドゥ
				undoFile();
			}
			//再読込
			setFileList(comboBoxOldFolder.Text);
			toolStripStatusProgressBar.Value = 0;	
		}
	}
}

}
