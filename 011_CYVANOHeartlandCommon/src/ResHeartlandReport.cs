/*
 * Maps report numbers to ReportDescriptor objects whose template text is loaded from resources
 * embedded in this assembly. Get(int) picks the file name and display name for one of three known
 * numbers. The private overload wraps them with the template text, a version and the "Heartland"
 * string. GetTemplate reads the embedded file and joins its lines.
 */
using System;
using System.IO;
using System.Reflection;

using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Report.
    /// </summary>
    public static class ResHeartlandReport
    {
        public static class Number
        {
            public const int BatchCloseRpt = 1040120011;
            public const int OfflineTransactionRpt = 1040120021;
            public const int TipCollectionList = 1040120031;
        }

        #region Descriptor
        /// <summary>
        /// Describe.
        /// </summary>
        /// <returns>The describe.</returns>
        /// <param name="ID">I.</param>
        public static ReportDescriptor Get(int ID)
        {
            // Any number not listed in Number returns null; each of the three known numbers gets
            // version 1.0.
            switch (ID)
            {
                case Number.BatchCloseRpt:
                    return Get(ID, "BatchClose.rst", "Batch Close", new Version(1, 0));
                case Number.OfflineTransactionRpt:
                    return Get(ID, "OfflineTransaction.rst", "Offline Transaction", new Version(1, 0));
                case Number.TipCollectionList:
                    return Get(ID, "TipCollectionList.rst", "Tip Collection", new Version(1, 0));
            }
            return null;
        }

        private static ReportDescriptor Get(int ID, string file, string name, Version version)
        {
            return new ReportDescriptor(ID, name, file, GetTemplate(file), version, "Heartland");
        }

        private static string GetTemplate(string name)
        {
            Assembly ass = Assembly.GetExecutingAssembly();
            Stream stream = ass.GetManifestResourceStream(ass.GetName().Name +
                    ".Report." +
                    name);
            if (stream == null) return null;
            string line = null;

            using (StreamReader sr = new StreamReader(stream))
            {
                using (StringWriter sw = new StringWriter())
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        sw.Write(line);
                    }
                    sw.Flush();
                    line = sw.GetStringBuilder().ToString();
                }
            }
            return line;

        }
        #endregion // Descriptor
    }
}
