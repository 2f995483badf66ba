using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torsaza.tests
{
    /// <summary>
    /// Test helpers: a temporary folder and a free port on 127.0.0.1.
    /// </summary>
    public static class TestUtils
    {
        public static string NewTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "torsaza-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
