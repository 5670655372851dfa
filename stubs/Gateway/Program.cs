// Starts the gateway stand-in (see GatewayServer) until the process is stopped.
using System;
using System.Threading;

namespace Gateway
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: mono Gateway.exe <http port> <notify port> <data folder>");
                return 2;
            }
            GatewayServer gateway = new GatewayServer(int.Parse(args[0]), int.Parse(args[1]), args[2]);
            gateway.Start();
            Console.WriteLine("Gateway stand-in: services on http://127.0.0.1:{0}/B2BGateway/service/, notify proxy on 127.0.0.1:{1}", args[0], args[1]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
