using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Generic object for work code information support (encode + decode)
    /// </summary>
    public static class ObjectNumber
    {
        #region Constants
        public const int APP_SYSTEM = 0;
        public const int MODULE_CORE = 100;
        //
        //Module type assignment numbers
        //
        public const int TYPE_INI = 0;
        public const int TYPE_TABLE = 1;
        public const int TYPE_OBJECT = 2;
        public const int TYPE_FORM = 3;
        public const int TYPE_REPORT = 4;
        public const int TYPE_JOB = 5;
        public const int TYPE_LINK = 9;
        #endregion
        #region Methods
        /// <summary>
        /// Function that create NET generic application, module, type, number to an valid application number (number of type used for tables and db)
        /// </summary>
        /// <param name="app">Generic application number (from 0 - 99)</param>
        /// <param name="module">Module number (from MODULE_CORE - 999)</param>
        /// <param name="type">Type number (from 0 - 9)</param>
        /// <param name="number">Unique number (from 0 - 999)</param>
        /// <returns>Full application number</returns>
        public static int Create(int app, int module, int type, int number)
        {
            if (app < 0 || app > 99)
                throw new ArgumentOutOfRangeException("app");
            if (module < MODULE_CORE || module > 999)
                throw new ArgumentOutOfRangeException("module");
            if (type < 0 || type > 9)
                throw new ArgumentOutOfRangeException("type");
            if (number < 0 || number > 999)
                throw new ArgumentOutOfRangeException("number");
            // For example, app 1, module 100, type 4 and number 25 give 11,004,025. The largest
            // result is 99,999,999, which fits in an int.
            return app * 10000000 + module * 10000 + type * 1000 + number;
        }
        /// <summary>
        /// Function to return object number from specified coded value
        /// </summary>
        /// <param name="value">Generic integer held to decode object number</param>
        /// <returns>Object number value</returns>
        public static int GetNumber(int value)
        {
            // This keeps the lowest three decimal digits, so 11,004,025 gives 25.
            int type = value / 1000;
            return value - (type * 1000);
        }
        /// <summary>
        /// Function to return object type from specified coded value
        /// </summary>
        /// <param name="value">Generic integer held to decode object type</param>
        /// <returns>Object type value</returns>
        public static int GetType(int value)
        {
            // This is the thousands digit, so 11,004,025 gives 4.
            int type = value / 1000;
            int mod = type / 10;
            return type - (mod * 10);
        }
        /// <summary>
        /// Function to return object module number from specified coded value
        /// </summary>
        /// <param name="value">Generic integer held to decode object module</param>
        /// <returns>Object module value</returns>
        public static int GetModule(int value)
        {
            // Digits four through six above the lowest, so 11,004,025 gives 100.
            int module = value / 10000;
            int mod = module / 1000;
            return module - (mod * 1000);
        }
        /// <summary>
        /// Function to return object application number from specified coded value
        /// </summary>
        /// <param name="value">Generic integer held to decode object application</param>
        /// <returns>Object application value</returns>
        public static int GetApplication(int value)
        {
            // Everything above the module digits, so 11,004,025 gives 1. A negative input gives
            // negative fields from every decoder.
            return value / 10000000;
        }
        #endregion
    }
}
