// Stand-in for System.Management (WMI), which Mono does not implement: answers the
// Win32_OperatingSystem class from the running system; other classes give no instances.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties) { this.properties = properties; }

        /// <summary>
        /// A name that is not among the properties throws KeyNotFoundException here, where the real
        /// class throws ManagementException.
        /// </summary>
        public object this[string propertyName] { get { return properties[propertyName]; } }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string wmiClass;

        /// <summary>
        /// Only the query's last space-separated word is kept as the class name, so selected
        /// columns and any WHERE clause are ignored, unlike WMI.
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
            // "SELECT * FROM <class>"
            wmiClass = queryString.Split(' ').Last().Trim();
        }

        public ManagementObjectCollection Get()
        {
            var items = new List<ManagementObject>();
            if (wmiClass.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
            {
                string caption = Environment.OSVersion.VersionString;
                if (File.Exists("/etc/os-release"))
                    caption = File.ReadAllLines("/etc/os-release")
                        .Where(l => l.StartsWith("PRETTY_NAME="))
                        .Select(l => l.Substring(12).Trim('"'))
                        .DefaultIfEmpty(caption).First();
                items.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "Caption", caption },
                    { "OSArchitecture", Environment.Is64BitOperatingSystem ? "64 bits" : "32 bits" },
                }));
            }
            return new ManagementObjectCollection(items);
        }

        public void Dispose() { }
    }
}
