// Stand-in for TvdbLib and TheTVDB: the data classes that GaldeRex calls, filled from the TVDB data file.
using System.Collections.Generic;
using System.Xml;

namespace TvdbLib.Data
{
    public class TvdbSearchResult
    {
        internal TvdbSearchResult(int id, string seriesName)
        {
            Id = id;
            SeriesName = seriesName;
        }

        public int Id { get; }
        public string SeriesName { get; }
    }

    public class TvdbSeries
    {
        private readonly XmlElement _series;

        internal TvdbSeries(XmlElement series)
        {
            _series = series;
        }

        /// <summary>
        /// The season's episodes ordered by episode number.
        /// </summary>
        public List<TvdbEpisode> GetEpisodes(int season)
        {
            List<TvdbEpisode> episodes = new List<TvdbEpisode>();
            foreach (XmlElement episode in _series.SelectNodes(string.Format("episode[@season='{0}']", season)))
                episodes.Add(new TvdbEpisode(int.Parse(episode.GetAttribute("number")), episode.GetAttribute("name")));
            episodes.Sort((a, b) => a.EpisodeNumber.CompareTo(b.EpisodeNumber));
            return episodes;
        }
    }

    public class TvdbEpisode
    {
        public enum EpisodeOrdering { DefaultOrder }

        internal TvdbEpisode(int episodeNumber, string episodeName)
        {
            EpisodeNumber = episodeNumber;
            EpisodeName = episodeName;
        }

        /// <summary>
        /// EpisodeNumber is internal in this stub, unlike TvdbLib, where TvdbEpisode exposes it
        /// publicly.
        /// </summary>
        internal int EpisodeNumber { get; }
        public string EpisodeName { get; }
    }

    public class TvdbLanguage
    {
        public static readonly TvdbLanguage DefaultLanguage = new TvdbLanguage();
    }
}
