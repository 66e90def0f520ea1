namespace TALSADEX.Common
{
    /// <summary>
    /// The kind of a log line.
    /// </summary>
    public enum LogMessageType
    {
        /// <summary>A line meant for the console.</summary>
        Console,

        /// <summary>An informational line.</summary>
        Info
    }
}
