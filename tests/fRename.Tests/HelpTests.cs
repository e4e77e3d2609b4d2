using System.IO;
using System.Windows.Forms;
using Xunit;

namespace fRename.Tests
{
    public class HelpTests
    {
        [Fact] // Version: the menu shows the About box with name and version, and OK closes it.
        public void VersionMenuShowsAboutBoxThatOkCloses()
        {
            Ui.Run(form =>
            {
                DlgAboutBox shown = null;
                Ui.Answer = (f, text) =>
                {
                    shown = f as DlgAboutBox;
                    Ui.Get<Button>(f, "buttonOK").PerformClick();
                    return DialogResult.None;
                };
                Ui.Click(form, "toolStripMenuItemVersion_Click");
                Assert.NotNull(shown);
                Assert.Equal(DialogResult.OK, shown.DialogResult);
                Assert.False(shown.Visible);
                Assert.Equal("fRename", Ui.Get<Label>(shown, "labelProductName").Text);
                Assert.Contains(typeof(FormMain).Assembly.GetName().Version.ToString(), Ui.Get<Label>(shown, "labelVersion").Text);
            });
        }

        [Fact] // Help: the help page stands next to the program and the help button runs without error.
        public void HelpPageStandsNextToProgram()
        {
            string page = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(FormMain).Assembly.CodeBase).LocalPath), Ui.Res("FileNameHelp"));
            Assert.Contains("<title>fRename", File.ReadAllText(page));
            Ui.Run(form => Ui.Click(form, "toolStripButtonHelp_Click"));
        }
    }
}
