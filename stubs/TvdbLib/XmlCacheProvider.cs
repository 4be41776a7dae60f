// Stand-in for TvdbLib and TheTVDB: the cache provider only names the folder that holds the TVDB data file.
namespace TvdbLib.Cache
{
    public class XmlCacheProvider
    {
        public XmlCacheProvider(string path)
        {
            Folder = path;
        }

        internal string Folder { get; }
    }
}
