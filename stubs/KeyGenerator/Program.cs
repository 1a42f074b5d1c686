// Stand-in for the vendor's key generator web service (licence / registration server), which is not in the tree: a
// loopback HTTP listener that answers the SOAP calls of 024's proxy (MisaRen.KeyGenerator.KeyGenerator) in the
// service's own answer shapes, and always refuses:
//   ValidateClientRequest  a BOClientResponse whose Sucess tells that the credit key is not valid;
//   GenerateKeyFill        the request sent back with Sucess saying the key is refused and no Serial;
//   CreateStore            the company sent back with Id and ObjUser/CompanyId 0 (no store created);
//   GetSynchonise          the request sent back with Found false (nothing to synchronise).
//   KeyGenerator.exe [--port N]     (default: setting Port of KeyGenerator.exe.config)
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace KeyGeneratorStandIn
{
    internal static class Program
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Service = "http://www.vendor.example/Servies/";

        private static int Main(string[] args)
        {
            int port = int.TryParse(ConfigurationManager.AppSettings["Port"], out int p) ? p : 14331;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else { Console.Error.WriteLine("usage: KeyGenerator.exe [--port N]"); return 2; }
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Key generator stand-in listening on http://127.0.0.1:" + port + "/KeyGenerator.asmx");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try { Answer(context); }
                catch (Exception e) { Console.Error.WriteLine(e.Message); }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request.LoadXml(reader.ReadToEnd());
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("s", Soap);
            XmlElement call = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", ns);
            string answer;
            int status = 200;
            switch (call == null ? string.Empty : call.LocalName)
            {
                case "ValidateClientRequest":
                    answer = "<Sucess>Credit key is not valid!</Sucess><Version>0</Version><SoftwareId>0</SoftwareId><KeyOwnerId>0</KeyOwnerId><ProdPBId>0</ProdPBId><CreditKeyId>0</CreditKeyId><IsCreditKeyReUsing>false</IsCreditKeyReUsing><IsMachineSpecific>false</IsMachineSpecific>";
                    break;
                case "GenerateKeyFill":
                    answer = Refuse(call, "ObjClient", "Sucess", "Key generation refused: the credit key is not valid!", "Serial", "");
                    break;
                case "CreateStore":
                    XmlElement company = Child(call, "BOObjCompany");
                    XmlElement user = company == null ? null : Child(company, "ObjUser");
                    if (user != null) Set(user, "CompanyId", "0");
                    answer = Refuse(call, "BOObjCompany", "Id", "0");
                    break;
                case "GetSynchonise":
                    answer = Refuse(call, "SyncRequest", "Found", "false");
                    break;
                default:
                    status = 500;
                    answer = null;
                    break;
            }
            string body;
            if (answer == null)
                body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown method</faultstring></soap:Fault>";
            else
                body = "<" + call.LocalName + "Response xmlns=\"" + Service + "\"><" + call.LocalName + "Result>" + answer + "</" + call.LocalName + "Result></" + call.LocalName + "Response>";
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>The parameter element of the call, sent back with the given fields set (name, value pairs).</summary>
        private static string Refuse(XmlElement call, string parameter, params string[] fields)
        {
            XmlElement sent = Child(call, parameter);
            if (sent == null) return string.Empty;
            for (int i = 0; i + 1 < fields.Length; i += 2)
                Set(sent, fields[i], fields[i + 1]);
            return sent.InnerXml;
        }

        private static XmlElement Child(XmlElement parent, string name)
        {
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement e && e.LocalName == name) return e;
            return null;
        }

        private static void Set(XmlElement parent, string name, string value)
        {
            XmlElement field = Child(parent, name);
            if (field == null)
            {
                field = parent.OwnerDocument.CreateElement(name, parent.NamespaceURI);
                parent.AppendChild(field);
            }
            field.InnerText = value;
        }
    }
}
