// Stand-in for the gateway's servers, which can't be had here: the SOAP services
// GPDSRegistrationService, GPDSDocumentService and PasswordMaintenanceService over HTTP, and the
// notify proxy over TCP, all on 127.0.0.1 only. It keeps accounts, registrations, queued documents
// and received answerbacks in memory, loaded from a data folder at start:
//   accounts.txt           one account a line: login (ProductID/ClientID), password, and
//                          optionally the word expired
//   queues/<queue>/*.xml   GpdsDocument files, queued in the order of their file names
// Each SOAP body is read with XmlSerializer into the project's own proxy types and answered with
// their response types.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using WebServiceConnect.com.elsavan.stpintapp1;
using WebServiceConnect.com.elsavan.stpintapp11;
using PasswordManager.com.elsavan.PasswordMaintenanceService;

namespace Gateway
{
    public class Account
    {
        public string Password;
        public bool Expired;
    }

    public class Answerback
    {
        public string ResponseCode;
        public byte[] ResponseText;
    }

    public class GatewayServer : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string RegistrationNamespace = "http://www.elsavan.com/tds/serviceexchange/GPDSRegistrationService";
        private const string DocumentNamespace = "http://www.elsavan.com/tds/serviceexchange/GPDSDocumentService";
        private const string PasswordNamespace = "http://www.elsavan.com/tds/serviceexchange/PasswordMaintenanceService";

        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        public readonly Dictionary<string, GpdsClientRegistration> Registrations = new Dictionary<string, GpdsClientRegistration>();
        public readonly Dictionary<string, Queue<GpdsDocument>> Queues = new Dictionary<string, Queue<GpdsDocument>>();
        public readonly Dictionary<string, Answerback> Answerbacks = new Dictionary<string, Answerback>();

        private readonly HttpListener http = new HttpListener();
        private readonly TcpListener notify;
        private readonly List<TcpClient> notifyClients = new List<TcpClient>();
        private int nextProcessId = 1000;
        private int nextMessageId = 1;

