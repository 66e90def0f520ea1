namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// The server that the application is connected to.
    /// </summary>
    public class ServerInfo
    {
        /// <summary>
        /// Gets or sets the server's address.
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// Gets or sets the connection's status text.
        /// </summary>
        public string ConnectionStatus { get; set; }
    }
}
