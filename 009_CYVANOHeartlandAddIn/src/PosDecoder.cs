/*
 * Turns objects into XML strings and back with XmlSerializer, building a new serializer for the
 * runtime type on each call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace CYVANO.Heartland.AddIn
{
    public static class posDecoder
    {

        /// <summary>
        /// Ignores DTDs and resolves no external resources while reading; errors are not caught
        /// here, and the caller must cast the returned object to the requested type.
        /// </summary>
        public static object DeserializeObject(string pXmlizedString, Type type)
        {
            using (StringReader reader = new StringReader(pXmlizedString))
            using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            {
                XmlSerializer xs = new XmlSerializer(type);
                return xs.Deserialize(xmlReader);
            }
           
        }

        /// <summary>
        /// Any failure, including a null pObject, is printed to the console and returns null, so
        /// callers must check for null.
        /// </summary>
        public static string SerializeObject(object pObject)
        {
            try
            {
                using (StringWriter writer = new StringWriter(System.Globalization.CultureInfo.InvariantCulture))
                {
                    XmlSerializer xs = new XmlSerializer(pObject.GetType());
                    xs.Serialize(writer, pObject);
                    return writer.ToString();
                }
              
            }
            catch (Exception ex)
            {


                Console.WriteLine(ex);
                return null;
            }
        }
    }
}
