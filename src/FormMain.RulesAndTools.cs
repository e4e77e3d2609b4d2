/*
 * Holds the main form's handlers for the rename-rule controls and for the toolbar and context-menu
 * commands. Most rule controls enable or disable their dependent inputs and then call
 * editListViewEdit to refresh the preview; the time-option handlers and setting_update do so only
 * while g_editListOn is false. File commands act on the selected rows of listViewFile. They build
 * each path from comboBoxOldFolder's text, a backslash and the row's name, and reload the list
 * with setFileList afterwards. Setting sets move values between the form and g_item through
 * getValue and setValue, and are tracked in g_user.dict under their file name without extension.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.VisualBasic.FileIO;
using fRename.Properties;

namespace fRename
{
    public partial class FormMain : Form
    {
        // 挿入チェックボックスが変更された
        void checkBoxInsert_CheckedChanged(object sender, EventArgs e)
        {
            // The insert position and text inputs are editable only while the insert rule is on,
            // so an unchecked rule leaves their last values in place but unused.
            numericUpDownInsertPos.Enabled = checkBoxInsert.Checked;
            comboBoxInsert.Enabled = checkBoxInsert.Checked;
            
            // The preview is refreshed on every toggle with no g_editListOn guard, unlike the
            // time-option handlers below.
            editListViewEdit();
        }

        // 削除チェックボックスが変更された
        void checkBoxDelete_CheckedChanged(object sender, System.EventArgs e)
        {
            numericUpDownDeletePos.Enabled = checkBoxDelete.Checked;
            numericUpDownDeleteSize.Enabled = checkBoxDelete.Checked;

            editListViewEdit();
        }

        // 作成時刻の条件指定のラジオボタンが変更された
        void settingCreateTime_update(object sender, EventArgs e)
        {
            // Only the group that belongs to the selected mode (calendar or shift) is editable, so
            // the inputs of the other mode stay visible but cannot be changed.
            groupBoxCreateCalendar.Enabled = radioButtonCreateCalendar.Checked;
            groupBoxCreateShiftTime.Enabled = radioButtonCreateShiftTime.Checked;

            // 排他
            if (radioButtonCreateFromUpdate.Checked == true)
            {
                // Picking the create option that takes its value from the update time forces the
                // update group back to its Non option, so the two options are not both set at
                // once.
                radioButtonUpdateNon.Checked = true;
            }

            // 排他
            if (radioButtonCreateFromTake.Checked == true)
            {
                radioButtonTakeNon.Checked = true;
            }

            // The set-newest and set-oldest choices for the creation time are offered only while
            // group mode is on.
            radioButtonCreateSetNewTime.Enabled = checkBoxGroupMode.Checked;
            radioButtonCreateSetOldTime.Enabled = checkBoxGroupMode.Checked;

            // 連動
            if (radioButtonCreateSetNewTime.Checked == true ||
                radioButtonCreateSetOldTime.Checked == true ||
                radioButtonUpdateSetNewTime.Checked == true ||
                radioButtonUpdateSetOldTime.Checked == true)
            {
                // checkBoxGroupSelect follows the four newest/oldest choices. It is checked when
                // any one of them, for either creation or update time, is selected, and cleared
                // when none is. The same test is repeated in settingUpdateTime_update.
                checkBoxGroupSelect.Checked = true;
            }
            else
            {
                checkBoxGroupSelect.Checked = false;
            }

            // While g_editListOn is true the preview is not rebuilt, so these option changes show
            // up only at the next refresh made elsewhere.
            if (g_editListOn == false)
            {
                editListViewEdit();
            }
        }

        // 更新時刻の条件指定のラジオボタンが変更された
        void settingUpdateTime_update(object sender, EventArgs e)
        {
            // Mirrors settingCreateTime_update for the update time: enable the active mode's
            // group, clear options that conflict, and sync checkBoxGroupSelect.
            groupBoxUpdateCalendar.Enabled = radioButtonUpdateCalendar.Checked;
            groupBoxUpdateShiftTime.Enabled = radioButtonUpdateShiftTime.Checked;

            // 排他
            if (radioButtonUpdateFromCreate.Checked == true)
            {
                radioButtonCreateNon.Checked = true;
            }

            // 排他
            if (radioButtonUpdateFromTake.Checked == true)
            {
                radioButtonTakeNon.Checked = true;
            }

            radioButtonUpdateSetNewTime.Enabled = checkBoxGroupMode.Checked;
            radioButtonUpdateSetOldTime.Enabled = checkBoxGroupMode.Checked;

            // 連動
            if (radioButtonCreateSetNewTime.Checked == true ||
                radioButtonCreateSetOldTime.Checked == true ||
                radioButtonUpdateSetNewTime.Checked == true ||
                radioButtonUpdateSetOldTime.Checked == true)
            {
                checkBoxGroupSelect.Checked = true;
            }
            else
            {
                checkBoxGroupSelect.Checked = false;
            }

            if (g_editListOn == false)
            {
                editListViewEdit();
            }
        }

        // Exif時刻の条件指定のラジオボタンが変更された
        void settingTakeTime_update(object sender, EventArgs e)
        {
            // The Exif-time handler has no newest/oldest choices and does not touch
            // checkBoxGroupSelect; it only switches the groups and clears options that conflict.
            groupBoxTakeCalendar.Enabled = radioButtonTakeCalendar.Checked;
            groupBoxTakeShiftTime.Enabled = radioButtonTakeShiftTime.Checked;

            // 排他
            if (radioButtonTakeFromCreate.Checked == true)
            {
                // Taking the Exif time from the creation or update time resets that other group to
                // Non, in the same way as the create and update handlers.
                radioButtonCreateNon.Checked = true;
            }
            // 排他
            if (radioButtonTakeFromUpdate.Checked == true)
            {
                radioButtonUpdateNon.Checked = true;
            }

            if (g_editListOn == false)
            {
                editListViewEdit();
            }
        }

        // 日付を当日にする
        void buttonCreateNowDate_Click(object sender, System.EventArgs e)
        {
            // DateTime.Today carries a time of 00:00:00, so this button also resets the picker's
            // time part, not only its date.
            dateTimePickerCreate.Value = DateTime.Today;

            editListViewEdit();
        }

        // 日付を当日にする
        void buttonUpdateNowDate_Click(object sender, System.EventArgs e)
        {
            dateTimePickerUpdate.Value = DateTime.Today;

            editListViewEdit();
        }

        // 日付を当日にする
        void buttonTakeNowDate_Click(object sender, System.EventArgs e)
        {
            dateTimePickerTake.Value = DateTime.Today;

            editListViewEdit();
        }

        // 時刻を現在時刻にする
        void buttonCreateNowTime_Click(object sender, System.EventArgs e)
        {
            // DateTime.Now replaces both the date and the time with the current moment; the
            // Create, Update and Take variants differ only in which picker they set.
            dateTimePickerCreate.Value = DateTime.Now;

            editListViewEdit();
        }

        // 時刻を現在時刻にする
        void buttonUpdateNowTime_Click(object sender, System.EventArgs e)
        {
            dateTimePickerUpdate.Value = DateTime.Now;

            editListViewEdit();
        }

        // 時刻を現在時刻にする
        void buttonTakeNowTime_Click(object sender, System.EventArgs e)
        {
            dateTimePickerTake.Value = DateTime.Now;

            editListViewEdit();
        }

        // 時刻を午前0時にする
        void buttonCreateZeroTime_Click(object sender, System.EventArgs e)
        {
            // Rebuilding the value from year, month and day alone drops the time part. For
            // example, 14:35:20 becomes 00:00:00 on the same day.
            DateTime dt = new DateTime(dateTimePickerCreate.Value.Year, dateTimePickerCreate.Value.Month, dateTimePickerCreate.Value.Day);
            dateTimePickerCreate.Value = dt;

            editListViewEdit();
        }

        // 時刻を午前0時にする
        void buttonUpdateZeroTime_Click(object sender, System.EventArgs e)
        {
            DateTime dt = new DateTime(dateTimePickerUpdate.Value.Year, dateTimePickerUpdate.Value.Month, dateTimePickerUpdate.Value.Day);
            dateTimePickerUpdate.Value = dt;

            editListViewEdit();
        }

        // 時刻を午前0時にする
        void buttonTakeZeroTime_Click(object sender, System.EventArgs e)
        {
            DateTime dt = new DateTime(dateTimePickerTake.Value.Year, dateTimePickerTake.Value.Month, dateTimePickerTake.Value.Day);
            dateTimePickerTake.Value = dt;

            editListViewEdit();
        }

        // 作成タイムの作成時刻を、更新タイムの更新時刻で置き換える
        void buttonCreateSetUpdateTime_Click(object sender, System.EventArgs e)
        {
            // This copies the whole value, date and time, from one picker to another. The five
            // handlers that follow do the same for the other pairs of pickers.
            dateTimePickerCreate.Value = dateTimePickerUpdate.Value;

            editListViewEdit();
        }

        // 作成タイムの作成時刻を、Exifタイムの作成時刻で置き換える
        void buttonCreateSetTakeTime_Click(object sender, System.EventArgs e)
        {
            dateTimePickerCreate.Value = dateTimePickerTake.Value;

            editListViewEdit();
        }

        // 更新タイムの更新時刻を、作成タイムの作成時刻で置き換える
        void buttonUpdateSetCreateTime_Click(object sender, System.EventArgs e)
        {
            dateTimePickerUpdate.Value = dateTimePickerCreate.Value;

            editListViewEdit();
        }

        // 更新タイムの更新時刻を、Exifタイムの作成時刻で置き換える
        void buttonUpdateSetTakeTime_Click(object sender, System.EventArgs e)
        {
            dateTimePickerUpdate.Value = dateTimePickerTake.Value;

            editListViewEdit();
        }

        // Exifタイムの作成時刻を、作成タイムの作成時刻で置き換える
        void buttonTakeSetCreateTime_Click(object sender, System.EventArgs e)
        {
            dateTimePickerTake.Value = dateTimePickerCreate.Value;

            editListViewEdit();
        }

        // Exifタイムの作成時刻を、更新タイムの更新時刻で置き換える
        void buttonTakeSetUpdateTime_Click(object sender, System.EventArgs e)
        {
            dateTimePickerTake.Value = dateTimePickerUpdate.Value;

            editListViewEdit();
        }

        // オフセット時間をクリアする
        void buttonCreateShiftTimeClear_Click(object sender, System.EventArgs e)
        {
            // The hour, minute and second offsets are all set to zero. Unlike the date buttons,
            // these clear handlers do not call editListViewEdit themselves.
            numericUpDownCreateShiftTime.Value = 0;
            numericUpDownCreateShiftMinutes.Value = 0;
            numericUpDownCreateShiftSecond.Value = 0;
        }

        // オフセット時間をクリアする
        void buttonUpdateShiftTimeClear_Click(object sender, System.EventArgs e)
        {
            numericUpDownUpdateShiftTime.Value = 0;
            numericUpDownUpdateShiftMinutes.Value = 0;
            numericUpDownUpdateShiftSecond.Value = 0;
        }

        // オフセット時間をクリアする
        void buttonTakeShiftTimeClear_Click(object sender, System.EventArgs e)
        {
            numericUpDownTakeShiftTime.Value = 0;
            numericUpDownTakeShiftMinutes.Value = 0;
            numericUpDownTakeShiftSecond.Value = 0;
        }

        void checkBoxArchive_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each attribute's value box (A, H, R) is editable only while its matching rule
            // checkbox is on; the Hidden and ReadOnly handlers below follow the same pattern.
            checkBoxAttrA.Enabled = checkBoxArchive.Checked;
            editListViewEdit();
        }

        void checkBoxHidden_CheckedChanged(object sender, System.EventArgs e)
        {
            checkBoxAttrH.Enabled = checkBoxHidden.Checked;
            editListViewEdit();
        }

        void checkBoxReadOnly_CheckedChanged(object sender, System.EventArgs e)
        {
            checkBoxAttrR.Enabled = checkBoxReadOnly.Checked;
            editListViewEdit();
        }

        void buttonAttributeClear_Click(object sender, System.EventArgs e)
        {
            // All three rule checkboxes and all three value boxes are unchecked together. This
            // handler makes no direct call to editListViewEdit.
            checkBoxArchive.Checked = false;
            checkBoxHidden.Checked = false;
            checkBoxReadOnly.Checked = false;
            checkBoxAttrA.Checked = false;
            checkBoxAttrH.Checked = false;
            checkBoxAttrR.Checked = false;
        }

        void setting_update(object sender, EventArgs e)
        {
            // This is a shared handler for the other rule inputs: it refreshes the preview unless
            // g_editListOn is set.
            if (g_editListOn == false)
            {
                editListViewEdit();
            }
        }

        // 選択ファイルのコピー
        void toolStripButtonFileCopy_Click(object sender, EventArgs e)
        {
            // With no selected row the command stops at a warning before any dialog opens. The
            // move, delete and rename commands make the same check.
            if (listViewFile.SelectedItems.Count == 0)
            {
                MessageBox.Show(Resources.Code08, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 保存先選択
            folderBrowserDialog1.Description = Resources.DlgTitleCopy;
            // The destination is picked in a folder browser that can create a new folder.
            // Cancelling the dialog returns before any file is touched.
            folderBrowserDialog1.ShowNewFolderButton = true;
            string oldPath;
            string newPath;
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Both paths end in a backslash, so each row's name can be appended directly to
                // form the source and destination paths.
                oldPath = comboBoxOldFolder.Text +"\\";
                newPath = folderBrowserDialog1.SelectedPath + "\\";
            }
            else
            {
                return;
            }

            // Each selected row is copied on its own. A failure is shown and logged, and the loop
            // goes on with the next row instead of stopping.
            foreach (ListViewItem item in listViewFile.SelectedItems)
            {
                string fpath = oldPath + item.SubItems[def.lvfName].Text;
                string spath = newPath + item.SubItems[def.lvfName].Text;

                // Source and destination folders are compared ignoring case. The check sits inside
                // the loop, but the paths do not change per row, so it rejects the copy at the
                // first row before anything is copied.
                if (oldPath.ToLower() == newPath.ToLower())
                {
                    MessageBox.Show(Resources.Code46, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Rows whose def.lvfD column reads "D" are copied as whole folders; every other
                // row is copied as a single file.
                if (item.SubItems[def.lvfD].Text == "D")
                {
                    try
                    {
                        // AllDialogs shows the shell's progress and conflict dialogs. With
                        // UICancelOption.DoNothing, a user cancelling in those dialogs does not
                        // raise an exception.
                        FileSystem.CopyDirectory(fpath, spath, UIOption.AllDialogs, UICancelOption.DoNothing);
                    }
                    catch (Exception err)
                    {
                        // The exception text goes to saveErrorLog, while the user sees only the
                        // short resource message.
                        MessageBox.Show(Resources.Code09, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        saveErrorLog(err.ToString());
                    }
                    // The row is deselected whether or not its copy succeeded.
                    item.Selected = false;
                }
                else {
                    try {
                        FileSystem.CopyFile(fpath, spath, UIOption.AllDialogs, UICancelOption.DoNothing);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(Resources.Code09, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        saveErrorLog(err.ToString());
                    }
                    item.Selected = false;
                }

            }
            // The list is reloaded from the source folder so it matches the disk after the
            // operation.
            setFileList(comboBoxOldFolder.Text);
        }

        // 選択ファイルの移動
        void toolStripButtonFileMove_Click(object sender, EventArgs e)
        {
            if (listViewFile.SelectedItems.Count == 0)
            {
                MessageBox.Show(Resources.Code08, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 保存先選択
            folderBrowserDialog1.Description = Resources.DlgTitleMove;
            folderBrowserDialog1.ShowNewFolderButton = true;
            string oldPath;
            string newPath;
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                oldPath = comboBoxOldFolder.Text + "\\";
                newPath = folderBrowserDialog1.SelectedPath + "\\";
            }
            else
            {
                return;
            }

            // Move follows the same per-row flow as copy. It has no same-folder check and does not
            // deselect rows; the list is rebuilt at the end.
            foreach (ListViewItem item in listViewFile.SelectedItems)
            {
                string fpath = oldPath + item.SubItems[def.lvfName].Text;
                string spath = newPath + item.SubItems[def.lvfName].Text;

                if (item.SubItems[def.lvfD].Text == "D")
                {
                    try
                    {
                        // MoveDirectory and MoveFile with AllDialogs let the shell ask about
                        // conflicts; a cancel there is ignored rather than thrown.
                        FileSystem.MoveDirectory(fpath, spath, UIOption.AllDialogs, UICancelOption.DoNothing);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(Resources.Code09, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        saveErrorLog(err.ToString());
                    }

                }
                else {
                    try {
                        FileSystem.MoveFile(fpath, spath, UIOption.AllDialogs, UICancelOption.DoNothing);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(Resources.Code09, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        saveErrorLog(err.ToString());
                    }
                }
            }
            setFileList(comboBoxOldFolder.Text);
        }

        // 選択ファイルの削除
        void toolStripButtonFileDelete_Click(object sender, EventArgs e)
        {
            if (listViewFile.SelectedItems.Count == 0)
            {
                MessageBox.Show(Resources.Code08, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (ListViewItem item in listViewFile.SelectedItems)
            {
                if (item.SubItems[def.lvfD].Text == "D")
                {
                    try
                    {
                        // SendToRecycleBin sends the folder to the Recycle Bin instead of deleting
                        // it permanently, and the shell's confirmation dialogs are shown first.
                        FileSystem.DeleteDirectory(comboBoxOldFolder.Text + "\\" + item.SubItems[def.lvfName].Text, UIOption.AllDialogs, RecycleOption.SendToRecycleBin, UICancelOption.DoNothing);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(Resources.Code09, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        saveErrorLog(err.ToString());
                    }

                }
                else {
                    try {
                        // Files are also sent to the Recycle Bin. A failure here is shown with the
                        // error title and icon, while a folder failure uses the information style.
                        FileSystem.DeleteFile(comboBoxOldFolder.Text + "\\" + item.SubItems[def.lvfName].Text, UIOption.AllDialogs, RecycleOption.SendToRecycleBin, UICancelOption.DoNothing);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(Resources.Code09, Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        saveErrorLog(err.ToString());
                    }
                }
            }
            // The list is reloaded so that removed entries disappear.
            setFileList(comboBoxOldFolder.Text);
        }

        // 選択ファイルの名前変更
        void toolStripButtonFileRename_Click(object sender, EventArgs e)
        {
            if (listViewFile.SelectedItems.Count == 0)
            {
                MessageBox.Show(Resources.Code08, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the first selected row is put into label-edit mode; the loop ends after one
            // pass.
            foreach (ListViewItem item in listViewFile.SelectedItems)
            {
                item.BeginEdit();
                break;
            }
        }

        void listViewFile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 reuses the toolbar rename handler; that handler does not use its sender or
                // event arguments, so passing null is fine.
                toolStripButtonFileRename_Click(null,null);
            }
        }

        void listViewFile_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            // The name is saved before editing because AfterLabelEdit needs both the old name
            // (g_labelText) and the new one to build the rename paths.
            g_labelEdit = true;
            g_labelText = listViewFile.Items[e.Item].SubItems[def.lvfName].Text;
        }

        void listViewFile_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // e.Label is null when the edit ends without a new label. In that case nothing is
            // renamed, but g_labelEdit is still reset at the end.
            if (e.Label != null)
            {
                // The new label is compared with every row's text using an exact, case-sensitive
                // match. A match rejects the edit and restores the old label.
                foreach (ListViewItem item in listViewFile.Items)
                {
                    if (item.Text == e.Label)
                    {
                        MessageBox.Show(Resources.Code12, Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.CancelEdit = true;
                        return;
                    }
                }

                // Folder rows are renamed with Directory.Move and file rows with File.Move. Both
                // use paths in the current folder built from the old and new names.
                if (listViewFile.Items[e.Item].SubItems[def.lvfD].Text == "D")
                {
                    // フォルダ
                    try {
                        Directory.Move(comboBoxOldFolder.Text + "\\" + g_labelText, comboBoxOldFolder.Text + "\\" + e.Label);
                    }
                    catch (Exception err)
                    {
                        // When the exception message equals Resources.ExpDirectoryMoveSamePath,
                        // the rename is passed to MoveFile with the same two paths instead of
                        // being reported, and the edit is not cancelled.
                        if (err.Message == Resources.ExpDirectoryMoveSamePath)
                        {
                            MoveFile(comboBoxOldFolder.Text + "\\" + g_labelText, comboBoxOldFolder.Text + "\\" + e.Label);
                        }
                        else
                        {
                            MessageBox.Show(Resources.Code09, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            saveErrorLog(err.ToString());
                            e.CancelEdit = true;
                        }
                    }

                }
                else
                {
                    // ファイル
                    try {
                        File.Move(comboBoxOldFolder.Text + "\\" + g_labelText, comboBoxOldFolder.Text + "\\" + e.Label);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(Resources.Code09, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        saveErrorLog(err.ToString());
                        e.CancelEdit = true;
                    }
                }
            }
            // The flag is cleared on every path through the handler, including failure,
            // cancellation and a null label.
            g_labelEdit = false;
        }

        void ToolStripMenuItemCMFileExec_Click(object sender, EventArgs e)
        {
            string fpath = "";
            // Only the first selected item is used. Its path is passed to Process.Start. If
            // nothing is selected, the method does nothing.
            foreach (ListViewItem item in listViewFile.SelectedItems)
            {
                fpath = comboBoxOldFolder.Text + "\\" + item.Text;
                System.Diagnostics.Process.Start(fpath);
                break;
            }
        }

        void ToolStripMenuItemGetExif_Click(object sender, EventArgs e)
        {
            string fpath = "";
            foreach (ListViewItem item in listViewFile.SelectedItems)
            {
                fpath = comboBoxOldFolder.Text + "\\" + item.Text;
                // getExif is given the full path of the first selected item only.
                getExif(fpath);
                break;
            }
        }

        // マウスダブルクリック処理
        void listViewFile_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected row is acted on; each branch ends with a break.
            foreach (ListViewItem item in listViewFile.SelectedItems)
            {
                if (item.SubItems[def.lvfD].Text == "D")
                {
                    // フォルダ
                    comboBoxOldFolder.Text = comboBoxOldFolder.Text + "\\" + item.SubItems[def.lvfName].Text;
                    // Opening a folder appends its name to the folder box and then runs the folder
                    // box's Enter-key handler, so the same code is used as when the user types a
                    // path and presses Enter.
                    KeyPressEventArgs enterKey = new KeyPressEventArgs('\r');
                    comboBoxOldFolder_KeyPress(null, enterKey);
                    break;
                }
                else
                {
                    // ファイル
                    DlgViewer dlgViewer = DlgViewer.Instance;
                    // The viewer is the shared DlgViewer.Instance. It is shown first, then sized
                    // from the saved option values, and then given the file to draw.
                    dlgViewer.Show();
                    dlgViewer.Width = g_option.viewerWidth;
                    dlgViewer.Height = g_option.viewerHeight;
                    dlgViewer.drawPicture(comboBoxOldFolder.Text + "\\" + item.Text);
                    break;
                }
            }
        }

        //前回フォルダ
        void toolStripButtonPreFolder_Click(object sender, EventArgs e)
        {
            // An empty result or a folder that no longer exists is ignored. Otherwise the form
            // navigates there through the same simulated Enter key, and deleteFolderList is called
            // afterwards.
            string path = getPreviousFolder();
            if (path != "" && Directory.Exists(path) == true)
            {
                comboBoxOldFolder.Text = path;
                KeyPressEventArgs enterKey = new KeyPressEventArgs('\r');
                comboBoxOldFolder_KeyPress(null, enterKey);
                deleteFolderList();
            }
        }

        // オプションボタンのクリック
        void toolStripButtonOption_Click(object sender, EventArgs e)
        {
            // The current column widths and positions are copied into g_option before the dialog
            // opens, so the dialog and the saved file both start from the layout on screen.
            g_option.getColumnsWidth(this);
            g_option.getColumnsPos(this);

            DlgOption dlgOption = new DlgOption(this);
            DialogResult res = dlgOption.ShowDialog();
            if (res == DialogResult.OK)
            {
                // The values are applied back to the form and the columns are rebuilt only on OK.
                // Cancelling leaves the form and the option file untouched.
                g_option.setColumnsWidth(this);
                g_option.setColumnsPos(this);

                setColumnsFileView();
                setColumnsEditView();

                // Unless setTakeTime equals g_def.IMGNOT, the Exif-time group is enabled, and
                // settingTakeTime_update sets its calendar and shift sub-groups to match the
                // selected mode. Otherwise the group and both sub-groups are disabled.
                if (g_option.setTakeTime != g_def.IMGNOT)
                {
                    groupBoxTakeTime.Enabled = true;
                    settingTakeTime_update(null, null);
                }
                else
                {
                    groupBoxTakeTime.Enabled = false;
                    groupBoxTakeCalendar.Enabled = false;
                    groupBoxTakeShiftTime.Enabled = false;
                }

                // When flgTakeTime is set, the file list is reloaded from the current folder.
                if (g_option.flgTakeTime == true)
                {
                    setFileList(comboBoxOldFolder.Text);
                }

                // The options are written to a file in the program's startup folder, and only
                // after the dialog has been accepted.
                g_option.save(Application.StartupPath + "\\" + Resources.FileNameOption);
            }
        }

        // 初期化ボタンのクリック
        public void toolStripButtonInit_Click(object sender, EventArgs e)
        {
            // After the user confirms, g_item is reset with init(false) and setValue pushes the
            // reset values into the form controls.
            DialogResult result = MessageBox.Show(Resources.Code32, Resources.TitleQuestion, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                g_item.init(false);
                g_item.setValue(this);
                MessageBox.Show(Resources.Code13, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        void toolStripButtonSettingOpen_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = Resources.DlgTitleSettingFileOpen;
            // The default set opens in a folder under the program's startup folder; any other set
            // opens at the folder and file name stored for it in g_user.dict.
            if (toolStripComboBoxSettingList.Text == Resources.DefaultSettingName)
            {
                openFileDialog1.InitialDirectory = Application.StartupPath + "\\" + Resources.DefaultFormatFolder;
                openFileDialog1.FileName = Resources.DefaultFormatFile;
            }
            else
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(g_user.dict[toolStripComboBoxSettingList.Text]);
                openFileDialog1.FileName = Path.GetFileName(g_user.dict[toolStripComboBoxSettingList.Text]);
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // If load fails, the form is still refreshed from g_item and g_item is saved to
                // the chosen file, so the file is rewritten.
                if (g_item.load(openFileDialog1.FileName) == true)
                {
                    g_item.setValue(this);
                }
                else
                {
                    g_item.setValue(this);
                    g_item.save(openFileDialog1.FileName);
                }
                // The set's key is the file name without its extension; for example, photo.xml
                // gives "photo". A set with the same key has its stored path replaced.
                g_user.selectKey = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
                g_user.dict[g_user.selectKey] = openFileDialog1.FileName;
                makeSettingFileHistory(g_user.selectKey);
                toolStripComboBoxSettingList.Text = g_user.selectKey;
            }
        }

        void toolStripButtonSettingSave_Click(object sender, EventArgs e)
        {
            // The default set is never overwritten by Save; it is sent to Save As instead, so the
            // user picks another file.
            if (toolStripComboBoxSettingList.Text == Resources.DefaultSettingName)
            {
                toolStripButtonSettingSaveAs_Click(sender, e);
                return;
            }
            else
            {
                // getValue reads the form's current controls into g_item before save writes them
                // to the path stored for the selected set.
                g_item.getValue(this);
                g_item.save(g_user.dict[toolStripComboBoxSettingList.Text]);
                MessageBox.Show(Resources.Code23, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        void toolStripButtonSettingSaveAs_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = Resources.DlgTitleSettingFileSave;
            // Save As chooses its starting folder and file name the same way as Open. It then
            // saves, registers the key and path, and selects the new set.
            if (toolStripComboBoxSettingList.Text == Resources.DefaultSettingName)
            {
                saveFileDialog1.InitialDirectory = Application.StartupPath + "\\" + Resources.DefaultFormatFolder;
                saveFileDialog1.FileName = Resources.DefaultFormatFile;
            }
            else
            {
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(g_user.dict[toolStripComboBoxSettingList.Text]);
                saveFileDialog1.FileName = Path.GetFileName(g_user.dict[toolStripComboBoxSettingList.Text]);
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                g_item.getValue(this);
                g_item.save(saveFileDialog1.FileName);
                g_user.selectKey = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                g_user.dict[g_user.selectKey] = saveFileDialog1.FileName;
                makeSettingFileHistory(g_user.selectKey);
                toolStripComboBoxSettingList.Text = g_user.selectKey;
            }
        }

        void toolStripComboBoxSettingList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removing the selected entry (Delete key) leaves nothing selected; there is nothing to load.
            if (toolStripComboBoxSettingList.SelectedIndex < 0) return;
            // The selected text is looked up in g_user.dict to find the set's file.
            string pathFile = g_user.dict[toolStripComboBoxSettingList.Text];
            if (File.Exists(pathFile) == true)
            {
                // A file that loads fills the form. A file that fails to load is overwritten with
                // g_item's current values, and the form is refreshed from them either way.
                if (g_item.load(pathFile) == true)
                {
                    g_item.setValue(this);
                }
                else
                {
                    g_item.setValue(this);
                    g_item.save(pathFile);
                }
                g_item.setValue(this);
    
                // makeSettingFileHistory is given the selected set's name once the set has been
                // loaded.
                makeSettingFileHistory(toolStripComboBoxSettingList.Text);
            }
            else
            {
                // A missing default file is only reported, as the default entry cannot be removed;
                // another set whose file is missing is removed from the list.
                if (toolStripComboBoxSettingList.Text == Resources.DefaultSettingName)
                {
                    MessageBox.Show(Resources.Code34, Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    g_user.dict.Remove(toolStripComboBoxSettingList.Text);
                    toolStripComboBoxSettingList.Items.Remove(toolStripComboBoxSettingList.Text);
                    g_user.selectKey = Resources.DefaultSettingName;
                    toolStripComboBoxSettingList.Text = Resources.DefaultSettingName;
                }
            }
        }

        void toolStripComboBoxSettingList_KeyDown(object sender, KeyEventArgs e)
        {
            // The default entry cannot be removed, so the Delete key on it only shows a warning.
            if (e.KeyCode == Keys.Delete && toolStripComboBoxSettingList.Text == Resources.DefaultSettingName)
            {
                MessageBox.Show(Resources.Code45, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Deleting a set removes it from g_user.dict and from the list and selects the default
            // set. Only the list entry is removed here; the set's file is not deleted.
            if (e.KeyCode == Keys.Delete)
            {
                g_user.dict.Remove(toolStripComboBoxSettingList.Text);
                toolStripComboBoxSettingList.Items.Remove(toolStripComboBoxSettingList.Text);
                g_user.selectKey = Resources.DefaultSettingName;
                toolStripComboBoxSettingList.Text = Resources.DefaultSettingName;
            }
        }

        public void toolStripMenuItemClearSettingFile_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Resources.Code35, Resources.TitleQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // 全て削除
                toolStripComboBoxSettingList.Items.Clear();
                // After the list is cleared, the default entry is added back so the list always
                // has at least that one set, and it becomes the selected set.
                toolStripComboBoxSettingList.Items.Add(Resources.DefaultSettingName);
                toolStripComboBoxSettingList.Text = Resources.DefaultSettingName;

                // 設定情報を初期化
                g_user.init();

                MessageBox.Show(Resources.Code36, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //ヘルプ
        void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            // The help file is opened from the startup folder with HelpNavigator.Topic.
            Help.ShowHelp(this, Application.StartupPath + "\\" + Resources.FileNameHelp, HelpNavigator.Topic);
        }

        //ホームページ
        void toolStripButtonHomePage_Click(object sender, EventArgs e)
        {
            // The homepage address from the resources is passed to Process.Start.
            System.Diagnostics.Process.Start(Resources.HomepageURL);
        }

        // バージョンダイアログ
        void toolStripMenuItemVersion_Click(object sender, EventArgs e)
        {
            // The about box is shown modally, so the main form waits until it is closed.
            DlgAboutBox dlgBoxAbout = new DlgAboutBox();
            dlgBoxAbout.ShowDialog();
        }

        //閉じる
        void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the application's message loops and closes its forms.
            Application.Exit();
        }
    }
}
