using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Defines module licenses descriptior used for validating licenses for modules / database records
    /// </summary>
    [Serializable]
    public class LicenseDescriptor
    {
        #region Fields
        private int _number;
        private bool _valid;
        private DateTime? _expireDate;
        private byte _version;
        private byte _extdata;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor (for authorized users access)
        /// </summary>
        /// <param name="number">Text number of specified license</param>
        /// <param name="valid">If specified license is valid (not expired)</param>
        /// <param name="expireDate">If not null defines expire date for the licence</param>
        public LicenseDescriptor(int number, bool valid, DateTime? expireDate, byte version, byte extdata)
        {
            _number = number;
            _valid = valid;
            _version = version;
            _extdata = extdata;
            // An expiry date in year 3000 or later is dropped and left as null, so it reads as
            // having no expiry date at all.
            if (expireDate.HasValue)
            {
                // Any date below year 3000 is kept as given, with no check against the current
                // date; Valid is taken from the caller as it stands.
                if (expireDate.Value.Year < 3000)
                    _expireDate = expireDate;
            }
        }
        #endregion
        #region Methods

        #endregion
        #region Properties
        /// <summary>
        /// Text number of module licence
        /// </summary>
        public int Number
        {
            get { return _number; }
        }
        /// <summary>
        /// If specified license is valid (not expired)
        /// </summary>
        public bool Valid
        {
            get { return _valid; }
        }
        /// <summary>
        /// If not null defines expire date for the licence
        /// </summary>
        public DateTime? ExpireDate
        {
            get { return _expireDate; }
        }
        /// <summary>
        /// Version identifier
        /// </summary>
        public byte Version
        {
            get { return _version; }
        }
        /// <summary>
        /// Additional information for module
        /// </summary>
        public byte ExtData
        {
            get { return _extdata; }
        }

        #endregion
    }
}
