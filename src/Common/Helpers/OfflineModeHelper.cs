namespace TALSADEX.Common.Helpers
{
    /// <summary>
    /// Tells whether the application works offline, and for which group.
    /// </summary>
    public static class OfflineModeHelper
    {
        #region Data
        private static bool m_IsOffline;
        private static string m_GroupName;
        #endregion

        /// <summary>
        /// Called by the application when it starts or stops working offline.
        /// </summary>
        /// <param name="offline">True while the application works offline.</param>
        /// <param name="groupName">The group it works offline for; null or empty for none.</param>
        public static void SetOfflineMode(bool offline, string groupName)
        {
            m_IsOffline = offline;
            m_GroupName = groupName;
        }

        /// <summary>
        /// Gets whether the application works offline.
        /// </summary>
        public static bool IsOfflineMode()
        {
            return m_IsOffline;
        }

        /// <summary>
        /// Gets the group the application works offline for.
        /// </summary>
        public static string GetOfflineGroupName()
        {
            return m_GroupName;
        }
    }
}
