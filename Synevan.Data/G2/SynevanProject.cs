using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using Synevan.Parameters;
using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A plane (2-D) project: its settings, materials and stages, and where its results and log go.
    /// It is read from and written to a project file: a Project element holding a ProjectSettings
    /// element, a Materials element and its Stage elements (see SynevanProject.Xml.cs).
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

        /// <summary>
        /// The project settings: the parameters the ProjectSettings resource describes, with their
        /// values.
        /// </summary>
        public SynevanParameters Parameters { get; private set; } = new SynevanParameters();

        /// <summary>
        /// A project; initialize gives it the settings of the ProjectSettings resource (a new
        /// project), with the drawing area its Boundaries attribute gives, otherwise it starts
        /// empty, to be read.
        /// </summary>
        public SynevanProject(bool initialize)
        {
            if (!initialize)
                return;
            Parameters = NewParameters(EXmlResource.ProjectSettings);
            XDocument settings;
            if (Resources != null && Resources.TryGetValue(EXmlResource.ProjectSettings, out settings) && settings.Root?.Attribute("Boundaries") != null)
                Boundaries = Rect.Parse((string)settings.Root.Attribute("Boundaries"));
        }

        /// <summary>
        /// Parses the XML resources, and fills the material type library from its resource; a
        /// resource that is not well-formed XML throws.
        /// </summary>
        public static void InitializeResources()
        {
            Resources = XmlResources.ToDictionary(r => r.Key, r => XDocument.Load(new MemoryStream(r.Value)));
            byte[] types;
            if (XmlResources.TryGetValue(EXmlResource.MaterialTypes, out types))
                MaterialType.MaterialTypeLibrary = MaterialType.ImportMaterialTypesFromXml(new MemoryStream(types)).ToArray();
        }

        /// <summary>
        /// Reads the project from its Project element: its attributes and settings, then its
        /// materials, then its stages (whose features refer to the materials by ID).
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            var project = (XElement)XNode.ReadFrom(reader);
            ResultFilename = (string)project.Attribute("ResultFilename");
            SaveResults = ReadEnum(project.Attribute("SaveResults"), EYesNo.No);
            SaveLog = ReadEnum(project.Attribute("SaveLog"), EYesNo.No);
            LogFilename = (string)project.Attribute("LogFilename");
            var boundaries = (string)project.Attribute("Boundaries");
            if (boundaries != null)
                Boundaries = Rect.Parse(boundaries);
            GridSpacing = (double?)project.Attribute("GridSpacing") ?? GridSpacing;
            DigitsResults.Value = (double?)project.Attribute("DigitsResults") ?? DigitsResults.Value;
            Parameters = ReadParameters(EXmlResource.ProjectSettings, project.Element("ProjectSettings"));
            Materials.Clear();
            foreach (var element in project.Elements("Materials").Elements("Material"))
            {
                var material = ReadMaterial(element);
                Materials[material.ID] = material;
            }
            Stages.Clear();
            foreach (var element in project.Elements("Stage"))
                Stages.Add(ReadStage(element));
        }

        public void SaveProject(string filename, bool saveResults, bool saveLog, bool autoSave, object presentationStates)
        {
            using (var writer = new StreamWriter(filename))
                SaveProject(writer, saveResults, saveLog, autoSave, presentationStates);
        }

        /// <summary>
        /// Writes the project as ReadXml reads it; the stages' results only when saveResults is
        /// set, and the result variable each stage shows (its presentation state) only when
        /// presentationStates is true. Nodes, edges and faces are numbered anew from 1 (their
        /// SerializationID). The project holds no log of its own, so saveLog adds nothing; an
        /// autosave (autoSave) is written like any save and leaves the project's file name and
        /// modified state as they are, as every save does.
        /// </summary>
        public void SaveProject(TextWriter writer, bool saveResults, bool saveLog, bool autoSave, object presentationStates)
        {
            Node.BeginSerializationID();
            Edge.BeginSerializationID();
            Face.BeginSerializationID();
            var project = new XElement("Project",
                new XAttribute("Filename", Filename ?? ""),
                new XAttribute("ResultFilename", ResultFilename ?? ""),
                new XAttribute("SaveResults", SaveResults),
                new XAttribute("SaveLog", SaveLog),
                new XAttribute("LogFilename", LogFilename ?? ""),
                new XAttribute("Boundaries", Text(Boundaries)),
                new XAttribute("GridSpacing", GridSpacing),
                new XAttribute("DigitsResults", DigitsResults.Value),
                WriteParameters("ProjectSettings", Parameters),
                new XElement("Materials", Materials.Values.Select(WriteMaterial)),
                Stages.Select(s => WriteStage(s, saveResults, true.Equals(presentationStates))));
            new XDocument(project).Save(writer);
        }

        /// <summary>
        /// The parameters a settings resource (ProjectSettings, StageSettings) describes, with
        /// their default values; none before the resources are set up.
        /// </summary>
        private static SynevanParameters NewParameters(EXmlResource settings)
        {
            var parameters = new SynevanParameters();
            XDocument document;
            if (Resources != null && Resources.TryGetValue(settings, out document) && document.Root != null)
                parameters.ReadPropertyDescriptorsFromXml(ToXmlElement(document.Root));
            return parameters;
        }

        /// <summary>
        /// The settings of the resource with the values of the Property elements read over them.
        /// </summary>
        private static SynevanParameters ReadParameters(EXmlResource settings, XElement element)
        {
            var parameters = NewParameters(settings);
            if (element != null)
                parameters.ReadPropertyDescriptorsFromXml(ToXmlElement(element));
            return parameters;
        }

        /// <summary>
        /// An element holding one Property element per parameter, in the form the settings and
        /// material-type resources describe parameters (Name, Type, Category, Value, Min, Max).
        /// </summary>
        private static XElement WriteParameters(string name, SynevanParameters parameters)
        {
            var element = new XElement(name);
            if (parameters == null)
                return element;
            foreach (var property in parameters.GetProperties().OfType<SynevanProperty>())
            {
                var value = property.ValueToString();
                element.Add(new XElement("Property",
                    new XAttribute("Name", property.Name),
                    new XAttribute("Type", property.PropertyType.FullName),
                    new XAttribute("Category", property.Category),
                    value == null ? null : new XAttribute("Value", value),
                    property.setMinimumValue == null ? null : new XAttribute("Min", property.setMinimumValue),
                    property.setMaximumValue == null ? null : new XAttribute("Max", property.setMaximumValue)));
            }
            return element;
        }

        private static XmlElement ToXmlElement(XElement element)
        {
            var document = new XmlDocument();
            using (var reader = element.CreateReader())
                document.Load(reader);
            return document.DocumentElement;
        }

        private static T ReadEnum<T>(XAttribute attribute, T missing) where T : struct
        {
            return attribute == null ? missing : (T)Enum.Parse(typeof(T), attribute.Value, true);
        }
    }
}
