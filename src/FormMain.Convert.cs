/*
 * Computes the proposed new name, folder, timestamps and attributes for one list row from the
 * form's option controls, and applies one logged folder change to disk. editNewFile reads the
 * original name and metadata from the row's "old" subitems and derives a number and sub number
 * from the row counter cnt. It then builds a name for the selected mode, picks a status icon and
 * writes the results to the row's "new" subitems. convertFolder takes a log row whose paths and
 * old/new values are already filled in and moves or copies the folder according to its Code. It
 * then applies any changed timestamps and attributes, records what succeeded in the row's flags,
 * and returns success, partial or failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace fRename
{
    public partial class FormMain : Form
    {
        //--------------------------------------------------------------------------------------
        #region "新ファイル名の編集"
        public void editNewFile(ListViewItem item, int cnt, string groupCTime, string groupUTime, Color groupColor)
        {
            // The name is split once here, and the extension keeps its leading dot: "photo.JPG"
            // gives "photo" and ".JPG". The extension-capitalizing step below relies on that dot.
            String FileNameWithoutExtension = Path.GetFileNameWithoutExtension(item.SubItems[def.lveOldName].Text);
            String Extension = Path.GetExtension(item.SubItems[def.lveOldName].Text);

            // Both folders come from the shared g_item. newPath becomes the row's new path, and
            // when it differs from oldPath it is where the collision check below looks.
            String oldPath = this.g_item.oldFolderPath;
            String newPath = this.g_item.newFolderPath;

            String newFileName = "";
            String number = "";
            String mark = "";
            String subNumber = "";

            // Each option group's choice is read as the TabIndex of its checked radio button, so
            // the order of buttons within a group decides the value. If none is checked, the value
            // stays 0. Mode selects the name layout in the switch below.
            int mode = 0;
            foreach (RadioButton rbModes in groupBoxMode.Controls)
            {
                if (rbModes.Checked == true)
                {
                    mode = rbModes.TabIndex;
                }
            }
            int alphabetNumber = 0;
            foreach (RadioButton rb in groupBoxAlphabetNumber.Controls)
            {
                if (rb.Checked == true)
                {
                    alphabetNumber = rb.TabIndex;
                }
            }
            int alphabetSubNumber = 0;
            foreach (RadioButton rb in groupBoxAlphabetSubNumber.Controls)
            {
                if (rb.Checked == true)
                {
                    alphabetSubNumber = rb.TabIndex;
                }
            }

            // Numbering is computed only for modes 0 and 2, the two layouts that use number, mark
            // and subNumber. Other modes leave all three empty.
            if (mode == 0 || mode == 2)
            {
                if (this.checkBoxUseSubNumber.Checked == true)
                {
                    // alphabetNumber 0 means decimal digits through editNumber. Any other
                    // selection is passed to editAlphabet as its style, with the digit count as
                    // the width.
                    if (alphabetNumber == 0)
                    {
                        // With sub numbers, the main number advances once per block of
                        // MaxSubNumber rows. Example: start 1, increment 1, max 3 and cnt 4 give 1
                        // + 1 * (4 / 3) = 2.
                        int numberValue = (int)numericUpDownStartNumber.Value + (int)numericUpDownIncNumber.Value * (cnt / (int)numericUpDownMaxSubNumber.Value);
                        number = editNumber(numberValue, (int)numericUpDownDigitNumber.Value);
                    }
                    else
                    {
                        int alp = (int)numericUpDownStartNumber.Value + (int)numericUpDownIncNumber.Value * (cnt / (int)numericUpDownMaxSubNumber.Value);
                        number = editAlphabet(alp, (int)numericUpDownDigitNumber.Value, alphabetNumber);
                    }
                    if (alphabetSubNumber == 0)
                    {
                        // The sub number cycles within each block. Start 1, increment 1, max 3 and
                        // cnt 4 give 1 + 1 * (4 % 3) = 2, so row 4 gets number 2 and sub number 2.
                        int subNumberValue = (int)numericUpDownStartSubNumber.Value + (int)numericUpDownIncSubNumber.Value * (cnt % (int)numericUpDownMaxSubNumber.Value);
                        subNumber = editNumber(subNumberValue, (int)numericUpDownDigitSubNumber.Value);
                    }
                    else
                    {
                        int alp = (int)numericUpDownStartSubNumber.Value + (int)numericUpDownIncSubNumber.Value * (cnt % (int)numericUpDownMaxSubNumber.Value);
                        subNumber = editAlphabet(alp, (int)numericUpDownDigitSubNumber.Value, alphabetSubNumber);
                    }
                    // The mark is set only when sub numbers are in use, so it separates number and
                    // sub number and is otherwise left out.
                    mark = comboBoxMark.Text;
                }
                else
                {
                    if (alphabetNumber == 0)
                    {
                        // Without sub numbers, the number simply steps by the increment per row.
                        // Start 10, increment 5 and cnt 3 give 25.
                        int numberValue = (int)numericUpDownStartNumber.Value + (int)numericUpDownIncNumber.Value * cnt;
                        number = editNumber(numberValue, (int)numericUpDownDigitNumber.Value);
                    }
                    else
                    {
                        int alp = (int)numericUpDownStartNumber.Value + (int)numericUpDownIncNumber.Value * cnt;
                        number = editAlphabet(alp, (int)numericUpDownDigitNumber.Value, alphabetNumber);
                    }
                }
            }

            // These are six slots around the fixed pieces of the mode 0 and 2 layouts. At most one
            // receives the original name, and the rest stay null, which string concatenation
            // treats as empty.
            String[] OldFileName = new String[6];

            if (mode == 0 || mode == 2)
            {
                int oldfilenameMode = 0;
                foreach (RadioButton rb in groupBoxInsOldFileName.Controls)
                {
                    if (rb.Checked == true)
                    {
                        oldfilenameMode = rb.TabIndex;
                    }
                }
                // Selection 0 inserts no original name, and selection k (1 to 6) puts it in slot k
                // - 1. The name is captured here, before the case, width and edit steps below, so
                // those steps never change the copy placed in modes 0 and 2.
                if (oldfilenameMode != 0)
                {
                    OldFileName[oldfilenameMode - 1] = FileNameWithoutExtension;
                }
            }

            // The case, width, kana and edit steps below change only FileNameWithoutExtension,
            // which modes 1, 3, 4, 5 and 6 use. A disabled group is skipped even if one of its
            // buttons is checked.
            if (this.groupBoxStringFileName.Enabled == true)
            {
                if (this.radioButtonStringFileNameLarge.Checked == true)
                {
                    FileNameWithoutExtension = FileNameWithoutExtension.ToUpper();
                }
                if (this.radioButtonStringFileNameSmall.Checked == true)
                {
                    FileNameWithoutExtension = FileNameWithoutExtension.ToLower();
                }
                // Capitalize-first lowers the whole name, then uppers its first character, so
                // "hELLO world" becomes "Hello world". The length check keeps an empty name out of
                // the indexing.
                if (this.radioButtonStringFileNameLargeFirst.Checked == true && FileNameWithoutExtension.Length > 0)
                {
                    FileNameWithoutExtension = FileNameWithoutExtension.ToLower();
                    char c = FileNameWithoutExtension[0];
                    FileNameWithoutExtension = FileNameWithoutExtension.Remove(0, 1);
                    string str = c.ToString();
                    str = str.ToUpper();
                    FileNameWithoutExtension = str + FileNameWithoutExtension;
                }
            }
            if (this.groupBoxStringExtension.Enabled == true)
            {
                if (this.radioButtonStringExtensionLarge.Checked == true)
                {
                    Extension = Extension.ToUpper();
                }
                if (this.radioButtonStringExtensionSmall.Checked == true)
                {
                    Extension = Extension.ToLower();
                }
                // The extension gets the same treatment but skips the dot at index 0, so ".TXT"
                // becomes ".Txt". The length test requires at least the dot and one more
                // character.
                if (this.radioButtonStringExtensionLargeFirst.Checked == true && Extension.Length > 1)
                {
                    Extension = Extension.ToLower();
                    char c = Extension[1];
                    Extension = Extension.Remove(0, 2);
                    string str = c.ToString();
                    str = str.ToUpper();
                    Extension = "." + str + Extension;
                }
            }
            if (this.groupBoxStringSize.Enabled == true)
            {
                if (this.radioButtonStringSizeZenkaku.Checked == true)
                {
                    // StrConv Wide turns narrow characters into their full-width forms, and Narrow
                    // below does the reverse. The locale argument 0 uses the default.
                    FileNameWithoutExtension = Microsoft.VisualBasic.Strings.StrConv(FileNameWithoutExtension, Microsoft.VisualBasic.VbStrConv.Wide, 0);
                }
                if (this.radioButtonStringSizeHankaku.Checked == true)
                {
                    FileNameWithoutExtension = Microsoft.VisualBasic.Strings.StrConv(FileNameWithoutExtension, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                }
            }
            // Kana are converted between Hiragana and Katakana through the same StrConv call.
            if (this.groupBoxStringType.Enabled == true)
            {
                if (this.radioButtonStringTypeHiragana.Checked == true)
                {
                    FileNameWithoutExtension = Microsoft.VisualBasic.Strings.StrConv(FileNameWithoutExtension, Microsoft.VisualBasic.VbStrConv.Hiragana, 0);
                }
                if (this.radioButtonStringTypeKatakana.Checked == true)
                {
                    FileNameWithoutExtension = Microsoft.VisualBasic.Strings.StrConv(FileNameWithoutExtension, Microsoft.VisualBasic.VbStrConv.Katakana, 0);
                }
            }
            if (this.checkBoxReplace.Enabled == true && this.checkBoxReplace.Checked == true)
            {
                try
                {
                    // Replace removes Size characters at Pos, then inserts the text at the same
                    // Pos: "abcdefg" with pos 2, size 3 and "X" becomes "abXfg". If the range runs
                    // past the end, Remove throws, the catch swallows it and the name stays as it
                    // was.
                    FileNameWithoutExtension = FileNameWithoutExtension.Remove((int)this.numericUpDownReplacePos.Value, (int)this.numericUpDownReplaceSize.Value);
                    FileNameWithoutExtension = FileNameWithoutExtension.Insert((int)this.numericUpDownReplacePos.Value, this.comboBoxReplace.Text);
                }
                catch (ArgumentOutOfRangeException) { }
            }
            // Insert and delete run after replace and see its result. A position beyond the name's
            // length leaves the name unchanged through the empty catch.
            if (this.checkBoxInsert.Enabled == true && this.checkBoxInsert.Checked == true)
            {
                try { FileNameWithoutExtension = FileNameWithoutExtension.Insert((int)this.numericUpDownInsertPos.Value, this.comboBoxInsert.Text); }
                catch (ArgumentOutOfRangeException) { }
            }
            if (this.checkBoxDelete.Enabled == true && this.checkBoxDelete.Checked == true)
            {
                try { FileNameWithoutExtension = FileNameWithoutExtension.Remove((int)this.numericUpDownDeletePos.Value, (int)this.numericUpDownDeleteSize.Value); }
                catch (ArgumentOutOfRangeException) { }
            }
            // The new metadata starts as a copy of the old columns. Only mode 6 changes it; every
            // other mode carries it over unchanged.
            String newCreateTime = item.SubItems[def.lveOldCTime].Text;
            String newUpdateTime = item.SubItems[def.lveOldUTime].Text;
            String newTakeTime = item.SubItems[def.lveOldTTime].Text;
            String newArchive = item.SubItems[def.lveOldA].Text;
            String newDirectory = item.SubItems[def.lveOldD].Text;
            String newHidden = item.SubItems[def.lveOldH].Text;
            String newReadOnly = item.SubItems[def.lveOldR].Text;
            if (mode == 6)
            {
                // For creation, update and take time alike, the radio buttons are tested in
                // sequence and later assignments overwrite earlier ones. As a result, only the
                // checked option takes effect.
                if (radioButtonCreateCalendar.Checked == true)
                {
                    newCreateTime = dateTimePickerCreate.Value.ToString(fRename.Properties.Resources.TimeFormat);
                }
                if (radioButtonCreateShiftTime.Checked == true)
                {
                    // Shift adds hours, minutes and seconds to the old creation time: 10:00:00
                    // shifted by 1, 30 and 0 gives 11:30:00. ParseExact requires the old text to
                    // match the TimeFormat resource, and the result is written back in that
                    // format.
                    TimeSpan ts = new TimeSpan((Int32)numericUpDownCreateShiftTime.Value, (Int32)numericUpDownCreateShiftMinutes.Value, (Int32)numericUpDownCreateShiftSecond.Value);
                    DateTime oldCt = System.DateTime.ParseExact(item.SubItems[def.lveOldCTime].Text, fRename.Properties.Resources.TimeFormat, null);
                    DateTime dt = oldCt + ts;
                    newCreateTime = dt.ToString(fRename.Properties.Resources.TimeFormat);
                }
                if (radioButtonCreateFromUpdate.Checked == true)
                {
                    newCreateTime = item.SubItems[def.lveOldUTime].Text;
                }
                // Copying from the take time happens only when the row has one. Otherwise the
                // creation time keeps its old value.
                if (radioButtonCreateFromTake.Checked == true)
                {
                    if (item.SubItems[def.lveOldTTime].Text != "")
                    {
                        newCreateTime = item.SubItems[def.lveOldTTime].Text;
                    }
                }
                // Both "set" options take the group time passed in by the caller rather than any
                // value from this row.
                if (radioButtonCreateSetNewTime.Checked == true)
                {
                    newCreateTime = groupCTime;
                }
                if (radioButtonCreateSetOldTime.Checked == true)
                {
                    newCreateTime = groupCTime;
                }
                if (radioButtonUpdateCalendar.Checked == true)
                {
                    newUpdateTime = dateTimePickerUpdate.Value.ToString(fRename.Properties.Resources.TimeFormat);
                }
                if (radioButtonUpdateShiftTime.Checked == true)
                {
                    TimeSpan ts = new TimeSpan((Int32)numericUpDownUpdateShiftTime.Value, (Int32)numericUpDownUpdateShiftMinutes.Value, (Int32)numericUpDownUpdateShiftSecond.Value);
                    DateTime oldUt = System.DateTime.ParseExact(item.SubItems[def.lveOldUTime].Text, fRename.Properties.Resources.TimeFormat, null);
                    DateTime dt = oldUt + ts;
                    newUpdateTime = dt.ToString(fRename.Properties.Resources.TimeFormat);
                }
                if (radioButtonUpdateFromCreate.Checked == true)
                {
                    newUpdateTime = item.SubItems[def.lveOldCTime].Text;
                }
                if (radioButtonUpdateFromTake.Checked == true)
                {
                    if (item.SubItems[def.lveOldTTime].Text != "")
                    {
                        newUpdateTime = item.SubItems[def.lveOldTTime].Text;
                    }
                }
                if (radioButtonUpdateSetNewTime.Checked == true)
                {
                    newUpdateTime = groupUTime;
                }
                if (radioButtonUpdateSetOldTime.Checked == true)
                {
                    newUpdateTime = groupUTime;
                }
                // Take time is edited only for rows that already have one. Rows without it keep an
                // empty take time whatever option is chosen.
                if (newTakeTime != "")
                {
                    if (radioButtonTakeCalendar.Checked == true)
                    {
                        newTakeTime = dateTimePickerTake.Value.ToString(fRename.Properties.Resources.TimeFormat);
                    }
                    if (radioButtonTakeShiftTime.Checked == true)
                    {
                        if (item.SubItems[def.lveOldTTime].Text != "")
                        {
                            TimeSpan ts = new TimeSpan((Int32)numericUpDownTakeShiftTime.Value, (Int32)numericUpDownTakeShiftMinutes.Value, (Int32)numericUpDownTakeShiftSecond.Value);
                            DateTime oldTt = System.DateTime.ParseExact(item.SubItems[def.lveOldTTime].Text, fRename.Properties.Resources.TimeFormat, null);
                            DateTime dt = oldTt + ts;
                            newTakeTime = dt.ToString(fRename.Properties.Resources.TimeFormat);
                        }
                    }
                    if (radioButtonTakeFromCreate.Checked == true)
                    {
                        newTakeTime = item.SubItems[def.lveOldCTime].Text;
                    }
                    if (radioButtonTakeFromUpdate.Checked == true)
                    {
                        newTakeTime = item.SubItems[def.lveOldUTime].Text;
                    }
                }
                // checkBoxArchive decides whether the archive attribute is edited at all, and
                // checkBoxAttrA gives its new value as "A" or empty. Hidden and read-only follow
                // the same pattern, and the directory attribute is never changed.
                if (this.checkBoxArchive.Checked == true)
                {
                    if (checkBoxAttrA.Checked == true)
                    {
                        newArchive = "A";
                    }
                    else
                    {
                        newArchive = "";
                    }
                }
                if (this.checkBoxHidden.Checked == true)
                {
                    if (checkBoxAttrH.Checked == true)
                    {
                        newHidden = "H";
                    }
                    else
                    {
                        newHidden = "";
                    }
                }
                if (this.checkBoxReadOnly.Checked == true)
                {
                    if (checkBoxAttrR.Checked == true)
                    {
                        newReadOnly = "R";
                    }
                    else
                    {
                        newReadOnly = "";
                    }
                }
            }
            // The name is built per mode. Mode 0 is numbered with the original extension, mode 1
            // is the transformed name with the extension from comboBoxExtension, and mode 2 is
            // numbered with that extension. Mode 3 is search and replace, mode 4 puts a prefix and
            // suffix around the transformed name, and modes 5 and 6 use the transformed name
            // alone.
            switch (mode)
            {
                case 0:
                    newFileName = OldFileName[0] + this.comboBoxFileNameForth.Text + OldFileName[1] + number + OldFileName[2] + mark + OldFileName[3] + subNumber + OldFileName[4] + this.comboBoxFileNameBack.Text + OldFileName[5] + Extension;
                    break;
                case 1:
                    // The dot is added here, so the extension box text is expected without one. An
                    // empty box yields a name ending in a dot.
                    newFileName = FileNameWithoutExtension + "." + this.comboBoxExtension.Text;
                    break;
                case 2:
                    newFileName = OldFileName[0] + this.comboBoxFileNameForth.Text + OldFileName[1] + number + OldFileName[2] + mark + OldFileName[3] + subNumber + OldFileName[4] + this.comboBoxFileNameBack.Text + OldFileName[5] + "." + this.comboBoxExtension.Text;
                    break;
                case 3:
                    // An empty search string skips String.Replace, which would reject it, and
                    // keeps the transformed name.
                    if (comboBoxOldString.Text == "")
                    {
                        newFileName = FileNameWithoutExtension + Extension;
                    }
                    else
                    {
                        newFileName = FileNameWithoutExtension.Replace(this.comboBoxOldString.Text, this.comboBoxNewString.Text) + Extension;
                    }
                    break;
                case 4:
                    newFileName = this.comboBoxFileNameForth.Text + FileNameWithoutExtension + this.comboBoxFileNameBack.Text + Extension;
                    break;
                case 5:
                    newFileName = FileNameWithoutExtension + Extension;
                    break;
                case 6:
                    newFileName = FileNameWithoutExtension + Extension;
                    break;
            }

            // The row takes the caller's group color only when the groupColor option is on.
            if (this.g_option.groupColor)
            {
                item.ForeColor = groupColor;
            }

            // The icon is chosen in steps, and each later check overrides the earlier ones. It is
            // 5 when name, folder, times and attributes all equal the old values, otherwise 2 for
            // a directory row and 3 for a file row.
            if (item.SubItems[def.lveOldName].Text == newFileName
             && item.SubItems[def.lveOldPath].Text == newPath
             && item.SubItems[def.lveOldCTime].Text == newCreateTime
             && item.SubItems[def.lveOldUTime].Text == newUpdateTime
             && item.SubItems[def.lveOldTTime].Text == newTakeTime
             && item.SubItems[def.lveOldA].Text == newArchive
             && item.SubItems[def.lveOldD].Text == newDirectory
             && item.SubItems[def.lveOldH].Text == newHidden
             && item.SubItems[def.lveOldR].Text == newReadOnly)
            {
                item.ImageIndex = 5;
            }
            else if (item.SubItems[def.lveOldD].Text == "D")
            {
                item.ImageIndex = 2;
            }
            else
            {
                item.ImageIndex = 3;
            }
            // When the target folder differs, an existing directory or file with the new name
            // there sets icon 6. Directory.Exists or File.Exists is used depending on the row's D
            // attribute, and renames within the same folder skip this check.
            if (item.SubItems[def.lveOldD].Text == "D")
            {
                if (oldPath != newPath)
                {
                    if (System.IO.Directory.Exists(newPath + "\\" + newFileName))
                    {
                        item.ImageIndex = 6;
                    }
                }
            }
            else
            {
                if (oldPath != newPath)
                {
                    if (System.IO.File.Exists(newPath + "\\" + newFileName))
                    {
                        item.ImageIndex = 6;
                    }
                }
            }
            // A row whose old name equals the FileNameDummy resource always ends with icon 4,
            // regardless of the checks above.
            if (item.SubItems[def.lveOldName].Text == fRename.Properties.Resources.FileNameDummy)
            {
                item.ImageIndex = 4;
            }

            // Results go only into the "new" columns. The "old" columns stay untouched, so later
            // calls recompute from the same source.
            item.SubItems[def.lveNewName].Text = newFileName;
            item.SubItems[def.lveNewPath].Text = newPath;
            item.SubItems[def.lveNewCTime].Text = newCreateTime;
            item.SubItems[def.lveNewUTime].Text = newUpdateTime;
            item.SubItems[def.lveNewTTime].Text = newTakeTime;
            item.SubItems[def.lveNewA].Text = newArchive;
            item.SubItems[def.lveNewD].Text = newDirectory;
            item.SubItems[def.lveNewH].Text = newHidden;
            item.SubItems[def.lveNewR].Text = newReadOnly;

        }
        #endregion
        //--------------------------------------------------------------------------------------
        #region "変更の実行"
        //--------------------------------------------------------------------------------------
        /// <summary>
        /// フォルダの変更
        /// </summary>
        private cresult convertFolder(DataSetLog.DataTableLogRow drLog)
        {
            // The result starts as skip, but each branch of the switch below replaces it.
            cresult cr = cresult.skip;

            // Code selects the operation. 0 renames or moves with Directory.Move, while 1 copies
            // and 2 moves through the VisualBasic FileSystem with its dialogs shown. Any other
            // code fails without touching the disk.
            switch (drLog.Code)
            {
                case 0:
                    try
                    {
                        System.IO.Directory.Move(drLog.OldPath, drLog.NewPath);
                        drLog.FFile = true;
                        cr = cresult.success;
                    }
                    catch (Exception ex)
                    {
                        // If Directory.Move fails with the message stored in the
                        // ExpDirectoryMoveSamePath resource, the move is retried through MoveFile
                        // and counted as success. Any other error shows the Code09 message, logs
                        // the exception and records failure.
                        if (ex.Message == fRename.Properties.Resources.ExpDirectoryMoveSamePath)
                        {
                            MoveFile(drLog.OldPath, drLog.NewPath);
                            drLog.FFile = true;
                            cr = cresult.success;
                        }
                        else
                        {
                            MessageBox.Show(fRename.Properties.Resources.Code09, fRename.Properties.Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            drLog.FFile = false;
                            cr = cresult.failure;
                            saveErrorLog(ex.ToString());
                        }
                    }
                    break;
                case 1:
                    try
                    {
                        // With UICancelOption.DoNothing, a user cancel in the dialog does not
                        // throw, so this branch reports success in that case too.
                        Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(drLog.OldPath, drLog.NewPath, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                        drLog.FFile = true;
                        cr = cresult.success;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(fRename.Properties.Resources.Code09, fRename.Properties.Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        drLog.FFile = false;
                        cr = cresult.failure;
                        saveErrorLog(ex.ToString());
                    }
                    break;
                case 2:
                    try
                    {
                        Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(drLog.OldPath, drLog.NewPath, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                        drLog.FFile = true;
                        cr = cresult.success;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(fRename.Properties.Resources.Code09, fRename.Properties.Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        drLog.FFile = false;
                        cr = cresult.failure;
                        saveErrorLog(ex.ToString());
                    }
                    break;
                default:
                    cr = cresult.failure;
                    break;
            }
            // Timestamps and attributes are applied only after the folder itself has reached
            // NewPath, and they are always applied to NewPath.
            if (cr == cresult.success)
            {
                // Times are compared as strings, so only an actual change triggers a write.
                // DateTime.Parse reads NewCTime using the current culture.
                if (drLog.OldCTime != drLog.NewCTime)
                {
                    try
                    {
                        System.IO.Directory.SetCreationTime(drLog.NewPath, DateTime.Parse(drLog.NewCTime));
                        drLog.FCTime = true;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // When access is denied, the log row is rolled back to the old time and
                        // the result is downgraded to partial, so the log matches the disk. Other
                        // exceptions from here propagate to the caller.
                        drLog.NewCTime = drLog.OldCTime;
                        drLog.FCTime = false;
                        cr = cresult.partial;
                    }
                }

                if (drLog.OldUTime != drLog.NewUTime)
                {
                    try
                    {
                        System.IO.Directory.SetLastWriteTime(drLog.NewPath, DateTime.Parse(drLog.NewUTime));
                        drLog.FUTime = true;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        drLog.NewUTime = drLog.OldUTime;
                        drLog.FUTime = false;
                        cr = cresult.partial;
                    }
                }
                // Take time is never written for folders here, so its flag is always cleared.
                drLog.FTTime = false;
                try
                {
                    // Attributes are read once, and the compound |= and &= below update fa itself,
                    // so each later SetAttributes call keeps the earlier changes. Example: adding
                    // Archive and then removing Hidden first writes with Archive set, then with
                    // Archive set and Hidden cleared.
                    System.IO.FileAttributes fa = System.IO.File.GetAttributes(drLog.NewPath);
                    if (drLog.OldA != drLog.NewA)
                    {
                        if (drLog.NewA == "A")
                        {
                            System.IO.File.SetAttributes(drLog.NewPath, fa |= System.IO.FileAttributes.Archive);
                        }
                        else
                        {
                            System.IO.File.SetAttributes(drLog.NewPath, fa &= ~System.IO.FileAttributes.Archive);
                        }
                        // Each flag is set only when that attribute differed and was written.
                        drLog.FA = true;
                    }
                    if (drLog.OldH != drLog.NewH)
                    {
                        if (drLog.NewH == "H")
                        {
                            System.IO.File.SetAttributes(drLog.NewPath, fa |= System.IO.FileAttributes.Hidden);
                        }
                        else
                        {
                            System.IO.File.SetAttributes(drLog.NewPath, fa &= ~System.IO.FileAttributes.Hidden);
                        }
                        drLog.FH = true;
                    }
                    if (drLog.OldR != drLog.NewR)
                    {
                        if (drLog.NewR == "R")
                        {
                            System.IO.File.SetAttributes(drLog.NewPath, fa |= System.IO.FileAttributes.ReadOnly);
                        }
                        else
                        {
                            System.IO.File.SetAttributes(drLog.NewPath, fa &= ~System.IO.FileAttributes.ReadOnly);
                        }
                        drLog.FR = true;
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    // A missing target only shows the Code29 error. The result keeps its current
                    // value, and flags for attributes not yet reached stay as they were.
                    MessageBox.Show(fRename.Properties.Resources.Code29, fRename.Properties.Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The caller receives success, partial when a time could not be set, or failure when
            // the operation failed or the Code was unknown.
            return cr;
        }
        //--------------------------------------------------------------------------------------
        #endregion
        //--------------------------------------------------------------------------------------
    }
}
