// Stand-in for TvdbLib and TheTVDB: answers from series.xml in the cache folder instead of the web
// service. A missing file counts as TheTVDB being unreachable.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TvdbLib.Cache;
using TvdbLib.Data;
using TvdbLib.Exceptions;

namespace TvdbLib
{
    public class TvdbHandler
    {
        private readonly string _dataFile;

        /// <summary>
        /// The apiKey is ignored in this stub, unlike TvdbLib, which uses it for its requests to
        /// TheTVDB.
        /// </summary>
        public TvdbHandler(XmlCacheProvider cache, string apiKey)
        {
            _dataFile = Path.Combine(cache.Folder, "series.xml");
        }

        /// <summary>
        /// The series whose names contain the text, ignoring case, in file order.
        /// </summary>
        public List<TvdbSearchResult> SearchSeries(string name)
        {
            List<TvdbSearchResult> results = new List<TvdbSearchResult>();
            foreach (XmlElement series in Load())
            {
                if (series.GetAttribute("name").IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                    results.Add(new TvdbSearchResult(int.Parse(series.GetAttribute("id")), series.GetAttribute("name")));
            }
            return results;
        }

        /// <summary>
        /// The language and the three load flags are ignored in this stub, unlike TvdbLib, where
        /// they choose what is fetched.
        /// </summary>
        public TvdbSeries GetSeries(int seriesId, TvdbLanguage language, bool loadEpisodes, bool loadActors, bool loadBanners)
        {
            foreach (XmlElement series in Load())
            {
                if (series.GetAttribute("id") == seriesId.ToString())
                    return new TvdbSeries(series);
            }
            throw new TvdbContentNotFoundException(String.Format("No series with the id {0}", seriesId));
        }

        public TvdbEpisode GetEpisode(int seriesId, int seasonNumber, int episodeNumber, TvdbEpisode.EpisodeOrdering order, TvdbLanguage language)
        {
            foreach (TvdbEpisode episode in GetSeries(seriesId, language, true, false, false).GetEpisodes(seasonNumber))
            {
                if (episode.EpisodeNumber == episodeNumber)
                    return episode;
            }
            throw new TvdbContentNotFoundException(String.Format("No episode {0}x{1} in the series {2}", seasonNumber, episodeNumber, seriesId));
        }

        private XmlNodeList Load()
        {
            if (!File.Exists(_dataFile))
                throw new TvdbNotAvailableException(String.Format("No TVDB data at '{0}'", _dataFile));
            XmlDocument document = new XmlDocument();
            document.Load(_dataFile);
            return document.SelectNodes("/tvdb/series");
        }
    }
}
