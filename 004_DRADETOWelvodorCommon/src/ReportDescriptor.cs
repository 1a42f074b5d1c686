using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Defines module report descriptor used for reporting purposes of module data
    /// </summary>
    [Serializable]
    public class ReportDescriptor
    {
        #region Fields
        private int _number;
        private string _name;
        private string _filename;
        private string _template;
        private Version _version;
        private string _app;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="number">Text number of specified report</param>
        /// <param name="name">Text title of specified report</param>
        public ReportDescriptor(int number, string name, string filename, string template, Version version)
        {
            _number = number;
            _name = name;
            _filename = filename;
            _template = template;
            _version = version;
        }
        public ReportDescriptor(int number, string name, string filename, string template, Version version, string app)
            : this(number, name, filename, template, version)
        {
            _app = app;
        }

        #endregion
        #region Methods

        #endregion
        #region Properties
        /// <summary>
        /// Text number of module report
        /// </summary>
        public int Number
        {
            get { return _number; }
        }
        /// <summary>
        /// Text title of report
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
        /// <summary>
        /// Text title of fast report file name
        /// </summary>
        public string FileName
        {
            get { return _filename; }
        }
        /// <summary>
        /// Text name of report format template
        /// </summary>
        public string Template
        {
            get { return _template; }
        }
        /// <summary>
        /// Report version (to check if report must be re-downloaded from the server)
        /// </summary>
        public Version Version
        {
            get { return _version; }
        }
        /// <summary>
        /// Reserved: application name of a local report
        /// </summary>
        public string Application
        {
            get { return _app; }
        }
        #endregion
    }
}
