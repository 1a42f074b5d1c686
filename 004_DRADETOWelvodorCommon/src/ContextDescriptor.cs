using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Defines server context descriptor
    /// </summary>
    [Serializable]
    public class ContextDescriptor
    {
        #region Fields
        private int _number;
        private string _title;
        private string _key;
        private ContextTypeEnum _type;
        #endregion
        #region Constructor
        /// <summary>
        /// No argument is checked, so title and key may be null.
        /// </summary>
        public ContextDescriptor(int number, string title, ContextTypeEnum type, string key)
        {
            _number = number;
            _title = title;
            _type = type;
            _key = key;
        }
        #endregion
        #region Methods

        #endregion
        #region Properties
        /// <summary>
        /// Text number of context
        /// </summary>
        public int Number
        {
            get { return _number; }
        }
        /// <summary>
        /// Text title of context
        /// </summary>
        public string Title
        {
            get { return _title; }
        }
        /// <summary>
        /// Context key used for security purposes
        /// </summary>
        public string Key
        {
            get { return _key; }
        }
        /// <summary>
        /// Defines context type
        /// </summary>
        public ContextTypeEnum Type
        {
            get { return _type; }
        }
        #endregion
    }
}
