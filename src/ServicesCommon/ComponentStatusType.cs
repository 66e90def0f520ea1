namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// The kind of a component's status.
    /// </summary>
    public enum ComponentStatusType
    {
        /// <summary>Working, with logs.</summary>
        Ok_HasLogs,

        /// <summary>Unknown, with no error.</summary>
        UnknownNoError,

        /// <summary>Needs attention.</summary>
        Warning,

        /// <summary>Failing.</summary>
        Alert
    }
}
