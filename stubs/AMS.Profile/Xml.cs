// Stand-in for AMS.Profile's Xml settings file, written from its callers: one XML file of sections
// holding named entries, <profile><section name="..."><entry name="...">value</entry></section></profile>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public class Xml
    {
        readonly string fileName;

        public Xml(string fileName)
        {
            // The callers write Windows paths such as c\config.xml.
            this.fileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
        }

        public string GetValue(string section, string entry, string defaultValue)
        {
            XmlElement found = Find(Load(), section, entry, false);
            return found == null ? defaultValue : found.InnerText;
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            int value;
            return int.TryParse(GetValue(section, entry, ""), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Saved at once; the file and its folder are made where they are missing.
        /// </summary>
        public void SetValue(string section, string entry, object value)
        {
            XmlDocument document = Load();
            Find(document, section, entry, true).InnerText = Convert.ToString(value);
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Directory.CreateDirectory(folder);
            document.Save(fileName);
        }

        public string[] GetEntryNames(string section)
        {
            List<string> names = new List<string>();
            XmlElement found = Child(Load().DocumentElement, "section", section, false);
            if (found != null)
            {
                foreach (XmlElement entry in found.SelectNodes("entry"))
                    names.Add(entry.GetAttribute("name"));
            }
            return names.ToArray();
        }

        XmlDocument Load()
        {
            XmlDocument document = new XmlDocument();
            if (File.Exists(fileName))
                document.Load(fileName);
            else
                document.AppendChild(document.CreateElement("profile"));
            return document;
        }

        static XmlElement Find(XmlDocument document, string section, string entry, bool create)
        {
            XmlElement found = Child(document.DocumentElement, "section", section, create);
            return found == null ? null : Child(found, "entry", entry, create);
        }

        static XmlElement Child(XmlElement parent, string tag, string name, bool create)
        {
            foreach (XmlElement child in parent.SelectNodes(tag))
            {
                if (child.GetAttribute("name") == name)
                    return child;
            }
            if (!create)
                return null;
            XmlElement made = parent.OwnerDocument.CreateElement(tag);
            made.SetAttribute("name", name);
            parent.AppendChild(made);
            return made;
        }
    }
}
