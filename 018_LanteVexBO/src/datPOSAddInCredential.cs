/*
 * Turns a user name and password into encrypted XML text and back. Encode writes a Credential
 * element holding User and Password, then encrypts it with DataKey; Decode decrypts with the same
 * key and reads those elements back into the fields.
 */
using DRADETO.Welvodor.Core;

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace LanteVex.BO {
    [Guid("F8157E67-D648-4407-9474-EDC2175641D3")]
    public class datPOSAddInCredential {
        public const int KEY = 901000010;
        public string User;
        public string Password;

        public datPOSAddInCredential() {
            Init();
        }

        /// <summary>
        /// Decodes the given text into the current object.
        /// </summary>
        public void Decode(string text) {
            // Both fields are cleared first, so null or empty text, or XML lacking an element,
            // leaves that field null instead of keeping an older value.
            Init();

            if (!string.IsNullOrEmpty(text)) {
                text = Cryptographer.Decrypt(text, DataKey);

                using (StringReader r = new StringReader(text)) {
                    using (XmlTextReader reader = new XmlTextReader(r)) {
                        // A null resolver stops the reader from resolving external resources named
                        // in the decrypted text.
                        reader.XmlResolver = null;
                        while (reader.Read()) {
                            // Empty elements such as <Password/> are skipped, leaving their field
                            // null; otherwise Read steps onto the text node whose content is
                            // taken.
                            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
                                switch (reader.Name) {
                                    case "User": if (reader.Read()) { User = reader.ReadContentAsString(); } break;
                                    case "Password": if (reader.Read()) { Password = reader.ReadContentAsString(); } break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Encodes the current object.
        /// </summary>
        public string Encode() {
            string result = null;

            // Without a user name nothing is written and null is returned, even when a password is
            // set.
            if (!string.IsNullOrEmpty(User)) {
                using (StringWriter w = new StringWriter()) {
                    using (XmlTextWriter writer = new XmlTextWriter(w)) {
                        writer.WriteStartElement("Credential");
                        writer.WriteStartElement("User");
                        writer.WriteString(User);
                        writer.WriteEndElement();
                        writer.WriteStartElement("Password");
                        writer.WriteString(Password);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                    // Disposing the XmlTextWriter above has already pushed every element into w
                    // before its text is encrypted.
                    w.Flush();
                    result = Cryptographer.Encrypt(w.ToString(), DataKey);
                }
            }

            return result;
        }

        private void Init() {
            User = null;
            Password = null;
        }

        private string DataKey {
            // "N" gives 32 hex digits without hyphens; Substring(6) keeps the last 26. Since the
            // key comes from the type's GUID, changing the Guid attribute makes earlier encoded
            // text undecodable.
            get { return GetType().GUID.ToString("N").Substring(6); }
        }
    }
}
