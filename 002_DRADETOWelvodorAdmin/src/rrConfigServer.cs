/*
 * Holds a server's host, session limit, local, TCP, HTTP and system ports with their enable flags,
 * and a timeout, and converts them to and from an XML element named server. Decode resets
 * everything through Init and then overrides only the attributes present. When Decode gets no
 * text, it instead derives three ports from the basePort application setting. Encode and Decode
 * both skip the HTTP pair, so HttpPort and HttpEnabled keep their Init values of 0 and false.
 */
#region Using Directives

using System;
using System.Xml;
using System.IO;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
#endregion

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// The client configuration section.
    /// </summary>
    [NameAttribute(rrConfigServer.SECTION_NAME)]
    public class rrConfigServer : IConfigSection
    {
         #region Constants

        /// <summary>
        /// The section name.
        /// </summary>
        public const string SECTION_NAME = "server";

        #endregion

        #region Public Properties

        public string Host { get; set; }
        /// <summary>
        /// Defaults to 100 and is read from maxSessions; no range is enforced, so a zero or
        /// negative value passes through unchanged.
        /// </summary>
        public int MaxSessions { get; set; }
        public int LocalPort { get; set; }
        public bool LocalEnabled { get; set; }
        public int TcpPort { get; set; }
        public bool TcpEnabled { get; set; }
        public int HttpPort { get; set; }
        public bool HttpEnabled { get; set; }
        /// <summary>
        /// Serves as the base when Decode gets no text: LocalPort and TcpPort are placed one and
        /// two above it.
        /// </summary>
        public int SysPort { get; set; }   
        public int Timeout { get; set; }

        #endregion

        #region Construction

        /// <summary>
        /// The default class constructor.
        /// </summary>
        public rrConfigServer() : base()
        {
            Init();
        }

        /// <summary>
        /// Overloaded constructor has initialize values.
        /// </summary>
        /// <param name="text">XML data identifying values.</param>
        public rrConfigServer(string text)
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
            // These defaults enable only the local channel; TCP and HTTP start disabled, and every
            // port starts at 0.
            Host = "localhost";
            MaxSessions = 100;
            LocalPort = 0;
            LocalEnabled = true;
            TcpPort = 0;
            TcpEnabled = false;
            HttpPort = 0;
            HttpEnabled = false;
            SysPort = 0;
            Timeout = 3;
        }

        /// <summary>
        /// Load values fron a specified string textual representation.
        /// </summary>
        /// <param name="text">string remoting text.</param>
        public void Decode(string text)
        {
            // Resetting first means each attribute missing from the new text reverts to its
            // default instead of keeping a value from an earlier call.
            Init();

            if (string.IsNullOrEmpty(text) == false)
            {
                using (StringReader reader = new StringReader(text))
                {
                    using (XmlTextReader xml = new XmlTextReader(reader))
                    {
                        // Turning off the resolver keeps external DTDs or entities named in the
                        // text from being fetched.
                        xml.XmlResolver = null;
                        while (xml.Read())
                        {
                            // Every matching element is applied in order, so with several
                            // elements, later attributes overwrite earlier ones.
                            if (xml.NodeType == XmlNodeType.Element && xml.Name == SECTION_NAME)
                            {
                                // A missing host keeps the "localhost" default.
                                Host = xml.GetAttribute("host") ?? Host;

                                string field=xml.GetAttribute("maxSessions");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    // Text that is not an integer throws FormatException, and a
                                    // value outside the Int32 range throws OverflowException;
                                    // neither is caught.
                                    MaxSessions = Convert.ToInt32(field);
                                }

                                field=xml.GetAttribute("localPort");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    LocalPort = Convert.ToInt32(field);
                                }

                                field=xml.GetAttribute("localEnabled");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    // Convert.ToBoolean takes True or False in any letter case,
                                    // matching what Encode writes; any other text throws
                                    // FormatException.
                                    LocalEnabled = Convert.ToBoolean(field);
                                }

                                field=xml.GetAttribute("tcpPort");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    TcpPort = Convert.ToInt32(field);
                                }

                                field=xml.GetAttribute("tcpEnabled");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    TcpEnabled = Convert.ToBoolean(field);
                                }

                                field=xml.GetAttribute("sysPort");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    SysPort = Convert.ToInt32(field);
                                }

                                field = xml.GetAttribute("timeout");
                                if (string.IsNullOrEmpty(field) == false)
                                {
                                    Timeout = Convert.ToInt32(field);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With basePort 9000 this gives SysPort 9000, LocalPort 9001 and TcpPort 9002. The
                // same setting gives rrConfigConnection a port of 9001, matching LocalPort. A
                // missing or empty setting leaves all three ports at 0, and a non-numeric setting
                // throws FormatException.
                string basePort = System.Configuration.ConfigurationManager.AppSettings["basePort"];
                if (string.IsNullOrEmpty(basePort) == false)
                {
                    SysPort = Convert.ToInt32(basePort);
                    LocalPort = SysPort+1;
                    TcpPort = SysPort + 2;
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

                    // The attribute names written here must match those Decode reads, and the
                    // match is case-sensitive; the HTTP pair is written by neither method.
                    xml.WriteAttributeString("host", this.Host);
                    xml.WriteAttributeString("maxSessions", this.MaxSessions.ToString());
                    xml.WriteAttributeString("localPort", this.LocalPort.ToString());
                    xml.WriteAttributeString("localEnabled", this.LocalEnabled.ToString());
                    xml.WriteAttributeString("tcpPort", this.TcpPort.ToString());
                    xml.WriteAttributeString("tcpEnabled", this.TcpEnabled.ToString());
                    xml.WriteAttributeString("sysPort", this.SysPort.ToString());
                    xml.WriteAttributeString("timeout", this.Timeout.ToString());
                    
                    xml.WriteEndElement();
                }
                // The XmlTextWriter has been disposed, so the element is complete in the
                // StringWriter before ToString reads it.
                writer.Flush();

                text = writer.ToString();
            }

            return text;
        }

        #endregion

    }
}
