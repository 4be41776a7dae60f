// Stand-in for TvdbLib and TheTVDB: the exceptions that GaldeRex catches.
using System;

namespace TvdbLib.Exceptions
{
    /// <summary>
    /// TheTVDB can not be reached; here, the data file is missing.
    /// </summary>
    public class TvdbNotAvailableException : Exception
    {
        public TvdbNotAvailableException(string message) : base(message) { }
    }

    public class TvdbContentNotFoundException : Exception
    {
        public TvdbContentNotFoundException(string message) : base(message) { }
    }
}
