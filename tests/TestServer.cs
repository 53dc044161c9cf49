/*
 * Finds a free loopback TCP port by letting the OS pick one for a listener bound to port 0, then
 * releases it.
 */
using System.Net;
using System.Net.Sockets;

namespace SolbeTor.Tests
{
    internal static class TestServer
    {
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
