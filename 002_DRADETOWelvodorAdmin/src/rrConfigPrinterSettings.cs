/*
 * Holds a printer name and an IsOPOS flag, and converts them to and from an XML element named
 * PrinterSettings. Decode resets both through Init and then reads the IsOPOS and PrinterName
 * attributes. Encode writes both back, with the flag written as True or False.
 */
#region Using Directives

using System;
using System.Xml;

using DRADETO.Welvodor.Common;
using System.IO;

#endregion

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The client configuration section.
    /// </summary>
    [NameAttribute(rrConfigPrinterSettings.SECTION_NAME)]
    public class rrConfigPrinterSettings : IConfigSection
    {
        #region Constants

        /// <summary>
        /// The section name.
        /// </summary>
        public const string SECTION_NAME = "PrinterSettings";

        #endregion

        #region Members

        /// <summary>
        /// The string.Empty initializer is overridden by Init, which every constructor reaches, so
        /// a new instance reports PrinterName as null.
        /// </summary>
        private string printerName = string.Empty;
        private bool isOPOS = false;

        #endregion

        #region Public Properties
        public bool IsOPOS
        {
            get { return isOPOS; }
            set { isOPOS = value; }
        }

        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }

        #endregion

        #region Construction

        /// <summary>
        /// The default class constructor.
        /// </summary>
        public rrConfigPrinterSettings()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Overloaded constructor has initialize values.
        /// </summary>
        /// <param name="text">XML data identifying values.</param>
        public rrConfigPrinterSettings(string text)
        {
            Decode(text);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initialize values.
        /// </summary>
        private void Init()
        {
            this.isOPOS = false;
            this.printerName = null;
        }

        /// <summary>
        /// Load values fron a specified string textual representation.
        /// </summary>
        /// <param name="text">string remoting text.</param>
        public void Decode(string text)
        {
            // Resetting first means a flag or name omitted by the new text reverts to false or
            // null.
            Init();
            if (string.IsNullOrEmpty(text) == false)
            {
                using (StringReader reader = new StringReader(text))
                {
                    using (XmlTextReader xml = new XmlTextReader(reader))
                    {
                        // A null resolver stops the reader from loading external DTDs or entities.
                        xml.XmlResolver = null;
                        while (xml.Read())
                        {
                            // The comparison is case-sensitive, so only an element spelled exactly
                            // PrinterSettings is read, and a later matching element overwrites an
                            // earlier one.
                            if (xml.NodeType == XmlNodeType.Element && xml.Name == SECTION_NAME)
                            {
                                string field = xml.GetAttribute("IsOPOS");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    // Convert.ToBoolean accepts True or False in any letter case,
                                    // matching what Encode writes. Other text, such as 1 or yes,
                                    // throws FormatException.
                                    IsOPOS = Convert.ToBoolean(field);
                                }

                                // Assigned without a guard, so a matching element without
                                // PrinterName sets the name to null.
                                PrinterName = xml.GetAttribute("PrinterName");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get this remoting string textual representation.
        /// </summary>
        /// <returns>string remoting text.</returns>
        public string Encode()
        {
            string text = string.Empty;

            using (StringWriter writer = new StringWriter())
            {
                using (XmlTextWriter xml = new XmlTextWriter(writer))
                {
                    xml.WriteStartElement(SECTION_NAME);

                    // Convert.ToString of a bool gives True or False, which Decode parses back.
                    xml.WriteAttributeString("IsOPOS", Convert.ToString(this.IsOPOS));
                    xml.WriteAttributeString("PrinterName", PrinterName);

                    xml.WriteEndElement();
                }
                // Disposing the XmlTextWriter in the using block above completes the element
                // before ToString reads the StringWriter.
                writer.Flush();

                text = writer.ToString();
            }
            return text;
        }

        #endregion
    }
}
