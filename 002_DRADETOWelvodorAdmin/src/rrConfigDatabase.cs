/*
 * Keeps a database's server, name, connect timeout and connection string, and converts them to and
 * from one XML element named by SECTION_NAME. Decode clears fields through Init, reads the plain
 * attributes as they are, and passes the value attribute through Cryptographer.Unprotect. Encode
 * writes the plain attributes and sends the connection string through Cryptographer.Protect. The
 * connection string is the only attribute written conditionally, and IsDefined reports whether one
 * is present.
 */
#region Using Directives

using System.Xml;
using System.IO;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The client configuration section.
    /// </summary>
    [NameAttribute(rrConfigDatabase.SECTION_NAME)]
    public class rrConfigDatabase : IConfigSection
    {
        #region Constants

        /// <summary>
        /// The section name.
        /// </summary>
        public const string SECTION_NAME = "database";

        #endregion

        #region Members

        private string server;
        private string name;
        private string connectionString;
        /// <summary>
        /// Held as the raw attribute text; it is never parsed as a number in this class.
        /// </summary>
        private string connTimeout;

        #endregion

        #region Public Properties

        public string Server
        {
            get { return this.server; }
            set { this.server = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string ConnectTimeout
        {
            get { return this.connTimeout; }
            set { this.connTimeout = value; }
        }
        public string ConnectionString
        {
            get { return this.connectionString; }
            set { this.connectionString = value; }
        }

        /// <summary>
        /// Only the connection string decides this, so a server and name without a connection
        /// string still count as undefined.
        /// </summary>
        public bool IsDefined
        {
            get
            {
                return (string.IsNullOrEmpty(this.connectionString) == false);
            }
        }

        #endregion

        #region Construction

      

        /// <summary>
        /// The default class constructor.
        /// </summary>
        public rrConfigDatabase(): base()
        {
            Init();
        }

        /// <summary>
        /// Overloaded constructor has initialize values.
        /// </summary>
        /// <param name="text">XML data identifying values.</param>
        public rrConfigDatabase(string text)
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
            this.server = null;
            this.name = null;
            this.connectionString = null;
        }

        /// <summary>
        /// Load values fron a specified string textual representation.
        /// </summary>
        /// <param name="text">string database text.</param>
        public void Decode(string text)
        {
            // Init clears the server, name and connection string before parsing, so those three
            // never carry over from an earlier Decode.
            Init();
            if (string.IsNullOrEmpty(text) == false)
            {
                using (StringReader reader = new StringReader(text))
                {
                    using (XmlTextReader xml = new XmlTextReader(reader))
                    {
                        // With the resolver turned off, no external DTD or entity named in the
                        // text is fetched.
                        xml.XmlResolver = null;
                        while (xml.Read())
                        {
                            if (xml.NodeType == XmlNodeType.Element && xml.Name == SECTION_NAME)
                            {
                                this.server = xml.GetAttribute("server");
                                this.name = xml.GetAttribute("name");
                                // This attribute name is capitalized, unlike server and name, and
                                // Encode writes it with the same spelling; the two must stay in
                                // step because the match is case-sensitive.
                                this.connTimeout=xml.GetAttribute("ConnectTimeout");

                                string data = xml.GetAttribute("value");
                                // An empty or missing value leaves the connection string null, and
                                // IsDefined then returns false.
                                if (string.IsNullOrEmpty(data) == false)
                                {
                                    // The stored text is what Cryptographer.Protect produced in
                                    // Encode, and Unprotect turns it back into the connection
                                    // string kept in memory.
                                    this.connectionString = Cryptographer.Unprotect(data);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get this database string textual representation.
        /// </summary>
        /// <returns>string database text.</returns>
        public string Encode()
        {
            string text = string.Empty;

            using (StringWriter writer = new StringWriter())
            {
                using (XmlTextWriter xml = new XmlTextWriter(writer))
                {
                    xml.WriteStartElement(SECTION_NAME);

                    xml.WriteAttributeString("server", this.server);
                    xml.WriteAttributeString("name", this.name);
                    xml.WriteAttributeString("ConnectTimeout",this.connTimeout);

                    // Because the attribute is skipped for an empty string, decoding this output
                    // leaves the connection string null, so IsDefined stays false across the round
                    // trip.
                    if (string.IsNullOrEmpty(this.connectionString) == false)
                    {
                        xml.WriteAttributeString("value", Cryptographer.Protect(this.connectionString));
                    }

                    xml.WriteEndElement();
                }
                // The XmlTextWriter has already been disposed by its using block, so the element
                // text is complete in the StringWriter before ToString reads it.
                writer.Flush();
                text = writer.ToString();
            }

            return text;
        }

        #endregion

    }
}
