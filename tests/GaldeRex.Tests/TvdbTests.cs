/*
 * Checks episode-name lookup against series data that WriteTvdb writes to a local tvdb folder. It
 * covers the automatic lookup when a selected file has no title, and the Determine Episode Name
 * dialog with its results list and status messages. EpisodeData's search and fetch calls are
 * tested directly, and deleting that folder makes lookups report that TVDB cannot be reached.
 */
using System.Windows.Forms;
using GaldeRex.classes;
using GaldeRex.exceptions;
using Xunit;

namespace GaldeRex.Tests
{
    public class TvdbTests : InWorkFolder
    {
        [Fact]
        public void Selecting_AFileWithoutTitle_LooksItUp()
        {
            // With series data present, a name that ends after its code gets its title filled in
            // by lookup.
            WriteTvdb(Lost);
            frmMain main = Open("Lost.S02E06.avi");
            Assert.Equal("02x06 - Abandoned.avi", Get<TextBox>(main, "tbOldName").Text);
        }

        [Fact]
        public void Selecting_WithoutTvdbOrAnUnknownSeries_LeavesNewNameEmpty()
        {
            // No data written: the failed lookup is logged and the title stays empty, without an
            // error reaching the test.
            frmMain main = Open("Lost.S02E06.avi");
            Assert.Equal("", Get<TextBox>(main, "tbNewName").Text);
            Assert.Contains("TVDB connection not established", Log.Read());

            WriteTvdb(Lost);
            // Data exists but has no matching series, so the title again stays empty.
            main = Open("Unknown.S01E01.avi");
            Assert.Equal("", Get<TextBox>(main, "tbNewName").Text);
        }

        [Fact]
        public void DetermineEpisodeName_PutsTheChosenSeriesEpisodeIntoNewName()
        {
            WriteTvdb(Lost + LostGirl);
            frmMain main = Open("Lost.S02E03.Wrong.avi");
            string[] found = null;
            // The first two results are captured before confirming so their order can be checked
            // after the dialog closes.
            Dialogs.Answer(form =>
            {
                found = new[] { Get<ListBox>(form, "lbResults").Items[0].ToString(), Get<ListBox>(form, "lbResults").Items[1].ToString() };
                Click(form, "btnOk");
            });
            Click(main, "determineEpisodeNameToolStripMenuItem");

            Assert.Equal(new[] { "Lost", "Lost Girl" }, found);
            // OK uses the selected first series with the file's season and episode, replacing the
            // title parsed from the name.
            Assert.Equal("Orientation", Get<TextBox>(main, "tbNewName").Text);
        }

        [Fact]
        public void DetermineEpisodeName_StaysOpenAndSaysWhyWhenNothingIsFound()
        {
            WriteTvdb(LostGirl);
            frmMain main = Open("Lost.S02E03.Wrong.avi");
            string[] said = new string[3];
            Dialogs.Answer(form =>
            {
                // OK with no matching series cannot resolve a name, and the dialog stays open.
                Click(form, "btnOk");
                said[0] = Get<Label>(form, "lblStatus").Text;
                Get<TextBox>(form, "tbSeriesName").Text = "Nothing";
                Click(form, "btnSearch");
                said[1] = Get<Label>(form, "lblStatus").Text;
                // Removing the data folder mid-dialog makes the next search report that the source
                // cannot be reached.
                System.IO.Directory.Delete("tvdb", true);
                Click(form, "btnSearch");
                said[2] = Get<Label>(form, "lblStatus").Text;
                Assert.True(form.Visible);
                Click(form, "btnCancel");
            });
            Click(main, "determineEpisodeNameToolStripMenuItem");

            Assert.Equal(new[] { "TVDB could not resolve the epsiode name based on provided data", "No series found", "TVDB can not be reached" }, said);
            // Cancel keeps the title parsed from the file name.
            Assert.Equal("Wrong", Get<TextBox>(main, "tbNewName").Text);
        }

        [Fact]
        public void FetchShowName_UsesTheFirstSearchHit()
        {
            WriteTvdb(LostGirl + Lost);
            // When two series match the search, the one written first is used.
            Assert.Equal("It's a Fae World", new EpisodeData().FetchShowName("Lost", 1, 1));
        }

        [Fact]
        public void FetchShowName_ReadsTheNthEpisodeOfTheSeason_AndNoneOutsideIt()
        {
            WriteTvdb(Lost);
            // Episode 2 of season 1 is read, while episode 3 is absent from the data and throws
            // TVDBContentDoesNotExist.
            Assert.Equal("Pilot (2)", new EpisodeData().FetchShowName("Lost", 1, 2));
            Assert.Throws<TVDBContentDoesNotExist>(() => new EpisodeData().FetchShowName("Lost", 1, 3));
        }

        [Fact]
        public void SearchSeriesName_KeepsAtMostTenResults()
        {
            string series = "";
            // Twelve matching series are written, but the search returns only ten.
            for (int id = 1; id <= 12; id++)
                series += string.Format("<series id='{0}' name='Show {0}'/>", id);
            WriteTvdb(series);

            Assert.Equal(10, new EpisodeData().SearchSeriesName("Show").Count);
        }
    }
}
