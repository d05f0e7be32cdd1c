/*
 * Reads the list of radar types, each a name and an id, from Radar.xml by XML serialization
 * through one shared instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace NanoradarLib
{
    /// <summary>
    /// The radar types, read from Radar.xml beside the program.
    /// </summary>
    public class ConfigXMLRadar
    {
        private static readonly ConfigXMLRadar str_Instance = new ConfigXMLRadar();

        public static ConfigXMLRadar getInstance()
        {
            return str_Instance;
        }

        /// <summary>
        /// Reads the file anew on every call; a missing or malformed file throws to the caller.
        /// </summary>
        public Project OpenXML()
        {
            using (FileStream fs = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Radar.xml")))
            {
                return (Project)new XmlSerializer(typeof(Project)).Deserialize(fs);
            }
        }

        public class Project
        {
            /// <summary>
            /// Each radar element becomes one RadarType, with its name and id taken from
            /// attributes.
            /// </summary>
            [XmlElement("radar")]
            public List<RadarType> radar = new List<RadarType>();
        }

        public class RadarType
        {
            [XmlAttribute]
            public string name;
            [XmlAttribute]
            public string id;
        }
    }
}
