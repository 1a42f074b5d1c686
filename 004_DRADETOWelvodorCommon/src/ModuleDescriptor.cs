using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Defines module descriptor used for validating application modules
    /// </summary>
    [Serializable]
    public class ModuleDescriptor
    {
        #region Fields
        private int _number;
        private int _key;
        private string _title;
        private Version _version;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="number">Text number of specified module</param>
        /// <param name="title">Text title of specified module</param>
        /// <param name="version">Version of specified module</param>
        public ModuleDescriptor(int number, string title, Version version)
        {
            _number = number;
            _key = number;
            _title = title;
            _version = version;
        }
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="number">Text number of specified module</param>
        /// <param name="title">Text title of specified module</param>
        /// <param name="version">Version of specified module</param>
        /// <param name="key">Key number of specified module</param>
        public ModuleDescriptor(int number, string title, Version version, int key)
        {
            _number = number;
            _key = key;
            _title = title;
            _version = version;
        }

        #endregion
        #region Methods

        #endregion
        #region Properties
        /// <summary>
        /// Text number of module
        /// </summary>
        public int Number
        {
            get { return _number; }
        }
        /// <summary>
        /// Key number of module
        /// </summary>
        public int Key
        {
            get { return _key; }
        }
        /// <summary>
        /// Text title of module
        /// </summary>
        public string Title
        {
            get { return _title; }
        }
        /// <summary>
        /// Version of specified module
        /// </summary>
        public Version Version
        {
            get { return _version; }
        }

        #endregion
    }
}
