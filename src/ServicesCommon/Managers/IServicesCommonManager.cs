namespace TALSADEX.ServicesCommon.Managers
{
    /// <summary>
    /// The services that every services manager offers.
    /// </summary>
    public interface IServicesCommonManager
    {
        /// <summary>
        /// Gets the application's log.
        /// </summary>
        ILog Log { get; }
    }
}
