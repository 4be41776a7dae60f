/*
 * Wraps a TvdbHandler to look up episode names and search series on TheTVDB, turning the library's
 * not-found and unavailable exceptions into the program's own exception types. The constructor
 * builds the one handler, backed by an XML cache in a local folder, and every lookup goes through
 * it, so construction must succeed first. Episode names can be found either by series ID or by
 * searching a series name and taking its first hit.
 */
using System;
using System.Collections.Generic;
using TvdbLib;
using TvdbLib.Cache;
using TvdbLib.Exceptions;
using GaldeRex.exceptions;
using TvdbLib.Data;

namespace GaldeRex.classes
{
    class EpisodeData
    {
        private const string APIKEY = "YOUR_TVDB_API_KEY";
        private const string PATH = "tvdb";
        /// <summary>
        /// Caps how many search hits SearchSeriesName copies into its dictionary.
        /// </summary>
        private const int MAX_RESULTS = 10;
        private TvdbHandler handler;

        public EpisodeData()
        {
            try
            {
                // The cache folder must exist before the cache provider uses it; CreateDirectory
                // does nothing if it is already there.
                System.IO.Directory.CreateDirectory(PATH);
                handler = new TvdbHandler(new XmlCacheProvider(PATH), APIKEY);                
            }
            catch (TvdbNotAvailableException e)
            {
                // Only the unavailable case is translated; any other exception from setup passes
                // through unchanged.
                throw new TVDBConnectionException("TVDB can not be reached. Either the user has no conenction to the internet ot TVDB is down: " + e.Message);
            }
        }

        /// <summary>
        /// Tries to fetch the show name for a given ID, season and episode number
        /// </summary>
        /// <param name="seriesId">The TheTVDB ID of the requested the show</param>
        /// <param name="seasonNumber">The season number of the requested episode</param>
        /// <param name="episodeNumber">The episode number of the requested episode</param>
        /// <returns>The string of the episode name</returns>
        /// <exception cref="GaldeRex.exceptions.TVDBContentDoesNotExist">Thrown if TvDB could not fetch the show name based on provided data</exception>
        /// <exception cref="GaldeRex.exceptions.TVDBConnectionException">Thrown if a connection to TvDB could not be established</exception>
        public string FetchShowName(int seriesId, int seasonNumber, int episodeNumber)
        {
            try
            {
                // A zero in either number makes the lookup use season 1, episode 1; for example,
                // (3, 0) becomes (1, 1), so the season is replaced too.
                if (seasonNumber == 0 || episodeNumber == 0)
                    seasonNumber = episodeNumber = 1;

                TvdbEpisode episode = handler.GetEpisode(seriesId, seasonNumber, episodeNumber, TvdbEpisode.EpisodeOrdering.DefaultOrder, TvdbLanguage.DefaultLanguage);
                return episode.EpisodeName;
            }
            catch (TvdbContentNotFoundException)
            {
                throw new GaldeRex.exceptions.TVDBContentDoesNotExist("TVDB could not resolve the epsiode name based on provided data");
            }
            catch (TvdbNotAvailableException)
            {
                throw new GaldeRex.exceptions.TVDBConnectionException("TVDB could not be accessed");
            }
        }

        /// <summary>
        /// Resolves the name through a search rather than an ID: the first search result is taken
        /// as the series, its record is loaded with episodes, and the episode is picked by its
        /// position in that season's list.
        /// </summary>
        public string FetchShowName(string seriesName, int seasonNumber, int episodeNumber)
        {
            try
            {
                List<TvdbSearchResult> result = handler.SearchSeries(seriesName);
                if (result == null || result.Count == 0)
                    throw new GaldeRex.exceptions.TVDBContentDoesNotExist("TVDB could not resolve the epsiode name based on provided data");
                int seriesId = result[0].Id;
                TvdbSeries series = handler.GetSeries(seriesId, TvdbLanguage.DefaultLanguage, true, false, false);
                List<TvdbEpisode> episodes = series.GetEpisodes(seasonNumber);

                // An episode number of zero or less selects the first list entry; otherwise
                // episode 5 maps to index 4. An index past the end raises the not-found exception
                // instead of an out-of-range error.
                int index = 0;
                if (episodeNumber > 0)
                    index = episodeNumber - 1;

                if (episodes == null || index >= episodes.Count)
                    throw new GaldeRex.exceptions.TVDBContentDoesNotExist("TVDB could not resolve the epsiode name based on provided data");

                return episodes[index].EpisodeName;
            }
            catch (TvdbContentNotFoundException)
            {
                throw new GaldeRex.exceptions.TVDBContentDoesNotExist("TVDB could not resolve the epsiode name based on provided data");
            }
            catch (TvdbNotAvailableException)
            {
                throw new GaldeRex.exceptions.TVDBConnectionException("TVDB could not be accessed");
            }
        }

        /// <summary>
        /// Returns up to MAX_RESULTS matches keyed by series ID, in search order; TVDB exceptions
        /// here are not translated.
        /// </summary>
        public Dictionary<int, string> SearchSeriesName(string searchString)
        {
            Dictionary<int, string> dictResults = new Dictionary<int, string>();

            List<TvdbSearchResult> result = handler.SearchSeries(searchString);
            int n = MAX_RESULTS;
            foreach (TvdbSearchResult entry in result)
            {   
                // Add throws if the same series ID appears twice among the results.
                dictResults.Add(entry.Id, entry.SeriesName);
                // Decrementing before the test stops the loop right after the tenth entry is
                // added.
                if (--n == 0)
                {
                    break;
                }
            }
            return dictResults;
        }
    }
}
