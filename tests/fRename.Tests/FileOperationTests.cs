/*
 * Runs FormMain's file commands (copy, move, delete, in-place rename, EXIF and image viewing)
 * against temporary folders and checks the results on disk and in the file list. Each test first
 * builds its folder, then inside Ui.Run opens it through Open, which lists sub-folders as rows and
 * selects rows by name. Before a Copy or Move click, PickFolder sets a Ui.Answer callback that
 * makes the dialog's SelectedPath the destination. Rename calls the F2 key handler and then the
 * label-edit handler, the same order as pressing F2 and typing a new label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class FileOperationTests
    {
        /// <summary>
        /// Checking toolStripMenuItemSelectFolder puts folders into the list as rows, so "sub" can
        /// be selected. The '\r' key press loads the folder typed into comboBoxOldFolder. Every row
        /// not named in select is deselected, so an empty select leaves nothing selected; the
        /// refusal test depends on that.
        /// </summary>
        private static ListView Open(FormMain form, string dir, params string[] select)
        {
            Ui.Get<ToolStripMenuItem>(form, "toolStripMenuItemSelectFolder").Checked = true;
            Ui.Get<ComboBox>(form, "comboBoxOldFolder").Text = dir;
            Ui.Call(form, "comboBoxOldFolder_KeyPress", null, new KeyPressEventArgs('\r'));
            var list = Ui.Get<ListView>(form, "listViewFile");
            foreach (ListViewItem item in list.Items) item.Selected = Array.IndexOf(select, item.Text) >= 0;
            return list;
        }

        private static void PickFolder(FormMain form, string path)
        {
            // The callback returns null for any call that carries text. For a call without text it
            // sets folderBrowserDialog1.SelectedPath to path and returns OK.
            Ui.Answer = (f, text) =>
            {
                if (text != null) return null;
                Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = path;
                return DialogResult.OK;
            };
        }

        private static string[] Names(string dir)
        {
            // Gives bare names of the files and folders directly in dir, sorted with the default
            // string comparer, so assertions don't depend on the order the file system returns
            // entries.
            return Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        private static void Rename(FormMain form, ListView list, string name)
        {
            // The index is read before the handlers run, because the label-edit event identifies
            // the row only by this index.
            int index = list.SelectedItems[0].Index;
            Ui.Call(form, "listViewFile_KeyDown", null, new KeyEventArgs(Keys.F2));
            Ui.Call(form, "listViewFile_AfterLabelEdit", null, new LabelEditEventArgs(index, name));
        }

        [Fact] // Copy: the selected file and folder are copied to the chosen folder.
        public void CopyPutsSelectedFileAndFolderIntoChosenFolder()
        {
            // The sub-folder holds in.txt, so dest/sub/in.txt exists only if the folder's contents
            // are copied along with it.
            string dir = Ui.NewFolder("a.txt", "b.txt"), dest = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "sub", "in.txt"), "in");
            Ui.Run(form =>
            {
                Open(form, dir, "a.txt", "sub");
                PickFolder(form, dest);
                Ui.Click(form, "toolStripButtonFileCopy_Click");
                Assert.Equal(Ui.Res("DlgTitleCopy"), Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").Description);
                Assert.True(File.Exists(Path.Combine(dest, "a.txt")));
                Assert.True(File.Exists(Path.Combine(dest, "sub", "in.txt")));
                // b.txt was not selected, so it must not be copied. a.txt still being in dir is
                // what tells a copy apart from a move.
                Assert.False(File.Exists(Path.Combine(dest, "b.txt")));
                Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
            });
        }

        [Fact] // Move: the picker asks with the move title; the selected items leave the list and the folder.
        public void MoveAsksWithMoveTitleAndMovesSelectedItems()
        {
            string dir = Ui.NewFolder("a.txt", "b.txt"), dest = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Ui.Run(form =>
            {
                var list = Open(form, dir, "a.txt", "sub");
                PickFolder(form, dest);
                Ui.Click(form, "toolStripButtonFileMove_Click");
                Assert.Equal(Ui.Res("DlgTitleMove"), Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").Description);
                Assert.True(File.Exists(Path.Combine(dest, "a.txt")));
                Assert.True(Directory.Exists(Path.Combine(dest, "sub")));
                // Only the unselected b.txt stays on disk, and the list shrinks to its single row.
                Assert.Equal(new[] { "b.txt" }, Names(dir));
                Assert.Single(list.Items);
            });
        }

        [Fact] // Delete: the selected file and folder are removed and the list is reloaded.
        public void DeleteRemovesSelectedFileAndFolder()
        {
            string dir = Ui.NewFolder("a.txt", "b.txt");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Ui.Run(form =>
            {
                var list = Open(form, dir, "a.txt", "sub");
                Ui.Click(form, "toolStripButtonFileDelete_Click");
                Assert.Equal(new[] { "b.txt" }, Names(dir));
                Assert.Single(list.Items);
            });
        }

        [Fact] // Copy, Move and Delete without a selection, and Copy into the same folder, are refused.
        public void FileOperationsWithoutSelectionOrIntoSameFolderAreRefused()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                // Nothing is selected, so each of the four commands, Rename included, must produce
                // the Code08 message. The count of 4 means every one of them did.
                Open(form, dir);
                Ui.Click(form, "toolStripButtonFileCopy_Click");
                Ui.Click(form, "toolStripButtonFileMove_Click");
                Ui.Click(form, "toolStripButtonFileDelete_Click");
                Ui.Click(form, "toolStripButtonFileRename_Click");
                Assert.Equal(4, Ui.Messages.FindAll(m => m == Ui.Res("Code08")).Count);
                Open(form, dir, "a.txt");
                // The destination is the source folder itself, which must produce Code46 and leave
                // a.txt as the only entry.
                PickFolder(form, dir);
                Ui.Click(form, "toolStripButtonFileCopy_Click");
                Assert.Contains(Ui.Res("Code46"), Ui.Messages);
                Assert.Equal(new[] { "a.txt" }, Names(dir));
            });
        }

        [Fact] // Rename in place: F2 then a new label renames the file on disk.
        public void F2RenamesFileInPlace()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                Rename(form, Open(form, dir, "a.txt"), "c.txt");
                Assert.Equal(new[] { "c.txt" }, Names(dir));
            });
        }

        [Fact] // Rename in place: a folder whose name changes only in case is renamed.
        public void CaseOnlyFolderRenameRenamesFolder()
        {
            string dir = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Ui.Run(form =>
            {
                // Where names compare case-insensitively, "SUB" and "sub" name the same folder.
                // The check reads the names back from disk to confirm the new case was actually
                // applied.
                Rename(form, Open(form, dir, "sub"), "SUB");
                Assert.Equal(new[] { "SUB" }, Names(dir));
            });
        }

        [Fact] // Rename in place: a name already in the list is refused and nothing on disk changes.
        public void RenameToListedNameIsRefused()
        {
            string dir = Ui.NewFolder("a.txt", "b.txt");
            Ui.Run(form =>
            {
                Rename(form, Open(form, dir, "a.txt"), "b.txt");
                Assert.Contains(Ui.Res("Code12"), Ui.Messages);
                Assert.Equal(new[] { "a.txt", "b.txt" }, Names(dir));
                // b.txt must still hold its own expected text, so the refused rename did not
                // overwrite it with a.txt.
                Assert.Equal("b.txt", File.ReadAllText(Path.Combine(dir, "b.txt")));
            });
        }

        [Fact] // Show EXIF: a file that is no image gets the warning.
        public void ExifOfNonImageWarns()
        {
            string dir = Ui.NewFolder("a.txt");
            Ui.Run(form =>
            {
                Open(form, dir, "a.txt");
                Ui.Click(form, "ToolStripMenuItemGetExif_Click");
                Assert.Contains(Ui.Res("Code47"), Ui.Messages);
            });
        }

        [Fact] // View an image: a double-click shows it in the viewer at the size the options give.
        public void DoubleClickShowsImageInViewer()
        {
            string dir = Ui.NewFolder();
            // A 7x5 PNG has a size unlike any viewer window, so the last check can tell the loaded
            // image's size apart from the viewer's size.
            using (var bmp = new Bitmap(7, 5)) bmp.Save(Path.Combine(dir, "p.png"), System.Drawing.Imaging.ImageFormat.Png);
            Ui.Run(form =>
            {
                Open(form, dir, "p.png");
                Ui.Call(form, "listViewFile_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                DlgViewer viewer = DlgViewer.Instance;
                // The viewer is closed in finally, so a failed assertion does not leave it open.
                try
                {
                    Assert.True(viewer.Visible);
                    Assert.Equal(new Size(form.g_option.viewerWidth, form.g_option.viewerHeight), viewer.Size);
                    Assert.Equal(new Size(7, 5), Ui.Get<PictureBox>(viewer, "pictureBoxView").Image.Size);
                }
                finally { viewer.Close(); }
            });
        }
    }
}
