// Stand-in: a loopback HTTP server for SOAP services, the base of the processors' SOAP server
// stand-ins. It reads the operation (the first element of the SOAP body) and hands it to Answer.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace EftStandIns
{
    public abstract class SoapServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        /// <summary>
        /// Port 0 takes a port that is free on this machine.
        /// </summary>
        protected SoapServer(int port)
        {
            Url = "http://127.0.0.1:" + (port == 0 ? FreePort() : port) + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        protected SoapServer() : this(0) { }

        private static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Where the service answers; the processor's address setting points here.
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// Answers one operation with the inner XML of the SOAP body.
        /// </summary>
        protected abstract string Answer(XElement operation);

        protected static string Value(XElement operation, string name)
        {
            var node = operation.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
            return node == null ? "" : node.Value;
        }

        /// <summary>
        /// One element of a reply, its text escaped.
        /// </summary>
        protected static string E(string name, string value)
        {
            return "<" + name + ">" + System.Security.SecurityElement.Escape(value) + "</" + name + ">";
        }

        /// <summary>
        /// The whole answer to a request body: the SOAP envelope around Answer's reply.
        /// </summary>
        protected virtual string Reply(string body)
        {
            var envelope = XDocument.Parse(body);
            var operation = envelope.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
                + Answer(operation) + "</soap:Body></soap:Envelope>";
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                string reply;
                try
                {
                    reply = Reply(body);
                    context.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    reply = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                        + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
                    context.Response.StatusCode = 500;
                }
                var data = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
