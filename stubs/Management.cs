// Stand-in for the part of System.Management that QuabeDorWMIInformation calls. WMI is a
// Windows service, and Mono's System.Management throws for every query, so a query's class is
// answered from stubs/tablet.ini: each [Win32_x] section is one instance of that class.
using System;
using System.Collections;
using System.Collections.Generic;
using QuabeDor;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Answers "SELECT ... FROM class" with the instances of that class.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            int from = queryString.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
            string wmiClass = queryString.Substring(from + 6).Trim().Split(' ')[0];
            List<ManagementObject> objects = new List<ManagementObject>();
            foreach (Dictionary<string, string> properties in TabletIni.Sections(wmiClass))
            {
                objects.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private List<ManagementObject> objects;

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
        private Dictionary<string, string> properties;

        internal ManagementObject(Dictionary<string, string> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// The property's value; null where the instance has none.
        /// </summary>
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
