// Stand-in for WMI (Windows Management Instrumentation), which Mono lacks. It answers
// "select * from Class" queries from a plain text repository: a line [Class] starts an instance
// of that class and Property=Value lines give its properties. The repository is the file named by
// the environment variable WMI_DATA, else wmi.txt beside the program.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string className;

        public ManagementObjectSearcher(string queryString)
        {
            className = queryString.Substring(queryString.ToLowerInvariant().LastIndexOf(" from ") + 6).Trim();
        }

        public ManagementObjectCollection Get()
        {
            string path = Environment.GetEnvironmentVariable("WMI_DATA")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmi.txt");
            List<ManagementObject> objects = new List<ManagementObject>();
            ManagementObject current = null;

            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                int equals = line.IndexOf('=');

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = new ManagementObject();
                    if (string.Equals(line.Substring(1, line.Length - 2), className, StringComparison.OrdinalIgnoreCase))
                    {
                        objects.Add(current);
                    }
                }
                else if (current != null && equals > 0)
                {
                    current.properties[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }

            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObjectCollection : IEnumerable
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
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                string value;
                return properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }
}
