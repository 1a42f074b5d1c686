namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The application configuration: one section each for the database, the offline database,
    /// the client connection, the server, the paths, the general options and the printer. The type
    /// tells which parts the setup dialog edits; the parameters tell what this machine allows.
    /// </summary>
    public class dradetoConfiguration
    {
        private dradetoConfigurationType _type;
        private dradetoConfigurationParam _param;

        public dradetoConfiguration(dradetoConfigurationType type, dradetoConfigurationParam param)
        {
            _type = type;
            _param = param;
            Database = new rrConfigDatabase();
            OfflineDatabase = new rrConfigOfflineDatabase();
            Connection = new rrConfigConnection();
            Server = new rrConfigServer();
            Path = new rrConfigFilePath();
            General = new rrConfigGeneral();
            PrinterSettings = new rrConfigPrinterSettings();
        }

        public rrConfigDatabase Database { get; private set; }
        public rrConfigOfflineDatabase OfflineDatabase { get; private set; }
        public rrConfigConnection Connection { get; private set; }
        public rrConfigServer Server { get; private set; }
        public rrConfigFilePath Path { get; private set; }
        public rrConfigGeneral General { get; private set; }
        public rrConfigPrinterSettings PrinterSettings { get; private set; }

        /// <summary>
        /// The sections in the order they are stored.
        /// </summary>
        internal IConfigSection[] Sections
        {
            get { return new IConfigSection[] { Database, OfflineDatabase, Connection, Server, Path, General, PrinterSettings }; }
        }

        /// <summary>
        /// Whether a part of the given type is edited in this configuration.
        /// </summary>
        public bool Enabled(dradetoConfigurationType type)
        {
            return (_type & type) != 0;
        }

        /// <summary>
        /// Whether the given parameter is allowed.
        /// </summary>
        public bool Defined(dradetoConfigurationParam param)
        {
            return (_param & param) != 0;
        }
    }
}
