// Stand-in for the notify agent's client library (Notify_Agent), which is outside code and not
// among these parts. It holds only what Communicator calls, and talks over TCP to the notify
// proxy of the gateway stand-in (stubs/Gateway) in a line protocol of its own:
//   client to proxy: REGISTER<tab>client id
//   proxy to client: one event a line, client id<tab>client address<tab>client port<tab>
//                    process id<tab>proxy address<tab>body
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Notify_Agent
{
    /// <summary>
    /// Thrown when the proxy cannot be reached or the connection fails; the socket or I/O error is
    /// the InnerException.
    /// </summary>
    public class NotifyException : Exception
    {
        public NotifyException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class Notify
    {
        private readonly TcpClient client;
        private readonly StreamWriter writer;
        private readonly Queue<string> events = new Queue<string>();

        /// <summary>
        /// Connects to the notify proxy, waiting at most timeout milliseconds, and starts reading
        /// its events in the background.
        /// </summary>
        public Notify(string address, int port, int timeout)
        {
            client = new TcpClient();
            try
            {
                IAsyncResult connecting = client.BeginConnect(address, port, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(timeout))
                {
                    client.Close();
                    throw new SocketException((int)SocketError.TimedOut);
                }
                client.EndConnect(connecting);
            }
            catch (SocketException e)
            {
                client.Close();
                throw new NotifyException("Cannot connect to the notify proxy at " + address + ":" + port, e);
            }
            NetworkStream stream = client.GetStream();
            writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.AutoFlush = true;
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            Thread readerThread = new Thread(() => ReadEvents(reader));
            readerThread.IsBackground = true;
            readerThread.Start();
        }

        public void Register(string clientId)
        {
            try
            {
                writer.WriteLine("REGISTER\t" + clientId);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                throw new NotifyException("Cannot register with the notify proxy", e);
            }
        }

        public void Disconnect()
        {
            client.Close();
        }

        /// <summary>
        /// The number of events received and not yet read.
        /// </summary>
        public int Get_Event_Queue_Depth()
        {
            lock (events)
            {
                return events.Count;
            }
        }

        /// <summary>
        /// Takes the oldest event. Returns how many are still pending, -1 when there is none, and
        /// -2 when the event does not have its six fields (the out values are then left as they
        /// were).
        /// </summary>
        public int Get_Notify_Event(ref string cli_id, ref string cli_ip, ref string cli_port, ref string proc_id, ref string proxy_ip, ref string body)
        {
            string line;
            int pending;
            lock (events)
            {
                if (events.Count == 0)
                {
                    return -1;
                }
                line = events.Dequeue();
                pending = events.Count;
            }
            string[] fields = line.Split(new char[] { '\t' }, 6);
            if (fields.Length != 6)
            {
                return -2;
            }
            cli_id = fields[0];
            cli_ip = fields[1];
            cli_port = fields[2];
            proc_id = fields[3];
            proxy_ip = fields[4];
            body = fields[5];
            return pending;
        }

        private void ReadEvents(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lock (events)
                    {
                        events.Enqueue(line);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                // The connection was closed, by Disconnect or by the proxy.
            }
        }
    }
}
