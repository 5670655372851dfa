// The host's part, as the print server's VB client does it: it writes the registry values that an
// installation holds, then creates the COM classes and calls them.
//   mono Example.exe <config folder> <client id> <password> [<queue name> | --change-password]
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;
using ObveRix;
using PasswordManager;
using WebServiceConnect;
using WebServiceConnect.com.elsavan.stpintapp1;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With fewer than three arguments the usage is printed and the exit code is 2, before
            // anything is written to the registry.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: mono Example.exe <config folder> <client id> <password> [<queue name> | --change-password]");
                return 2;
            }
            // The values are written before any COM class is created, because
            // PWManager.GetPassword reads Password from this same key. CreateSubKey opens the key,
            // or makes it when it is missing.
            RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\Elsavan International\\Focalpoint Document Production Server\\CurrentVersion");
            key.SetValue("CurrentConfig", Path.GetFullPath(args[0]));
            key.SetValue("ClientID", args[1]);
            key.SetValue("Password", args[2]);
            key.Close();

            // The flag counts only as the fourth argument, and then neither Startup nor ShutDown
            // runs. Any other fourth argument is taken as a queue name.
            if (args.Length > 3 && args[3] == "--change-password")
            {
                ChangePasswordResult result = new PWManagerImplementation().ChangePassword();
                // The password is read back after the change, so it shows the new value only when
                // the change was stored, and the old one otherwise.
                Console.WriteLine("ChangePassword: {0}; the password is now {1}", result, new PWManager().GetPassword());
                return result == ChangePasswordResult.Changed ? 0 : 1;
            }

            CommunicatorInterfaceImplementation communicator = new CommunicatorInterfaceImplementation();
            int started = communicator.Startup();
            Console.WriteLine("Startup: {0}", started);
            // Any nonzero result from Startup ends the run with exit code 1, without calling
            // ShutDown.
            if (started != 0)
            {
                return 1;
            }

            if (args.Length > 3)
            {
                WebServiceConnection wsc = new WebServiceConnection();
                // Each pass retrieves, prints and answers one document. The first nonzero
                // RetrieveDocument result or status other than SUCCESS ends the loop, after that
                // status and its error text are printed.
                while (true)
                {
                    int retrieved = wsc.RetrieveDocument(args[3]);
                    GPDSDocumentOperationStatus status = wsc.GetStatusTaskDocumentResponse();
                    Console.WriteLine("RetrieveDocument: {0}, status {1} {2}", retrieved, status, wsc.GetErrorTaskDocumentResponse());
                    if (retrieved != 0 || status != GPDSDocumentOperationStatus.SUCCESS)
                    {
                        break;
                    }
                    Console.WriteLine("  message {0} from {1}/{2}: {3} {4}, printer {5}, image format {6}",
                        wsc.GetMessageIdDocumentResponse(), wsc.GetQueueManagerNameDocumentResponse(), wsc.GetQueueNameDocumentResponse(),
                        wsc.GetDocClassDescDocumentResponse(), wsc.GetTicketNoDocumentResponse(), wsc.GetPrinterAliasDocumentResponse(),
                        wsc.GetDocumentImageFormatDocumentResponse());

                    byte[] message = wsc.ConvertToBytes(wsc.ConvertToNeededFormat());
                    // The bytes print as hex pairs joined by spaces, for example 0A 1F.
                    Console.WriteLine("  printer message, {0} bytes: {1}", message.Length, BitConverter.ToString(message).Replace("-", " "));

                    // The answerback text is the seven ASCII bytes of PRINTED. Its result is
                    // printed but does not end the loop.
                    int answered = wsc.AnswerBack(Encoding.ASCII.GetBytes("PRINTED"));
                    Console.WriteLine("AnswerBack: {0}", answered);
                }
            }

            // This line is also reached when no queue name is given, so a run with only three
            // arguments just starts up and shuts down.
            communicator.ShutDown();
            Console.WriteLine("ShutDown");
            return 0;
        }
    }
}
