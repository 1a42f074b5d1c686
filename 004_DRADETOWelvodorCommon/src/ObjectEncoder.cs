using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Encodes settings records as XML text (XmlSerializer) and back, copies [Serializable]
    /// records, and encodes images as PNG bytes.
    /// </summary>
    public static class ObjectEncoder
    {
        /// <summary>
        /// Set when the code runs inside the POS host as its add-in.
        /// </summary>
        public static bool POSAddIn { get; set; }

        /// <summary>
        /// XML text of <paramref name="value"/>, with no declaration and no namespaces.
        /// </summary>
        public static string ToString(object value)
        {
            XmlSerializer s = new XmlSerializer(value.GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            StringBuilder b = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(b, settings))
            {
                s.Serialize(w, value, ns);
            }
            return b.ToString();
        }

        /// <summary>
        /// Object of type <paramref name="type"/> read from <paramref name="text"/>, or
        /// <paramref name="defval"/> when the text is empty or not a record of that type.
        /// </summary>
        public static object TryParse(string text, Type type, object defval)
        {
            if (string.IsNullOrEmpty(text))
                return defval;
            try
            {
                XmlSerializer s = new XmlSerializer(type);
                using (StringReader r = new StringReader(text))
                using (XmlTextReader x = new XmlTextReader(r))
                {
                    x.XmlResolver = null;
                    return s.Deserialize(x);
                }
            }
            catch (InvalidOperationException)
            {
                return defval;
            }
        }

        public static object TryParse(string text, Type type)
        {
            return TryParse(text, type, null);
        }

        /// <summary>
        /// Deep copy of a [Serializable] object.
        /// </summary>
        public static object Clone(object value)
        {
            BinaryFormatter f = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                f.Serialize(ms, value);
                ms.Position = 0;
                return f.Deserialize(ms);
            }
        }

        /// <summary>
        /// PNG bytes of <paramref name="image"/>; null for no image.
        /// </summary>
        public static byte[] EncodeImage(Image image)
        {
            if (image == null)
                return null;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
