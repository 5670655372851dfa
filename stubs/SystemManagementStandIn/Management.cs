// Stand-in for WMI's System.Management, which throws NotImplementedException under Mono. It is an
// assembly of its own name that keeps the namespace, and holds only what
// SituationHandlerClass.GetMACaddress uses. It answers the one WMI class that is asked for,
// Win32_NetworkAdapterConfiguration, from this machine's network interfaces.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        /// <summary>
        /// One object an adapter. IPEnabled is true for an adapter that is up, not loopback and
        /// has an IP address; MacAddress is written as WMI writes it, colon-separated upper-case
        /// hex, and is empty for an adapter without one.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            if (className != "Win32_NetworkAdapterConfiguration")
            {
                throw new NotSupportedException("This stand-in answers only Win32_NetworkAdapterConfiguration, not " + className);
            }
            List<ManagementObject> adapters = new List<ManagementObject>();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                bool ipEnabled = adapter.OperationalStatus == OperationalStatus.Up
                    && adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && adapter.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork || a.Address.AddressFamily == AddressFamily.InterNetworkV6);
                string macAddress = string.Join(":", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                Dictionary<string, object> properties = new Dictionary<string, object>();
                properties["IPEnabled"] = ipEnabled;
                properties["MacAddress"] = macAddress;
                adapters.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(adapters);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        public void Dispose()
        {
        }
    }
}
