// Stand-in for WMI (System.Management) under Mono, whose own assembly throws on every query.
// It holds only what SystemInfo calls, and answers its two queries from this machine's facts:
// Win32_PhysicalMedia from the kernel's block-device serials, Win32_Processor from /proc/cpuinfo.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementBaseObject(string name, object value)
        {
            properties[name] = value;
        }

        public object this[string propertyName]
        {
            // A property the object lacks gives null in this stub, unlike System.Management, which
            // throws a ManagementException.
            get { return properties.ContainsKey(propertyName) ? properties[propertyName] : null; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string name, object value) : base(name, value) { }
    }

    public class ManagementObjectSearcher
    {
        readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var items = new List<ManagementBaseObject>();
            // Only the class name at the end of the query is read, and the selected property is
            // ignored. Each item holds one fixed property, and any other class gives an empty
            // collection, unlike WMI, which runs the whole query.
            if (query.EndsWith(" Win32_PhysicalMedia", StringComparison.OrdinalIgnoreCase))
            {
                foreach (string disk in Directory.GetDirectories("/sys/block"))
                {
                    string file = Path.Combine(disk, "serial");
                    string serial = File.Exists(file) ? File.ReadAllText(file).Trim() : "";
                    if (serial != "")
                        items.Add(new ManagementObject("SerialNumber", serial));
                }
            }
            else if (query.EndsWith(" Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                string[] fields = { "CPU implementer", "CPU variant", "CPU part", "CPU revision", "vendor_id", "cpu family", "model", "stepping" };
                string id = "";
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    if (line.Trim() == "" && id != "")
                        break;
                    int colon = line.IndexOf(':');
                    if (colon > 0 && Array.IndexOf(fields, line.Substring(0, colon).Trim()) >= 0)
                        id += line.Substring(colon + 1).Trim().Replace("0x", "");
                }
                items.Add(new ManagementObject("ProcessorId", id));
            }
            return new ManagementObjectCollection(items);
        }
    }

    public class ManagementObjectCollection
    {
        readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items.GetEnumerator());
        }

        public class ManagementObjectEnumerator : IDisposable
        {
            List<ManagementBaseObject>.Enumerator items;

            internal ManagementObjectEnumerator(List<ManagementBaseObject>.Enumerator items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current
            {
                get { return items.Current; }
            }

            public bool MoveNext()
            {
                return items.MoveNext();
            }

            public void Dispose()
            {
            }
        }
    }
}
