/*
 * Deletes the program's setting files from its startup folder so that starting it counts as a
 * first start, then shows the main form through Ui.Run and checks that the form is visible, that
 * two files are recreated and that two notices were shown.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesSettingFilesWithNotices()
        {
            // File.Delete does not throw when a file is already absent, so this also works on a
            // clean folder.
            foreach (string name in new[] { Ui.Res("FileNameOption"), Ui.Res("FileNameItem"), Ui.Res("FileNameSettingFile"), Ui.Res("FileNameHistory"), Ui.Res("FileNameForm") })
                File.Delete(Path.Combine(Application.StartupPath, name));

            Ui.Run(form =>
            {
                Assert.True(form.Visible);
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, Ui.Res("FileNameOption"))));
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, Ui.Res("FileNameItem"))));
                Assert.Contains(Ui.Res("Code19"), Ui.Messages);
                Assert.Contains(Ui.Res("Code16"), Ui.Messages);
            });
        }
    }
}
