using TALSADEX.Common;

namespace TALSADEX.ServicesCommon.Managers
{
    /// <summary>
    /// The application's log.
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// Writes one line.
        /// </summary>
        void WriteLine(string message);

        /// <summary>
        /// Writes one line of the given type.
        /// </summary>
        void WriteLine(string message, LogMessageType type);
    }
}
