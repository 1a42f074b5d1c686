/*
 * Keeps whether the context is HQ and the database version, and maps that version to the schema
 * number that other code compares against.
 */
using System;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace LanteVex.BO
{
    /// <summary>
    /// Holds context descriptor data.
    /// </summary>
    [NumberAttribute(951000000)]
    public class DescriptorRms : ContextDataExtension
    {
        public const int KEY = 951000000;

        private bool _hq;
        private Version _ver;

        internal DescriptorRms(bool hq, string ver)
        {
            _hq = hq;
            // Null or empty text falls back to 1.0; any other text must parse as a Version, or the
            // constructor throws.
            if (string.IsNullOrEmpty(ver))
            {
                _ver = new Version(1, 0);
            }
            else
            {
                _ver = new Version(ver);
            }
        }

        public bool HQ
        {
            get
            {
                return _hq;
            }
        }

        /// <summary>
        /// Only two values come out: "2.9" gives 0, "3.0" or "12.1" gives 3, and the 1.0 fallback
        /// gives 0.
        /// </summary>
        public int Number
        {
            get
            {
                // Not good but currently there is no 
                //  other method
                if (_ver.Major < 3)
                    return 0;
                else
                    return 3;
            }
        }

        public Version Version
        {
            get
            {
                return _ver;
            }
        }
    }
}
