// Stand-in, not WMI: the System.Management types the dashboard uses to find its device. A query of
// Win32_PnPEntity answers the plug and play devices listed in the file that WMI_STUB_PNP names, one
// line per device: DeviceID|PNPDeviceID|Name|Manufacturer|Caption (the device stand-in writes its
// line while it is attached). Without that file no device is attached.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName] { get { return GetPropertyValue(propertyName); } }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            if (!properties.TryGetValue(propertyName, out value))
                throw new ManagementException("Not found");
            return value;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> properties) : base(properties) { }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public int Count { get { return objects.Count; } }

        public List<ManagementBaseObject>.Enumerator GetEnumerator() { return objects.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly string[] PnPProperties = { "DeviceID", "PNPDeviceID", "Name", "Manufacturer", "Caption" };
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>The Win32_PnPEntity entries of the WMI_STUB_PNP file, all with Status OK; other classes have none.</summary>
        public ManagementObjectCollection Get()
        {
            var found = new List<ManagementBaseObject>();
            string file = Environment.GetEnvironmentVariable("WMI_STUB_PNP");
            if (query.IndexOf("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) >= 0 && !string.IsNullOrEmpty(file) && File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] fields = line.Split('|');
                    if (fields.Length != PnPProperties.Length)
                        continue;
                    var properties = new Dictionary<string, object> { { "Status", "OK" } };
                    for (int i = 0; i < fields.Length; i++)
                        properties[PnPProperties[i]] = fields[i];
                    found.Add(new ManagementObject(properties));
                }
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose() { }
    }
}
