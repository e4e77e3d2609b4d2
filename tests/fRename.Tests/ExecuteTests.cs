using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class ExecuteTests
    {
        // Types the source and target folders, picks the mode and moves all files to the edit list; returns the new names shown.
        private static string[] Load(FormMain form, string dir, string target, bool deleteOld, string mode)
        {
            Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text = dir;
            Ui.Call(form, "comboBoxOldFolder_KeyPress", null, new KeyPressEventArgs('\r'));
            Ui.Get<ComboBox>(form, "comboBoxNewFolder").Text = target;
            Ui.Call(form, "comboBoxNewFolder_KeyPress", null, new KeyPressEventArgs('\r'));
            Ui.Get<CheckBox>(form, "checkBoxDeleteOldFile").Checked = deleteOld;
            Ui.Get<RadioButton>(form, mode).Checked = true;
            if (mode == "radioButtonModeFileName") Ui.Get<ComboBox>(form, "comboBoxFileNameForth").Text = "new";
            Ui.Click(form, "toolStripButtonListSelectAll_Click");
            return Ui.Get<ListView>(form, "listViewEdit").Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
        }

        private static string[] Rename(FormMain form, string dir)
        {
            return Load(form, dir, dir, true, "radioButtonModeFileName").OrderBy(n => n).ToArray();
        }

        private static string[] Names(string dir)
        {
            return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        private static string LogCsv(FormMain form)
        {
            return Path.Combine(Application.StartupPath, Ui.Res("DefaultLogFolder"),
                Ui.Res("FileNameLog") + Ui.Get<DateTime>(form, "g_finishTime").ToString(Ui.Res("TimeFormatLog")) + ".csv");
        }

        // Renames the folder's files, saves the log from the log dialog and returns the CSV's path.
        private static string RenameAndSaveLog(FormMain form, string dir)
        {
            Rename(form, dir);
            Ui.Answer = (f, t) =>
            {
                if (!(f is DlgLogList)) return null;
                Ui.Click(f, "buttonSaveLog_Click");
                return DialogResult.OK;
            };
            Ui.Click(form, "toolStripButtonExecute_Click");
            return LogCsv(form);
        }

        private static string LabelText(Form dialog, string label)
        {
            return Ui.Get<Label>(dialog, label).Text;
        }

        private static readonly string[] Abc = { "a.txt", "b.txt", "c.txt" };

        // Execute in rename mode: the files get their new names and the log dialog lists each row with the count.
        [Fact]
        public void ExecuteRenamesFilesAndLogsEachRow()
        {
            string dir = Ui.NewFolder(Abc);
            Ui.Run(form =>
            {
                string[] newNames = Rename(form, dir);
                int rows = -1;
                string success = null;
                Ui.Answer = (f, t) =>
                {
                    if (f is DlgLogList)
                    {
                        rows = Ui.Get<DataGridView>(f, "dataGridViewLog").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                        success = LabelText(f, "labelSuccess");
                    }
                    return null;
                };
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Equal(newNames, Names(dir));
                Assert.Empty(newNames.Intersect(Abc));
                Assert.Equal(3, rows);
                Assert.Equal("3", success);
            });
        }

        // Save log in the log dialog: a CSV in the log folder with the marker, the time, then one line per row.
        [Fact]
        public void SaveLogWritesCsvWithMarkerTimeAndRows()
        {
            string dir = Ui.NewFolder(Abc);
            string csv = null;
            try
            {
                Ui.Run(form =>
                {
                    csv = RenameAndSaveLog(form, dir);
                    Assert.Contains(Ui.Res("Code06"), Ui.Messages);
                    string[] lines = File.ReadAllLines(csv);
                    Assert.Equal(5, lines.Length);
                    Assert.Equal(Ui.Res("CheckRecordLogFile"), lines[0]);
                    Assert.Equal(Ui.Get<DateTime>(form, "g_finishTime").ToString(Ui.Res("TimeFormat")), lines[1]);
                    Assert.All(lines.Skip(2), l => Assert.Equal(26, l.Split(',').Length));
                });
            }
            finally
            {
                if (csv != null) File.Delete(csv);
            }
        }

        // Save log while the log file is held open elsewhere: an error is shown, not a crash, and no "saved" message.
        [Fact]
        public void SaveLogToFileHeldOpenShowsError()
        {
            string dir = Ui.NewFolder(Abc);
            Ui.Run(form =>
            {
                Rename(form, dir);
                Exception error = null;
                Ui.Answer = (f, t) =>
                {
                    if (!(f is DlgLogList)) return null;
                    string csv = LogCsv(form);
                    using (new FileStream(csv, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                    {
                        try { Ui.Click(f, "buttonSaveLog_Click"); }
                        catch (Exception ex) { error = ex; }
                    }
                    File.Delete(csv);
                    return DialogResult.OK;
                };
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Null(error);
                Assert.Contains(Ui.Res("Code01"), Ui.Messages);
                Assert.DoesNotContain(Ui.Res("Code06"), Ui.Messages);
            });
        }

        // Undo in the run's log dialog: the names come back and the undo shows its own log.
        [Fact]
        public void UndoInLogDialogRestoresNames()
        {
            string dir = Ui.NewFolder(Abc);
            Ui.Run(form =>
            {
                Rename(form, dir);
                int logs = 0;
                Ui.Answer = (f, t) => f is DlgLogList && ++logs == 1 ? DialogResult.Yes : (DialogResult?)null;
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Equal(2, logs);
                Assert.Equal(Abc, Names(dir));
            });
        }

        // Undo on the toolbar: the names come back; Undo in the log dialog that follows undoes that again.
        [Fact]
        public void UndoFromToolbarRestoresNamesAndItsLogCanUndoAgain()
        {
            string dir = Ui.NewFolder(Abc);
            Ui.Run(form =>
            {
                string[] newNames = Rename(form, dir);
                Ui.Click(form, "toolStripButtonExecute_Click");
                string[] afterUndo = null;
                int logs = 0;
                Ui.Answer = (f, t) =>
                {
                    if (!(f is DlgLogList)) return null;
                    if (++logs == 2) afterUndo = Names(dir);
                    return logs <= 2 ? DialogResult.Yes : DialogResult.OK;
                };
                Ui.Click(form, "toolStripButtonUndo_Click");
                Assert.Equal(Abc, afterUndo);
                Assert.Equal(newNames, Names(dir));
            });
        }

        // Log file open on a saved log, in a later session: it is read and undone, a name holding a comma too.
        [Fact]
        public void LogFileOpenUndoesSavedCsv()
        {
            string[] names = { "a.txt", "b,2.txt", "c.txt" };
            string dir = Ui.NewFolder(names);
            string csv = null;
            try
            {
                Ui.Run(form =>
                {
                    csv = RenameAndSaveLog(form, dir);
                });
                Ui.Run(form =>
                {
                    int logs = 0;
                    Ui.Answer = (f, t) => f.Text == Ui.Res("DlgTitleLogFileOpen") ? Ui.PickFile(f, csv)
                        : f is DlgLogList && ++logs == 1 ? DialogResult.Yes : (DialogResult?)null;
                    Ui.Click(form, "toolStripButtonLogFileOpen_Click");
                    Assert.Equal(names, Names(dir));
                });
            }
            finally
            {
                if (csv != null) File.Delete(csv);
            }
        }

        // Log file open on a CSV whose first line is not the marker: Code40, nothing loaded or undone.
        [Fact]
        public void LogFileOpenRefusesCsvWithoutMarker()
        {
            string dir = Ui.NewFolder("new.txt");
            string csv = Path.Combine(dir, "log.csv");
            File.WriteAllLines(csv, new[] { "not a log", "2026/01/01 00:00:00",
                "0,File,Success,0,rename,True,False,False,False,False,False,False," + dir + "\\a.txt,,,,,,," + dir + "\\new.txt,,,,,," });
            Ui.Run(form =>
            {
                Ui.Answer = (f, t) => f.Text == Ui.Res("DlgTitleLogFileOpen") ? Ui.PickFile(f, csv) : (DialogResult?)null;
                Ui.Click(form, "toolStripButtonLogFileOpen_Click");
                Assert.Contains(Ui.Res("Code40"), Ui.Messages);
                Assert.Equal(0, form.g_dsLog.DataTableLog.Count);
                Assert.DoesNotContain(Ui.Dialogs, d => d is DlgLogList);
                Assert.Equal(new[] { "log.csv", "new.txt" }, Names(dir));
            });
        }

        // Log file open on a log with only the marker, and on one with a row of too few fields: Code40, the run's log is kept.
        [Fact]
        public void LogFileOpenRefusesBrokenCsvAndKeepsCurrentLog()
        {
            string dir = Ui.NewFolder(Abc);
            string headerOnly = Path.Combine(Ui.NewFolder(), "log.csv");
            string badRow = Path.Combine(Ui.NewFolder(), "log.csv");
            File.WriteAllLines(headerOnly, new[] { Ui.Res("CheckRecordLogFile") });
            File.WriteAllLines(badRow, new[] { Ui.Res("CheckRecordLogFile"), "2026/01/01 00:00:00",
                "0,File,Success,0,rename,True,False,False,False,False,False,False," + dir + "\\x.txt,,,,,,," + dir + "\\y.txt,,,,,,",
                "1,File,Success" });
            Ui.Run(form =>
            {
                Rename(form, dir);
                Ui.Click(form, "toolStripButtonExecute_Click");
                DateTime finished = Ui.Get<DateTime>(form, "g_finishTime");
                string[] paths = form.g_dsLog.DataTableLog.Cast<DataSetLog.DataTableLogRow>().Select(r => r.NewPath).ToArray();
                foreach (string csv in new[] { headerOnly, badRow })
                {
                    Ui.Answer = (f, t) => f.Text == Ui.Res("DlgTitleLogFileOpen") ? Ui.PickFile(f, csv) : (DialogResult?)null;
                    Ui.Click(form, "toolStripButtonLogFileOpen_Click");
                }
                Assert.Equal(2, Ui.Messages.Count(m => m == Ui.Res("Code40")));
                Assert.Equal(paths, form.g_dsLog.DataTableLog.Cast<DataSetLog.DataTableLogRow>().Select(r => r.NewPath).ToArray());
                Assert.Equal(finished, Ui.Get<DateTime>(form, "g_finishTime"));
                Assert.Single(Ui.Dialogs, d => d is DlgLogList);
            });
        }

        // Copy mode of a, b and c into a folder already holding a and b ("old"); returns the folders and the clashes in run order.
        private static (string dir, string target, string first, string second) CopyWithClashes(FormMain form)
        {
            string dir = Ui.NewFolder(Abc);
            string target = Ui.NewFolder();
            File.WriteAllText(Path.Combine(target, "a.txt"), "old");
            File.WriteAllText(Path.Combine(target, "b.txt"), "old");
            string[] clashes = Load(form, dir, target, false, "radioButtonModeString").Where(n => n != "c.txt").ToArray();
            return (dir, target, clashes[0], clashes[1]);
        }

        private static string Content(string folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder, name));
        }

        // Copy onto existing files: the question names each clash; Yes overwrites that one, No skips it; the counts match.
        [Fact]
        public void CopyAsksOnEachClashAndDoesWhatIsAnswered()
        {
            Ui.Run(form =>
            {
                var (dir, target, first, second) = CopyWithClashes(form);
                var asked = new List<string>();
                string success = null, failure = null;
                Ui.Answer = (f, t) =>
                {
                    if (f is DlgFileOperation)
                    {
                        asked.Add(LabelText(f, "labelFileName"));
                        return asked.Count == 1 ? DialogResult.Yes : DialogResult.No;
                    }
                    if (f is DlgLogList) { success = LabelText(f, "labelSuccess"); failure = LabelText(f, "labelFailure"); }
                    return null;
                };
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Equal(new[] { first, second }, asked);
                Assert.Equal(first, Content(target, first));
                Assert.Equal("old", Content(target, second));
                Assert.Equal("c.txt", Content(target, "c.txt"));
                Assert.Equal(Abc, Names(dir));
                Assert.Equal("2", success);
                Assert.Equal("1", failure);
            });
        }

        // OK (overwrite all) on the first clash: no more questions, every clash is overwritten.
        [Fact]
        public void CopyOverwriteAllAsksOnceAndOverwritesEveryClash()
        {
            Ui.Run(form =>
            {
                var (dir, target, first, second) = CopyWithClashes(form);
                string success = null;
                Ui.Answer = (f, t) =>
                {
                    if (f is DlgFileOperation) return DialogResult.OK;
                    if (f is DlgLogList) success = LabelText(f, "labelSuccess");
                    return null;
                };
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Single(Ui.Dialogs, d => d is DlgFileOperation);
                Assert.Equal(first, Content(target, first));
                Assert.Equal(second, Content(target, second));
                Assert.Equal("3", success);
            });
        }

        // Cancel (skip all) on the first clash: no more questions, every clash is skipped.
        [Fact]
        public void CopySkipAllAsksOnceAndSkipsEveryClash()
        {
            Ui.Run(form =>
            {
                var (dir, target, first, second) = CopyWithClashes(form);
                string success = null, failure = null;
                Ui.Answer = (f, t) =>
                {
                    if (f is DlgFileOperation) return DialogResult.Cancel;
                    if (f is DlgLogList) { success = LabelText(f, "labelSuccess"); failure = LabelText(f, "labelFailure"); }
                    return null;
                };
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Single(Ui.Dialogs, d => d is DlgFileOperation);
                Assert.Equal("old", Content(target, first));
                Assert.Equal("old", Content(target, second));
                Assert.Equal("c.txt", Content(target, "c.txt"));
                Assert.Equal("1", success);
                Assert.Equal("2", failure);
            });
        }

        // Undo of a copy run removes the copies, asks nothing and leaves the originals; Undo again copies them again.
        [Fact]
        public void UndoOfCopyRemovesCopiesAndUndoAgainCopiesAgain()
        {
            string dir = Ui.NewFolder(Abc);
            string target = Ui.NewFolder();
            Ui.Run(form =>
            {
                Load(form, dir, target, false, "radioButtonModeString");
                string[] afterUndo = null;
                int logs = 0;
                Ui.Answer = (f, t) =>
                {
                    if (!(f is DlgLogList)) return null;
                    if (++logs == 2) afterUndo = Names(target);
                    return logs <= 2 ? DialogResult.Yes : DialogResult.OK;
                };
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Empty(afterUndo);
                Assert.DoesNotContain(Ui.Dialogs, d => d is DlgFileOperation);
                Assert.Equal(Abc, Names(dir));
                Assert.All(Abc, n => Assert.Equal(n, Content(dir, n)));
                Assert.Equal(Abc, Names(target));
            });
        }

        // Character type, upper case for name and extension: abc.txt becomes ABC.TXT; Undo brings back abc.txt.
        [Fact]
        public void CaseOnlyRenameChangesFilesAndUndoRestoresThem()
        {
            string dir = Ui.NewFolder("abc.txt", "def.txt");
            Ui.Run(form =>
            {
                Ui.Get<RadioButton>(form, "radioButtonStringFileNameLarge").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonStringExtensionLarge").Checked = true;
                Load(form, dir, dir, true, "radioButtonModeString");
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Equal(new[] { "ABC.TXT", "DEF.TXT" }, Names(dir));
                Ui.Answer = (f, t) => f is DlgLogList && Ui.Dialogs.Count(d => d is DlgLogList) == 2 ? DialogResult.Yes : (DialogResult?)null;
                Ui.Click(form, "toolStripButtonUndo_Click");
                Assert.Equal(new[] { "abc.txt", "def.txt" }, Names(dir));
            });
        }

        // A CR2 file whose taken time 2020:01:02 03:04:05 stands at the program's fixed offset.
        private static string NewCr2()
        {
            string cr2 = Path.Combine(Ui.NewFolder(), "r.cr2");
            byte[] raw = new byte[1000];
            Encoding.ASCII.GetBytes("2020:01:02 03:04:05").CopyTo(raw, 828);
            File.WriteAllBytes(cr2, raw);
            return cr2;
        }

        private static string Taken(string cr2)
        {
            return Encoding.ASCII.GetString(File.ReadAllBytes(cr2), 828, 19);
        }

        // A JPEG whose Exif DateTimeOriginal (0x9003) holds the given 19 characters.
        private static string NewJpeg(string taken)
        {
            var plain = new MemoryStream();
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(plain, System.Drawing.Imaging.ImageFormat.Jpeg);
            // TIFF header, IFD0 with one pointer to the Exif IFD at 26, the Exif IFD with 0x9003 pointing at 44, the text.
            var tiff = new MemoryStream();
            var w = new BinaryWriter(tiff);
            w.Write(Encoding.ASCII.GetBytes("II*\0")); w.Write(8);
            w.Write((short)1); w.Write((ushort)0x8769); w.Write((short)4); w.Write(1); w.Write(26); w.Write(0);
            w.Write((short)1); w.Write((ushort)0x9003); w.Write((short)2); w.Write(20); w.Write(44); w.Write(0);
            w.Write(Encoding.ASCII.GetBytes(taken + "\0"));
            byte[] app1 = Encoding.ASCII.GetBytes("Exif\0\0").Concat(tiff.ToArray()).ToArray();
            byte[] head = { 0xFF, 0xD8, 0xFF, 0xE1, (byte)((app1.Length + 2) >> 8), (byte)(app1.Length + 2) };
            string jpeg = Path.Combine(Ui.NewFolder(), "p.jpg");
            File.WriteAllBytes(jpeg, head.Concat(app1).Concat(plain.ToArray().Skip(2)).ToArray());
            return jpeg;
        }

        // Taken time of a JPEG, read on a path libgdiplus can open (the list gives it a "\" path): a set date is read,
        // one of zeros or blanks, as cameras write for none, reads as no taken time.
        [Fact]
        public void JpegTakenTimeIsReadAndAnUnsetOneIsNone()
        {
            Ui.Run(form =>
            {
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5).ToString(Ui.Res("TimeFormat")), Ui.Call(form, "getTakeTimeJpeg", NewJpeg("2020:01:02 03:04:05")));
                Assert.Equal("", Ui.Call(form, "getTakeTimeJpeg", NewJpeg("0000:00:00 00:00:00")));
                Assert.Equal("", Ui.Call(form, "getTakeTimeJpeg", NewJpeg("                   ")));
            });
        }

        // Taken times as CR2 (the option set in memory only, so the shared option file stays as it is), new taken time by calendar.
        private static void SetTakenTime(FormMain form)
        {
            object option = Ui.Get<object>(form, "g_option");
            option.GetType().GetProperty("setTakeTime").SetValue(option, 2);
            Ui.Get<RadioButton>(form, "radioButtonTakeCalendar").Checked = true;
            Ui.Get<DateTimePicker>(form, "dateTimePickerTake").Value = new DateTime(2002, 3, 4, 5, 6, 7);
        }

        // Execute in date/attribute mode sets the update time, read-only and the CR2 taken time; Undo puts them back.
        [Fact]
        public void ExecuteSetsUpdateTimeReadOnlyAndCr2TakenTimeAndUndoRestoresThem()
        {
            string cr2 = NewCr2();
            File.SetLastWriteTime(cr2, new DateTime(2010, 1, 1));
            Ui.Run(form =>
            {
                SetTakenTime(form);
                Ui.Get<RadioButton>(form, "radioButtonUpdateCalendar").Checked = true;
                Ui.Get<DateTimePicker>(form, "dateTimePickerUpdate").Value = new DateTime(2001, 2, 3, 4, 5, 6);
                Ui.Get<CheckBox>(form, "checkBoxReadOnly").Checked = true;
                Ui.Get<CheckBox>(form, "checkBoxAttrR").Checked = true;
                Load(form, Path.GetDirectoryName(cr2), Path.GetDirectoryName(cr2), true, "radioButtonModeTime");
                Ui.Click(form, "toolStripButtonExecute_Click");
                Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), File.GetLastWriteTime(cr2));
                Assert.True(File.GetAttributes(cr2).HasFlag(FileAttributes.ReadOnly));
                Assert.Equal("2002:03:04 05:06:07", Taken(cr2));
                Ui.Answer = (f, t) => f is DlgLogList && Ui.Dialogs.Count(d => d is DlgLogList) == 2 ? DialogResult.Yes : (DialogResult?)null;
                Ui.Click(form, "toolStripButtonUndo_Click");
                Assert.Equal(new DateTime(2010, 1, 1), File.GetLastWriteTime(cr2));
                Assert.False(File.GetAttributes(cr2).HasFlag(FileAttributes.ReadOnly));
                Assert.Equal("2020:01:02 03:04:05", Taken(cr2));
            });
        }
    }
}
