/*
 * Covers XMLData's loading and saving of WebServiceConnectConfig.xml in the folder that the
 * registry names, and SituationHandlerClass's log file, event log, printer details, registry and
 * MAC look-ups. Loading XMLData also sets switches on the situation handler (SetTrace and
 * Setlogging), so several tests change settings by writing the file and constructing XMLData. The
 * tests reach the handler through SituationHandlerClass.Instance and set the switches they rely
 * on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using SituationHandler;
using XMLDataSnake;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Settings, and the situation handler's outputs and look-ups.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the registry
        /// pointing at ConfigFolder and holding the password "secret1".
        /// </summary>
        public SettingsTests()
        {
            TestHost.SetRegistry("secret1");
        }

        /// <summary>
        /// Gives the path where the handler is expected to write the named log file, which is in
        /// ConfigFolder.
        /// </summary>
        private static string LogFile(string name)
        {
            SituationHandlerClass.Instance.SetLogFile(name);
            return Path.Combine(TestHost.ConfigFolder, name);
        }

        /// <summary>
        /// Overwrites the whole config with an IniSettings section only, so every other section
        /// falls back to its defaults.
        /// </summary>
        private static void WriteIniSettings(string elements)
        {
            File.WriteAllText(TestHost.ConfigFile, "<WebServiceConnect><IniSettings>" + elements + "</IniSettings></WebServiceConnect>");
        }

        [Fact]
        public void LoadsTheFileInTheRegistryFolderAndKeepsDefaultsForWhatIsMissing()
        {
            // Only some values are given; lifetime, the password maintenance url and ProductID are
            // left out so that their defaults can be checked.
            File.WriteAllText(TestHost.ConfigFile,
                "<WebServiceConnect><RegisterService><proxyAddress>notify.test</proxyAddress><clientPortNumber>7000</clientPortNumber></RegisterService>" +
                "<RetrieveDocument><queueManagerName>QM9</queueManagerName></RetrieveDocument>" +
                "<IniSettings><SetTrace>YES</SetTrace><PortNum>9000</PortNum></IniSettings></WebServiceConnect>");
            XMLData data = new XMLData(true);

            Assert.Equal("notify.test", data.ReturnRegisterServStruct().proxyAddress);
            Assert.Equal("7000", data.ReturnRegisterServStruct().clientPortNumber);
            Assert.Equal("150", data.ReturnRegisterServStruct().lifetime);
            Assert.Equal("QM9", data.ReturnDocStruct().queueManagerName);
            Assert.Equal("https://ws.example/B2BGateway/service/PasswordMaintenanceService", data.ReturnPasswordMaintenanceStruct().url);
            Assert.Equal("9000", data.ReturnIniStruct().portNum);
            Assert.Equal("GPM", data.ReturnIniStruct().ProductID);
            // SetTrace YES in the file turns on the handler's trace log during loading.
            Assert.True(SituationHandlerClass.Instance.GetTraceLog());

            // Without a file every value is a default.
            File.Delete(TestHost.ConfigFile);
            data = new XMLData(true);
            Assert.Equal("docnotify.example", data.ReturnRegisterServStruct().proxyAddress);
            Assert.Equal("80", data.ReturnIniStruct().portNum);
        }

        /// <summary>
        /// Starts from the defaults with no file, changes at least one field in each of the four
        /// sections, then saves and loads again.
        /// </summary>
        [Fact]
        public void SaveDataWritesAFileThatReadsBackTheSame()
        {
            File.Delete(TestHost.ConfigFile);
            XMLData data = new XMLData(true);
            registerServiceStruct rss = data.ReturnRegisterServStruct();
            rss.proxyAddress = "notify.test";
            rss.clientPortNumber = "7000";
            rss.lifetime = "99";
            rss.url = "http://registration.test/";
            retrieveDocumentStruct rds = data.ReturnDocStruct();
            rds.queueManagerName = "QM2";
            rds.gpmMinVersionMinor = "3";
            passwordMaintenanceStruct pmss = data.ReturnPasswordMaintenanceStruct();
            pmss.overrideAutoPassword = true;
            pmss.url = "http://password.test/";
            iniStruct ins = data.ReturnIniStruct();
            ins.QueuePollingTime = "250";
            ins.ProductID = "PRD";
            data.SetRegisterStruct(rss);
            data.SetDocStruct(rds);
            data.SetPasswordMaintenanceStruct(pmss);
            data.SetIniStruct(ins);

            // SaveData gives an empty string on success.
            Assert.Equal("", data.SaveData());
            XMLData reread = new XMLData(true);

            // Each section read back from disk has to equal the one that was set before saving.
            Assert.Equal(rss, reread.ReturnRegisterServStruct());
            Assert.Equal(rds, reread.ReturnDocStruct());
            Assert.Equal(pmss, reread.ReturnPasswordMaintenanceStruct());
            Assert.Equal(ins, reread.ReturnIniStruct());
        }

        [Fact]
        public void OnlyTheExactTextYESTurnsLoggingOn()
        {
            // Lower-case "yes" must not turn logging on, so the error message below must not reach
            // the log file.
            WriteIniSettings("<Setlogging>yes</Setlogging>");
            new XMLData(true);
            string log = LogFile("settings.txt");
            SituationHandlerClass.Instance.ShowErrorMessage("lower case", "test");
            Assert.DoesNotContain("lower case", File.ReadAllText(log));

            // Loading again with upper-case YES turns logging on, and the same log file then
            // receives the message.
            WriteIniSettings("<Setlogging>YES</Setlogging>");
            new XMLData(true);
            SituationHandlerClass.Instance.ShowErrorMessage("upper case", "test");
            Assert.Contains("upper case", File.ReadAllText(log));
        }

        [Fact]
        public void QueuePollingTimeFallsBackTo1000OnText()
        {
            WriteIniSettings("<QueuePollingTime>250</QueuePollingTime>");
            Assert.Equal(250, new XMLData(true).ReturnQueuePollingTime());

            WriteIniSettings("<QueuePollingTime>abc</QueuePollingTime>");
            // Text that is not a number gives 1000, not an error.
            Assert.Equal(1000, new XMLData(true).ReturnQueuePollingTime());
        }

        [Fact]
        public void TraceMessagesReachTheLogFileOnlyWithTraceOnAndErrorsAlways()
        {
            SituationHandlerClass handler = SituationHandlerClass.Instance;
            // Logging is turned on here so that the file receives lines, and trace is then
            // switched off and on.
            handler.SetLoging(logingOn.YES);
            string log = LogFile("trace.txt");
            // Setting the same log file again returns its path; the slashes are normalised because
            // the returned path may use backslashes.
            Assert.Equal(log, handler.SetLogFile("trace.txt").Replace('\\', '/'));

            handler.SetTraceLog(traceLogging.NO);
            handler.ShowMessage("trace off");
            // Error messages are written while trace is off, in the form "***ERROR*** MESSAGE FROM
            // area : broken".
            handler.ShowErrorMessage("broken", "area");
            handler.SetTraceLog(traceLogging.YES);
            handler.ShowMessage("trace on");

            string text = File.ReadAllText(log);
            Assert.StartsWith("Start of log file", text);
            Assert.DoesNotContain("trace off", text);
            Assert.Contains("***ERROR*** MESSAGE FROM area : broken", text);
            Assert.Contains("trace on", text);
        }

        [Fact]
        public void ErrorsAndTraceReachTheEventLog()
        {
            string folder = Path.Combine(TestHost.ConfigFolder, "eventlog");
            // Under Mono, MONO_EVENTLOG_TYPE "local:<folder>" keeps event log entries as files in
            // that folder, so the test can read back what was written.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            SituationHandlerClass handler = SituationHandlerClass.Instance;
            handler.SetLogAppName("BackEndTests");
            handler.SetEventLog(eventLogging.YES);
            handler.SetTraceLog(traceLogging.YES);
            handler.ShowErrorMessage("event error", "area");
            handler.ShowMessage("event trace");
            // Event logging is switched off again so that later tests write nothing to the event
            // log.
            handler.SetEventLog(eventLogging.NO);

            // Entries are filtered by the source name set with SetLogAppName.
            EventLogEntry[] entries = new EventLog("Elsavan International").Entries.Cast<EventLogEntry>().Where(e => e.Source == "BackEndTests").ToArray();
            // An error is written with type Error and instance id 10, and a trace message with
            // type Information.
            Assert.Contains(entries, e => e.Message == "event error" && e.EntryType == EventLogEntryType.Error && e.InstanceId == 10);
            Assert.Contains(entries, e => e.Message == "event trace" && e.EntryType == EventLogEntryType.Information);
        }

        [Fact]
        public void PrinterDetailsReadBackAndAMissingFileGivesError()
        {
            string file = Path.Combine(TestHost.ConfigFolder, "GPDSPrintDetails.txt");
            // With the details file removed from ConfigFolder, GetPrinterDetails reports the
            // failure as numberCount "Error" instead of throwing.
            File.Delete(file);
            Assert.Equal("Error", SituationHandlerClass.Instance.GetPrinterDetails().numberCount);

            PrinterDetails details = new PrinterDetails { numberCount = "3", printerName = "FRONTDESK", queueName = "PRINTQ", printDetails = "duplex" };
            SituationHandlerClass.Instance.SetPrinterDetails(details);
            // After SetPrinterDetails has written the file, reading it back gives equal values in
            // all four fields.
            Assert.Equal(details, SituationHandlerClass.Instance.GetPrinterDetails());
        }

        [Fact]
        public void RegistryLookUpsGiveTheInstallationsValues()
        {
            // Both values come from what SetRegistry wrote in the constructor.
            Assert.Equal(TestHost.ClientId, SituationHandlerClass.Instance.GetRegistryClientIdentifier());
            Assert.Equal(TestHost.ConfigFolder, SituationHandlerClass.Instance.GetRegistryPath());
        }

        [Fact]
        public void GetMACaddressGivesTheMacOfAnUpInterfaceWithAnAddress()
        {
            string[] candidates = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork || a.Address.AddressFamily == AddressFamily.InterNetworkV6))
                .Select(n => File.ReadAllText("/sys/class/net/" + n.Name + "/address").Trim().ToUpperInvariant())
                .ToArray();

            string mac = SituationHandlerClass.Instance.GetMACaddress();

            // On a machine with no such interface the handler must give an empty string.
            if (candidates.Length == 0)
            {
                Assert.Equal("", mac);
            }
            else
            {
                // Otherwise the result has to be six colon-separated upper-case hex octets and
                // must belong to one of the candidates.
                Assert.Matches("^([0-9A-F]{2}:){5}[0-9A-F]{2}$", mac);
                Assert.Contains(mac, candidates);
            }
        }
    }
}
