using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace NanoradarLib
{
    /// <summary>
    /// Texts of the program, read once from Language.xml beside the program: one element per
    /// section, holding one element per key.
    /// </summary>
    public class MultiLanguage
    {
        private static readonly Dictionary<string, string> str_Text = Load();

        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> str_List = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.xml"));
            foreach (XmlNode section in doc.DocumentElement.ChildNodes)
            {
                foreach (XmlNode key in section.ChildNodes)
                {
                    str_List[section.Name + "/" + key.Name] = key.InnerText;
                }
            }
            return str_List;
        }

        /// <summary>
        /// The text of key in section; empty when the file has no such key.
        /// </summary>
        public static string LanguageText(string section, string key)
        {
            string text;
            return str_Text.TryGetValue(section + "/" + key, out text) ? text : string.Empty;
        }
    }
}
