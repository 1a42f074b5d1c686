/*
 * Holds the host, port, transport, timeout and SPN that describe a connection endpoint, and
 * converts them to and from a single XML element named by SECTION_NAME. Both constructors reach
 * Init, either directly or through Decode, so every instance starts from the same defaults before
 * any attribute is applied. Decode lays the element's attributes over those defaults. When it is
 * given no text, Decode instead derives the port from the basePort application setting. Encode
 * writes all five properties back as attributes of one element.
 */
#region Using Directives

using System;
using System.Xml;
using System.IO;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

using DRADETO.Welvodor.DB;

#endregion

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The client configuration section.
    /// </summary>
    [NameAttribute(rrConfigConnection.SECTION_NAME)]
    public class rrConfigConnection : IConfigSection
    {
         #region Constants

        /// <summary>
        /// The section name.
        /// </summary>
        public const string SECTION_NAME = "connection";

        #endregion

        #region Public Properties

        public string Host { get; set; }
        public int Port { get; set; }
        /// <summary>
        /// Encode writes this by its enum name, and Decode parses it back through TextToEnum,
        /// passing the current value alongside the text.
        /// </summary>
        public EndpointTransportEnum Transport { get; set; }
        public int Timeout { get; set; }   
        public string SPN { get; set; }

        #endregion

        #region Construction

        /// <summary>
        /// The default class constructor.
        /// </summary>
        public rrConfigConnection() : base()
        {
            Init();
        }

        /// <summary>
        /// Overloaded constructor has initialize values.
        /// </summary>
        /// <param name="text">XML data identifying values.</param>
        public rrConfigConnection(string text)
        {
            // Decode runs Init itself, so this constructor needs no separate call to it.
            Decode(text);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initialize values.
        /// </summary>
        private void Init()
        {
            Host = "localhost";
            Port = 0;
            Transport = EndpointTransportEnum.Local;
            Timeout = 1;
            SPN = null;
        }

        /// <summary>
        /// Load values fron a specified string textual representation.
        /// </summary>
        /// <param name="text">string remoting text.</param>
        public void Decode(string text)
        {
            // Resetting first means a reused instance never keeps values from an earlier Decode:
            // any attribute the new text omits falls back to its Init default.
            Init();
            if (string.IsNullOrEmpty(text) == false)
            {
                using (StringReader reader = new StringReader(text))
                {
                    using (XmlTextReader xml = new XmlTextReader(reader))
                    {
                        // With the resolver turned off, the reader does not fetch external DTDs or
                        // entities that the text might reference.
                        xml.XmlResolver = null;
                        // Every matching element is applied in document order, so when the text
                        // holds more than one, a later element's attributes overwrite those read
                        // earlier.
                        while (xml.Read())
                        {
                            if (xml.NodeType == XmlNodeType.Element && xml.Name == SECTION_NAME)
                            {
                                // GetAttribute returns null for a missing attribute, so an absent
                                // host keeps the "localhost" default.
                                Host = xml.GetAttribute("host") ?? Host;

                                string field = xml.GetAttribute("port");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    // A value that is not an integer makes Convert.ToInt32 throw
                                    // FormatException, and one outside the Int32 range throws
                                    // OverflowException; neither is caught here.
                                    Port = Convert.ToInt32(field);
                                }

                                field = xml.GetAttribute("transport");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    Transport = field.TextToEnum(Transport);
                                }

                                field = xml.GetAttribute("timeout");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    Timeout = Convert.ToInt32(field);
                                }

                                // Unlike the other fields, SPN is assigned without a guard, so a
                                // matching element without an spn attribute sets it to null.
                                SPN = xml.GetAttribute("spn");
                            }
                        }
                    }
                }
            }
            else
            {
                // With no text to parse, the port is the basePort application setting plus one.
                // For basePort 9000 the port becomes 9001, which is the value rrConfigServer
                // assigns to LocalPort from the same setting. A missing or empty setting leaves
                // the port at 0.
                string basePort = System.Configuration.ConfigurationManager.AppSettings["basePort"];
                if (string.IsNullOrEmpty(basePort) == false)
                {
                    Port = Convert.ToInt32(basePort) + 1;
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
                    // No WriteStartDocument call is made, so the result is just the one element,
                    // with no XML declaration.
                    xml.WriteStartElement(SECTION_NAME);

                    xml.WriteAttributeString("host", this.Host);
                    xml.WriteAttributeString("port", this.Port.ToString());
                    xml.WriteAttributeString("transport", this.Transport.ToString());
                    xml.WriteAttributeString("timeout", this.Timeout.ToString());
                    xml.WriteAttributeString("spn", this.SPN);
                    
                    xml.WriteEndElement();
                }
                // Leaving the inner using block disposes the XmlTextWriter, which completes the
                // element in the StringWriter before ToString reads the text.
                writer.Flush();

                text = writer.ToString();
            }

            return text;
        }

        #endregion

    }
}
