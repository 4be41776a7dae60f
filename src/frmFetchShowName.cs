/*
 * Looks up an episode's name on TVDB through EpisodeData in two steps. First, the series name in
 * tbSeriesName is searched when the form loads and on each Search click, which fills lbResults
 * with series names and _seriesIds with their ids at the same indexes. Then OK fetches the name
 * for the selected series, using the season and episode given to the constructor. Failures are
 * shown in lblStatus and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GaldeRex.classes;
using GaldeRex.exceptions;
using TvdbLib.Exceptions;

namespace GaldeRex
{
    public partial class frmFetchShowName : Form
    {
        private int _season;
        private int _episode;
        private string _episodeName;
        /// <summary>
        /// The TVDB ids of the series in lbResults, in the same order.
        /// </summary>
        private List<int> _seriesIds = new List<int>();

        /// <summary>
        /// The episode name found, read after the dialog closes with OK.
        /// </summary>
        public string EpisodeName
        {
            get { return _episodeName; }
        }

        public frmFetchShowName(string seriesName, int season, int episode)
        {
            InitializeComponent();
            tbSeriesName.Text = seriesName;
            _season = season;
            _episode = episode;
        }

        private void frmFetchShowName_Load(object sender, EventArgs e)
        {
            search();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// Closes with OK only once the episode name is found; otherwise the label says why and the
        /// form stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lbResults.SelectedIndex == -1)
                return;

            try
            {
                // A TVDBContentDoesNotExist is also a TVDBConnectionException, so a missing series
                // or episode lands in the catch below. _episodeName then keeps its earlier value
                // and the dialog stays open.
                _episodeName = new EpisodeData().FetchShowName(_seriesIds[lbResults.SelectedIndex], _season, _episode);
                Log.WriteLine("frmFetchShowName.cs", String.Format("Episode name found to be '{0}'", _episodeName));
                DialogResult = DialogResult.OK;
            }
            catch (TVDBConnectionException ex)
            {
                Log.WriteLine("frmFetchShowName.cs", ex.Message);
                lblStatus.Text = ex.Message;
            }
        }

        private void search()
        {
            // Both lists are cleared and filled in step so that SelectedIndex, used in
            // btnOk_Click, still picks the matching id from _seriesIds.
            lbResults.Items.Clear();
            _seriesIds.Clear();
            try
            {
                foreach (KeyValuePair<int, string> series in new EpisodeData().SearchSeriesName(tbSeriesName.Text))
                {
                    _seriesIds.Add(series.Key);
                    lbResults.Items.Add(series.Value);
                }

                if (lbResults.Items.Count > 0)
                {
                    // Selecting the first result lets OK work without a click, since btnOk_Click
                    // does nothing while SelectedIndex is -1.
                    lbResults.SelectedIndex = 0;
                    lblStatus.Text = "";
                }
                else
                    lblStatus.Text = "No series found";
            }
            catch (TvdbNotAvailableException)
            {
                Log.WriteLine("frmFetchShowName.cs", "TVDB connection not established");
                lblStatus.Text = "TVDB can not be reached";
            }
        }
    }
}
