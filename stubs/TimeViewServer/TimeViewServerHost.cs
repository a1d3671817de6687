// Stand-in for the TimeView integration service's host: serves TimeViewIntegrationService on
// net.tcp://127.0.0.1:<port>/ with a NetTcpBinding without security. Part 014's Factory asks for
// Message security, which Mono's WCF cannot do; callers point 014's generated client at this host
// with CreateBinding() and Address instead.
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;

namespace TimeViewServer
{
    public class TimeViewServerHost : IDisposable
    {
        private readonly ServiceHost host;

        /// <summary>Starts serving on loopback at the given port, or at a free one when port is 0.</summary>
        public TimeViewServerHost(int port = 0)
        {
            if (port == 0)
                port = FindFreePort();
            Service = new TimeViewIntegrationService();
            Address = new Uri($"net.tcp://127.0.0.1:{port}/");
            host = new ServiceHost(Service, Address);
            host.AddServiceEndpoint(typeof(ITimeViewIntegrationService), CreateBinding(), Address);
            host.Open();
        }

        /// <summary>The served instance, whose store answers every call.</summary>
        public TimeViewIntegrationService Service { get; }

        public Uri Address { get; }

        /// <summary>The binding of the host, for clients: net.tcp without security, large quotas.</summary>
        public static NetTcpBinding CreateBinding()
        {
            return new NetTcpBinding(SecurityMode.None)
            {
                SendTimeout = TimeSpan.FromSeconds(20),
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = { MaxStringContentLength = int.MaxValue, MaxArrayLength = int.MaxValue, MaxDepth = 64 }
            };
        }

        /// <summary>
        /// Stops serving. Under Mono, Close as well as Abort can stop the TCP listener while its accept
        /// callback still runs; the callback then calls BeginAcceptTcpClient on the stopped listener
        /// and the exception ends the process. So the tests leave their hosts open until it ends.
        /// </summary>
        public void Dispose()
        {
            host.Close(TimeSpan.FromSeconds(5));
        }

        private static int FindFreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
