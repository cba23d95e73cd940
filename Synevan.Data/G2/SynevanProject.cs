using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Synevan.Data
{
    /// <summary>
    /// A plane (2-D) project: its stages and where its results and log go. It is read from and
    /// written to a project file (a Project element holding its Stage elements).
    /// </summary>
    public partial class SynevanProject
    {
        /// <summary>The XML resources (settings, material types, ...) the projects are read with.</summary>
        public static Dictionary<EXmlResource, byte[]> XmlResources;

        /// <summary>The parsed XML resources, set up by InitializeResources.</summary>
        public static Dictionary<EXmlResource, XDocument> Resources;

        public static string DefaultExtension;

        public string Filename { get; set; }

        public string ResultFilename { get; set; }

        public EYesNo SaveResults { get; set; }

        public EYesNo SaveLog { get; set; }

        public string LogFilename { get; set; }

        public List<Stage> Stages { get; } = new List<Stage>();

        public SynevanProject(bool initialize)
        {
        }

        /// <summary>
        /// Parses the XML resources; a resource that is not well-formed XML throws.
        /// </summary>
        public static void InitializeResources()
        {
            Resources = XmlResources.ToDictionary(r => r.Key, r => XDocument.Load(new MemoryStream(r.Value)));
        }

        /// <summary>
        /// Reads the project from its Project element.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            var project = (XElement)XNode.ReadFrom(reader);
            ResultFilename = (string)project.Attribute("ResultFilename");
            SaveResults = ReadYesNo(project.Attribute("SaveResults"));
            SaveLog = ReadYesNo(project.Attribute("SaveLog"));
            LogFilename = (string)project.Attribute("LogFilename");
            foreach (var element in project.Elements("Stage"))
            {
                var stage = new Stage { Name = (string)element.Attribute("Name") };
                var guid = (string)element.Attribute("GUID");
                if (guid != null) stage.GUID = Guid.Parse(guid);
                var runFlag = (string)element.Attribute("RunFlag");
                if (runFlag != null) stage.RunFlag = (ERunFlag)Enum.Parse(typeof(ERunFlag), runFlag);
                Stages.Add(stage);
            }
        }

        public void SaveProject(string filename, bool saveResults, bool saveLog, bool autoSave, object presentationStates)
        {
            using (var writer = new StreamWriter(filename))
                SaveProject(writer, saveResults, saveLog, autoSave, presentationStates);
        }

        public void SaveProject(TextWriter writer, bool saveResults, bool saveLog, bool autoSave, object presentationStates)
        {
            var project = new XElement("Project",
                new XAttribute("Filename", Filename ?? ""),
                new XAttribute("ResultFilename", ResultFilename ?? ""),
                new XAttribute("SaveResults", SaveResults),
                new XAttribute("SaveLog", SaveLog),
                new XAttribute("LogFilename", LogFilename ?? ""),
                Stages.Select(s => new XElement("Stage",
                    new XAttribute("Name", s.Name ?? ""),
                    new XAttribute("GUID", s.GUID),
                    new XAttribute("RunFlag", s.RunFlag))));
            new XDocument(project).Save(writer);
        }

        private static EYesNo ReadYesNo(XAttribute attribute)
        {
            return attribute == null ? EYesNo.No : (EYesNo)Enum.Parse(typeof(EYesNo), attribute.Value, true);
        }
    }
}
