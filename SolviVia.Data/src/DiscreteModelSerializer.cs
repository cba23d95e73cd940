/*
 * Writes solver-facing XML for a project's stages, for one stage's mesh, and for FEM-related
 * features evaluated at solver-supplied points. SerializeProject goes through the stages that are
 * active or that an active stage starts from. It writes geometric stages through WriteStageData
 * from their shape mapper, and copies discrete stages from a previously saved project XML.
 * SerializeStage and SerializeFEMData look the stage up by GUID through the project query and the
 * analysis session's mapper, and both encode feature values as semicolon-separated records keyed
 * by node index. SerializeFEMData reads and then overwrites the same stream, so it needs a
 * seekable, writable stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Shared.Extensions;
using SolviVia.Common.Extensions;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using SolviVia.Model.Attributes;
using SolviVia.Model.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Meshing;

namespace SolviVia.Data
{
    public class DiscreteModelSerializer : IDiscreteModelSerializer
    {
        private readonly IProjectQuery _projectQuery;
        /// <summary>
        /// Supplies each stage's topology mapper, which turns a feature's topology into the domain
        /// ID written in the Dom attributes.
        /// </summary>
        private IAnalysisSession _analysisSession;

        public DiscreteModelSerializer(IAnalysisSession analysisSession, IProjectQuery projectQuery)
        {
            _projectQuery = projectQuery;
            _analysisSession = analysisSession;
        }

        public void SerializeProject(Project project, Stream streamOut, Stream streamIn)
        {
            var xmlProject = new XElement("Project");
            var xmlStages = xmlProject.AddElement("Stages");
            // A stage is kept when it is active itself, or when any active stage names it in
            // StartFrom, so the starting state of an active stage is written even if that stage is
            // not run. Example: A inactive and B active with StartFrom A means both are written,
            // in project order.
            foreach (var stage in project.Stages
                .Where(s => s.RunFlag == RunFlag.Active || project.Stages.Any(ss => ss.StartFrom == s && ss.RunFlag == RunFlag.Active)))
            {
                var mapper = _analysisSession.GetMapper(stage).As<ShapeMapper>();
                if (stage.IsDiscrete)
                {
                    // Discrete stages take their Stage element from the earlier project XML in
                    // streamIn, so with a null streamIn they are left out.
                    WriteStageDiscreteData(stage, xmlStages, streamIn);
                }
                else
                {
                    WriteStageData(stage, mapper, xmlStages);
                }
            }
            var doc = new XDocument(xmlProject);
            // Saves at streamOut's current position; the stream is not rewound or closed here.
            doc.Save(streamOut);
        }

        /// <summary>
        /// Serializes stage into XML save
        /// </summary>
        public void SerializeStage(Guid stageId, Stream stream)
        {
            var stage = _projectQuery.FindStageById(stageId);
            var mapper = _analysisSession.GetMapper(stage);
            SerializeStage(stage, mapper, stream);
        }

        public void SerializeFEMData(Guid stageId, Stream stream)
        {
            var stage = _projectQuery.FindStageById(stageId);
            var mapper = _analysisSession.GetMapper(stage);
            SerializeFEMData(stage, mapper, stream);
        }

        private void SerializeStage(Stage stage, ITopoMapper mapper, Stream stream)
        {
            // The mesh-built model supplies the node list and per-level domain simplexes. Nodes
            // are written as x,y,z triples joined by semicolons in Points order, so a node's place
            // in that list is the index used by Simplexes and by feature records.
            var discreteStage = new DiscreteModel(stage.Mesh);

            // Writes Model Data
            var model = new XElement("Model");

            // Nodes
            model.AddElement("Nodes").Value = string.Join(";", discreteStage.Points
                .Select(p => $"{p.X.ToText()},{p.Y.ToText()},{p.Z.ToText()}"));

            // Domains
            var xmlDomains = model.AddElement("Domains");
            foreach (var lvl in discreteStage.Domains.Keys)
            {
                foreach (var id in discreteStage.Domains[lvl].Keys)
                {
                    var domain = discreteStage.Domains[lvl][id];
                    var xmlDomain = xmlDomains
                        .AddElement("Domain")
                        .Attr("ID", domain.ID.ToText())
                        .Attr("Lvl", lvl.ToText());

                    // Each simplex becomes its node indices joined by commas, with simplexes
                    // joined by semicolons; for example, two triangles give "0,1,2;2,1,3".
                    xmlDomain.AddElement("Simplexes").Value = string.Join(";", domain.Simplexes
                        .Select(e => string.Join(",", e.Indices.Select(n => $"{n.ToText()}"))));
                }
            }

            var xmlFeatures = model.AddElement("Features");
            // Only value features and features marked MeshRelated need per-node data here; all
            // others are skipped.
            var features = stage.Features()
                .Where(f => f is D3ValueFeature || f.GetCustomAttributes().Any(a => a is MeshRelated));
            foreach (var feat in features)
            {
                var xmlFeature = xmlFeatures.AddElement("Feature");

                var id = mapper.FindID(feat.Topo);
                var lvl = feat.Topo.ResolveLevel();

                // Every D3 in the type name becomes G3, so D3PointLoad is written as G3PointLoad.
                xmlFeature
                    .Attr("Type", feat.GetType().Name.Replace("D3", "G3"))
                    .Attr("Dom", id.ToText())
                    .Attr("Lvl", lvl.ToText());

                var domainsToWrite = new HashSet<int>();
                // Node indices are gathered only when the feature's domain exists at its level and
                // has a non-negative ID; otherwise the set stays empty and the feature gets no
                // records. The HashSet drops nodes shared by several simplexes, so each node is
                // evaluated once.
                var domain = discreteStage.Domains[lvl].ContainsKey(id) && discreteStage.Domains[lvl][id].ID >= 0
                    ? discreteStage.Domains[lvl][id].Simplexes.Select(t => t.Indices).ToList()
                    : new List<int[]>();

                foreach (var simpl in domain)
                {
                    domainsToWrite.UnionWith(simpl);
                }

                // Value features yield values plus axes per node, and every other feature yields
                // normals; both come back as lists of arrays keyed by node index.
                var dictValues = feat is D3ValueFeature dvf
                ? dvf.GetValuesAndAxes(domainsToWrite, discreteStage.Points)
                : feat.GetNormals(domainsToWrite, discreteStage.Points);

                // Each record is the node index followed by all its arrays flattened and
                // comma-separated, and records are semicolon-separated. Example: node 4 with
                // [[1,0,0],[2.5]] gives "4,1,0,0,2.5".
                xmlFeature.Value = string.Join(";", dictValues.Keys.Select(p =>
                    $"{p.ToText()},{string.Join(",", dictValues[p].Select(v => string.Join(",", v.Select(a => $"{a.ToText()}"))))}")); ;
            }

            model.Save(stream);
        }

        private void SerializeFEMData(Stage stage, ITopoMapper mapper, Stream stream)
        {
            // Keyed by level, then domain ID, then node index; each entry holds the numbers that
            // follow the node index in a solver record.
            var femPoints = new Dictionary<int, Dictionary<int, Dictionary<int, double[]>>>();
            // Reads from the stream's start regardless of its position. The root must be a Domains
            // element whose children carry Dom and Lvl attributes.
            stream.Position = 0;
            var modelFem = XDocument.Load(stream);

            foreach (var xmlDomain in modelFem.Element("Domains").Elements())
            {
                var domID = xmlDomain.Attr("Dom").ToInt();
                var lvl = xmlDomain.Attr("Lvl").ToInt();

                // Entries are created even for domains with blank content, so such a domain ends
                // up empty and later falls back to mesh nodes.
                if (!femPoints.ContainsKey(lvl)) femPoints[lvl] = new Dictionary<int, Dictionary<int, double[]>>();
                if (!femPoints[lvl].ContainsKey(domID)) femPoints[lvl][domID] = new Dictionary<int, double[]>();

                var values = string.IsNullOrWhiteSpace(xmlDomain?.Value) ? null : xmlDomain.Value.Split(';')
                        .Select(s => s.Split(',').Select(v => v.ToDouble()).ToArray()).ToList();

                if (values == null) continue;
                foreach (var dom in values)
                {
                    // The record's first number, cast to int, is the node index, and the stored
                    // array is sized for the rest of the record. Example: "7,0.5,1,2" stores three
                    // numbers under node 7. A repeated node index in the same domain overwrites
                    // the earlier record.
                    femPoints[lvl][domID][(int)dom[0]] = dom.CopyTo(new double[dom.Length - 1], 1, dom.Length, -1);
                }
            }

            var discreteStage = new DiscreteModel(stage.Mesh);

            var xmlFeatures = new XElement("Features");
            // Only features marked FemRelated are written by this method.
            var features = stage.Features()
                .Where(f => f.GetCustomAttributes().Any(a => a is FemRelated));
            foreach (var feat in features)
            {
                var xmlFeature = xmlFeatures.AddElement("Feature");

                var id = mapper.FindID(feat.Topo);
                var lvl = feat.Topo.ResolveLevel();

                xmlFeature
                    .Attr("Type", feat.GetType().Name.Replace("D3", "G3"))
                    .Attr("Dom", id.ToText())
                    .Attr("Lvl", lvl.ToText());

                Dictionary<int, List<double[]>> dictValues = null;

                // Solver points are used when the domain has at least one record; otherwise values
                // are computed at the mesh nodes, as in SerializeStage.
                if (femPoints.ContainsKey(lvl) && femPoints[lvl].ContainsKey(id) && femPoints[lvl][id].Count > 0)
                {
                    dictValues = feat is D3ValueFeature dvf
                   ? dvf.GetValuesAndAxes(femPoints[lvl][id])
                   : feat.GetNormals(femPoints[lvl][id]);
                }
                else // X/Y/Z inputs
                {
                    var domainsToWrite = new HashSet<int>();
                    var domain = discreteStage.Domains[lvl].ContainsKey(id) && discreteStage.Domains[lvl][id].ID >= 0
                        ? discreteStage.Domains[lvl][id].Simplexes.Select(t => t.Indices).ToList()
                        : new List<int[]>();

                    foreach (var simpl in domain)
                    {
                        domainsToWrite.UnionWith(simpl);
                    }

                    dictValues = feat is D3ValueFeature dvf
                     ? dvf.GetValuesAndAxes(domainsToWrite, discreteStage.Points)
                     : feat.GetNormals(domainsToWrite, discreteStage.Points);
                }

                xmlFeature.Value = string.Join(";", dictValues.Keys.Select(p =>
                    $"{p.ToText()},{string.Join(",", dictValues[p].Select(v => string.Join(",", v.Select(a => $"{a.ToText()}"))))}")); ;
            }

            // Rewinding and truncating before saving leaves only the Features document in the
            // stream, with no leftover bytes from a longer input.
            stream.Position = 0;
            stream.SetLength(0);
            xmlFeatures.Save(stream);
        }

        private void WriteStageData(Stage stage, ShapeMapper mapper, XElement parent)
        {
            var features = stage.Features();

            // Writes the stage attributes
            var xmlStage = parent.AddElement("Stage");
            // StartFrom is written only for stages that continue from another stage, and refers to
            // that stage by GUID.
            xmlStage.Attr("GUID", stage.GUID);
            if (stage.StartFrom != null)
                xmlStage.Attr("StartFrom", stage.StartFrom.GUID);
            xmlStage.Attr("Name", stage.Name);
            xmlStage.Attr("RunFlag", stage.RunFlag);
            xmlStage.Attr("AnalysisType", stage.AnalysisType);
            xmlStage.Attr("DesignApproach", stage.DesignApproach?.Name);

            // Writes Model Data
            var model = xmlStage.AddElement("Model");

            var xmlDomains = model.AddElement("Domains");
            // Domains come from the shape mapper, not the mesh. Per level, each domain ID's values
            // are written comma-separated in Children, and Size holds the mass of that domain's
            // shape.
            var domains = mapper.GetDomains();
            foreach (var lvl in domains.Keys)
            {
                foreach (var kvp in domains[lvl])
                {
                    var xmlDomain = xmlDomains.AddElement("Domain");
                    xmlDomain.Attr("ID", kvp.Key.ToText());
                    xmlDomain.Attr("Lvl", lvl.ToText());
                    xmlDomain.Attr("Size", mapper.FindShape(lvl, kvp.Key).GetMass().ToText());

                    xmlDomain.AddElement("Children").Value = string.Join(",", kvp.Value);
                }
            }

            var xmlFeatures = model.AddElement("Features");
            // All features are written, unfiltered; the branches below add type-specific
            // attributes, and only the first matching type test applies.
            foreach (var feat in features)
            {
                var xmlFeature = xmlFeatures.AddElement("Feature");

                var id = mapper.FindID(feat.Topo);
                var lvl = feat.Topo.ResolveLevel();

                xmlFeature.Attr("Type", feat.GetType().Name.Replace("D3","G3"));
                xmlFeature.Attr("Dom", id.ToText());
                xmlFeature.Attr("Lvl", lvl.ToText());
                if (feat is D3Load load) // D3Load
                {
                    xmlFeature.Attr("CoordinateSystem", load.CoordinateSystem);
                    // Point, line and distributed loads are recognised by subclass; any other load
                    // falls through to Body.
                    xmlFeature.Attr("LoadType", load is D3PointLoad
                        ? ELoadType.Point : load is D3LineLoad
                        ? ELoadType.Line : load is D3DistributedLoad
                        ? ELoadType.Distributed
                        : ELoadType.Body);
                    xmlFeature.Attr("LoadOption", load.LoadOption);
                    xmlFeature.Attr("DAType", load.LoadType);
                    xmlFeature.Attr("DACategory", load.LoadCategory);
                    // Only body loads carry their own units; every other load is written as kN.
                    xmlFeature.Attr("LoadUnits", load is D3BodyLoad dbl ? dbl.BodyUnits : ELoadUnits.kN);
                }
                else if (feat is D3Support s)
                {
                    xmlFeature.Attr("CoordinateSystem", s.CoordinateSystem);
                    xmlFeature.Attr("RelaxationFactor", s.RelaxationFactor.ToText());
                }
                else if (feat is D3PlateBC pbc)
                {
                    xmlFeature.Attr("CoordinateSystem", pbc.CoordinateSystem);
                }
                else if (feat is D3Substance sub)
                {
                    xmlFeature.Attr("MaterialID", sub.Material.ID.ToText());
                    xmlFeature.Attr("WeightType", sub.WeightType);

                    // Interfaces are written only for facets, and facets are reached only through
                    // the substance branch.
                    if (feat is D3Facet fa)
                    {
                        if (fa.InterfacePlus != null)
                        {
                            var xmlInterface = xmlFeature.AddElement("InterfacePlus");
                            // StrengthReduction is written for each interface present, but
                            // MaterialID only when that interface has a material.
                            xmlInterface.Attr("StrengthReduction", fa.InterfacePlus.StrengthReduction.ToText());
                            if (fa.InterfacePlus.Material != null)
                                xmlInterface.Attr("MaterialID", fa.InterfacePlus.Material.ID.ToText());

                        }
                        if (fa.InterfaceMinus != null)
                        {
                            var xmlInterface = xmlFeature.AddElement("InterfaceMinus");
                            xmlInterface.Attr("StrengthReduction", fa.InterfaceMinus.StrengthReduction.ToText());
                            if (fa.InterfaceMinus.Material != null)
                                xmlInterface.Attr("MaterialID", fa.InterfaceMinus.Material.ID.ToText());
                        }
                    }
                }
            }
        }

        private void WriteStageDiscreteData(Stage stage, XElement parent, Stream streamIn)
        {
            // With no earlier project XML, the discrete stage writes nothing and is absent from
            // the output.
            if (streamIn != null)
            {
                streamIn.Position = 0;
                // The whole input is parsed again from its start for each discrete stage. The
                // stage is matched by comparing the GUID attribute text with the stage GUID's
                // string form.
                var xmlSampleStage = XDocument.Load(streamIn).XPathSelectElements(".//Project/Stages/Stage").ToArray()
                .FirstOrDefault(s => s.Attr("GUID") == stage.GUID.ToString());

                // If no stage matches, FirstOrDefault returns null and Add ignores it. A matched
                // element still belongs to the loaded document, so LINQ to XML adds a copy of it.
                parent.Add(xmlSampleStage);
            }
        }
    }
}
