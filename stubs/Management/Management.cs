// Stand-in for System.Management: a small working replacement written from ScanHelper's callers (Mono's
// WMI throws NotImplementedException). Instances of Win32_NetworkAdapterConfiguration are computed from
// the machine's network interfaces, with the properties the program reads.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementClass
    {
        public ManagementClass(string path)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(NetworkInterface.GetAllNetworkInterfaces().Select(n => new ManagementObject(n)).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            items = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementObject : IDisposable
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        // IPv4 addresses first, as WMI lists them.
        internal ManagementObject(NetworkInterface nic)
        {
            string[] ips = nic.GetIPProperties().UnicastAddresses.OrderBy(a => a.Address.AddressFamily != AddressFamily.InterNetwork).Select(a => a.Address.ToString()).ToArray();
            properties["ServiceName"] = nic.Name;
            properties["Description"] = nic.Description;
            properties["IPEnabled"] = nic.OperationalStatus != OperationalStatus.Down && ips.Length > 0;
            properties["IPAddress"] = ips.Length > 0 ? ips : null;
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
