using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Synevan.Data;
using SolviVia.Model;
using Telmeza.G3.Features;

namespace Telmeza.G3.Common
{
    /// <summary>
    /// A stage as the engine reads it from the project XML: the model stage with its discrete
    /// model (nodes, domains and their features).
    /// </summary>
    public class G3Stage : SolviVia.Model.Stage
    {
        public G3Model Model;

        /// <summary>
        /// The GUID of the StartFrom stage as read; G3Project links it after all stages are read.
        /// </summary>
        internal Guid startFromID;

        public G3Stage() : base(null) { }

        public new G3Stage StartFrom
        {
            get { return base.StartFrom as G3Stage; }
            set { base.StartFrom = value; }
        }

        /// <summary>
        /// Reads the stage attributes (GUID, Name, StartFrom, RunFlag, AnalysisType,
        /// DesignApproach) and its Model element.
        /// </summary>
        public void ReadXml(XElement node)
        {
            GUID = ParseGuid(node.Attribute("GUID")?.Value);
            startFromID = ParseGuid(node.Attribute("StartFrom")?.Value);
            Name = node.Attribute("Name")?.Value;
            RunFlag = ParseEnum(node.Attribute("RunFlag")?.Value, RunFlag.None);
            AnalysisType = ParseEnum(node.Attribute("AnalysisType")?.Value, default(EAnalysisType));
            var da = node.Attribute("DesignApproach")?.Value;
            DesignApproach = DesignApproaches.FirstOrDefault(d => d.Name == da) ?? new DesignApproach(da, false);

            Model = new G3Model();
            var model = node.Element("Model");
            if (model != null) Model.ReadXml(model);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("GUID", GUID.ToString());
            if (StartFrom != null) writer.WriteAttributeString("StartFrom", StartFrom.GUID.ToString());
            writer.WriteAttributeString("Name", Name);
            writer.WriteAttributeString("RunFlag", RunFlag.ToString());
            writer.WriteAttributeString("AnalysisType", AnalysisType.ToString());
            if (DesignApproach?.Name != null) writer.WriteAttributeString("DesignApproach", DesignApproach.Name);
            writer.WriteStartElement("Model");
            Model?.WriteXml(writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// The run flag a stage gets from the status of its results.
        /// </summary>
        public RunFlag DetermineRunFlag()
        {
            switch (Results?.Status)
            {
                case EAnalysisStatus.Done:
                case EAnalysisStatus.DoneWithWarnings:
                case EAnalysisStatus.Success:
                    return RunFlag.Done;
                case EAnalysisStatus.Terminated:
                    return RunFlag.Stop;
                default:
                    return RunFlag.Fail;
            }
        }

        /// <summary>
        /// The materials of the given substance features, each with the domains that use it.
        /// </summary>
        public Dictionary<G3Material, HashSet<G3Domain>> GetUsedMaterials(IEnumerable<G3Feature> features)
        {
            var used = new Dictionary<G3Material, HashSet<G3Domain>>();
            foreach (var sub in features.OfType<G3Substance>())
            {
                var mat = sub.Material;
                if (mat == null) continue;
                if (!used.ContainsKey(mat)) used[mat] = new HashSet<G3Domain>();
                used[mat].Add(sub.Dom);
            }
            return used;
        }

        private static Guid ParseGuid(string text) => Guid.TryParse(text, out var id) ? id : Guid.Empty;

        private static T ParseEnum<T>(string text, T fallback) where T : struct => Enum.TryParse(text, out T value) ? value : fallback;
    }
}