        public GatewayServer(int httpPort, int notifyPort, string dataFolder)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(dataFolder, "accounts.txt")))
            {
                string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length >= 2)
                {
                    Accounts[words[0]] = new Account { Password = words[1], Expired = words.Length > 2 && words[2] == "expired" };
                }
            }
            string queues = Path.Combine(dataFolder, "queues");
            if (Directory.Exists(queues))
            {
                XmlSerializer documentSerializer = new XmlSerializer(typeof(GpdsDocument));
                foreach (string queue in Directory.GetDirectories(queues))
                {
                    Queue<GpdsDocument> documents = new Queue<GpdsDocument>();
                    foreach (string file in Directory.GetFiles(queue, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                    {
                        using (XmlReader reader = XmlReader.Create(file))
                        {
                            documents.Enqueue(Queued((GpdsDocument)documentSerializer.Deserialize(reader)));
                        }
                    }
                    Queues[Path.GetFileName(queue)] = documents;
                }
            }

            http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            notify = new TcpListener(IPAddress.Loopback, notifyPort);
        }

        public void Start()
        {
            http.Start();
            notify.Start();
            StartThread(ServeHttp);
            StartThread(ServeNotify);
        }

        public void Dispose()
        {
            http.Close();
            notify.Stop();
            lock (notifyClients)
            {
                notifyClients.ForEach(c => c.Close());
            }
        }

        private static void StartThread(ThreadStart work)
        {
            Thread thread = new Thread(work);
            thread.IsBackground = true;
            thread.Start();
        }

        private static GpdsDocument Queued(GpdsDocument document)
        {
            if (document.gpdsContextInfo == null)
            {
                document.gpdsContextInfo = new GpdsContextInfo();
            }
            DateTime now = DateTime.Now;
            document.gpdsContextInfo.dateTimeQueued = now;
            document.gpdsContextInfo.dateTimeQueuedSpecified = true;
            document.gpdsContextInfo.dateQueued = now.ToString("ddMMMyyyy", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant();
            document.gpdsContextInfo.timeQueued = now.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            return document;
        }

        #region notify proxy
        private void ServeNotify()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = notify.AcceptTcpClient();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                lock (notifyClients)
                {
                    notifyClients.Add(client);
                }
                StartThread(() => ServeNotifyClient(client));
            }
        }

        /// <summary>
        /// On REGISTER it sends the go-ahead event (body "0") with the client's address and port as
        /// seen here, a process id assigned here, and the proxy's own address.
        /// </summary>
        private void ServeNotifyClient(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
                writer.AutoFlush = true;
                IPEndPoint remote = (IPEndPoint)client.Client.RemoteEndPoint;
                IPEndPoint local = (IPEndPoint)client.Client.LocalEndPoint;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] words = line.Split('\t');
                    if (words.Length == 2 && words[0] == "REGISTER")
                    {
                        int processId = Interlocked.Increment(ref nextProcessId);
                        Console.WriteLine("notify: {0} registered from {1}, process id {2}", words[1], remote, processId);
                        writer.WriteLine(string.Join("\t", words[1], remote.Address, remote.Port, processId, local.Address, "0"));
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
            }
            finally
            {
                client.Close();
                lock (notifyClients)
                {
                    notifyClients.Remove(client);
                }
            }
        }
        #endregion

        #region SOAP services
        private void ServeHttp()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = http.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                StartThread(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string service = context.Request.Url.AbsolutePath.Split('/').Last();
                string login = Authenticate(context.Request, service == "PasswordMaintenanceService");
                if (login == null)
                {
                    Console.WriteLine("{0}: 401, {1}", service, context.Request.Headers["Authorization"] == null ? "asks for credentials" : "refused");
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"Gateway\"");
                    return;
                }
                XmlDocument envelope = new XmlDocument();
                envelope.Load(context.Request.InputStream);
                XmlNamespaceManager names = new XmlNamespaceManager(envelope.NameTable);
                names.AddNamespace("soap", SoapNamespace);
                XmlElement body = (XmlElement)envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", names);

                string answer;
                lock (this)
                {
                    switch (service)
                    {
                        case "GPDSRegistrationService":
                            answer = Write(Register(login, Read<GPDSRegistrationRequest>(body, RegistrationNamespace)), "GPDSRegistrationResponse", RegistrationNamespace);
                            break;
                        case "GPDSDocumentService":
                            answer = Write(Document(login, Read<GPDSDocumentRequest>(body, DocumentNamespace)), "GPDSDocumentResponse", DocumentNamespace);
                            break;
                        case "PasswordMaintenanceService":
                            answer = Write(ChangePassword(login, Read<PasswordMaintenanceServiceRequest>(body, PasswordNamespace)), "PasswordMaintenanceServiceResponse", PasswordNamespace);
                            break;
                        default:
                            response.StatusCode = 404;
                            return;
                    }
                }
                byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + answer + "</soap:Body></soap:Envelope>");
                response.ContentType = "text/xml; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }

        /// <summary>
        /// Checks the Basic credentials against the accounts and returns the login, or null for a
        /// missing or wrong password, or an expired one where expired passwords are refused.
        /// </summary>
        private string Authenticate(HttpListenerRequest request, bool acceptExpired)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic "))
            {
                return null;
            }
            string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)));
            int colon = credentials.IndexOf(':');
            if (colon < 0)
            {
                return null;
            }
            string login = credentials.Substring(0, colon);
            Account account;
            lock (this)
            {
                if (!Accounts.TryGetValue(login, out account) || account.Password != credentials.Substring(colon + 1) || (account.Expired && !acceptExpired))
                {
                    return null;
                }
            }
            return login;
        }

        private static T Read<T>(XmlElement body, string ns)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(typeof(T).Name) { Namespace = ns });
            return (T)serializer.Deserialize(new XmlNodeReader(body));
        }

        private static string Write<T>(T value, string element, string ns)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(element) { Namespace = ns });
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializer.Serialize(writer, value);
            }
            return text.ToString();
        }

        private static string ClientId(string login)
        {
            return login.Substring(login.IndexOf('/') + 1);
        }

        private GPDSRegistrationResponse Register(string login, GPDSRegistrationRequest request)
        {
            GPDSRegistrationOperation operation = new GPDSRegistrationOperation();
            operation.action = request.Task.Operation.action;
            operation.status = GPDSRegistrationOperationStatus.E_Success;
            operation.statusSpecified = true;
            GpdsClientRegistration client = request.Task.ClientInformation;
            string clientId = ClientId(login);

            if (client == null || client.clientId != clientId)
            {
                operation.status = GPDSRegistrationOperationStatus.E_Failure;
                operation.ErrorMessage = "Client information does not name the client " + clientId;
            }
            else if (operation.action == GPDSRegistrationOperationAction.E_RegisterService)
            {
                Registrations[clientId] = client;
                Console.WriteLine("registration: {0} at {1}:{2}, process id {3}, proxy {4}, lifetime {5}", clientId, client.clientIpAddress, client.clientPortNumber, client.processId, client.proxyAddress, client.lifetime);
            }
            else if (Registrations.Remove(clientId))
            {
                Console.WriteLine("registration: {0} removed", clientId);
            }
            else
            {
                operation.status = GPDSRegistrationOperationStatus.E_Failure;
                operation.ErrorMessage = "Client " + clientId + " is not registered";
            }

            GPDSRegistrationResponse response = new GPDSRegistrationResponse();
            response.Task = new GPDSRegistrationResponseTask();
            response.Task.Operation = operation;
            response.Task.ClientInformation = client;
            return response;
        }

        private GPDSDocumentResponse Document(string login, GPDSDocumentRequest request)
        {
            GPDSDocumentOperation operation = new GPDSDocumentOperation();
            operation.action = request.Task.Operation.action;
            operation.status = GPDSDocumentOperationStatus.SUCCESS;
            operation.statusSpecified = true;
            GpdsDocument document = request.Task.Document;
            string clientId = ClientId(login);

            if (!Registrations.ContainsKey(clientId))
            {
                operation.status = GPDSDocumentOperationStatus.FAILURE;
                operation.ErrorMessage = "Client " + clientId + " is not registered";
            }
            else if (operation.action == GPDSDocumentOperationAction.RETRIEVE_DOCUMENT)
            {
                Queue<GpdsDocument> queue;
                if (!Queues.TryGetValue(document.queueName ?? "", out queue) || queue.Count == 0)
                {
                    operation.status = GPDSDocumentOperationStatus.NOT_EXECUTED;
                    operation.ErrorMessage = "Queue " + document.queueName + " is empty";
                }
                else
                {
                    string queueManagerName = document.queueManagerName;
                    document = queue.Dequeue();
                    document.queueName = request.Task.Document.queueName;
                    document.queueManagerName = queueManagerName;
                    document.messageId = "MSG" + (nextMessageId++).ToString("D8");
                    Console.WriteLine("document: {0} from queue {1} to {2}", document.messageId, document.queueName, clientId);
                }
            }
            else if (document == null || document.payload == null || document.payload.Length == 0 || document.payload[0].response == null)
            {
                operation.status = GPDSDocumentOperationStatus.FAILURE;
                operation.ErrorMessage = "Answerback without a response";
            }
            else
            {
                Response answer = document.payload[0].response;
                Answerbacks[document.messageId] = new Answerback { ResponseCode = answer.responseCode, ResponseText = Convert.FromBase64String(answer.responseText ?? "") };
                Console.WriteLine("answerback: {0} code {1}, text {2}", document.messageId, answer.responseCode, Encoding.ASCII.GetString(Answerbacks[document.messageId].ResponseText));
            }

            GPDSDocumentResponse response = new GPDSDocumentResponse();
            response.Task = new GPDSDocumentResponseTask();
            response.Task.Operation = operation;
            response.Task.Document = operation.status == GPDSDocumentOperationStatus.SUCCESS ? document : null;
            return response;
        }

        /// <summary>
        /// Accepts the current password even when it has expired. The requestor must be the
        /// authenticated login and the old password the current one.
        /// </summary>
        private PasswordMaintenanceServiceResponse ChangePassword(string login, PasswordMaintenanceServiceRequest request)
        {
            List<PasswordMaintenanceResultItem> results = new List<PasswordMaintenanceResultItem>();
            foreach (PasswordMaintenanceRequestItem item in request.requests ?? new PasswordMaintenanceRequestItem[0])
            {
                PasswordMaintenanceResultItem result = new PasswordMaintenanceResultItem();
                PasswordMaintenanceRequestItemPasswordOperations operation = item.passwordOperations != null && item.passwordOperations.Length > 0 ? item.passwordOperations[0] : null;
                if (item.requestor == null || item.requestor.rqstrLoginNm != login)
                {
                    result.errorMessage = "Requestor is not the authenticated login " + login;
                }
                else if (operation == null || operation.oldPassword != Accounts[login].Password)
                {
                    result.errorMessage = "Old password does not match";
                }
                else
                {
                    Accounts[login].Password = operation.newPassword;
                    Accounts[login].Expired = false;
                    result.success = true;
                    Console.WriteLine("password: changed for {0}", login);
                }
                results.Add(result);
            }
            PasswordMaintenanceServiceResponse response = new PasswordMaintenanceServiceResponse();
            response.results = results.ToArray();
            return response;
        }
        #endregion
    }
}
