#region Using Directives

using System.Xml;
using System.IO;
using System.Windows.Forms;

using DRADETO.Welvodor.Common;

#endregion

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The client configuration section.
    /// </summary>
    [NameAttribute(rrConfigFilePath.SECTION_NAME)]
    public class rrConfigFilePath : IConfigSection
    {
        #region Constants

        /// <summary>
        /// The section name.
        /// </summary>
        public const string SECTION_NAME = "path";

        #endregion

        #region Public Properties
       
        /// <summary>
        /// Reports folder path. It is null until a "reports" attribute is read.
        /// </summary>
        public string Reports { get; set; }

        #endregion

    
        #region Construction

        /// <summary>
        /// The default class constructor.
        /// </summary>
        public rrConfigFilePath()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Overloaded constructor has initialize final Path.
        /// </summary>
        /// <param name="text">XML data identifying values.</param>
        public rrConfigFilePath(string text)
        {
            // Decode calls Init first, so this constructor starts from the same null path.
            Decode(text);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initialize values.
        /// </summary>
        private void Init()
        {
            this.Reports = null;
        }

        /// <summary>
        /// Load values fron a specified string textual representation.
        /// </summary>
        /// <param name="text">string remoting text.</param>
        public void Decode(string text)
        {
            Init();
            if (string.IsNullOrEmpty(text) == false)
            {
                using (StringReader reader = new StringReader(text))
                {
                    using (XmlTextReader xml = new XmlTextReader(reader))
                    {
                        // With no resolver the reader fetches no external DTDs or entities named
                        // in the text.
                        xml.XmlResolver = null;
                        while (xml.Read())
                        {
                            // The element name "path" must match exactly. If several appear, the
                            // last one wins.
                            if (xml.NodeType == XmlNodeType.Element && xml.Name == SECTION_NAME)
                            {
                                // A missing attribute leaves Reports null.
                                this.Reports = xml.GetAttribute("reports");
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
                    // A null path is written as an empty attribute, e.g. <path reports="" />,
                    // which reads back as an empty string, not null.
                    xml.WriteAttributeString("reports", Reports);
                    xml.WriteEndElement();
                }
                writer.Flush();

                text = writer.ToString();
            }

            return text;
        }

        #endregion

    }
}
