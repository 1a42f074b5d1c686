/*
 * Reads the Windows telephony country list from the local-machine registry into datCountryPhone
 * items and exposes the current region. The nested Country class supplies the names Number, Code
 * and Name as strings.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;
using System.Security.Principal;
using System.Globalization;

namespace DRADETO.Welvodor.Common
{
    public static class SystemHelper
    {
        public static List<datCountryPhone> GetCountryList()
        {
            List<datCountryPhone> list = new List<datCountryPhone>();
            datCountryPhone item;
            // If this key is missing, the method returns an empty list rather than an error. Each
            // subkey name becomes Number, and its CountryCode and Name values become Code and Name
            // as strings.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Telephony\Country List");
            if (key != null)
            {
                string[] names = key.GetSubKeyNames();
                if (names != null)
                {
                    RegistryKey child;
                    foreach (string name in names)
                    {
                        child = key.OpenSubKey(name);
                        if (child != null)
                        {
                            item = new datCountryPhone();
                            item.Number = name;
                            item.Code = child.GetValue("CountryCode").ToString();
                            item.Name = child.GetValue("Name").ToString();
                            list.Add(item);
                            // Each child key is closed once its values are read, and the parent
                            // key after the loop.
                            child.Close();
                        }
                    }
                }
                key.Close();
            }
            // The list is ordered by datCountryPhone's own comparison.
            list.Sort();
            return list;
        }

        /// <summary>
        /// Current WIndows set region information
        /// </summary>
        public static RegionInfo CurrentRegion
        {
            get { return RegionInfo.CurrentRegion; }
        }
        public static string CountryName
        {
            get
            {
                // English name of RegionInfo.CurrentRegion, e.g. 'United States'.
                return RegionInfo.CurrentRegion.EnglishName;
            }
        }
        /// <summary>
        /// Internal auxilliary class for text names if table fieldss
        /// </summary>
        public static class Country
        {
            public static string Number
            {
                get
                {
                    // These strings equal the names of the datCountryPhone members that
                    // GetCountryList fills.
                    return "Number";
                }
            }
            public static string Code
            {
                get
                {
                    return "Code";
                }
            }
            public static string Name
            {
                get
                {
                    return "Name";
                }
            }
        }


    }
}
