// Stand-in for the licensing engine rr.softlock14.KeyClass (vendor library, not in the tree), written from its callers
// (013 Key.cs, 024 WebServiceCaller.cs / DotNetKey.cs). It fingerprints the database and the store that the callers
// hand over (DatabaseKey, StoreKey), and it refuses every licence: Validate never passes, and Decrypt cannot open data
// sealed with the vendor's algorithm, so it returns no text.
using System;
using System.Security.Cryptography;
using System.Text;

namespace rr.softlock14
{
    public class KeyClass
    {
        private string licenceKey;
        private string softwareKey;
        private string databaseKey;
        private string storeKey;

        public string LicenceKey
        {
            set { licenceKey = value; }
        }

        public string SoftwareKey
        {
            set { softwareKey = value; }
        }

        /// <summary>Fingerprint of the database given to InitDataKey; null before a successful call.</summary>
        public string DatabaseKey
        {
            get { return databaseKey; }
        }

        /// <summary>Fingerprint of the store given to InitStoreKey; null before a successful call.</summary>
        public string StoreKey
        {
            get { return storeKey; }
        }

        /// <summary>
        /// Takes the database name and the creation dates of its key table and constraints; a database without a name
        /// or without the key table (first date 0) is refused.
        /// </summary>
        public bool InitDataKey(string name, double data1, double data2, double data3)
        {
            if (name == null || name.Trim().Length == 0 || data1 == 0)
                return false;
            databaseKey = Fingerprint(name.Trim(), data1.ToString("R"), data2.ToString("R"), data3.ToString("R"));
            return true;
        }

        /// <summary>Takes the store's name and address; a store without a name is refused.</summary>
        public bool InitStoreKey(string name, string address1, string address2, string city, string state, string zip, string country)
        {
            if (name == null || name.Trim().Length == 0)
                return false;
            storeKey = Fingerprint(name.Trim(), address1, address2, city, state, zip, country);
            return true;
        }

        /// <summary>The licence server's answer is always a refusal: no key validates, and the outputs are left as given.</summary>
        public bool Validate(ref DateTime expireDate, ref byte version, ref byte options)
        {
            return false;
        }

        /// <summary>The vendor's algorithm is not here, so sealed data cannot be opened: no text comes back.</summary>
        public string Decrypt(string data, string appKey, bool version1)
        {
            return string.Empty;
        }

        private static string Fingerprint(params string[] parts)
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(string.Join("\n", parts).ToUpperInvariant()));
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
