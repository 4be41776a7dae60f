/*
 * Main window of a TV episode file renamer. It keeps each chosen video file in _fileList, which
 * lines up index for index with the entries of lbFileList. When a file is selected, its parsed
 * name, season and episode fill the editors, and TVDB is queried when the name is blank. Each edit
 * is written back into that file's FileName, and the composed result is shown in tbOldName.
 * Pressing Enter renames the file to that text and moves on to the next entry, so every handler
 * relies on the list box selection to find its file.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

using GaldeRex.classes;
using GaldeRex.exceptions;

namespace GaldeRex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Pixel gap that the Resize handler puts between controls stacked vertically.
        /// </summary>
        private const int guiMargin = 9;
        /// <summary>
        /// Set by GetFileList when the user cancels the file dialog; the constructor checks it to
        /// quit instead of building the window.
        /// </summary>
        public static bool Exiting
        {
            get { return _exiting; }
            set { _exiting = value; }
        }
        private static bool _exiting = false;
        /// <summary>
        /// Holds File objects in the same order as lbFileList.Items, so any add or remove must be
        /// done to both at the same index.
        /// </summary>
        private ArrayList _fileList;
        /// <summary>
        /// Created the first time Verify Episode is used and reused after that; it is rebuilt if it
        /// is still null or has been disposed.
        /// </summary>
        private frmWeb webform;

        /// <summary>
        /// If a file selection was cancelled before construction, the controls are never built and
        /// the application exits.
        /// </summary>
        public frmMain(ArrayList fileList)
        {
            if (!_exiting)
            {
                _fileList = fileList;
                InitializeComponent();
            }
            else
                Application.Exit();

        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Selecting the first entry here fires SelectedIndexChanged, which loads that file
            // into the editors.
            populateGUIList(_fileList);
            Log.WriteLine("frmMain.cs", "Main GUI Loaded");
        }
        
        #region Form Event handlers
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Subtracts two guiMargin widths; at the designer's 384-pixel client width this gives
            // the list's 366-pixel width.
            lbFileList.Width = DisplayRectangle.Width - 18;
            // The constant 36 is four guiMargin gaps; for example, a 300-pixel-high client area
            // with 20-pixel boxes and a 24-pixel menu gives 300 - (36 + 84) = 180.
            lbFileList.Height = DisplayRectangle.Height - (36 + tbOldName.Height + tbNewName.Height + msMenu.Height + nuEpisode.Height);

            tbOldName.Top = lbFileList.Bottom + guiMargin;
            tbOldName.Width = DisplayRectangle.Width - tbOldName.Left - guiMargin;
            // Offset of 3 lines the label text up with the text inside the box beside it.
            lblOldName.Top = tbOldName.Top + 3;

            tbNewName.Top = tbOldName.Bottom + guiMargin;
            tbNewName.Width = DisplayRectangle.Width - tbNewName.Left - guiMargin;
            lblNewName.Top = tbNewName.Top + 3;

            nuEpisode.Top = tbNewName.Top + tbNewName.Height + guiMargin;
            nuSeason.Top = tbNewName.Top + tbNewName.Height + guiMargin;
            lblEpisode.Top = tbNewName.Top + tbNewName.Height + guiMargin;
            lblSeason.Top = tbNewName.Top + tbNewName.Height + guiMargin;
            // Both numeric boxes share the width left after the fixed label and spacing; for
            // example, (384 - 166) / 2 = 109 pixels each.
            nuSeason.Width = (DisplayRectangle.Width - 166) / 2;
            nuEpisode.Width = (DisplayRectangle.Width - 166) / 2;

        }

        /// <summary>
        /// Loads the selected file into the editors. Each assignment fires that control's change
        /// handler, which writes the value back into the same FileName and recomposes tbOldName.
        /// </summary>
        private void lbFileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            File cur;
            string showName;
            EpisodeData ed;

            try
            {
                if (lbFileList.SelectedIndex != -1)
                {
                    cur = ((File)_fileList[lbFileList.SelectedIndex]);
                    
                    tbOldName.Text = cur.FileName.ToString();
                    tbNewName.Text = cur.FileName.Name;
                    // The value must lie within the control's Minimum to Maximum range, or
                    // NumericUpDown.Value throws ArgumentOutOfRangeException.
                    nuSeason.Value = cur.FileName.Season;
                    nuEpisode.Value = cur.FileName.Episode;

                    // TVDB is queried only when the file name gave no episode title and a series
                    // name was parsed.
                    if (tbNewName.Text == "")
                    {
                        showName = cur.FileName.SeriesName;
                        if (showName != "")
                        {
                            Log.WriteLine("EpisodeData.cs", "Attempting to establish connection to tvdb");
                            ed = new EpisodeData();
                            string episodeName = ed.FetchShowName(showName, (int)nuSeason.Value, (int)nuEpisode.Value);
                            tbNewName.Text = episodeName;
                            Log.WriteLine("EpisodeData.cs", "Connection to tvdb established");
                            Log.WriteLine("EpisodeData.cs", String.Format("Episode name found to be '{0}'", episodeName));
                            Log.WriteLine("EpisodeData.cs", String.Format("replacing filename with '{0}'", episodeName));
                        }
                    }
                    tbNewName.Focus();
                }
            }
            catch (TVDBConnectionException ex)
            {
                Log.WriteLine("EpisodeData.cs", "TVDB connection not established");
                Log.WriteLine("EpisodeData.cs", ex.Message);
                // Clearing the box also clears the FileName's episode name through
                // tbNewName_TextChanged.
                tbNewName.Text = "";
            }
        }

        /// <summary>
        /// Lets the user confirm the series name in a dialog, then opens that show in the web form.
        /// </summary>
        private void verifyEpisodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            if (lbFileList.SelectedIndex == -1)
                return;
            string showName = ((File)_fileList[lbFileList.SelectedIndex]).FileName.SeriesName;
            Log.WriteLine("frmMain.cs", "User Opens frmSelectSeasonName Form");
            frmSelectSeasonName form = new frmSelectSeasonName(showName);

            if (form.ShowDialog() == DialogResult.OK)
            {
                showName = form.SeasonName;
                try
                {
                    // A NullReferenceException here means the web form was never created, and an
                    // ObjectDisposedException means the user closed it; either way a new one is
                    // shown and loaded.
                    webform.FetchShow(showName);
                }
                catch (System.NullReferenceException)
                {
                    webform = new frmWeb();
                    webform.Show();
                    webform.FetchShow(showName);
                }
                catch (System.ObjectDisposedException)
                {
                    webform = new frmWeb();
                    webform.Show();
                    webform.FetchShow(showName);
                }
                
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Log.WriteLine("frmMain.cs", "User Selects exit from Menu strip");
            Application.Exit();
        }

        /// <summary>
        /// Replaces the whole list; cancelling the dialog yields an empty list and also sets the
        /// exiting flag.
        /// </summary>
        private void selectFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Log.WriteLine("frmMain.cs", "User Selects to repopulate GUI");
            populateGUIList(GetFileList());
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            File currentFile;
            ArrayList newFileList = new ArrayList();

            Log.WriteLine("frmMain.cs", "User loads settings form");
            frmSettings form = new frmSettings();

            if (form.ShowDialog() == DialogResult.OK)
            {
                Log.WriteLine("frmMain.cs", "Applying changes to settings");

                // Every FileName re-reads the settings; the same File objects are copied in order
                // into a new list, so indexes still match the list box.
                foreach (File f in _fileList)
                {
                    Log.WriteLine("FileName.cs", String.Format("Refreshing file '{0}'", f.OrigName));
                    f.FileName.RefreshSettings();
                    newFileList.Add(f);
                }

                _fileList = newFileList;
                    
                // Loads the selection again by hand, because the selection itself has not changed,
                // so nothing else refreshes the editors.
                if (lbFileList.SelectedIndex != -1)
                {
                    currentFile = ((File)_fileList[lbFileList.SelectedIndex]);
                    tbOldName.Text = currentFile.FileName.ToString();
                    tbNewName.Text = currentFile.FileName.Name;
                    nuSeason.Value = currentFile.FileName.Season;
                    nuEpisode.Value = currentFile.FileName.Episode;
                }
            }
        }

        /// <summary>
        /// tbOldName shows the full name composed from the edited parts, and this is the name the
        /// Enter key renames the file to.
        /// </summary>
        private void tbNewName_TextChanged(object sender, EventArgs e)
        {
            FileName f;
            if (_fileList.Count >= 1)
            {
                f = ((File)_fileList[lbFileList.SelectedIndex]).FileName;
                f.Name = tbNewName.Text;
                tbOldName.Text = f.ToString();
            }
        }

        private void nuSeason_ValueChanged(object sender, EventArgs e)
        {
            FileName f;
            if (_fileList.Count >= 1)
            {
                f = ((File)_fileList[lbFileList.SelectedIndex]).FileName;
                // The decimal Value is whole, since the control shows no decimal places, so its
                // text parses as an int; for example, 3 gives "3" and then 3.
                f.Season = int.Parse(nuSeason.Value.ToString());
                tbOldName.Text = f.ToString();
            }
        }

        private void nuEpisode_ValueChanged(object sender, EventArgs e)
        {
            FileName f;
            if (_fileList.Count >= 1)
            {
                f = ((File)_fileList[lbFileList.SelectedIndex]).FileName;
                f.Episode = int.Parse(nuEpisode.Value.ToString());
                tbOldName.Text = f.ToString();
            }
        }

        /// <summary>
        /// Enter (character 13) renames the selected file to the composed name in tbOldName after a
        /// confirmation.
        /// </summary>
        private void tbNewName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int startEp, startSea;
            File cur;
            Settings s;

            if (e.KeyChar == (char)13 && lbFileList.SelectedIndex != -1)
            {
                if (MessageBox.Show("Are you sure you want to rename this file?", "Rename this file?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Log.WriteLine("frmMain.cs", String.Format("User selects to rename file '{0}'", ((File)_fileList[lbFileList.SelectedIndex]).Path));
                    // ArgumentOutOfRangeException derives from ArgumentException, so its catch
                    // must come first to keep the end-of-list case out of the invalid-character
                    // handling.
                    try
                    {
                        // Read before the selection moves, because moving it loads the next file's
                        // values into these controls.
                        startEp = (int)nuEpisode.Value;
                        startSea = (int)nuSeason.Value;
                        
                        cur = ((File)_fileList[lbFileList.SelectedIndex]);
                        cur.Rename(tbOldName.Text);

                        Log.WriteLine("frmMain.cs", String.Format("File renamed to '{0}'", tbOldName.Text));
                        // Only the list box text changes; the File object at the same index stays
                        // in _fileList.
                        lbFileList.Items[lbFileList.SelectedIndex] = tbOldName.Text;

                        // Selecting the next entry loads that file; past the last entry the list
                        // box throws ArgumentOutOfRangeException.
                        lbFileList.SelectedIndex += 1;

                        s = new Settings();
                        // When the next file's episode number could not be parsed and auto
                        // increment is on, numbering continues from the renamed file; for example,
                        // after renaming S02E05 the next file becomes season 2, episode 6.
                        if (nuEpisode.Value == 0 && s.AutoIncrement)
                        {
                            nuEpisode.Value = ++startEp;
                            nuSeason.Value = startSea;
                        }
                        Log.WriteLine("frmMain.cs", String.Format("GUI reset"));
                        // Marks the Enter key as handled so the text box does not process it
                        // further.
                        e.Handled = true;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // The last file was renamed, so there is no next file to move on to.
                        e.Handled = true;
                    }
                    catch (ArgumentException ex)
                    {
                        // Shows one message for each invalid file name character found in the
                        // composed name.
                        char[] invalidChar = System.IO.Path.GetInvalidFileNameChars();
                        for (int i = 0; i < invalidChar.Length; i++)
                        {
                            char c = invalidChar[i]; 
                            if (tbOldName.Text.Contains(c.ToString()))
                            {
                                MessageBox.Show( String.Format("You can not use '{0}' in a file name\nApplies to file: '{1}'", c, tbOldName.Text));
                                Log.WriteLine("frmMain.cs", String.Format("Exception fired: '{0}' - user attempted to use '{1}' in file name '{2}' - message: {3}", "Argument Exception", c, tbOldName.Text, ex.Message));
                            }
                        }
                    }
                    catch (IOException)
                    {
                        cur = ((File)_fileList[lbFileList.SelectedIndex]);
                        MessageBox.Show(String.Format("Another application is using the file '{0}'. You need to close the application using this file before you can rename it", System.IO.Path.GetFileName(cur.Path)), "File in use");
                    }
                }
            }
        }

        /// <summary>
        /// Removes the entry from both lists, then selects the previous entry, or the new first
        /// entry when the first was removed.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = lbFileList.SelectedIndex;
            if (index < 0)
                return;

            _fileList.RemoveAt(index);
            lbFileList.Items.RemoveAt(index);
            if (index == 0)
            {
                try
                {
                    // With the list now empty, selecting index 0 throws, and the editors are then
                    // reset.
                    lbFileList.SelectedIndex = 0;
                }
                catch (ArgumentOutOfRangeException)
                {
                    lbFileList.SelectedIndex = -1;
                    // These resets fire the change handlers, which do nothing while _fileList is
                    // empty.
                    nuEpisode.Value = 0;
                    nuSeason.Value = 0;
                    tbOldName.Clear();
                    tbNewName.Clear();
                }
            }
            else
                lbFileList.SelectedIndex = index - 1;
            
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Log.WriteLine("frmMain.cs", "User Selects to add files");
            foreach (File f in GetFileList())
            {
                _fileList.Add(f);
                lbFileList.Items.Add(f.OrigName);
            }
            // Selects the first entry only if nothing was selected, so adding files does not move
            // the current selection.
            if (lbFileList.SelectedIndex == -1 && lbFileList.Items.Count > 0)
                lbFileList.SelectedIndex = 0;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Log.WriteLine("frmMain.cs", "User opens About");
            MessageBox.Show("Renames TV episode files to their season, episode and title.", Text);
        }

        private void viewLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmViewLog form = new frmViewLog();
            form.ShowDialog();
        }

        private void determineEpisodeNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lbFileList.SelectedIndex == -1)
                return;
            string showName = ((File)_fileList[lbFileList.SelectedIndex]).FileName.SeriesName;
            frmFetchShowName form = new frmFetchShowName(showName, (int)nuSeason.Value, (int)nuEpisode.Value);
            
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Setting the text fires tbNewName_TextChanged, so the fetched title goes into the
                // FileName and the composed name right away.
                tbNewName.Text = form.EpisodeName;
                tbNewName.SelectAll();
            }

        }
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Empties the log when the main window closes.
            Log.Clear();
        }
        #endregion

        #region Miscellaneous

        /// <summary>
        /// Opens an Open File Dialogue to select files to be Renamed
        /// </summary>
        /// <returns>ArrayList of Files to be renamed, empty if user cancels.</returns>
        public static ArrayList GetFileList()
        {
            ArrayList rtn = new ArrayList();

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            // Only .avi, .mp4 and .mov files are offered.
            ofd.Filter = "Video Files|*.avi;*.mp4;*.mov";
            DialogResult result = ofd.ShowDialog();
            Log.WriteLine("frmMain.cs", "Obtaining list from Open File Dialogue");
            if (result == DialogResult.OK)
            {
                Log.WriteLine("frmMain.cs", String.Format("User Seleted {0} files", ofd.FileNames.Length.ToString()));
                // The loop below reads rtn[i] together with FileNames[i], so the list returned
                // must keep the same order and length as the selected paths.
                rtn = File.GetFileList(ofd.FileNames);
                for (int i = 0; i < ofd.FileNames.Length; i++)
                {
                    string file = ofd.FileNames[i];
                    File f = (File)rtn[i];
                    
                    Log.WriteLine("frmMain.cs", String.Format("User Seleted file '{0}'", file));
                    if(f.FileName.SeriesName != "")
                        Log.WriteLine("FileName.cs", String.Format("Determining show name to be '{0}'", f.FileName.SeriesName));
                    else
                        Log.WriteLine("FileName.cs", String.Format("Series name could not be determined by the file name"));

                    // A season or episode of 0 means the number could not be parsed from the file
                    // name.
                    if(f.FileName.Season != 0)
                        Log.WriteLine("FileName.cs", String.Format("Determining season number to be '{0}'", f.FileName.Season.ToString()));
                    else
                        Log.WriteLine("FileName.cs", String.Format("Season number name could not be determined by the file name"));

                    if(f.FileName.Episode != 0)
                        Log.WriteLine("FileName.cs", String.Format("Determining episode number to be '{0}'", f.FileName.Episode.ToString()));
                    else 
                        Log.WriteLine("FileName.cs", String.Format("Episode number name could not be determined by the file name"));

                    if (f.FileName.Name != "")
                        Log.WriteLine("FileName.cs", String.Format("Determining episode name to be '{0}'", f.FileName.Name));
                    else
                        Log.WriteLine("FileName.cs", String.Format("Episode name could not be determined from the file name"));
                }
            }
            else
            {
                Log.WriteLine("frmMain.cs", "User Selected to exit from Open File Dialogue");
                // The flag is static, so the next frmMain constructed will call Application.Exit
                // instead of building its controls.
                _exiting = true;
            }
            return rtn;
        }

        /// <summary>
        /// Replaces both the backing list and the list box entries. Selecting index 0 loads the
        /// first file through SelectedIndexChanged, and focus then goes to the new-name box.
        /// </summary>
        private void populateGUIList(ArrayList fileList)
        {
            _fileList = fileList;
            
            Log.WriteLine("frmMain.cs", "Populating File List in GUI");
            lbFileList.Items.Clear();
            foreach(File f in _fileList)
                lbFileList.Items.Add(f.OrigName);
            if (lbFileList.Items.Count > 0)
                lbFileList.SelectedIndex = 0; 
            tbNewName.Select();
            
        }
        #endregion
    }
}
