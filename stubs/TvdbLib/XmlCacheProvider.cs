// Stand-in for TvdbLib's cache provider: it only names the folder that holds the TVDB data file.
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
