/*
 * Drives the main window and its option dialog the way a user would, checking that chosen options
 * take effect at once, are written to the option file, and are read back when the program starts
 * again. The tests share the helpers KeepingOptionFile, Options, OpenFolder and Item.
 * KeepingOptionFile wraps each test that saves options, so the option file on disk ends up as it
 * was before the test. Options opens the dialog from the toolbar and fills it through the
 * Ui.Answer hook. OpenFolder and Item let a test load a folder and find its rows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class OptionTests
    {
        /// <summary>
        /// Full path of the option file: the resource FileNameOption joined to the program's start
        /// folder. It is the same file the dialog saves to and that the next start reads.
        /// </summary>
        private static string OptionFile
        {
            get { return Path.Combine(Application.StartupPath, Ui.Res("FileNameOption")); }
        }

        /// <summary>
        /// Runs body and afterwards puts the option file back byte for byte. If there was no file
        /// before, it deletes the one the body may have written. The restore sits in finally, so a
        /// failed assertion still leaves the disk as it was.
        /// </summary>
        private static void KeepingOptionFile(Action body)
        {
            byte[] saved = File.Exists(OptionFile) ? File.ReadAllBytes(OptionFile) : null;
            try { body(); }
            finally
            {
                if (saved == null) File.Delete(OptionFile);
                else File.WriteAllBytes(OptionFile, saved);
            }
        }

        /// <summary>
        /// Installs a Ui.Answer handler and then clicks the toolbar's option button. When the
        /// dialog appears, the handler passes it to set, and then either clicks OK (returning OK)
        /// or returns Cancel without clicking. Any other window gets null back from this handler.
        /// The handler stays installed after the call, so a set callback may replace Ui.Answer to
        /// answer windows that the dialog itself opens.
        /// </summary>
        private static void Options(FormMain form, Action<DlgOption> set, bool ok = true)
        {
            Ui.Answer = (f, text) =>
            {
                if (!(f is DlgOption)) return null;
                set((DlgOption)f);
                if (!ok) return DialogResult.Cancel;
                Ui.Click(f, "buttonOK_Click");
                return DialogResult.OK;
            };
            Ui.Click(form, "toolStripButtonOption_Click");
        }

        /// <summary>
        /// Loads a folder into the file list by typing its path and sending a carriage-return key
        /// press to the combo box's KeyPress handler, as pressing Enter would.
        /// </summary>
        private static void OpenFolder(FormMain form, string dir)
        {
            Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text = dir;
            Ui.Call(form, "comboBoxOldFolder_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Linear search of the file list by item text. It returns the first match, or null when no
        /// row has that name, so tests can assert that an entry is absent.
        /// </summary>
        private static ListViewItem Item(FormMain form, string name)
        {
            foreach (ListViewItem item in Ui.Get<ListView>(form, "listViewFile").Items)
                if (item.Text == name) return item;
            return null;
        }

        [Fact] // OK: hidden files, taken-time kind, viewer size and columns are applied and saved.
        public void OkAppliesOptionsAndSavesThem()
        {
            string dir = Ui.NewFolder("a.txt", ".hidden.txt");
            // A 1000-byte file holding a colon-separated date string at a fixed offset, with the
            // rest zero. With the CR2 taken-time kind chosen, column 6 is expected to show that
            // date with slashes.
            var raw = new byte[1000];
            System.Text.Encoding.ASCII.GetBytes("2001:02:03 04:05:06").CopyTo(raw, 828);
            File.WriteAllBytes(Path.Combine(dir, "p.cr2"), raw);
            KeepingOptionFile(() => Ui.Run(form =>
            {
                OpenFolder(form, dir);
                // Before the option is set, the hidden file is not listed. After OK it appears
                // without reopening the folder, which shows the option is applied to the current
                // list at once.
                Assert.Null(Item(form, ".hidden.txt"));
                Options(form, dlg =>
                {
                    Ui.Get<CheckBox>(dlg, "checkBoxSetAttrH").Checked = true;
                    Ui.Get<RadioButton>(dlg, "radioButtonImageCR2").Checked = true;
                    Ui.Get<NumericUpDown>(dlg, "numericUpDownViewerWidth").Value = 500;
                    Ui.Get<NumericUpDown>(dlg, "numericUpDownViewerHeight").Value = 250;
                    // Unchecking the fourth column in the dialog's file column list is expected to
                    // hide that column by giving it width 0 in the main list.
                    Ui.Get<ListView>(dlg, "listViewColumnsFile").Items[3].Checked = false;
                });
                Assert.NotNull(Item(form, ".hidden.txt"));
                Assert.Equal("2001/02/03 04:05:06", Item(form, "p.cr2").SubItems[6].Text);
                Assert.True(Ui.Get<GroupBox>(form, "groupBoxTakeTime").Enabled);
                Assert.Equal(0, Ui.Get<ListView>(form, "listViewFile").Columns[3].Width);
                Assert.Equal(new Size(500, 250), new Size(form.g_option.viewerWidth, form.g_option.viewerHeight));
                string file = File.ReadAllText(OptionFile);
                Assert.Contains("<viewerWidth>500</viewerWidth>", file);
                // Choosing the CR2 radio button is saved as setTakeTime 2.
                Assert.Contains("<setTakeTime>2</setTakeTime>", file);
                Assert.Contains("<setAttrH>true</setAttrH>", file);
            }));
        }

        [Fact] // Taken-time kind changed: the change flag saved with the options comes back when they are loaded.
        public void NextStartLoadsTakenTimeChangeFlag()
        {
            KeepingOptionFile(() =>
            {
                Ui.Run(form =>
                {
                    // Picks the CR2 kind when setTakeTime is currently 1 and Jpeg otherwise, then
                    // expects the saved file to carry flgTakeTime true.
                    Options(form, dlg => Ui.Get<RadioButton>(dlg, form.g_option.setTakeTime == 1 ? "radioButtonImageCR2" : "radioButtonImageJpeg").Checked = true);
                    Assert.Contains("<flgTakeTime>true</flgTakeTime>", File.ReadAllText(OptionFile));
                });
                // A second Ui.Run is a new start of the program, so this reads the flag back from
                // the file the first run wrote.
                Ui.Run(form => Assert.True(form.g_option.flgTakeTime));
            });
        }

        [Fact] // Cancel: nothing changed in the dialog is kept or saved.
        public void CancelKeepsOptions()
        {
            KeepingOptionFile(() => Ui.Run(form =>
            {
                // The file text and width are captured before the dialog opens, so the checks
                // below compare against the exact state the Cancel must leave.
                string file = File.ReadAllText(OptionFile);
                int width = form.g_option.viewerWidth;
                // The new width always differs from the current one: 800 becomes 700 and any other
                // value becomes 800. This way a Cancel that wrongly kept the change would show.
                // ok: false makes the handler return Cancel instead of clicking OK.
                Options(form, dlg => Ui.Get<NumericUpDown>(dlg, "numericUpDownViewerWidth").Value = width == 800 ? 700 : 800, ok: false);
                Assert.Equal(width, form.g_option.viewerWidth);
                Assert.Equal(file, File.ReadAllText(OptionFile));
            }));
        }

        [Fact] // Start rule set and fixed folder: a rule set file and a source folder picked in the dialog are used at the next start.
        public void NextStartUsesChosenRuleSetAndSourceFolder()
        {
            string dir = Ui.NewFolder("a.txt"), ruleFile = Path.Combine(Ui.NewFolder(), "mine.xml");
            KeepingOptionFile(() =>
            {
                Ui.Run(form =>
                {
                    Ui.Get<ComboBox>(form, "comboBoxFileNameForth").Text = "photo";
                    // In this handler, a window with null text is answered by picking ruleFile in
                    // it, and any other window gets null. This lets Save As write the rules,
                    // including the "photo" text, to ruleFile.
                    Ui.Answer = (f, text) => text == null ? Ui.PickFile(f, ruleFile) : (DialogResult?)null;
                    Ui.Click(form, "toolStripButtonSettingSaveAs_Click");
                    Options(form, dlg =>
                    {
                        // Replaces the handler while the dialog is open, for the windows the
                        // dialog's buttons open. The dialog itself and any window with text get
                        // null. The folder browser, recognized by its title, gets dir and OK. Any
                        // other window picks ruleFile.
                        Ui.Answer = (f, text) =>
                        {
                            if (f is DlgOption || text != null) return null;
                            if (f.Text == "Browse For Folder")
                            {
                                Ui.Get<FolderBrowserDialog>(dlg, "folderBrowserDialog1").SelectedPath = dir;
                                return DialogResult.OK;
                            }
                            return Ui.PickFile(f, ruleFile);
                        };
                        Ui.Get<RadioButton>(dlg, "radioButtonUserSettingFormat").Checked = true;
                        Ui.Click(dlg, "buttonFormatFile_Click");
                        Ui.Get<CheckBox>(dlg, "checkBoxOldFolder").Checked = true;
                        Ui.Click(dlg, "buttonOldFolder_Click");
                        // Picking the rule set file fills the name box with the file name minus
                        // its extension, "mine" from "mine.xml".
                        Assert.Equal("mine", Ui.Get<TextBox>(dlg, "textBoxUserSettingName").Text);
                    });
                });
                // A fresh start must open the fixed folder, list its file, select the rule set
                // "mine" and load its "photo" text, all from the saved options.
                Ui.Run(form =>
                {
                    Assert.Equal(dir, Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text);
                    Assert.NotNull(Item(form, "a.txt"));
                    Assert.Equal("mine", Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxSettingList").Text);
                    Assert.Equal("photo", Ui.Get<ComboBox>(form, "comboBoxFileNameForth").Text);
                });
            });
        }

        [Fact] // List options: with the default rule set, "show folders" lists the folders at the next start.
        public void NextStartWithDefaultRuleSetListsFolders()
        {
            string dir = Ui.NewFolder("a.txt");
            // A subfolder is created so that the next start, with "show folders" on, has a folder
            // row to list beside a.txt.
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            KeepingOptionFile(() =>
            {
                Ui.Run(form => Options(form, dlg =>
                {
                    Ui.Get<RadioButton>(dlg, "radioButtonDefaultFormat").Checked = true;
                    Ui.Get<CheckBox>(dlg, "checkBoxSelectFolder").Checked = true;
                    Ui.Get<CheckBox>(dlg, "checkBoxOldFolder").Checked = true;
                    // The fixed folder is typed straight into the text box instead of being
                    // browsed for, and OK saves it with the other options.
                    Ui.Get<TextBox>(dlg, "textBoxOldFolder").Text = dir;
                }));
                Ui.Run(form =>
                {
                    Assert.True(Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemSelectFolder").Checked);
                    Assert.NotNull(Item(form, "sub"));
                    Assert.NotNull(Item(form, "a.txt"));
                });
            });
        }

        [Fact] // Column reset buttons: both column lists go back to the default columns and widths.
        public void ColumnResetButtonsRestoreDefaultColumns()
        {
            KeepingOptionFile(() => Ui.Run(form =>
            {
                Options(form, dlg =>
                {
                    var file = Ui.Get<ListView>(dlg, "listViewColumnsFile");
                    var edit = Ui.Get<ListView>(dlg, "listViewColumnsEdit");
                    file.Items[0].Checked = false;
                    // The first column is unchecked and the second checked, the opposite of the
                    // defaults the reset restores. The assertions after the dialog then show the
                    // reset undid both changes.
                    file.Items[1].Checked = true;
                    edit.Items[0].Checked = false;
                    Ui.Click(dlg, "buttonInitColumnsFile_Click");
                    Ui.Click(dlg, "buttonInitColumnsEdit_Click");
                });
                // After both resets and OK, the default widths are expected to be 180 for the
                // first column of each list and 0 for the hidden second file column.
                Assert.Equal(180, Ui.Get<ListView>(form, "listViewFile").Columns[0].Width);
                Assert.Equal(0, Ui.Get<ListView>(form, "listViewFile").Columns[1].Width);
                Assert.Equal(180, Ui.Get<ListView>(form, "listViewEdit").Columns[0].Width);
            }));
        }

        [Fact] // Option reset button: every option goes back to its default and is saved at once.
        public void ResetButtonRestoresDefaultOptionsAndSavesThem()
        {
            KeepingOptionFile(() => Ui.Run(form =>
            {
                Options(form, dlg =>
                {
                    Ui.Get<NumericUpDown>(dlg, "numericUpDownViewerWidth").Value = 700;
                    Ui.Get<CheckBox>(dlg, "checkBoxSetAttrH").Checked = true;
                    Ui.Get<RadioButton>(dlg, "radioButtonImageJpeg").Checked = true;
                    // The reset button writes the default options to the option file at once. The
                    // file already holds width 300 while the dialog is still open.
                    Ui.Click(dlg, "buttonDefault_Click");
                    Assert.Equal(300, Ui.Get<NumericUpDown>(dlg, "numericUpDownViewerWidth").Value);
                    Assert.False(Ui.Get<CheckBox>(dlg, "checkBoxSetAttrH").Checked);
                    Assert.True(Ui.Get<RadioButton>(dlg, "radioButtonImageNot").Checked);
                    Assert.Contains("<viewerWidth>300</viewerWidth>", File.ReadAllText(OptionFile));
                }, ok: false);
                Assert.Contains(Ui.Res("Code10"), Ui.Messages);
                Assert.Equal(300, form.g_option.viewerWidth);
                Assert.False(form.g_option.setAttrH);
            }));
        }

        [Fact] // Other reset buttons: rule values, input history, rule set list and window layout are reset.
        public void ValueHistorySettingListAndLayoutResetButtons()
        {
            // Not wrapped in KeepingOptionFile, since every change here is dismissed with Cancel.
            Ui.Run(form =>
            {
                var forth = Ui.Get<ComboBox>(form, "comboBoxFileNameForth");
                var sets = Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxSettingList");
                forth.Text = "photo";
                forth.Items.Add("old");
                sets.Items.Add("mine");
                form.Size = new Size(600, 500);
                Options(form, dlg =>
                {
                    // Answers Yes only to the confirmation whose text is the Code35 resource, as
                    // the clear-list button asks, and returns null for everything else.
                    Ui.Answer = (f, text) => text == Ui.Res("Code35") ? DialogResult.Yes : (DialogResult?)null;
                    Ui.Click(dlg, "buttonInitValue_Click");
                    Ui.Click(dlg, "buttonClearHistory_Click");
                    Ui.Click(dlg, "buttonClearSettingList_Click");
                    Ui.Click(dlg, "buttonInitForm_Click");
                }, ok: false);
                // The rule value, input history and rule set list resets act on the main form
                // directly. The dialog was cancelled, and the text box, the history and the list
                // are still empty or back to only the default set.
                Assert.Equal("", forth.Text);
                Assert.Empty(forth.Items);
                Assert.Equal(Ui.Res("DefaultSettingName"), Assert.Single(sets.Items.Cast<object>()));
                // The layout reset brings the window back to 770 by 750 from the 600 by 500 set
                // above.
                Assert.Equal(new Size(770, 750), form.Size);
                Assert.Contains(Ui.Res("Code13"), Ui.Messages);
                Assert.Contains(Ui.Res("Code14"), Ui.Messages);
                Assert.Contains(Ui.Res("Code36"), Ui.Messages);
            });
        }
    }
}
