using TALSADEX.ServicesCommon.Managers;

namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// The client application's services, as the layout controls use them.
    /// </summary>
    public interface IServicesManager : IServicesCommonManager
    {
        /// <summary>
        /// Gets the manager that raises the application's status events.
        /// </summary>
        IEventsManager EventsManager { get; }

        /// <summary>
        /// Gets the manager that shows online help.
        /// </summary>
        IHelpManager HelpManager { get; }

        /// <summary>
        /// Gets the registry of the application's views.
        /// </summary>
        UIViewRegistry UIViewRegistry { get; }

        /// <summary>
        /// Gets whether the component with the given id is installed.
        /// </summary>
        bool IsComponentInstalled(string id);
    }
}
