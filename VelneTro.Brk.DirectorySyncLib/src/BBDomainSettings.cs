namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// A class that represents the configuration settings for a BlackBerry Domain
    /// </summary>
    public class BBDomainSettings
    {
        /// <summary>
        /// Creates a new instance of the BBDomainSettings class
        /// </summary>
        public BBDomainSettings()
        {
        }

        /// <summary>
        /// Creates a new instance of the BBDomainSettings class that is preset with the user's supplied values.
        /// </summary>
        /// <param name="name">The name of the BlackBerry Domain</param>
        /// <param name="hostName">The name of the computer that is hosting the BlackBerry Domain</param>
        /// <param name="port">The port number that the BlackBerry Domain is listening on</param>
        public BBDomainSettings(string name, string hostName, int port)
        {
            Name = name;
            HostName = hostName;
            Port = port;
        }

        /// <summary>
        /// Gets the name of the BlackBerry domain
        /// </summary>
        public string Name
        {
            // The private setter makes instances read-only after construction; the parameterless
            // constructor leaves Name and HostName null and Port 0.
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of the host machine
        /// </summary>
        public string HostName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the port the domain is listening on
        /// </summary>
        public int Port
        {
            get;
            private set;
        }
    }
}
