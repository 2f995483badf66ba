// STAND-IN: not the e-invoicing platform. A plain local replacement for its token endpoint and
// its five SOAP services, written from the calls of 003_GarneRo and of the program's tasks, so
// that they can run here. It keeps everything in memory and delivers nothing to the tax exchange.
using System;
using System.Collections.Generic;
using System.Threading;

namespace PlatformStandIn
{
    public static class Program
    {
        /// <summary>
        /// platform.standin.exe --address http://127.0.0.1:PORT/ --client-id ID --username USER
        ///   --password PWD [--received FOLDER] [--collectors KEY1,KEY2] [--token-seconds N]
        /// </summary>
        public static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                options[args[i].TrimStart('-')] = args[i + 1];

            string value;
            PlatformSettings settings = new PlatformSettings
            {
                Address = options.TryGetValue("address", out value) ? value : null,
                ClientId = options.TryGetValue("client-id", out value) ? value : null,
                Username = options.TryGetValue("username", out value) ? value : null,
                Password = options.TryGetValue("password", out value) ? value : null,
                ReceivedFolder = options.TryGetValue("received", out value) ? value : null,
                CollectorKeys = options.TryGetValue("collectors", out value) ? value.Split(',') : new string[0],
                TokenSeconds = options.TryGetValue("token-seconds", out value) ? int.Parse(value) : 3600,
            };
            if (settings.Address == null || settings.ClientId == null || settings.Username == null || settings.Password == null)
            {
                Console.Error.WriteLine("usage: platform.standin.exe --address http://127.0.0.1:PORT/ --client-id ID --username USER --password PWD [--received FOLDER] [--collectors K1,K2] [--token-seconds N]");
                return 2;
            }

            using (PlatformServer server = PlatformServer.Start(settings))
            {
                Console.WriteLine("Platform stand-in listening on {0}", server.Settings.Address);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
