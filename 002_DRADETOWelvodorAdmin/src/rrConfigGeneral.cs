/*
 * Holds the exception mode setting and converts it to and from an XML element named by
 * SECTION_NAME. Decode resets values through Init and then applies the exceptionMode attribute,
 * and Encode writes that one attribute back. Language is set by Init but is not part of the XML,
 * so after any Decode it is 0.
 */
#region Using Directives

using System.IO;
using System.Xml;
using DRADETO.Welvodor.Common;

#endregion

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The client configuration section.
    /// </summary>
    [NameAttribute(rrConfigGeneral.SECTION_NAME)]
    public class rrConfigGeneral : IConfigSection
    {
         #region Constants

        /// <summary>
        /// The section name.
        /// </summary>
        public const string SECTION_NAME = "general";

        #endregion

        #region Public Properties

        /// <summary>
        /// Encode writes this by its enum name, and Decode parses it back with TextToEnum, which
        /// also receives the current value.
        /// </summary>
        public ExceptionModeEnum ExceptionMode { get; set; }

        public int Language { get; set; }

        #endregion

        #region Construction

        /// <summary>
        /// The default class constructor.
        /// </summary>
        public rrConfigGeneral(): base()
        {
            Init();
        }

        /// <summary>
        /// Overloaded constructor has initialize values.
        /// </summary>
        /// <param name="text">XML data identifying values.</param>
        public rrConfigGeneral(string text)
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
            ExceptionMode = ExceptionModeEnum.Full;
            Language = 0;
        }

        /// <summary>
        /// Load values fron a specified string textual representation.
        /// </summary>
        /// <param name="text">string general text.</param>
        public void Decode(string text)
        {
            // Init restores Full and 0 first, so text that lacks exceptionMode yields Full rather
            // than a value from an earlier call.
            Init();
            if (string.IsNullOrEmpty(text) == false)
            {
                using (StringReader reader = new StringReader(text))
                {
                    using (XmlTextReader xml = new XmlTextReader(reader))
                    {
                        // Disabling the resolver stops the reader from fetching external DTDs or
                        // entities.
                        xml.XmlResolver = null;
                        while (xml.Read())
                        {
                            // Each matching element is applied in turn; when there are several,
                            // the last one that carries exceptionMode wins.
                            if (xml.NodeType == XmlNodeType.Element && xml.Name == SECTION_NAME)
                            {
                                string data = xml.GetAttribute("exceptionMode");
                                if (string.IsNullOrEmpty(data) == false)
                                {
                                    ExceptionMode = data.TextToEnum(ExceptionMode);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get this general string textual representation.
        /// </summary>
        /// <returns>string general text.</returns>
        public string Encode()
        {
            string text = string.Empty;

            using (StringWriter writer = new StringWriter())
            {
                using (XmlTextWriter xml = new XmlTextWriter(writer))
                {
                    xml.WriteStartElement(SECTION_NAME);

                    // The output is a single element holding only exceptionMode, for example the
                    // value Full after construction, with no XML declaration in front.
                    xml.WriteAttributeString("exceptionMode", this.ExceptionMode.ToString());

                    xml.WriteEndElement();
                }
                // The XmlTextWriter was disposed when its using block ended, so the element is
                // fully written before ToString reads it.
                writer.Flush();
                text = writer.ToString();
            }

            return text;
        }

        #endregion

    }
}
