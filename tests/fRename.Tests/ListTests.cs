/*
 * Drives FormMain's file list (listViewFile) and edit list (listViewEdit) through their handlers
 * against temporary folders. It covers loading a folder by browsing, Enter, drop, double-click and
 * going back; wildcard filtering; moving rows between the lists; reordering; inserting blank rows;
 * sorting; group select; column menus; and the folder and pattern history saved to a file. Most
 * tests first load a folder through Open, which lists files only, with the *.* pattern. They then
 * move rows with the list buttons and assert on row names or sub-item texts. Files21 supplies
 * enough rows for index-based checks up to row 20.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Produces f00.txt to f20.txt. The two-digit pad makes string order match numeric order,
        /// which the sort test compares against directly.
        /// </summary>
        private static readonly string[] Files21 = Enumerable.Range(0, 21).Select(i => "f" + i.ToString("00") + ".txt").ToArray();

        private static ListView FileList(FormMain form) { return Ui.Get<ListView>(form, "listViewFile"); }

        private static ListView EditList(FormMain form) { return Ui.Get<ListView>(form, "listViewEdit"); }

        private static string[] Names(ListView list) { return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(); }

        /// <summary>
        /// Sets Selected on every row, so rows that are not named are cleared. SelectedItems then
        /// follows list order, not the order of names.
        /// </summary>
        private static void Select(ListView list, params string[] names)
        {
            foreach (ListViewItem item in list.Items) item.Selected = names.Contains(item.Text);
        }

        private static void Enter(FormMain form, string handler)
        {
            Ui.Call(form, handler, null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Open checks the show-files menu and sets the pattern to *.* before the Enter press on
        /// comboBoxOldFolder, so every file of dir is listed and no folders are.
        /// </summary>
        private static void Open(FormMain form, string dir)
        {
            Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemSelectFile").Checked = true;
            Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxWildCard").Text = "*.*";
            Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text = dir;
            Enter(form, "comboBoxOldFolder_KeyPress");
        }

        private static void Drop(FormMain form, string dir)
        {
            // A FileDrop data object carrying the single folder path, offered with every drop
            // effect.
            var data = new DataObject(DataFormats.FileDrop, new[] { dir });
            Ui.Call(form, "listViewFile_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        /// <summary>
        /// Formats a time with the TimeFormat resource, so expected cells use the same text the
        /// list shows.
        /// </summary>
        private static string Time(DateTime time) { return time.ToString(Ui.Res("TimeFormat")); }

        // Job: browse for a folder; the file list shows name, folder, size, kind, times and flags.
        [Fact]
        public void BrowsedFolderFillsFileListWithAllColumns()
        {
            string dir = Ui.NewFolder(Files21);
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            string f03 = Path.Combine(dir, "f03.txt");
            File.SetAttributes(f03, FileAttributes.ReadOnly);
            Ui.Run(form =>
            {
                // With setTakeTime 0, the taken-time cell (index 6) is expected to be empty.
                form.g_option.setTakeTime = 0;
                // The callback answers every call by setting SelectedPath to dir and returning OK.
                Ui.Answer = (f, text) => { Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = dir; return DialogResult.OK; };
                Ui.Click(form, "buttonOldFolder_Click");

                // Both sides are sorted because list order is not fixed here. Directory.GetFiles
                // leaves out "sub", so the folder must not appear as a row.
                Assert.Equal(Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n), Names(FileList(form)).OrderBy(n => n));
                string[] row = FileList(form).Items.Cast<ListViewItem>().First(i => i.Text == "f03.txt").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                // f03.txt is the read-only file, so among cells 6 to 13 only index 12 holds R and
                // the rest are empty.
                Assert.Equal(new[] { "f03.txt", dir, "1", ".txt", Time(File.GetCreationTime(f03)), Time(File.GetLastWriteTime(f03)), "", "", "", "", "", "", "R", "" }, row);
                // Browsing also copies dir into the new-folder box and puts dir first in the
                // old-folder history.
                Assert.Equal(dir, Ui.Get<ComboBox>(form, "comboBoxNewFolder").Text);
                Assert.Equal(dir, Ui.Get<ComboBox>(form, "comboBoxOldFolder").Items[0]);
            });
        }

        // Job: type a folder and press Enter.
        [Fact]
        public void TypedFolderOpensOnEnter()
        {
            string dir = Ui.NewFolder("a.txt", "b.txt");
            Ui.Run(form =>
            {
                Open(form, dir);
                Assert.Equal(new[] { "a.txt", "b.txt" }, Names(FileList(form)).OrderBy(n => n));
                Assert.Equal(dir, Ui.Get<ComboBox>(form, "comboBoxNewFolder").Text);
            });
        }

        // Job: drop a folder on the file list.
        [Fact]
        public void FolderDroppedOnFileListOpens()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                Drop(form, dir);
                Assert.Equal(new[] { "a.txt" }, Names(FileList(form)));
                Assert.Equal(dir, Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text);
            });
        }

        // Job: double-click a sub-folder, then go back (the previous-folder list keeps paths lower-cased).
        [Fact]
        public void DoubleClickedSubFolderOpensAndPreviousFolderGoesBack()
        {
            // Guid format "N" gives lower-case hex digits, so the folder's own name has no
            // upper-case letters for the lower-cased previous-folder list to change.
            string dir = Path.Combine(Path.GetTempPath(), "frenametest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "sub", "x.txt"), "x");
            Ui.Run(form =>
            {
                Open(form, dir);
                // Checking the folders menu after loading adds "sub" as a row, so it can be
                // selected and double-clicked.
                Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemSelectFolder").Checked = true;
                Select(FileList(form), "sub");
                Ui.Call(form, "listViewFile_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(new[] { "x.txt" }, Names(FileList(form)));

                // Going back must restore dir exactly. Both menus are still checked, so the list
                // shows a.txt and sub.
                Ui.Click(form, "toolStripButtonPreFolder_Click");
                Assert.Equal(dir, Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text);
                Assert.Equal(new[] { "a.txt", "sub" }, Names(FileList(form)).OrderBy(n => n));
            });
        }

        // Job: refresh the file list.
        [Fact]
        public void RefreshShowsFileAddedOnDisk()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                Open(form, dir);
                // The new file is written after the load, so it can only appear through the
                // refresh.
                File.WriteAllText(Path.Combine(dir, "b.txt"), "b");
                Ui.Click(form, "toolStripButtonListUpdate_Click");
                Assert.Equal(new[] { "a.txt", "b.txt" }, Names(FileList(form)).OrderBy(n => n));
            });
        }

        // Job: filter by a wildcard, whose box keeps the last 10 patterns.
        [Fact]
        public void WildcardFiltersFileListAndKeepsTenPatterns()
        {
            string dir = Ui.NewFolder("a.txt", "b.jpg", "c.txt");
            Ui.Run(form =>
            {
                Open(form, dir);
                var wildCard = Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxWildCard");
                // Patterns *0 to *11 are entered, then *.txt. The history keeps the newest ten,
                // newest first: *.txt, *11 down to *3. *0, *1 and *2 are dropped.
                for (int i = 0; i < 12; i++)
                {
                    wildCard.Text = "*" + i;
                    Enter(form, "toolStripComboBoxWildCard_KeyPress");
                }
                wildCard.Text = "*.txt";
                Enter(form, "toolStripComboBoxWildCard_KeyPress");
                Assert.Equal(new[] { "a.txt", "c.txt" }, Names(FileList(form)).OrderBy(n => n));
                Assert.Equal(new object[] { "*.txt", "*11", "*10", "*9", "*8", "*7", "*6", "*5", "*4", "*3" }, wildCard.Items.Cast<object>());
            });
        }

        // Job: show folders / show files.
        [Fact]
        public void ShowFoldersAndShowFilesMenusChooseTheRows()
        {
            string dir = Ui.NewFolder("a.txt");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Ui.Run(form =>
            {
                Open(form, dir);
                Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemSelectFolder").Checked = true;
                // With both menus checked, the folder row comes before the file. SubItems[3] shows
                // the FolderName resource and SubItems[9] shows D.
                Assert.Equal(new[] { "sub", "a.txt" }, Names(FileList(form)));
                Assert.Equal(new[] { Ui.Res("FolderName"), "D" }, new[] { FileList(form).Items[0].SubItems[3].Text, FileList(form).Items[0].SubItems[9].Text });
                // Unchecking files leaves only the folder row.
                Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemSelectFile").Checked = false;
                Assert.Equal(new[] { "sub" }, Names(FileList(form)));
            });
        }

        // Job: the taken time of a CR2 file.
        [Fact]
        public void TakenTimeIsReadFromCr2()
        {
            string dir = Ui.NewFolder();
            // The date text starts right after 828 zero bytes. setTakeTime is set to 2 before
            // Open, so the load already fills SubItems[6], shown with slashes instead of colons.
            File.WriteAllBytes(Path.Combine(dir, "r.cr2"), new byte[828].Concat(Encoding.ASCII.GetBytes("2021:06:07 08:09:10")).ToArray());
            Ui.Run(form =>
            {
                form.g_option.setTakeTime = 2;
                Open(form, dir);
                Assert.Equal("2021/06/07 08:09:10", FileList(form).Items[0].SubItems[6].Text);
            });
        }

        // Job: move the selected rows to the edit list, in their order.
        [Fact]
        public void SelectedRowsMoveToEditListInListOrder()
        {
            string dir = Ui.NewFolder(Files21);
            Ui.Run(form =>
            {
                Open(form, dir);
                string[] before = Names(FileList(form));
                // The picks are given out of list order. The edit list must still follow file-list
                // order, and the file list keeps the remaining rows in their old order.
                string[] picked = { "f17.txt", "f02.txt", "f09.txt" };
                Select(FileList(form), picked);
                Ui.Click(form, "toolStripButtonListSelect_Click");
                Assert.Equal(before.Where(picked.Contains), Names(EditList(form)));
                Assert.Equal(before.Where(n => !picked.Contains(n)), Names(FileList(form)));
            });
        }

        // Job: a read-only file taken into the edit list shows R under R.
        [Fact]
        public void ReadOnlyFileShowsRUnderRInEditList()
        {
            string dir = Ui.NewFolder("a.txt");
            File.SetAttributes(Path.Combine(dir, "a.txt"), FileAttributes.ReadOnly);
            Ui.Run(form =>
            {
                Open(form, dir);
                Select(FileList(form), "a.txt");
                Ui.Click(form, "toolStripButtonListSelect_Click");
                // In the edit list the cell at 16 stays empty and R appears at 17.
                Assert.Equal(new[] { "", "R" }, new[] { EditList(form).Items[0].SubItems[16].Text, EditList(form).Items[0].SubItems[17].Text });
            });
        }

        // Job: move all rows to the edit list and all back.
        [Fact]
        public void SelectAllMovesEveryRowAndDeleteAllBringsThemBack()
        {
            string dir = Ui.NewFolder(Files21);
            Ui.Run(form =>
            {
                Open(form, dir);
                string[] before = Names(FileList(form));
                // Select-all empties the file list into the edit list in the same order.
                // Delete-all reverses it exactly.
                Ui.Click(form, "toolStripButtonListSelectAll_Click");
                Assert.Equal(before, Names(EditList(form)));
                Assert.Empty(FileList(form).Items);
                Ui.Click(form, "toolStripButtonListDeleteAll_Click");
                Assert.Equal(before, Names(FileList(form)));
                Assert.Empty(EditList(form).Items);
            });
        }

        // Job: Top / Up / Down / Bottom.
        [Fact]
        public void TopUpDownBottomMoveTheSelectedRows()
        {
            string dir = Ui.NewFolder(Files21);
            Ui.Run(form =>
            {
                Open(form, dir);
                Ui.Click(form, "toolStripButtonListSelectAll_Click");
                var moves = new[] { "toolStripButtonListTop_Click", "toolStripButtonListUp_Click", "toolStripButtonListDown_Click", "toolStripButtonListBottom_Click" };
                // Rows 1, 5, 6 and 20 are selected each time, using indices from the order at the
                // start of that pass. Top gives 1,5,6,20,0,2. Up moves each selected row one
                // place, giving 1,0,2,3,5,6,4. Down gives 0,2,1,3,4,7,5,6,8. Bottom leaves
                // 0,2,3,4,7,8 ahead of the moved rows. Only these leading rows are compared.
                var expected = new[] { new[] { 1, 5, 6, 20, 0, 2 }, new[] { 1, 0, 2, 3, 5, 6, 4 }, new[] { 0, 2, 1, 3, 4, 7, 5, 6, 8 }, new[] { 0, 2, 3, 4, 7, 8 } };
                for (int m = 0; m < moves.Length; m++)
                {
                    string[] rows = Names(EditList(form));
                    Select(EditList(form), rows[1], rows[5], rows[6], rows[20]);
                    Ui.Click(form, moves[m]);
                    Assert.Equal(expected[m].Select(i => rows[i]), Names(EditList(form)).Take(expected[m].Length));
                    // The moved rows stay selected, which lets the next pass reselect by position.
                    Assert.Equal(new[] { rows[1], rows[5], rows[6], rows[20] }, EditList(form).SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
                    // The full set of names is unchanged, so no row is lost or duplicated by a
                    // move.
                    Assert.Equal(rows.OrderBy(n => n), Names(EditList(form)).OrderBy(n => n));
                }
            });
        }

        // Job: insert a blank row above each selected row.
        [Fact]
        public void InsertAddsBlankRowAboveEachSelectedRow()
        {
            string dir = Ui.NewFolder(Files21);
            Ui.Run(form =>
            {
                Open(form, dir);
                Ui.Click(form, "toolStripButtonListSelectAll_Click");
                string[] rows = Names(EditList(form));
                Select(EditList(form), rows[1], rows[5], rows[20]);
                Ui.Click(form, "toolStripButtonListInsert_Click");
                string blank = Ui.Res("FileNameDummy");
                // With rows 1, 5 and 20 selected, a FileNameDummy row goes above each one: row 0,
                // blank, rows 1–4, blank, rows 5–19, blank, row 20. That makes 24 rows.
                var expected = rows.Take(1).Concat(new[] { blank }).Concat(rows.Skip(1).Take(4)).Concat(new[] { blank })
                    .Concat(rows.Skip(5).Take(15)).Concat(new[] { blank }).Concat(rows.Skip(20));
                Assert.Equal(expected, Names(EditList(form)));
                // Items[1] is the first inserted blank row, and it must carry 23 sub-items.
                Assert.Equal(23, EditList(form).Items[1].SubItems.Count);
            });
        }

        // Job: a column click sorts both lists, a second click reverses.
        [Fact]
        public void ColumnClickSortsAndSecondClickReverses()
        {
            string dir = Ui.NewFolder(Files21);
            Ui.Run(form =>
            {
                Open(form, dir);
                // The first click on column 0 sorts ascending (f00 to f20) and the second click
                // reverses it. The edit list gets the same check after select-all.
                Ui.Call(form, "listViewFile_ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(Files21, Names(FileList(form)));
                Ui.Call(form, "listViewFile_ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(Enumerable.Reverse(Files21), Names(FileList(form)));

                Ui.Click(form, "toolStripButtonListSelectAll_Click");
                Ui.Call(form, "listViewEdit_ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(Files21, Names(EditList(form)));
                Ui.Call(form, "listViewEdit_ColumnClick", null, new ColumnClickEventArgs(0));
                Assert.Equal(Enumerable.Reverse(Files21), Names(EditList(form)));
            });
        }

        // Rule: without a column sort, and for equal texts, the sorter keeps the current row order.
        [Fact]
        public void SortKeepsTheFolderOrderWithoutAColumnAndForEqualTexts()
        {
            // Forty names alternate between .txt and .dat. folderOrder is the order
            // Directory.GetFiles returns them in.
            string dir = Ui.NewFolder(Enumerable.Range(0, 40).Select(i => "f" + i.ToString("00") + (i % 2 == 0 ? ".txt" : ".dat")).ToArray());
            string[] folderOrder = Directory.GetFiles(dir).Select(Path.GetFileName).ToArray();
            Ui.Run(form =>
            {
                Open(form, dir);
                // Before any column click, the list keeps the folder's order.
                Assert.Equal(folderOrder, Names(FileList(form)));
                // Sorting on column 3 (the extension), then refreshing, puts every .dat row before
                // every .txt row. Within each group the folder order is kept, which shows equal
                // texts do not reorder.
                Ui.Call(form, "listViewFile_ColumnClick", null, new ColumnClickEventArgs(3));
                Ui.Click(form, "toolStripButtonListUpdate_Click");
                Assert.Equal(folderOrder.Where(n => n.EndsWith(".dat")).Concat(folderOrder.Where(n => n.EndsWith(".txt"))), Names(FileList(form)));
            });
        }

        // Job: the preview numbers the rows in list order.
        [Fact]
        public void PreviewNumbersTheRowsInListOrder()
        {
            string dir = Ui.NewFolder(Files21);
            Ui.Run(form =>
            {
                Open(form, dir);
                Ui.Get<RadioButton>(form, "radioButtonModeFileName").Checked = true;
                Ui.Click(form, "toolStripButtonListSelectAll_Click");
                string[] rows = Names(EditList(form));
                Select(EditList(form), rows[20]);
                // Row 20 is moved to the top. Column 4 must still read 000.txt to 020.txt from the
                // first row down, so numbering follows the current row order rather than the
                // original names.
                Ui.Click(form, "toolStripButtonListTop_Click");
                Assert.Equal(rows[20], EditList(form).Items[0].Text);
                Assert.Equal(Enumerable.Range(0, 21).Select(i => i.ToString("000") + ".txt"), Ui.Column(EditList(form), 4));
            });
        }

        // Job: group select.
        [Fact]
        public void GroupSelectWidensTheSelectionToRowsOfTheSameName()
        {
            string dir = Ui.NewFolder("a.cr2", "a.jpg", "b.cr2", "b.jpg", "c.jpg");
            Ui.Run(form =>
            {
                Open(form, dir);
                // Sorting by name gives a.cr2, a.jpg, b.cr2, b.jpg, c.jpg. Clicking with only
                // b.jpg selected and group select on must add b.cr2 and nothing else.
                Ui.Call(form, "listViewFile_ColumnClick", null, new ColumnClickEventArgs(0));
                Ui.Click(form, "toolStripButtonListSelectAll_Click");
                Ui.Get<CheckBox>(form, "checkBoxGroupSelect").Checked = true;
                Select(EditList(form), "b.jpg");
                Ui.Call(form, "listViewEdit_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(new[] { "b.cr2", "b.jpg" }, EditList(form).SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        // Job: hide and show a column from the two column menus.
        [Fact]
        public void ColumnMenusHideAndShowColumns()
        {
            Ui.Run(form =>
            {
                var pathFile = Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemF01");
                var pathEdit = Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemE01");
                // Unchecking toolStripMenuItemF01 and toolStripMenuItemE01 sets column 1's width
                // to 0 in each list. Checking them again restores each list's defWidth from
                // g_option.
                pathFile.Checked = false;
                pathEdit.Checked = false;
                Assert.Equal(new[] { 0, 0 }, new[] { FileList(form).Columns[1].Width, EditList(form).Columns[1].Width });
                pathFile.Checked = true;
                pathEdit.Checked = true;
                Assert.Equal(new[] { form.g_option.columnsFile[1].defWidth, form.g_option.columnsEdit[1].defWidth }, new[] { FileList(form).Columns[1].Width, EditList(form).Columns[1].Width });
            });
        }

        // Job: the folder and pattern boxes keep their last 10 entries across a restart.
        [Fact]
        public void FolderAndPatternHistoryKeepsTenAcrossRestart()
        {
            // The history file next to the program is backed up first. It is restored in finally,
            // or deleted if it did not exist before.
            string file = Path.Combine(Application.StartupPath, Ui.Res("FileNameHistory"));
            byte[] saved = File.Exists(file) ? File.ReadAllBytes(file) : null;
            string[] dirs = Enumerable.Range(0, 12).Select(i => Ui.NewFolder()).ToArray();
            try
            {
                Ui.Run(form =>
                {
                    // Each of the twelve folders is dropped, and a pattern equal to its name is
                    // entered, so both histories receive twelve entries, newest last.
                    foreach (string dir in dirs)
                    {
                        Drop(form, dir);
                        Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxWildCard").Text = Path.GetFileName(dir);
                        Enter(form, "toolStripComboBoxWildCard_KeyPress");
                    }
                    // g_history.getValue(form) is called before save(file), and the saved file is
                    // what the second run reads back.
                    form.g_history.getValue(form);
                    form.g_history.save(file);
                });
                // The second run's boxes must list the last ten folders newest first, and the
                // pattern box their names. The two oldest folders are dropped from both histories.
                Ui.Run(form =>
                {
                    var newest = Enumerable.Reverse(dirs).Take(10);
                    Assert.Equal(newest, Ui.Get<ComboBox>(form, "comboBoxOldFolder").Items.Cast<string>());
                    Assert.Equal(newest, Ui.Get<ComboBox>(form, "comboBoxNewFolder").Items.Cast<string>());
                    Assert.Equal(newest.Select(Path.GetFileName), Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxWildCard").Items.Cast<string>());
                });
            }
            finally
            {
                if (saved == null) File.Delete(file); else File.WriteAllBytes(file, saved);
            }
        }
    }
}
