// Stand-in for System.Management (WMI), which is a Windows service; Mono's Get() throws
// NotImplementedException. Only the members that Form1.ListSerialPorts calls are here.
// The Win32_PnPEntity entities are the lines of Win32_PnPEntity.txt in the working folder:
// Caption, a TAB, PNPDeviceID; no file means no entities. The device stand-in writes them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, string> properties;

        internal ManagementObject(Dictionary<string, string> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName] => properties[propertyName];
    }

    public class ManagementObjectSearcher
    {
        private const string EntitiesFile = "Win32_PnPEntity.txt";
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>
        /// Applies the query's "WHERE Property LIKE 'pattern'" condition, where % matches any run
        /// of characters.
        /// </summary>
        public List<ManagementObject> Get()
        {
            List<ManagementObject> result = new List<ManagementObject>();
            if (!File.Exists(EntitiesFile))
            {
                return result;
            }
            Match where = Regex.Match(query, @"WHERE\s+(\w+)\s+LIKE\s+'(.*)'", RegexOptions.IgnoreCase);
            Regex like = where.Success
                ? new Regex("^" + string.Join(".*", where.Groups[2].Value.Split('%').Select(Regex.Escape)) + "$")
                : null;
            foreach (string line in File.ReadAllLines(EntitiesFile))
            {
                string[] fields = line.Split('\t');
                if (fields.Length < 2)
                {
                    continue;
                }
                Dictionary<string, string> properties = new Dictionary<string, string>
                {
                    ["Caption"] = fields[0],
                    ["PNPDeviceID"] = fields[1],
                };
                if (like == null || like.IsMatch(properties[where.Groups[1].Value]))
                {
                    result.Add(new ManagementObject(properties));
                }
            }
            return result;
        }
    }
}
