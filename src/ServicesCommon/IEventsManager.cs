using System;

namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// Raises the application's status events.
    /// </summary>
    public interface IEventsManager
    {
        /// <summary>
        /// Raised when the overall status changes.
        /// </summary>
        event EventHandler CurrentStatusChanged;

        /// <summary>
        /// Gets the application's overall status.
        /// </summary>
        IComponentStatus OverallStatusItem { get; }
    }
}
