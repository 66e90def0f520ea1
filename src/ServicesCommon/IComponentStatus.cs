namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// The status of a component.
    /// </summary>
    public interface IComponentStatus
    {
        /// <summary>
        /// Gets the kind of the status.
        /// </summary>
        ComponentStatusType Type { get; }

        /// <summary>
        /// Gets what the status shows.
        /// </summary>
        StatusInfo Status { get; }
    }
}
