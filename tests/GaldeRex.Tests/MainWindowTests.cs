/*
 * Drives the main window end to end through its controls and private fields. Each test opens the
 * form over video files created in the work folder and queues answers for the dialogs it will
 * raise, always before the action that raises them. It then acts through menu clicks, text edits
 * and Enter, and checks the list, the editor boxes, the files on disk and the log. FileName
 * parsing is also checked on its own against the proposed 'SSxEE - Title.ext' string.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GaldeRex.classes;
using Xunit;

namespace GaldeRex.Tests
{
    public class MainWindowTests : InWorkFolder
    {
        /// <summary>
        /// Reads the list box back as display strings in their shown order; the cast assumes every
        /// item is a string.
        /// </summary>
        private static string[] Listed(frmMain main)
        {
            return Get<ListBox>(main, "lbFileList").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void Start_ListsTheChosenFilesWithTheFirstSelected_AndCancelEnds()
        {
            // Two files with different code forms, both created in the folder before the picker is
            // answered with them.
            string first = Video("Lost.S02E05.Orientation.avi"), second = Video("The.Wire.1x02.mp4");
            Dialogs.Answer(Dialogs.Choose(first, second));
            // GetFileList runs the file picker answered above, and the constructor lists its
            // result in the chosen order.
            frmMain main = new frmMain(frmMain.GetFileList());
            main.Show();

            Assert.Equal(new[] { "Lost.S02E05.Orientation.avi", "The.Wire.1x02.mp4" }, Listed(main));
            Assert.Equal(0, Get<ListBox>(main, "lbFileList").SelectedIndex);

            // A second call with the picker cancelled returns an empty list and sets Exiting.
            Dialogs.Answer(Dialogs.Press("Cancel"));
            Assert.Empty(frmMain.GetFileList());
            Assert.True(frmMain.Exiting);
        }

        [Fact]
        public void Selecting_FillsTheEditor_AndEditsRebuildOldName()
        {
            frmMain main = Open("Lost.S02E05.Orientation.avi");

            // The old name is built from the parsed code and title: season 2 and episode 5 become
            // the two-digit '02x05', the title word follows, and the extension is kept.
            Assert.Equal("02x05 - Orientation.avi", Get<TextBox>(main, "tbOldName").Text);
            Assert.Equal("Orientation", Get<TextBox>(main, "tbNewName").Text);
            Assert.Equal(2, Get<NumericUpDown>(main, "nuSeason").Value);
            Assert.Equal(5, Get<NumericUpDown>(main, "nuEpisode").Value);

            // Each edit to title, season or episode rebuilds tbOldName at once: 'Adrift', 3 and 7
            // give '03x07 - Adrift.avi'.
            Get<TextBox>(main, "tbNewName").Text = "Adrift";
            Get<NumericUpDown>(main, "nuSeason").Value = 3;
            Get<NumericUpDown>(main, "nuEpisode").Value = 7;
            Assert.Equal("03x07 - Adrift.avi", Get<TextBox>(main, "tbOldName").Text);
        }

        /// <summary>
        /// Cases cover the 1x02 form and digit runs whose last two digits are the episode (102
        /// gives 01x02, 1002 gives 10x02). They also cover a bracketed code, a name with no code
        /// (00x00), a leading number that is not taken as the code, and a name already in the
        /// target form. Dots and underscores become spaces; brackets in the title are kept.
        /// </summary>
        [Theory]
        [InlineData("The.Wire.1x02.The.Detail.mp4", "01x02 - The Detail.mp4")]
        [InlineData("The.Wire.102.The.Detail.mp4", "01x02 - The Detail.mp4")]
        [InlineData("The.Wire.1002.The.Detail.mp4", "10x02 - The Detail.mp4")]
        [InlineData("The.Wire.[1x02].The.Detail.mp4", "01x02 - The Detail.mp4")]
        [InlineData("The_Detail.mp4", "00x00 - The Detail.mp4")]
        [InlineData("24.[1x02].Day.Two.avi", "01x02 - Day Two.avi")]
        [InlineData("1x02 - Pilot [HD].avi", "01x02 - Pilot [HD].avi")]
        public void FileName_ReadsEachFormOfCode(string name, string proposed)
        {
            Assert.Equal(proposed, new FileName(name).ToString());
        }

        [Fact]
        public void Enter_RenamesTheFileToOldName_AndMovesOn()
        {
            frmMain main = Open("Lost.S02E05.Orientation.avi", "The.Wire.1x02.The.Detail.mp4");
            // One dialog comes with the rename and is answered OK.
            Dialogs.Answer(Dialogs.Press("OK"));
            PressEnter(main);

            // The file on disk takes the old-name text, the list entry is replaced with it, and
            // the selection moves on to the next file.
            Assert.True(System.IO.File.Exists(Path.Combine(Folder, "02x05 - Orientation.avi")));
            Assert.False(System.IO.File.Exists(Path.Combine(Folder, "Lost.S02E05.Orientation.avi")));
            Assert.Equal("02x05 - Orientation.avi", Listed(main)[0]);
            Assert.Equal(1, Get<ListBox>(main, "lbFileList").SelectedIndex);
        }

        [Fact]
        public void Enter_WithAnInvalidOrTakenName_RenamesNothing()
        {
            frmMain main = Open("Lost.S02E05.Orientation.avi");
            // A slash cannot appear in a file name, so the attempt is logged and nothing is moved.
            Get<TextBox>(main, "tbNewName").Text = "AC/DC";
            Dialogs.Answer(Dialogs.Press("OK"), Dialogs.Press("OK"));
            PressEnter(main);
            Assert.Contains("user attempted to use '/' in file name", Log.Read());

            // Creating the target file first makes the proposed name taken, so this attempt is
            // refused too and the selection stays on the first file.
            Video("02x05 - Orientation.avi");
            Get<TextBox>(main, "tbNewName").Text = "Orientation";
            Dialogs.Answer(Dialogs.Press("OK"), Dialogs.Press("OK"));
            PressEnter(main);

            Assert.True(System.IO.File.Exists(Path.Combine(Folder, "Lost.S02E05.Orientation.avi")));
            Assert.Equal(0, Get<ListBox>(main, "lbFileList").SelectedIndex);
        }

        [Fact]
        public void RemoveAndSelectFiles_ReplaceTheList_AnEmptyListIgnoresTheMenus_AndClosingEmptiesTheLog()
        {
            frmMain main = Open("A.S01E01.avi", "B.S01E02.avi", "C.S01E03.avi");
            // Deleting the last entry moves the selection back to the new last one, index 1.
            Get<ListBox>(main, "lbFileList").SelectedIndex = 2;
            Click(main, "deleteToolStripMenuItem");
            Assert.Equal(new[] { "A.S01E01.avi", "B.S01E02.avi" }, Listed(main));
            Assert.Equal(1, Get<ListBox>(main, "lbFileList").SelectedIndex);

            // Select Files replaces the whole list instead of appending. A name with nothing after
            // the code leaves an empty title: '01x04 - .avi'.
            Dialogs.Answer(Dialogs.Choose(Video("D.S01E04.avi")));
            Click(main, "selectFilesToolStripMenuItem");
            Assert.Equal(new[] { "D.S01E04.avi" }, Listed(main));
            Assert.Equal("01x04 - .avi", Get<TextBox>(main, "tbOldName").Text);

            // With nothing left to select, the menu items and Enter do nothing.
            Click(main, "deleteToolStripMenuItem");
            // This second delete runs on an already empty list.
            Click(main, "deleteToolStripMenuItem");
            Click(main, "verifyEpisodeToolStripMenuItem");
            Click(main, "determineEpisodeNameToolStripMenuItem");
            // An answer is queued for Enter but may go unused on an empty list; Forget drops
            // whatever is left so it cannot reach a later dialog.
            Dialogs.Answer(Dialogs.Press("OK"));
            PressEnter(main);
            Dialogs.Forget();
            Assert.Empty(Listed(main));

            // Files added to the emptied list are selected from the first, ready for editing.
            Dialogs.Answer(Dialogs.Choose(Video("E.S01E05.avi")));
            Click(main, "addToolStripMenuItem");
            // The edit rebuilding the old name shows the first added file is selected and bound to
            // the editor.
            Get<TextBox>(main, "tbNewName").Text = "Five";
            Assert.Equal("01x05 - Five.avi", Get<TextBox>(main, "tbOldName").Text);

            // Closing the main window leaves the log empty.
            main.Close();
            Assert.Equal("", Log.Read());
        }

        [Fact]
        public void AddFiles_AppendsTheChosenFiles_KeepsRenamedNames_AndCancelKeepsTheList()
        {
            frmMain main = Open("A.S01E01.Pilot.avi");
            Dialogs.Answer(Dialogs.Press("OK"));
            // Renaming first shows that Add keeps the renamed display name of entries already
            // listed.
            PressEnter(main);
            Dialogs.Answer(Dialogs.Choose(Video("B.S01E02.avi")));
            Click(main, "addToolStripMenuItem");
            Assert.Equal(new[] { "01x01 - Pilot.avi", "B.S01E02.avi" }, Listed(main));
            // _fileList holds File objects. The new entry keeps the untouched name it was added
            // with in OrigName.
            Assert.Equal("B.S01E02.avi", ((File)Get<ArrayList>(main, "_fileList")[1]).OrigName);

            // A cancelled picker leaves the list as it was, with two entries.
            Dialogs.Answer(Dialogs.Press("Cancel"));
            Click(main, "addToolStripMenuItem");
            Assert.Equal(2, Get<ArrayList>(main, "_fileList").Count);
        }

        [Fact]
        public void ViewLog_ShowsSavesAndClearsTheLog()
        {
            // Seeds the log so the viewer has a known line to show.
            Log.WriteLine("frmMain.cs", "Main GUI Loaded");
            frmViewLog form = new frmViewLog();
            form.Show();
            Assert.Contains("Main GUI Loaded", Get<TextBox>(form, "tbViewLog").Text);

            string saved = Path.Combine(Folder, "saved.txt");
            Dialogs.Answer(Dialogs.Choose(saved));
            Click(form, "btnSaveLog");
            // Save writes exactly the current log contents to the chosen path.
            Assert.Equal(Log.Read(), System.IO.File.ReadAllText(saved));

            // Clearing asks first: Cancel keeps the text, and the later OK empties the log.
            Dialogs.Answer(Dialogs.Press("Cancel"));
            Click(form, "btnClearLog");
            Assert.Contains("Main GUI Loaded", Get<TextBox>(form, "tbViewLog").Text);

            Dialogs.Answer(Dialogs.Press("OK"));
            Click(form, "btnClearLog");
            Assert.Equal("", Log.Read());
        }
    }
}
