/*
 * Plain value types that hold one configuration section each, with fields that mirror the child
 * elements XMLData reads and writes. Numbers and logging switches are kept as text, and the one
 * exception is overrideAutoPassword.
 */
namespace XMLDataSnake
{
    public struct registerServiceStruct
    {
        public string version;
        public string bdmVersion;
        public string proxyAddress;
        public string processId;
        public string clientIpAddress;
        public string clientPortNumber;
        public string lifetime;
        public string lastReferenced;
        public string url;
    }

    public struct retrieveDocumentStruct
    {
        public string version;
        public string bdmVersion;
        public string gpmMinVersionMajor;
        public string gpmMinVersionMinor;
        public string gpmActualVersionMajor;
        public string gpmActualVersionMinor;
        public string queueManagerName;
        public string url;
    }

    public struct passwordMaintenanceStruct
    {
        public string url;
        /// <summary>
        /// Stored as a real bool. It is parsed from and saved as "True"/"False" text, compared
        /// without regard to case.
        /// </summary>
        public bool overrideAutoPassword;
    }

    public struct iniStruct
    {
        public string Setlogging;
        public string SetEventLogging;
        public string  SetTrace;
        public string QueuePollingTime;
        public string portNum;
        public string ProductID;
    }

}
