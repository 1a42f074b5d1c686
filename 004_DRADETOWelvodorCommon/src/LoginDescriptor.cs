using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Defines server login descriptor
    /// </summary>
    [Serializable]
    public class LoginDescriptor
    {
        #region Fields
        private int _number;
        private string _name;
        private int _privileges;
        #endregion
        #region Constructor
        /// <summary>
        /// Privileges is kept as the raw integer exactly as the caller passed it.
        /// </summary>
        public LoginDescriptor(int number, string name, int privileges)
        {
            _number = number;
            _name = name;
            _privileges = privileges;
        }
        #endregion
        #region Methods

        #endregion
        #region Properties
        /// <summary>
        /// Defines current login number
        /// </summary>
        public int Number
        {
            get { return _number; }
        }
        /// <summary>
        /// Defines current login name
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
        /// <summary>
        /// Defines current login privileges
        /// </summary>
        public int Privileges
        {
            get { return _privileges; }
        }
        #endregion
    }
}
