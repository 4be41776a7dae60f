namespace GaldeRex.exceptions
{
    /// <summary>
    /// Thrown when TVDB has no such series or episode. A TVDBConnectionException, so that callers
    /// that leave the name blank on a failed connection do the same here.
    /// </summary>
    class TVDBContentDoesNotExist : TVDBConnectionException
    {
        public TVDBContentDoesNotExist(string message) : base(message)
        {
        }
    }
}
