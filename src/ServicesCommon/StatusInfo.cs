namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// What a status shows.
    /// </summary>
    public class StatusInfo
    {
        /// <summary>
        /// Gets or sets the status's title.
        /// </summary>
        public string Title { get; set; }
    }
}
