using TALSADEX.ServicesCommon.Managers;

namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// Holds the services manager that the application registers.
    /// </summary>
    public static class ServicesCommonManagerFacade
    {
        #region Data
        private static IServicesCommonManager m_ServicesManager;
        #endregion

        /// <summary>
        /// Registers the application's services manager, replacing any earlier one.
        /// </summary>
        public static void SetServicesManager(IServicesCommonManager servicesManager)
        {
            m_ServicesManager = servicesManager;
        }

        /// <summary>
        /// Gets the registered services manager as T; null when none is registered or it is no T.
        /// </summary>
        public static T GetServicesManager<T>() where T : class, IServicesCommonManager
        {
            return m_ServicesManager as T;
        }
    }
}
