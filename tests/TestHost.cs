using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Gateway;
using Microsoft.Win32;
using XMLDataSnake;

// The parts share static state (settings, the situation handler, the registry).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Does the installation's part for the tests: the registry values, a config folder, and the
    /// gateway stand-in on free loopback ports with the shipped settings pointed at it.
    /// </summary>
    public static class TestHost
    {
        public const string ClientId = "TESTCLIENT";
        public const string Login = "GPM/" + ClientId;
        public static readonly string ConfigFolder = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string ConfigFile = Path.Combine(ConfigFolder, "WebServiceConnectConfig.xml");
        private const string RegistryKeyPath = "Software\\Elsavan International\\Focalpoint Document Production Server\\CurrentVersion";
        private static readonly string Shipped = AppDomain.CurrentDomain.BaseDirectory;

        public static void SetRegistry(string password)
        {
            Directory.CreateDirectory(ConfigFolder);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryKeyPath))
            {
                key.SetValue("CurrentConfig", ConfigFolder);
                key.SetValue("ClientID", ClientId);
                key.SetValue("Password", password);
            }
        }

        public static string StoredPassword()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryKeyPath))
            {
                return (string)key.GetValue("Password");
            }
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Writes the shipped settings with the stand-in's ports in place of the sample ones and
        /// loads them.
        /// </summary>
        public static void WriteConfig(int httpPort, int notifyPort)
        {
            string config = File.ReadAllText(Path.Combine(Shipped, "WebServiceConnectConfig.xml"));
            config = config.Replace("127.0.0.1:8080", "127.0.0.1:" + httpPort).Replace("<PortNum>8081<", "<PortNum>" + notifyPort + "<");
            File.WriteAllText(ConfigFile, config);
            new XMLData(true);
        }

        /// <summary>
        /// Starts the stand-in with the given accounts.txt text and the shipped sample queue, and
        /// stores the password in the registry.
        /// </summary>
        public static GatewayServer StartGateway(string accounts, string storedPassword)
        {
            SetRegistry(storedPassword);
            string data = Path.Combine(ConfigFolder, "gateway-data");
            string queue = Path.Combine(data, "queues", "PRINTQ");
            Directory.CreateDirectory(queue);
            File.WriteAllText(Path.Combine(data, "accounts.txt"), accounts);
            foreach (string file in Directory.GetFiles(Path.Combine(Shipped, "data", "queues", "PRINTQ")))
            {
                File.Copy(file, Path.Combine(queue, Path.GetFileName(file)), true);
            }
            int httpPort = FreePort();
            int notifyPort = FreePort();
            GatewayServer gateway = new GatewayServer(httpPort, notifyPort, data);
            gateway.Start();
            WriteConfig(httpPort, notifyPort);
            return gateway;
        }

        public static GatewayServer StartGateway()
        {
            return StartGateway(Login + " secret1\n", "secret1");
        }

        public static string SampleImage(string file)
        {
            return File.ReadAllText(Path.Combine(Shipped, "data", "queues", "PRINTQ", file));
        }
    }
}
