// Stand-in for the Heartland payment terminal at a register (a device, plain stand-in). It listens on
// 127.0.0.1 at the port given (--port N, 0 = any free port, printed as "listening on 127.0.0.1:N") and
// answers each request the module's HeartlandRequest sends: one <SIP> XML message per connection, one
// <SIP> answer back (Terminal.cs says how a request is approved or declined). --card N is the card the
// customer presents at the terminal for requests that carry no card number or token.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PaymentTerminal
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string card = null;
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--port") port = Convert.ToInt32(args[i + 1]);
                if (args[i] == "--card") card = args[i + 1];
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();

            var terminal = new Terminal { PresentedCard = card };
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => terminal.Serve(client)) { IsBackground = true }.Start();
            }
        }
    }
}
