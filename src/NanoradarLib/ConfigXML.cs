using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace NanoradarLib
{
    /// <summary>
    /// Settings read once from Config.xml beside the program, one element per key.
    /// </summary>
    public class ConfigXML
    {
        private static readonly Dictionary<string, string> str_Keys = Load();

        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> str_List = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"));
            foreach (XmlNode key in doc.DocumentElement.ChildNodes)
            {
                str_List[key.Name] = key.InnerText;
            }
            return str_List;
        }

        /// <summary>
        /// The value of key, or defaultValue when the file has no such key.
        /// </summary>
        public static string GetKeyString(string key, string defaultValue)
        {
            string value;
            return str_Keys.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
