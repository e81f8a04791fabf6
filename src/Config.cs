/*
 * Keeps the editor settings as public fields that XmlSerializer writes to and reads back from
 * config.xml in the program's own folder. Load and Save both use that one path, and the field
 * initializers are the values a new Config starts with.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace EasyIDEC
{
    /// <summary>
    /// プログラムと同じフォルダの config.xml に保存する設定です。
    /// </summary>
    public class Config
    {
        public string ProjectName = "default";
        public string FontName = "BIZ UDゴシック";
        public float FontSize = 9;
        public int TabLong = 4;
        public string UpdateUrl = "https://learn-c.example/update/";

        private static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml"); }
        }

        public static Config Load()
        {
            // A missing or malformed file makes the reader or Deserialize throw, and nothing here
            // catches it.
            using (StreamReader sr = new StreamReader(FilePath))
            {
                return (Config)new XmlSerializer(typeof(Config)).Deserialize(sr);
            }
        }

        public static void Save(Config config)
        {
            using (StreamWriter sw = new StreamWriter(FilePath))
            {
                new XmlSerializer(typeof(Config)).Serialize(sw, config);
            }
        }
    }
}
