/*
 * Checks the life cycle of named rule sets through the main window: Save, Save As, Open, Init,
 * picking from the list, Delete and Clear, plus what a new start and Exit do with them under
 * different option modes. Tests that restart or exit the program use Keep and Restore around their
 * body, so the five files the program keeps beside itself are left as they were. Start builds a
 * second FormMain that reads those files the way a new run would. SaveAs writes a rule set through
 * the Save As button with a given mark, so a loaded set can be recognized by its mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class RuleSetTests
    {
        // Issue 7 job: taken time = calendar, Save As, Init, open the rule set -> calendar again.
        [Fact]
        public void SaveAsInitOpenBringsBackTakenTimeCalendar()
        {
            string path = Path.Combine(Ui.NewFolder(), "cal.itm");
            Ui.Run(form =>
            {
                // Windows with null text get the cal.itm file picked, so Save As and Open use it
                // without a real file dialog. Other windows get null.
                Ui.Answer = (f, text) => text == null ? Ui.PickFile(f, path) : (DialogResult?)null;
                Ui.Get<RadioButton>(form, "radioButtonTakeCalendar").Checked = true;
                Ui.Click(form, "toolStripButtonSettingSaveAs_Click");
                Ui.Click(form, "toolStripButtonInit_Click");
                // Init sets the taken-time choice back to none. Reopening the saved set can then
                // only bring calendar back from the file.
                Assert.True(Ui.Get<RadioButton>(form, "radioButtonTakeNon").Checked);
                Ui.Click(form, "toolStripButtonSettingOpen_Click");
                Assert.True(Ui.Get<RadioButton>(form, "radioButtonTakeCalendar").Checked);
                // The list shows the set by its file name without the extension, "cal" for
                // cal.itm.
                Assert.Equal("cal", List(form).Text);
            });
        }

        // Init: Cancel keeps the rules; OK resets them to their defaults and keeps the folder.
        [Fact]
        public void InitResetsRulesToDefaultsButKeepsFolder()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text = dir;
                Ui.Call(form, "comboBoxOldFolder_KeyPress", null, new KeyPressEventArgs('\r'));
                Ui.Get<RadioButton>(form, "radioButtonModeAdd").Checked = true;
                Ui.Get<ComboBox>(form, "comboBoxMark").Text = "_";
                // Every question is answered Cancel, so the Init below stops and the mark stays
                // "_".
                Ui.Answer = (f, text) => DialogResult.Cancel;
                Ui.Click(form, "toolStripButtonInit_Click");
                Assert.Equal("_", Ui.Get<ComboBox>(form, "comboBoxMark").Text);
                Ui.Answer = null;
                // With Ui.Answer cleared, this Init goes through. The assertions show the
                // defaults: file name mode and mark "-". The folder typed above is not reset.
                Ui.Click(form, "toolStripButtonInit_Click");
                Assert.True(Ui.Get<RadioButton>(form, "radioButtonModeFileName").Checked);
                Assert.Equal("-", Ui.Get<ComboBox>(form, "comboBoxMark").Text);
                Assert.Equal(dir, Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text);
                Assert.Contains(Ui.Res("Code13"), Ui.Messages);
            });
        }

        // Save: on the default set it asks for a file (Save As); on a named set it overwrites that file.
        [Fact]
        public void SaveWritesCurrentRuleSet()
        {
            string path = Path.Combine(Ui.NewFolder(), "mine.itm");
            Ui.Run(form =>
            {
                Ui.Answer = (f, text) => text == null ? Ui.PickFile(f, path) : (DialogResult?)null;
                Ui.Get<ComboBox>(form, "comboBoxMark").Text = "_";
                // On the default set, Save goes through a file dialog, and the handler above picks
                // mine.itm.
                Ui.Click(form, "toolStripButtonSettingSave_Click");
                Assert.Contains("<mark>_</mark>", File.ReadAllText(path));
                Assert.Equal("mine", List(form).Text);
                // With Ui.Answer cleared, the second Save must not need a file dialog, since the
                // set is now named "mine" and its file is known.
                Ui.Answer = null;
                Ui.Get<ComboBox>(form, "comboBoxMark").Text = "#";
                Ui.Click(form, "toolStripButtonSettingSave_Click");
                Assert.Contains("<mark>#</mark>", File.ReadAllText(path));
                // Across both saves exactly one Code23 message is recorded.
                Assert.Single(Ui.Messages.Where(m => m == Ui.Res("Code23")));
            });
        }

        // A rule set whose name holds a dot: Save As and Open show the whole name, and Save and picking it use it.
        [Fact]
        public void RuleSetNameWithDotSavesAndPicks()
        {
            string dir = Ui.NewFolder(), path = Path.Combine(dir, "a.b.itm");
            Ui.Run(form =>
            {
                // The name keeps everything before the last dot: "a.b.itm" shows as "a.b", not
                // "a".
                SaveAs(form, path, "_");
                Assert.Equal("a.b", List(form).Text);
                Ui.Get<ComboBox>(form, "comboBoxMark").Text = "#";
                Ui.Click(form, "toolStripButtonSettingSave_Click");
                Assert.Contains("<mark>#</mark>", File.ReadAllText(path));
                // A second set is saved so the list has another entry to switch to.
                SaveAs(form, Path.Combine(dir, "two.itm"), "=");
                Ui.Answer = (f, text) => text == null ? Ui.PickFile(f, path) : (DialogResult?)null;
                Ui.Click(form, "toolStripButtonSettingOpen_Click");
                Assert.Equal("a.b", List(form).Text);
                Assert.Equal("#", Ui.Get<ComboBox>(form, "comboBoxMark").Text);
                // Switching away and back must reload "a.b" from its own file. The mark "#" comes
                // back, not the "=" of set "two".
                List(form).SelectedItem = "two";
                List(form).SelectedItem = "a.b";
                Assert.Equal("#", Ui.Get<ComboBox>(form, "comboBoxMark").Text);
                // Saving while "a.b" is selected must find its file by the dotted name. It has no
                // assertion, so any exception from the save fails the test.
                Ui.Click(form, "toolStripButtonSettingSave_Click");
            });
        }

        // Picking a rule set from the list loads it.
        [Fact]
        public void PickingRuleSetFromListLoadsIt()
        {
            string dir = Ui.NewFolder();
            Ui.Run(form =>
            {
                // Two sets with different marks are saved. After the second Save As, "two" is
                // current and the mark is "#".
                SaveAs(form, Path.Combine(dir, "one.itm"), "_");
                SaveAs(form, Path.Combine(dir, "two.itm"), "#");
                List(form).SelectedItem = "one";
                // Choosing "one" in the list loads its file, bringing back mark "_".
                Assert.Equal("_", Ui.Get<ComboBox>(form, "comboBoxMark").Text);
            });
        }

        // Delete key removes a named set from the list; on the default set it only warns.
        [Fact]
        public void DeleteKeyRemovesRuleSetFromList()
        {
            string dir = Ui.NewFolder();
            Ui.Run(form =>
            {
                SaveAs(form, Path.Combine(dir, "gone.itm"), "_");
                // The KeyDown handler is called directly with the Delete key while "gone" is the
                // current set.
                Ui.Call(form, "toolStripComboBoxSettingList_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.DoesNotContain("gone", List(form).Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal(Ui.Res("DefaultSettingName"), List(form).Text);
                // The entry goes from both the visible list and the form's g_user.dict, and the
                // default set becomes current.
                Assert.False(form.g_user.dict.ContainsKey("gone"));
                // Deleting again while the default set is current only records the Code45 message
                // and leaves the default set in the list.
                Ui.Call(form, "toolStripComboBoxSettingList_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.Contains(Ui.Res("Code45"), Ui.Messages);
                Assert.Contains(Ui.Res("DefaultSettingName"), List(form).Items.Cast<object>().Select(o => o.ToString()));
            });
        }

        // Clearing the list leaves only the default set.
        [Fact]
        public void ClearListLeavesOnlyDefault()
        {
            string dir = Ui.NewFolder();
            Ui.Run(form =>
            {
                SaveAs(form, Path.Combine(dir, "one.itm"), "_");
                SaveAs(form, Path.Combine(dir, "two.itm"), "#");
                // Yes is given only to the Code35 confirmation, so the clear goes ahead.
                Ui.Answer = (f, text) => text == Ui.Res("Code35") ? DialogResult.Yes : (DialogResult?)null;
                Ui.Click(form, "toolStripMenuItemClearSettingFile_Click");
                Assert.Equal(new object[] { Ui.Res("DefaultSettingName") }, List(form).Items.Cast<object>());
                Assert.Equal(Ui.Res("DefaultSettingName"), List(form).Text);
                // After clearing, the form's dictionary also holds only the default set's key.
                Assert.Equal(new[] { Ui.Res("DefaultSettingName") }, form.g_user.dict.Keys);
                Assert.Contains(Ui.Res("Code36"), Ui.Messages);
            });
        }

        // Start with formatMode 1: the rule set in use at the last close comes back; if its file is gone, the default with a notice.
        [Fact]
        public void StartWithLastRuleSetLoadsIt()
        {
            var saved = Keep();
            string path = Path.Combine(Ui.NewFolder(), "last.itm");
            try
            {
                Ui.Run(form =>
                {
                    SaveAs(form, path, "_");
                    // formatMode 1 means the set current at close is used at the next start.
                    // saveMode 2 is set before Close so that the close does its saving without the
                    // Exit question, and the next Start reads what it wrote.
                    form.g_option.formatMode = 1;
                    form.g_option.saveMode = 2;
                    form.Close();
                    // Start is used inside the same Ui.Run, and each new form is disposed by its
                    // using block before the next one starts.
                    using (var next = Start())
                    {
                        Assert.Equal("last", List(next).Text);
                        Assert.Equal("_", Ui.Get<ComboBox>(next, "comboBoxMark").Text);
                    }
                    // With the set's file gone, a new start falls back to the default set and
                    // records Code17.
                    File.Delete(path);
                    using (var next = Start())
                    {
                        Assert.Equal(Ui.Res("DefaultSettingName"), List(next).Text);
                        Assert.Contains(Ui.Res("Code17"), Ui.Messages);
                    }
                });
            }
            finally { Restore(saved); }
        }

        // Start with formatMode 2: the rule set file named in the options is loaded; if it is gone, the default with a notice.
        [Fact]
        public void StartWithRuleSetFileLoadsIt()
        {
            var saved = Keep();
            string path = Path.Combine(Ui.NewFolder(), "fixed.itm");
            try
            {
                Ui.Run(form =>
                {
                    SaveAs(form, path, "_");
                    // formatMode 2 with formatFilePath names a fixed rule set file. The options
                    // are saved by hand here because the form is not closed, so the next Start
                    // reads this option file.
                    form.g_option.formatMode = 2;
                    form.g_option.formatFilePath = path;
                    form.g_option.save(Path.Combine(Application.StartupPath, Ui.Res("FileNameOption")));
                    using (var next = Start())
                    {
                        Assert.Equal("fixed", List(next).Text);
                        Assert.Equal("_", Ui.Get<ComboBox>(next, "comboBoxMark").Text);
                    }
                    // With the fixed file gone, the start falls back to the default set and
                    // records Code20 instead.
                    File.Delete(path);
                    using (var next = Start())
                    {
                        Assert.Equal(Ui.Res("DefaultSettingName"), List(next).Text);
                        Assert.Contains(Ui.Res("Code20"), Ui.Messages);
                    }
                });
            }
            finally { Restore(saved); }
        }

        // Start with setForm: the window comes back as large, and split, as at the last close.
        [Fact]
        public void StartWithSavedLayoutRestoresWindow()
        {
            var saved = Keep();
            try
            {
                Ui.Run(form =>
                {
                    // setForm turns on saving and restoring the window layout. saveMode 2 is set
                    // as in the formatMode 1 test before Close.
                    form.g_option.setForm = true;
                    form.g_option.saveMode = 2;
                    form.Size = new System.Drawing.Size(900, 700);
                    // A splitter distance unlike the one set at start, so the new window can only
                    // show 250 if it read it back.
                    Ui.Get<SplitContainer>(form, "splitContainer1").SplitterDistance = 250;
                    form.Close();
                    using (var next = Start())
                    {
                        Assert.Equal(new System.Drawing.Size(900, 700), next.Size);
                        Assert.Equal(250, Ui.Get<SplitContainer>(next, "splitContainer1").SplitterDistance);
                    }
                });
            }
            finally { Restore(saved); }
        }

        // Exit with saveMode 0: files saved, asks, and Yes saves the current rule set.
        [Fact]
        public void ExitSavesFilesAndAsksToSaveRuleSet()
        {
            var saved = Keep();
            string path = Path.Combine(Ui.NewFolder(), "exit.itm");
            try
            {
                Ui.Run(form =>
                {
                    SaveAs(form, path, "_");
                    Ui.Get<ComboBox>(form, "comboBoxMark").Text = "#";
                    form.g_option.saveMode = 0;
                    // The history and form files are deleted first, so the later checks that they
                    // exist show that Exit wrote them again.
                    File.Delete(Path.Combine(Application.StartupPath, Ui.Res("FileNameHistory")));
                    File.Delete(Path.Combine(Application.StartupPath, Ui.Res("FileNameForm")));
                    // Yes is given only to the Code43 question, which asks whether to save the
                    // current rule set.
                    Ui.Answer = (f, text) => text == Ui.Res("Code43") ? DialogResult.Yes : (DialogResult?)null;
                    Ui.Click(form, "toolStripButtonExit_Click");
                    Assert.True(form.IsDisposed);
                    Assert.Contains("<mark>#</mark>", File.ReadAllText(path));
                    Assert.Contains(Ui.Res("Code23"), Ui.Messages);
                    // The setting file list is expected to hold a line with the set name "exit", a
                    // comma and the full path.
                    Assert.Contains("exit," + path, File.ReadAllText(Path.Combine(Application.StartupPath, Ui.Res("FileNameSettingFile"))));
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, Ui.Res("FileNameHistory"))));
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, Ui.Res("FileNameForm"))));
                });
            }
            finally { Restore(saved); }
        }

        // Exit with saveMode 1 saves the current rule set without asking.
        [Fact]
        public void ExitWithAutoSaveSavesRuleSetWithoutAsking()
        {
            var saved = Keep();
            string path = Path.Combine(Ui.NewFolder(), "auto.itm");
            try
            {
                Ui.Run(form =>
                {
                    SaveAs(form, path, "_");
                    Ui.Get<ComboBox>(form, "comboBoxMark").Text = "#";
                    // saveMode 1 saves the changed mark at Exit without asking. The Code43 text
                    // must not appear among the messages, and no handler is installed to answer
                    // it.
                    form.g_option.saveMode = 1;
                    Ui.Click(form, "toolStripButtonExit_Click");
                    Assert.Contains("<mark>#</mark>", File.ReadAllText(path));
                    Assert.DoesNotContain(Ui.Res("Code43"), Ui.Messages);
                });
            }
            finally { Restore(saved); }
        }

        /// <summary>
        /// The toolbar combo box that lists the rule sets by name and shows the current one.
        /// </summary>
        private static ToolStripComboBox List(FormMain form)
        {
            return Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxSettingList");
        }

        // Sets the mark and saves the rules through Save As.
        private static void SaveAs(FormMain form, string path, string mark)
        {
            Ui.Get<ComboBox>(form, "comboBoxMark").Text = mark;
            // Only windows with null text are answered, with path picked. Ui.Answer is cleared
            // afterwards, so later prompts in the caller are not answered with this file.
            Ui.Answer = (f, text) => text == null ? Ui.PickFile(f, path) : (DialogResult?)null;
            Ui.Click(form, "toolStripButtonSettingSaveAs_Click");
            Ui.Answer = null;
        }

        // Starts the program again, as on a new run, from the files the last one left.
        private static FormMain Start()
        {
            // Messages are cleared first, so a message check after Start sees only what the new
            // run showed.
            Ui.Messages.Clear();
            var form = new FormMain();
            form.Show();
            return form;
        }

        /// <summary>
        /// Copies the option, item, setting file list, history and form files, with each path made
        /// from a resource name in the start folder. A file that does not exist yet is stored as
        /// null, so Restore knows to delete it.
        /// </summary>
        private static Dictionary<string, byte[]> Keep()
        {
            var saved = new Dictionary<string, byte[]>();
            foreach (string key in new[] { "FileNameOption", "FileNameItem", "FileNameSettingFile", "FileNameHistory", "FileNameForm" })
            {
                string file = Path.Combine(Application.StartupPath, Ui.Res(key));
                saved[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
            }
            return saved;
        }

        private static void Restore(Dictionary<string, byte[]> saved)
        {
            // Null entries were absent before Keep, so the file a test created is removed; the
            // others get their old bytes back.
            foreach (var pair in saved)
                if (pair.Value == null) File.Delete(pair.Key); else File.WriteAllBytes(pair.Key, pair.Value);
        }
    }
}
