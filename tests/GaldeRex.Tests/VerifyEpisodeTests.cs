/*
 * Drives the main form's verify-episode command by pre-answering its name dialog, then checks that
 * the offered series name becomes a search in one reused web window, which is recreated once
 * closed.
 */
using System.Windows.Forms;
using GaldeRex.classes;
using Xunit;

namespace GaldeRex.Tests
{
    public class VerifyEpisodeTests : InWorkFolder
    {
        private static string _offered;

        private static void Verify(frmMain main, string name)
        {
            // The answer is registered before the menu click that shows the dialog; it records the
            // offered name, optionally replaces it, then confirms.
            Dialogs.Answer(form =>
            {
                _offered = Get<TextBox>(form, "tbSeasonName").Text;
                if (name != null)
                    Get<TextBox>(form, "tbSeasonName").Text = name;
                Click(form, "btnOk");
            });
            Click(main, "verifyEpisodeToolStripMenuItem");
        }

        [Fact]
        public void VerifyEpisode_ShowsTheSeriesInOneWebWindow()
        {
            frmMain main = Open("Lost.S02E05.Orientation.avi", "Orientation.avi");
            Verify(main, null);
            frmWeb web = Get<frmWeb>(main, "webform");
            Assert.Equal("Lost", _offered);
            Assert.True(web.Visible);
            Assert.Contains("at 'https://thetvdb.com/search?query=Lost'", Log.Read());

            // A second verify reuses the open window, and the space in "Lost Girl" reaches the
            // query as %20.
            Verify(main, "Lost Girl");
            Assert.Same(web, Get<frmWeb>(main, "webform"));
            Assert.Equal("Lost Girl", web.Text);
            Assert.Contains("query=Lost%20Girl'", Log.Read());

            web.Close();
            // The second file has no series prefix, yet "Lost Girl" is offered, so the last
            // entered name carries over.
            Get<ListBox>(main, "lbFileList").SelectedIndex = 1;
            Verify(main, null);
            Assert.Equal("Lost Girl", _offered);
            Assert.NotSame(web, Get<frmWeb>(main, "webform"));
            Assert.True(Get<frmWeb>(main, "webform").Visible);
        }
    }
}
