/*
 * Drives the main window's rule controls and checks the new names, times, attributes and status
 * text they produce in the edit list. Open types a folder, presses Enter, and moves the named
 * files one by one into the edit list, so rows come in the order the names are given. Names reads
 * column 4 of the edit list, which holds the new file names. Each test changes controls and reads
 * the list right after, so the list is expected to follow each change without a separate refresh
 * step.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class RuleTests
    {
        // Job 3: browse, type + Enter and fix the target folder; the status line and a run follow it.
        [Fact]
        public void TargetFolderBrowseTypeAndFixSetStatusAndRun()
        {
            string dir = Ui.NewFolder("a.txt");
            string other = Ui.NewFolder();
            Ui.Run(form =>
            {
                var status = Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelMessage");
                var delete = Ui.Get<CheckBox>(form, "checkBoxDeleteOldFile");
                var newFolder = Ui.Get<ComboBox>(form, "comboBoxNewFolder");
                // a.txt is put in the edit list from dir, so the target folder starts as the same
                // folder and the status shows a rename.
                var edit = Open(form, dir, "a.txt");
                delete.Checked = true;
                Assert.Equal(dir, newFolder.Text);
                Assert.Equal(" " + Ui.Res("Mode_Rename"), status.Text);
                delete.Checked = false;
                // With the target equal to the source, the delete-original box alone switches the
                // status between Rename (checked) and Copy (unchecked).
                Assert.Equal(" " + Ui.Res("Mode_Copy"), status.Text);

                Ui.Get<CheckBox>(form, "checkBoxFixNewFolder").Checked = true;
                // Every window is answered by setting the folder browser's path to other and
                // returning OK, so the browse button takes that folder.
                Ui.Answer = (f, text) => { Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = other; return DialogResult.OK; };
                Ui.Click(form, "buttonNewFolder_Click");
                Ui.Answer = null;
                Assert.Equal(other, newFolder.Text);
                Assert.Equal(" " + Ui.Res("Mode_CopyTo"), status.Text);
                // Column 5 of each edit row holds the target folder and follows the new folder at
                // once.
                Assert.Equal(other, edit.Items[0].SubItems[5].Text);

                // Reopening the source folder keeps the fixed target. With delete checked and a
                // different target, the status becomes Move.
                Open(form, dir, "a.txt");
                Assert.Equal(other, newFolder.Text);
                delete.Checked = true;
                Assert.Equal(" " + Ui.Res("Mode_Move"), status.Text);
                // The new name is read before running, because Execute acts on the rows, and the
                // file is then looked up in the target folder under that name.
                string newName = edit.Items[0].SubItems[4].Text;
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.True(File.Exists(Path.Combine(other, newName)));
                // A move leaves no copy in the source folder.
                Assert.False(File.Exists(Path.Combine(dir, "a.txt")));

                newFolder.Text = dir;
                // Typing the source folder back and pressing Enter makes the target the same
                // folder again. With delete still checked, the status returns to Rename.
                Ui.Call(form, "comboBoxNewFolder_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal(" " + Ui.Res("Mode_Rename"), status.Text);
            });
        }

        // The status line follows "delete original" before any file is in the edit list.
        [Fact]
        public void StatusFollowsDeleteOriginalWithEmptyEditList()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                // No file names are given, so the edit list stays empty while the box is toggled.
                Open(form, dir);
                var delete = Ui.Get<CheckBox>(form, "checkBoxDeleteOldFile");
                delete.Checked = true;
                delete.Checked = false;
                Assert.Equal(" " + Ui.Res("Mode_Copy"), Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelMessage").Text);
            });
        }

        // Job 5, file name mode: numbers, sub-numbers with a mark, alphabet numbers and the old-name slot.
        [Fact]
        public void FileNameModeNumbersSubNumbersAlphabetAndOldName()
        {
            string dir = Ui.NewFolder("a.txt", "b.txt", "c.txt");
            Ui.Run(form =>
            {
                var edit = Open(form, dir, "a.txt", "b.txt", "c.txt");
                Ui.Get<RadioButton>(form, "radioButtonModeFileName").Checked = true;
                Ui.Get<ComboBox>(form, "comboBoxFileNameForth").Text = "F";
                Ui.Get<ComboBox>(form, "comboBoxFileNameBack").Text = "B";
                Ui.Get<NumericUpDown>(form, "numericUpDownStartNumber").Value = 1;
                Ui.Get<NumericUpDown>(form, "numericUpDownIncNumber").Value = 2;
                Ui.Get<NumericUpDown>(form, "numericUpDownDigitNumber").Value = 3;
                // Start 1, step 2 and 3 digits give 001, 003 and 005, with the front and back text
                // around each number.
                Assert.Equal(new[] { "F001B.txt", "F003B.txt", "F005B.txt" }, Names(edit));

                Ui.Get<CheckBox>(form, "checkBoxUseSubNumber").Checked = true;
                Ui.Get<NumericUpDown>(form, "numericUpDownMaxSubNumber").Value = 2;
                Ui.Get<NumericUpDown>(form, "numericUpDownStartSubNumber").Value = 1;
                Ui.Get<NumericUpDown>(form, "numericUpDownDigitSubNumber").Value = 2;
                Ui.Get<ComboBox>(form, "comboBoxMark").Text = "-";
                // A main number is used for up to 2 sub-numbers before it moves on by the step.
                // Rows one and two share 001 with -01 and -02, and row three gets 003-01. The mark
                // sits between the two numbers.
                Assert.Equal(new[] { "F001-01B.txt", "F001-02B.txt", "F003-01B.txt" }, Names(edit));

                Ui.Get<RadioButton>(form, "radioButtonAlphabetNumberLarge").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonAlphabetSubNumberSmall").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonInsMark").Checked = true;
                // In capital letters with 3 digits, 1 is written AAB and 3 is AAD. Small letters
                // with 2 digits write sub-numbers 1 and 2 as ab and ac. With the mark option the
                // mark part reads a-, b- and c- over the three rows.
                Assert.Equal(new[] { "FAABa-abB.txt", "FAABb-acB.txt", "FAADc-abB.txt" }, Names(edit));
            });
        }

        // Job 5, extension mode and file name plus extension mode.
        [Fact]
        public void ExtensionAndBothModes()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                var edit = Open(form, dir, "a.txt");
                Ui.Get<RadioButton>(form, "radioButtonModeExtension").Checked = true;
                Ui.Get<ComboBox>(form, "comboBoxExtension").Text = "dat";
                // Extension mode only swaps the extension and keeps the name.
                Assert.Equal(new[] { "a.dat" }, Names(edit));

                Ui.Get<RadioButton>(form, "radioButtonModeAll").Checked = true;
                Ui.Get<ComboBox>(form, "comboBoxFileNameForth").Text = "F";
                Ui.Get<NumericUpDown>(form, "numericUpDownStartNumber").Value = 7;
                Ui.Get<NumericUpDown>(form, "numericUpDownDigitNumber").Value = 2;
                // Mode All applies the number rule to the name and the extension rule together.
                // Start 7 with 2 digits gives F07, and "dat" stays from above.
                Assert.Equal(new[] { "F07.dat" }, Names(edit));
            });
        }

        // Job 5, replace mode and add mode with insert and delete at a position.
        [Fact]
        public void ReplaceAndAddModes()
        {
            string dir = Ui.NewFolder("abcab.txt");
            Ui.Run(form =>
            {
                var edit = Open(form, dir, "abcab.txt");
                Ui.Get<RadioButton>(form, "radioButtonModeReplace").Checked = true;
                Ui.Get<ComboBox>(form, "comboBoxOldString").Text = "ab";
                Ui.Get<ComboBox>(form, "comboBoxNewString").Text = "X";
                // Every match is replaced, not only the first: both "ab" in "abcab" become "X".
                Assert.Equal(new[] { "XcX.txt" }, Names(edit));

                Ui.Get<RadioButton>(form, "radioButtonModeAdd").Checked = true;
                Ui.Get<ComboBox>(form, "comboBoxFileNameForth").Text = "[";
                Ui.Get<ComboBox>(form, "comboBoxFileNameBack").Text = "]";
                Assert.Equal(new[] { "[abcab].txt" }, Names(edit));
                Ui.Get<ComboBox>(form, "comboBoxInsert").Text = "-";
                Ui.Get<NumericUpDown>(form, "numericUpDownInsertPos").Value = 2;
                Ui.Get<CheckBox>(form, "checkBoxInsert").Checked = true;
                Ui.Get<NumericUpDown>(form, "numericUpDownDeletePos").Value = 0;
                Ui.Get<NumericUpDown>(form, "numericUpDownDeleteSize").Value = 1;
                Ui.Get<CheckBox>(form, "checkBoxDelete").Checked = true;
                // Insert is applied before delete, with positions counted in the original name.
                // "abcab" with "-" inserted at 2 gives "ab-cab", deleting 1 character at 0 gives
                // "b-cab", and the front and back text are added around it.
                Assert.Equal(new[] { "[b-cab].txt" }, Names(edit));
            });
        }

        // Job 5, character type mode: case of name and extension, width and kana.
        [Fact]
        public void CharacterTypeMode()
        {
            string dir = Ui.NewFolder("aBc.jpg", "かな.txt");
            Ui.Run(form =>
            {
                var edit = Open(form, dir, "aBc.jpg", "かな.txt");
                Ui.Get<RadioButton>(form, "radioButtonModeString").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonStringFileNameLarge").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonStringExtensionLargeFirst").Checked = true;
                // Upper case turns "aBc" into "ABC". Kana have no case and stay as they are, while
                // each extension gets only its first letter capitalized.
                Assert.Equal(new[] { "ABC.Jpg", "かな.Txt" }, Names(edit));

                Ui.Get<RadioButton>(form, "radioButtonStringFileNameLargeFirst").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonStringSizeZenkaku").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonStringTypeKatakana").Checked = true;
                // Capital-first with full width gives "Ａｂｃ". The kana setting turns hiragana into
                // katakana. The extension rule chosen above is kept.
                Assert.Equal(new[] { "Ａｂｃ.Jpg", "カナ.Txt" }, Names(edit));
            });
        }

        // Job 5, date and attribute mode: shift, calendar and copy of times, and the A H R flags.
        [Fact]
        public void DateAndAttributeMode()
        {
            string dir = Ui.NewFolder("a.txt");
            File.SetLastWriteTime(Path.Combine(dir, "a.txt"), new DateTime(2001, 2, 3, 4, 5, 6));
            Ui.Run(form =>
            {
                string format = Ui.Res("TimeFormat");
                var row = Open(form, dir, "a.txt").Items[0];
                Ui.Get<RadioButton>(form, "radioButtonModeTime").Checked = true;
                // Time mode leaves the name untouched, so column 4 still holds the old name.
                Assert.Equal("a.txt", row.SubItems[4].Text);
                Ui.Get<RadioButton>(form, "radioButtonCreateShiftTime").Checked = true;
                Ui.Get<NumericUpDown>(form, "numericUpDownCreateShiftTime").Value = 1;
                // 1 hour and -30 minutes add up to a 30-minute shift. The creation time expected
                // in column 7 is column 6 plus 30 minutes, parsed and printed with the TimeFormat
                // resource.
                Ui.Get<NumericUpDown>(form, "numericUpDownCreateShiftMinutes").Value = -30;
                Ui.Get<RadioButton>(form, "radioButtonUpdateCalendar").Checked = true;
                Ui.Get<DateTimePicker>(form, "dateTimePickerUpdate").Value = new DateTime(2020, 1, 2, 3, 4, 5);
                Assert.Equal(DateTime.ParseExact(row.SubItems[6].Text, format, null).AddMinutes(30).ToString(format), row.SubItems[7].Text);
                Assert.Equal("2020/01/02 03:04:05", row.SubItems[9].Text);

                // Copying the update time into the creation time puts the file's last write time
                // in column 7 and switches the update choice back to none.
                Ui.Get<RadioButton>(form, "radioButtonCreateFromUpdate").Checked = true;
                Assert.Equal("2001/02/03 04:05:06", row.SubItems[7].Text);
                Assert.True(Ui.Get<RadioButton>(form, "radioButtonUpdateNon").Checked);

                Ui.Get<CheckBox>(form, "checkBoxArchive").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxAttrA").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxReadOnly").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxAttrR").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxHidden").Checked = true;
                // Archive and read-only are each checked with their Attr box, and show A in column
                // 19 and R in column 22. Hidden is checked without a matching Attr box, and column
                // 21 stays empty.
                Assert.Equal(new[] { "A", "", "R" }, new[] { row.SubItems[19].Text, row.SubItems[21].Text, row.SubItems[22].Text });
            });
        }

        // Job 5, group mode: files with one base name share a number and the newest or oldest time.
        [Fact]
        public void GroupModeSharesNumberAndTime()
        {
            string dir = Ui.NewFolder("a.jpg", "a.cr2", "b.jpg");
            // Each file gets a different last write time, so the newest and oldest of a group can
            // be told apart.
            File.SetLastWriteTime(Path.Combine(dir, "a.jpg"), new DateTime(2001, 1, 1));
            File.SetLastWriteTime(Path.Combine(dir, "a.cr2"), new DateTime(2002, 1, 1));
            File.SetLastWriteTime(Path.Combine(dir, "b.jpg"), new DateTime(2003, 1, 1));
            Ui.Run(form =>
            {
                var edit = Open(form, dir, "a.jpg", "a.cr2", "b.jpg");
                Ui.Get<RadioButton>(form, "radioButtonModeFileName").Checked = true;
                Ui.Get<NumericUpDown>(form, "numericUpDownStartNumber").Value = 1;
                Ui.Get<NumericUpDown>(form, "numericUpDownDigitNumber").Value = 2;
                Ui.Get<CheckBox>(form, "checkBoxGroupMode").Checked = true;
                // Group mode gives files with the same base name one number. a.jpg and a.cr2 both
                // get 01, and b.jpg gets 02.
                Assert.Equal(new[] { "01.jpg", "01.cr2", "02.jpg" }, Names(edit));

                Ui.Get<RadioButton>(form, "radioButtonModeTime").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonUpdateSetNewTime").Checked = true;
                // The newest time in group "a" is 2002, so both "a" rows take it. b.jpg is alone
                // and keeps its own 2003.
                Assert.Equal(new[] { "2002/01/01 00:00:00", "2002/01/01 00:00:00", "2003/01/01 00:00:00" }, Ui.Column(edit, 9));
                Ui.Get<RadioButton>(form, "radioButtonUpdateSetOldTime").Checked = true;
                // The oldest time in group "a" is 2001, so both "a" rows take it instead, and
                // b.jpg is unchanged.
                Assert.Equal(new[] { "2001/01/01 00:00:00", "2001/01/01 00:00:00", "2003/01/01 00:00:00" }, Ui.Column(edit, 9));
            });
        }

        // The label between the front and back text goes back to the number when add mode is left.
        [Fact]
        public void AddModeLabelGoesBackOnOtherMode()
        {
            Ui.Run(form =>
            {
                var label = Ui.Get<Label>(form, "label2");
                Ui.Get<RadioButton>(form, "radioButtonModeAdd").Checked = true;
                // In add mode, label2 shows the add-mode text between the front and back boxes.
                // Leaving that mode puts back the numbering text.
                Assert.Equal("+元の名前+", label.Text);
                Ui.Get<RadioButton>(form, "radioButtonModeFileName").Checked = true;
                Assert.Equal("+ 連番 +", label.Text);
            });
        }

        // Types the folder + Enter, then adds the named files to the edit list one by one, in that order.
        private static ListView Open(FormMain form, string dir, params string[] names)
        {
            Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text = dir;
            Ui.Call(form, "comboBoxOldFolder_KeyPress", null, new KeyPressEventArgs('\r'));
            foreach (string name in names)
            {
                // First throws if the folder list has no row with that name. Each file is selected
                // alone and moved on its own click, so the edit rows keep the order of names.
                Ui.Get<ListView>(form, "listViewFile").Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
                Ui.Click(form, "toolStripButtonListSelect_Click");
            }
            return Ui.Get<ListView>(form, "listViewEdit");
        }

        /// <summary>
        /// The new name of each edit row, from column 4, in row order.
        /// </summary>
        private static string[] Names(ListView edit)
        {
            return Ui.Column(edit, 4);
        }
    }
}
