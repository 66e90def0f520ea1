namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// Shows online help.
    /// </summary>
    public interface IHelpManager
    {
        /// <summary>
        /// Shows the help for a topic.
        /// </summary>
        void DisplayHelp(string topic);
    }
}
