/*
 * Converts a Project to an XML document and back. Serialize builds a Project root holding project
 * attributes, parameters, materials and one Stage element per stage, then saves it to the stream.
 * Each Stage element carries its shapes, its features and, optionally, its mesh and results. Shape
 * geometry is kept as one base64 Brep blob per stage, and its topologies are paired with the Shape
 * elements by order. Features refer to shapes through IDs and levels from a ShapeMapper resolved
 * per stage. Deserialize hands the root to the migration manager first, rebuilds stages in
 * document order, and sets StartFrom links only after every stage exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using SolviVia.Model.Extensions;
using Synevan;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Common.Extensions;
using Synevan.Common.Extensions;
using VelreNex;
using SolviVia.Model.Geometry;
using SolviVia.Model.Features;
using System.Xml.XPath;
using System.Text;

namespace SolviVia.Data
{
    /// <summary>
    /// Implements the project serializer contract with one format version; the same instance can
    /// write and read files.
    /// </summary>
    public class ProjectXmlSerializer : Model.Interfaces.IProjectSerializer 
    {
        /// <summary>
        /// Used to resolve a ShapeMapper for each stage, on both save and load, so shape IDs come
        /// from the same kind of mapping both ways.
        /// </summary>
        private readonly Synevan.Shared.IServiceLocator _locator;
        /// <summary>
        /// On load, supplies the parameter descriptors for the project and each stage, and looks up
        /// design approaches by name.
        /// </summary>
        private readonly ResourceProvider _resourceProvider;
        /// <summary>
        /// Written into every saved file and passed to the migration manager and to the log loader
        /// on read.
        /// </summary>
        private const string FileVersion="1.5.5";
        private readonly Migration.MigrationManager _migrationManager;

        /// <summary>
        /// ResourceProvider is resolved here at construction, so the locator must already be able
        /// to supply it.
        /// </summary>
        public ProjectXmlSerializer(Synevan.Shared.IServiceLocator locator)
        {
            _locator = locator;
            _resourceProvider = locator.Resolve<ResourceProvider>();
            _migrationManager = new Migration.MigrationManager(FileVersion);    
        }

        /// <summary>
        /// Writes one Material element per library entry with its ID attribute. The Parameters
        /// child is written only when the material has parameters. On load, the whole Materials
        /// node is handed to MaterialLibrary.ImportMaterialsFromXml.
        /// </summary>
        private void WriteMaterials(MaterialLibrary materials, XElement materialsNode)
        {
            foreach (var m in materials.Values)
            {
                var nodeMaterial = materialsNode.AddElement("Material");
                nodeMaterial.Attr("ID", m.ID);
                nodeMaterial.AddElement("Name", m.Name);
                nodeMaterial.AddElement("Color", m.MaterialColor);
                nodeMaterial.AddElement("Category", m.Category);
                nodeMaterial.AddElement("Type", m.MaterialTypeName.Name);
                m.Parameters?.SerializeXml(nodeMaterial, "Parameters");
            }
        }

        public void Serialize(Stream stream, Project project)
        {
            var projectNode = new XElement("Project");
            projectNode.Attr("GUID", project.GUID.ToString("D"));
            projectNode.Attr("Name", project.Name);
            // CreatedDate is the time of this save, not a value taken from the project.
            projectNode.Attr("CreatedDate", DateTime.Now.ToText());
            projectNode.Attr("FileVersion", FileVersion);
            projectNode.Attr("SaveResults", project.SaveResults);
            projectNode.Attr("GridSpacing", project.GridSpacing.ToText());
            projectNode.Attr("DomainExtent", project.DomainExtent.ToText());
            projectNode.Attr("ShowCoordinate", project.ShowCoordinate.ToString());
            projectNode.Attr("Termination", project.Termination.ToString());
            // ResultLocation is written only when results are saved, and ResultFilename only for a
            // Specific location; Deserialize reads them under the same two conditions.
            if (project.SaveResults == EYesNo.Yes)
            {
                projectNode.Attr("ResultLocation", project.ResultLocation);
                if (project.ResultLocation == EResultLocation.Specific)
                {
                    projectNode.Attr("ResultFilename", project.ResultFilename);
                }
            }
            project.Parameters.SerializeXml(projectNode, "Parameters");

            var materialsNode = projectNode.AddElement("Materials");
            WriteMaterials(project.Materials, materialsNode);

            var stagesNode = projectNode.AddElement("Stages");

            foreach (var stage in project.Stages)
            {
                var stageNode = stagesNode.AddElement("Stage");
                // The mapper is resolved with the stage, and its IDs are used for both Shape and
                // Feature elements, so the two stay consistent within one stage.
                var shapeMapper = _locator.Resolve<ShapeMapper>(stage);
                stageNode.Attr("GUID", stage.GUID.ToString());
                if (stage.StartFrom != null)
                {
                    // Only the referenced stage's GUID is stored; Deserialize turns it back into a
                    // stage reference after all stages are read.
                    stageNode.Attr("StartFrom", stage.StartFrom.GUID.ToText());
                }
                stageNode.Attr("Name", stage.Name);
                stageNode.Attr("AnalysisType", stage.AnalysisType);
                stageNode.Attr("RunFlag", stage.RunFlag);
                // Null when the stage has no design approach; on load the name is passed to
                // GetDesignApproachByName.
                stageNode.Attr("DesignApproach", stage.DesignApproach?.Name);
                stage.Parameters.SerializeXml(stageNode, "Parameters");

                var shapesNode = stageNode.AddElement("Shapes");
                foreach (var _shape in stage.Shapes)
                {
                    // Dummy shapes are not written as Shape elements, and GetBrepString writes no
                    // topology for them either. On load, the reader pairs the Shape elements with
                    // the topologies in order, so the two counts match.
                    if (!_shape.Topo.IsDummy())
                    {
                        var shapeNode = shapesNode.AddElement("Shape");
                        // On load this ID, together with the topology's level, keys the shape
                        // dictionary that features are resolved against.
                        shapeNode.Attr("ID", shapeMapper.FindID(_shape.Topo));
                        if (_shape.IsHidden)
                        {
                            shapeNode.Attr("Hidden", true);
                        }
                        if (_shape.IsTransparent)
                        {
                            shapeNode.Attr("Transparent", true);
                        }
                    }
                }
                // The Brep element is added after all Shape elements inside Shapes.
                var brepString = GetBrepString(stage);
                var brepNode = new XElement("Brep", brepString);
                shapesNode.Add(brepNode);

                //save features
                var featuresNode = new XElement("Features");
                stageNode.Add(featuresNode);
                foreach (var feat in stage.Features())
                {
                    //skip dummy topo shape
                    if (feat.Shape.Topo.IsDummy())
                        continue;

                    var featureNode = featuresNode.AddElement("Feature");

                    // The type text is turned back into a type with ToType in ReadFeature, which
                    // selects the branch that rebuilds the feature.
                    featureNode.Attr("Type", feat.FeatureTypeText());

                    var shapeID = shapeMapper.FindID(feat.Shape.Topo);
                    var partID = shapeMapper.FindID(feat.Topo);

                    // Levels are saved so the reader can pick the right ID table; files without
                    // them read as -1, and the reader then falls back to searching every level.
                    var level = feat.Shape.Topo.ResolveLevel();
                    var partLevel = feat.Topo.ResolveLevel();

                    featureNode.Attr("ShapeID", shapeID);
                    featureNode.Attr("PartID", partID);
                    featureNode.Attr("Lvl", level);
                    featureNode.Attr("PartLvl", partLevel);

                    // Material-bearing features store only the material's ID; the reader looks it
                    // up in the project's material library.
                    if (feat is D3Solid)
                    {
                        featureNode.Attr("MaterialID", ((D3Solid)feat).Material.ID);
                    }
                    else if (feat is D3Plate)
                    {
                        featureNode.Attr("MaterialID", ((D3Plate)feat).Material.ID);
                    }
                    else if (feat is D3Shell)
                    {
                        featureNode.Attr("MaterialID", ((D3Shell)feat).Material.ID);
                    }
                    else if (feat is D3Panel)
                    {
                        featureNode.Attr("MaterialID", ((D3Panel)feat).Material.ID);
                    }
                    else if (feat is D3ShearJoint)
                    {
                        featureNode.Attr("MaterialID", ((D3ShearJoint)feat).Material.ID);
                    }
                    else if (feat is D3PointLoad)
                    {
                        // Only the first entry of the load's Value dictionary is written, as six
                        // comma-joined components. The reader rebuilds a single-entry dictionary
                        // keyed by the part topology.
                        var p = (D3PointLoad)feat;
                        featureNode.Attr("LoadOption", ((D3PointLoad)feat).LoadOption);
                        featureNode.Attr("CoordinateSystem", ((D3PointLoad)feat).CoordinateSystem);
                        var nodeVector = featureNode.AddElement("Vector");
                        var vec = p.Value.First().Value;
                        nodeVector.Value = vec[0].ToText() + "," + vec[1].ToText() + "," + vec[2].ToText()
                                         + "," + vec[3].ToText() + "," + vec[4].ToText() + "," + vec[5].ToText();
                    }
                    else if (feat is D3LineLoad)
                    {
                        var p = (D3LineLoad)feat;
                        featureNode.Attr("LoadOption", ((D3LineLoad)feat).LoadOption);
                        featureNode.Attr("CoordinateSystem", ((D3LineLoad)feat).CoordinateSystem);
                        var nodeVector = featureNode.AddElement("Vector");
                        var vec = p.Value.First().Value;
                        // Line loads store four components; the reader passes the parsed array
                        // through ReNew(4).
                        nodeVector.Value = vec[0].ToText() + "," + vec[1].ToText() + "," + vec[2].ToText()
                                         + "," + vec[3].ToText();
                    }
                    else if (feat is D3DistributedLoad)
                    {
                        var p = (D3DistributedLoad)feat;
                        featureNode.Attr("LoadOption", ((D3DistributedLoad)feat).LoadOption);
                        featureNode.Attr("CoordinateSystem", ((D3DistributedLoad)feat).CoordinateSystem);
                        var nodeVector = featureNode.AddElement("Vector");
                        var vec = p.Value.First().Value;
                        // Distributed loads store three components, and the reader uses the parsed
                        // array as it is.
                        nodeVector.Value = vec[0].ToText() + "," + vec[1].ToText() + "," + vec[2].ToText();
                    }
                    else if (feat is D3BodyLoad)
                    {
                        var p = (D3BodyLoad)feat;
                        featureNode.Attr("LoadOption", ((D3BodyLoad)feat).LoadOption);
                        // The attribute is named LoadUnits even though the property is BodyUnits;
                        // ReadFeature reads LoadUnits and defaults to Force.
                        featureNode.Attr("LoadUnits", ((D3BodyLoad)feat).BodyUnits);
                        featureNode.Attr("CoordinateSystem", ((D3BodyLoad)feat).CoordinateSystem);
                        var nodeVector = featureNode.AddElement("Vector");
                        var vec = p.Value.First().Value;
                        nodeVector.Value = vec[0].ToText() + "," + vec[1].ToText() + "," + vec[2].ToText();
                    }
                    else if (feat is D3Support)
                    {
                        var p = (D3Support)feat;
                        featureNode.Attr("CoordinateSystem", ((D3Support)feat).CoordinateSystem);
                        // Support data is written as the element's own text in the order X, Y, Z
                        // displacement and then relaxation factor, using invariant culture.
                        // ReadFeature splits the text on commas and reads the parts back in this
                        // order.
                        featureNode.Value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3}", p.XDisplacement.ToString(false), p.YDisplacement.ToString(false), p.ZDisplacement.ToString(false), p.RelaxationFactor);
                    }
                    else if (feat is D3PlateBC)
                    {
                        var p = (D3PlateBC)feat;
                        featureNode.Attr("CoordinateSystem", ((D3PlateBC)feat).CoordinateSystem);
                        // Same layout as supports, but the fourth field is Rotation, which the
                        // reader parses with Rotation.Parse.
                        featureNode.Value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3}", p.XDisplacement.ToString(false), p.YDisplacement.ToString(false), p.ZDisplacement.ToString(false), p.Rotation);
                    }
                    else if (feat is D3Substance)
                    {
                        featureNode.Attr("MaterialID", ((D3Substance)feat).Material.ID);
                    }
                    else
                    {
                        // Any feature type not listed above aborts the whole save with this
                        // exception.
                        throw new NotImplementedException("Not implement yet");
                    }

                    // Runs after the type branch, so a facet feature also keeps whatever that
                    // branch wrote, such as its MaterialID.
                    if (feat is D3Facet)
                    {
                        D3Facet _face = feat.As<D3Facet>(true);
                        featureNode.Attr("Orientation", _face.Orientation);
                        // A null interface writes no element at all; the reader then leaves that
                        // side null. MaterialID is written only when the interface has a material.
                        System.Action<D3Interface, string> SaveInterfaces = (a, b) =>
                        {
                            if (a == null) return;
                            var nodeInterface = featureNode.AddElement(b);
                            nodeInterface.Attr("StrengthReduction", a.StrengthReduction);
                            if (a.Material != null)
                                nodeInterface.Attr("MaterialID", a.Material.ID);
                        };

                        SaveInterfaces(_face.InterfacePlus, "InterfacePlus");
                        SaveInterfaces(_face.InterfaceMinus, "InterfaceMinus");
                    }
                }

                // The mesh element is written only when the stage allows it; on load it is looked
                // up as MeshResult.
                if (stage.CanSaveMesh())
                {
                    var serializer = new MeshSerializer();
                    var nodeMeshResult = serializer.Serialize(stage.Mesh);
                    stageNode.Add(nodeMeshResult);
                }

                // Results are written only when allowed; on load they are looked up as a Results
                // element.
                if (stage.CanSaveResult())
                {
                    var serializer = new AnalysisResultSerializer();
                    var nodeAnalysisResult = serializer.Serialize(stage.Results);
                    stageNode.Add(nodeAnalysisResult);
                }
            }

            // The shared default log is stored as CDATA, and only when it is not empty.
            if (!LogTextBuilder.Default.IsEmpty)
            {
                var nodeLog = projectNode.AddElement("Log");
                var nodeLogContent = new XCData(LogTextBuilder.Default.ToString());
                nodeLog.Add(nodeLogContent);
            }
            //project document
            var doc = new XDocument(projectNode);
            doc.Save(stream);
        }

        /// <summary>
        /// Leaves the parameters unchanged when the element is null. Each child element's local
        /// name is looked up among the parameter properties, and its text is applied as a string.
        /// Entries whose looked-up property is not a SynevanProperty are skipped. The properties
        /// must already be loaded from a descriptor, or nothing matches.
        /// </summary>
        public void ReadSynevanParameters(Synevan.Parameters.SynevanParameters paras, XElement elements)
        {
            var root = elements;
            if (root == null) return;

            var props = paras.GetProperties();

            foreach (XElement e in root.Elements())
            {
                var pname = e.Name.LocalName;
                var pvalue = e.Value;
                var parameter = props[pname] as Synevan.Parameters.SynevanProperty;
                if (parameter != null)
                    parameter.SetValueFromString(pvalue);
            }
        }

        /// <summary>
        /// Every stage shape, dummies included, goes into the shape set table, but only non-dummy
        /// topologies are written after it. The bytes are returned as base64 so they fit in XML
        /// element text.
        /// </summary>
        private string GetBrepString(Stage stage)
        {
            var shapeSet = new OCBRepTools_ShapeSet(true);
            foreach (var shp in stage.Shapes)
            {
                shapeSet.Add(shp.Topo);
            }
            using (var mems = new MemoryStream())
            {
                shapeSet.Write(mems);
                foreach (var shp in stage.Shapes.Where(s => !s.Topo.IsDummy()))
                {
                    // Each stage shape's topology but a dummy's is written after the shape set
                    // table, in the same order as stage.Shapes. Deserialize reads them back one per
                    // Shape element, so this order has to match the Shape elements written above.
                    shapeSet.Write(shp.Topo, mems);
                }
                mems.Flush();
                mems.Position = 0;

                var ss = mems.ToArray();

                return Convert.ToBase64String(ss);
            }
        }

        /// <summary>
        /// Reads the XML root, then restores project attributes, parameters, materials and the
        /// stages in document order. Stage links, the log and the returned project are finished
        /// after all stages are read.
        /// </summary>
        public Project Deserialize(Stream stream)
        {
            var xdoc = XDocument.Load(stream);
            var nodeProject = xdoc.Element("Project");

            var project = new Project();

            // The migration manager gets the project and the root before any value below is read
            // from it.
            _migrationManager.Process(project, nodeProject);

            project.GUID = nodeProject.Attr("GUID").ToGuid();
            // The second argument of each conversion is the value used when the attribute is
            // absent; for example, a file without GridSpacing gets 5.
            project.SaveResults = nodeProject.Attr("SaveResults").ToEnum(EYesNo.No);
            project.GridSpacing = nodeProject.Attr("GridSpacing").ToDouble(5d);
            project.DomainExtent = nodeProject.Attr("DomainExtent").ToDouble(150);
            project.ShowCoordinate = nodeProject.Attr("ShowCoordinate").ToEnum(EYesNo.Yes);
            project.Termination = nodeProject.Attr("Termination").ToEnum(TerminateOption.CollapseOrBigDisp);
            if (project.SaveResults == EYesNo.Yes)
            {
                project.ResultLocation = nodeProject.Attr("ResultLocation").ToEnum(EResultLocation.Standard);
                if (project.ResultLocation == EResultLocation.Specific)
                {
                    project.ResultFilename = nodeProject.Attr("ResultFilename");
                }
            }

            // The descriptor must be loaded before ReadSynevanParameters runs, because that method
            // can only set properties that already exist.
            project.Parameters.LoadParametersFromTypeDescriptor(_resourceProvider.GetProjectParameter());

            project.Name = nodeProject.Attr("Name");
            project.Stages = new List<Stage>();

            //load parameters
            ReadSynevanParameters(project.Parameters, nodeProject.Element("Parameters"));

            var nodeMaterials = nodeProject.Element("Materials");
            project.Materials = ReadMaterials(nodeMaterials);

            // A Stages element is required; a file without one fails here.
            var nodeStages = nodeProject.Element("Stages").Elements();

            // StartFrom may name a stage that appears later in the file, so linking is kept as
            // deferred actions, and a map from GUID to stage is filled as stages are read.
            var apply = new List<Action>();
            var dicStage = new Dictionary<Guid, Stage>();

            foreach (var nodeStage in nodeStages)
            {
                var _da = nodeStage.Attr("DesignApproach");

                // IsDiscrete is set just from whether a Model child element is present.
                var stage = new Stage(project)
                {
                    GUID = new Guid(nodeStage.Attr("GUID")),
                    Name = nodeStage.Attr("Name"),
                    Shapes = new Shapes(),
                    AnalysisType = nodeStage.Attr("AnalysisType").ToEnum(EAnalysisType._2DElasto),
                    Parameters = new Synevan.Parameters.SynevanParameters(),
                    RunFlag = nodeStage.Attr("RunFlag").ToEnum(RunFlag.Inactive),
                    IsDiscrete = nodeStage.Element("Model") != null,
                    DesignApproach = _resourceProvider.GetDesignApproachByName(_da),
                };
                dicStage[stage.GUID] = stage;
                var startFrom = nodeStage.Attr("StartFrom");
                if (startFrom != null)
                {
                    // Runs once every stage is in dicStage. A GUID that matches no stage throws
                    // KeyNotFoundException at that point.
                    apply.Add(() => { stage.StartFrom = dicStage[new Guid(startFrom)]; });
                }
                // The stage parameter descriptor depends on AnalysisType, so it is loaded only
                // after AnalysisType has been parsed above.
                stage.Parameters.LoadParametersFromTypeDescriptor(_resourceProvider.GetStageParameter(stage.AnalysisType));
                //load parameters
                ReadSynevanParameters(stage.Parameters, nodeStage.Element("Parameters"));

                project.Stages.Add(stage);

                if (nodeStage.Element("Shapes") != null)
                {
                    // Shape elements are taken in document order, which must match the order of
                    // the topologies in the Brep blob.
                    var nodeShapes = nodeStage.XPathSelectElements(".//Shapes/Shape").ToArray();
                    var _brepBase64 = nodeStage.XPathSelectElement(".//Shapes/Brep").Value;
                    var _brepBuf = Convert.FromBase64String(_brepBase64);
                    // Shapes are keyed first by topology level and then by saved ID; ReadFeature
                    // resolves each feature's owning shape through this dictionary.
                    var shapeDic = new Dictionary<int, Dictionary<int, Shape>>();
                    var shapeMapper = _locator.Resolve<ShapeMapper>(stage);
                    using (var mems = new MemoryStream(_brepBuf))
                    {
                        mems.Position = 0;

                        var shapeSet = new OCBRepTools_ShapeSet(new OCBRep_Builder(), false);
                        // The shape set table is read first; after it, the stream holds one
                        // topology per Shape element.
                        shapeSet.Read(mems);

                        foreach (var item in nodeShapes)
                        {
                            var shp = new OCTopoDS_Shape();
                            shapeSet.Read(shp, mems);
                            // The shape is cast to its concrete type before its level is resolved
                            // and it is stored.
                            shp = shp.CastShape();

                            var _shape = new Shape(shp, stage);
                            var ID = item.Attr("ID").ToInt();
                            var level = shp.ResolveLevel();
                            if (!shapeDic.ContainsKey(level))
                                shapeDic[level] = new Dictionary<int, Shape>();
                            shapeDic[level][ID] = _shape;

                            // Dummy shapes still enter shapeDic, but they are not added to the
                            // stage and get no Hidden or Transparent flags.
                            if (!shp.IsDummy())
                            {
                                stage.Shapes.Add(_shape);
                                _shape.IsHidden = item.Attr("Hidden").ToBool(false);
                                _shape.IsTransparent = item.Attr("Transparent").ToBool(false);
                            }
                        }
                    }

                    //fill mapping
                    shapeMapper.Map(stage);

                    var nodeFeatures = nodeStage.XPathSelectElements(".//Features/Feature").ToArray();
                    foreach (var featureNode in nodeFeatures)
                    {
                        // A null result, returned for a dummy owning shape, is skipped; every
                        // other feature is added to its owning shape's feature list.
                        var feature = ReadFeature(featureNode, project, shapeMapper, shapeDic);
                        if (feature != null)
                        {
                            feature.Shape.Features.Add(feature);                  
                        }
                    }
                }

                // The mesh is read independently of shapes, so a stage without Shapes can still
                // have one.
                var nodeMesh = nodeStage.Element("MeshResult"); ;
                if (nodeMesh != null)
                {
                    var serializer = new MeshSerializer();
                    stage.Mesh = serializer.Deserialize(nodeMesh);
                }
                
                var nodeAnalysisResult = nodeStage.Element("Results");
                if (nodeAnalysisResult != null)
                {
                    var serializer = new AnalysisResultSerializer();
                    stage.Results = serializer.Deserialize(nodeAnalysisResult);
                }
            }
            // Every stage now exists, so the deferred StartFrom links can be resolved.
            apply.Each(i => i());

            var nodeLog = nodeProject.Element("Log");
            if (nodeLog != null)
            {
                // The log is loaded with both the file's version and the current FileVersion.
                LogTextBuilder.Default.Load(nodeLog.Value, nodeProject.Attr("FileVersion"), FileVersion);
            }
            return project;
        }

        /// <summary>
        /// Rebuilds one feature from its element. The owning shape comes from shpDic and the part
        /// topology from the mapper; the Type text chooses the feature class and which attributes
        /// are read. Facet features also get their orientation and interfaces.
        /// </summary>
        private D3Feature ReadFeature(XElement featureNode, Project project, ShapeMapper mapper, Dictionary<int, Dictionary<int, Shape>> shpDic)
        {
            var typeName = featureNode.Attr("Type").ToType();
            var shapeID = featureNode.Attr("ShapeID").ToInt();
            var partID = featureNode.Attr("PartID").ToInt();
            // Lvl and PartLvl default to -1 when absent, which turns on the fallback lookups
            // below.
            var level = featureNode.Attr("Lvl").ToInt(-1);
            var partLevel = featureNode.Attr("PartLvl").ToInt(-1);

            // With no level, the first level table holding shapeID is used. For example, if ID 3
            // exists only at level 2, that shape is returned. First throws if no table has the ID,
            // and a given level missing from shpDic throws KeyNotFoundException.
            var shape = level >= 0 ? shpDic[level][shapeID] : shpDic.Values.First(v => v.ContainsKey(shapeID))[shapeID];
            var count = 0;
            
            // Returning null here tells Deserialize to skip the feature.
            if (shape.Topo.IsDummy()) return null;

            // Builds a one-entry dictionary keyed by the given topology from the Vector text, or
            // returns null when there is no Vector. Parts that fail to parse become 0, so "1,2,x"
            // gives {1, 2, 0}.
            Func<OCTopoDS_Shape, Dictionary<OCTopoDS_Shape, double[]>> createValue = (topo) =>
            {
                var _vec = featureNode.Element("Vector")?.Value;
                if (_vec != null)
                {
                    var dic = new Dictionary<OCTopoDS_Shape, double[]>();
                    dic.Add(topo, _vec.Split(',').Select(i => i.ToDouble(0)).ToArray());
                    return dic;
                }
                return null;
            };

            D3Feature feature;
            if (typeName.Is<D3Solid>())
            {
                var materialID = featureNode.Attr("MaterialID").ToInt();
                // Solids use the owning shape's whole topology; PartID is not read for them.
                feature = new D3Solid(shape, shape.Topo, null)
                {
                    Material = project.Materials[materialID]
                };

            }
            else if (typeName.Is<D3Plate>())
            {
                var materialID = featureNode.Attr("MaterialID").ToInt();
                // Plate, shell, panel and shear joint features look up their face by PartID alone,
                // ignoring PartLvl.
                feature = new D3Plate(shape, mapper.FindShape<OCTopoDS_Face>(partID), null)
                {
                    Material = project.Materials[materialID]
                };

            }
            else if (typeName.Is<D3Shell>())
            {
                var materialID = featureNode.Attr("MaterialID").ToInt();
                feature = new D3Shell(shape, mapper.FindShape<OCTopoDS_Face>(partID), null)
                {
                    Material = project.Materials[materialID]
                };

            }
            else if (typeName.Is<D3Panel>())
            {
                var materialID = featureNode.Attr("MaterialID").ToInt();
                feature = new D3Panel(shape, mapper.FindShape<OCTopoDS_Face>(partID), null)
                {
                    Material = project.Materials[materialID]
                };

            }
            else if (typeName.Is<D3ShearJoint>())
            {
                var materialID = featureNode.Attr("MaterialID").ToInt();
                feature = new D3ShearJoint(shape, mapper.FindShape<OCTopoDS_Face>(partID), null)
                {
                    Material = project.Materials[materialID]
                };

            }
            else if (typeName.Is<D3MultiplierPointLoad, D3FixedPointLoad>())
            {
                // A PartLvl of -1 treats the part as a face; otherwise the mapper is searched at
                // the saved level.
                var _shape = partLevel == -1 ? mapper.FindShape<OCTopoDS_Face>(partID) : mapper.FindShape(partLevel, partID);
                feature = D3FeatureFactory.CreateFeature(typeName, shape, _shape);
                var load = feature as D3PointLoad;
                load.CoordinateSystem = featureNode.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Global);
                // The vector is keyed by the part topology, and the six-component count for point
                // loads is passed to ReNew.
                load.Value = createValue.Invoke(_shape).ToDictionary(k => k.Key, v => v.Value.ReNew(6));
            }
            else if (typeName.Is<D3MultiplierLineLoad, D3FixedLineLoad>())
            {
                var _shape = partLevel == -1 ? mapper.FindShape<OCTopoDS_Face>(partID) : mapper.FindShape(partLevel, partID);
                feature = D3FeatureFactory.CreateFeature(typeName, shape, _shape);
                var load = feature as D3LineLoad;
                load.CoordinateSystem = featureNode.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Global);
                load.Value = createValue.Invoke(_shape).ToDictionary(k => k.Key, v => v.Value.ReNew(4));
            }
            else if (typeName.Is<D3MultiplierDistributedLoad, D3FixedDistributedLoad>())
            {
                var _shape = partLevel == -1 ? mapper.FindShape<OCTopoDS_Face>(partID) : mapper.FindShape(partLevel, partID);
                feature = D3FeatureFactory.CreateFeature(typeName, shape, _shape);
                var load = feature as D3DistributedLoad;
                load.CoordinateSystem = featureNode.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Global);
                // Left null when the element has no Vector child.
                load.Value = createValue(_shape);
            }
            else if (typeName.Is<D3MultiplierBodyLoad, D3FixedBodyLoad>())
            {
                var _shape = partLevel == -1 ? mapper.FindShape<OCTopoDS_Face>(partID) : mapper.FindShape(partLevel, partID);
                feature = D3FeatureFactory.CreateFeature(typeName, shape, _shape);
                var load = feature as D3BodyLoad;
                load.CoordinateSystem = featureNode.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Global);
                // Falls back to Force when LoadUnits is absent.
                load.BodyUnits = featureNode.Attr("LoadUnits").ToEnum(ELoadUnits.Force);
                load.Value = createValue(_shape);
            }
            else if (typeName.Is<D3Support>())
            {
                var _shape = partLevel == -1 ? mapper.FindShape<OCTopoDS_Face>(partID) : mapper.FindShape(partLevel, partID);
                feature = new D3Support(shape, _shape);
                var support = feature as D3Support;
                // count walks the comma-separated fields in write order: X, Y and Z displacement,
                // then relaxation factor.
                var splitStr = featureNode.Value?.Split(',');
                support.CoordinateSystem = featureNode.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Global);
                support.XDisplacement.Parse(splitStr[count++]);
                support.YDisplacement.Parse(splitStr[count++]);
                support.ZDisplacement.Parse(splitStr[count++]);
                support.RelaxationFactor = splitStr[count].ToDouble();
            }
            else if (typeName.Is<D3PlateBC>())
            {
                // Plate boundary conditions always look up an edge by PartID; PartLvl is not used.
                var _shape = mapper.FindShape<OCTopoDS_Edge>(partID);
                feature = new D3PlateBC(shape, _shape);
                var plateBC = feature as D3PlateBC;
                var splitStr = featureNode.Value?.Split(',');
                plateBC.CoordinateSystem = featureNode.Attr("CoordinateSystem").ToEnum(ECoordinateSystem.Global);
                plateBC.XDisplacement.Parse(splitStr[count++]);
                plateBC.YDisplacement.Parse(splitStr[count++]);
                plateBC.ZDisplacement.Parse(splitStr[count++]);
                plateBC.Rotation.Parse(splitStr[count]);
            }
            else
            {
                // An unknown type aborts the whole load, with the type named in a localized
                // message.
                throw new NotImplementedException(Localizer.Tr("Not implement yet: {0}", typeName));
            }

            if (feature is D3Facet)
            {
                D3Facet _face = feature.As<D3Facet>(true);
                _face.Orientation = featureNode.Attr("Orientation").ToEnum(D3Orientation.Default);
                Func<string, D3Interface> loadInterfaces = (t) =>
                {
                    var inode = featureNode.Element(t);
                    if (inode == null) return null;
                    // The interface is bound to the feature's own shape and topology.
                    var _interface = new D3Interface(feature.Shape, feature.Topo);
                    var _id = inode.Attr("MaterialID");
                    if (_id != null)
                        _interface.Material = project.Materials[_id.ToInt()];
                    // StrengthReduction is set only when the attribute is present and non-empty;
                    // text that fails to parse becomes 1.
                    if (!String.IsNullOrEmpty(inode.Attr("StrengthReduction")))
                    {
                        _interface.StrengthReduction = inode.Attr("StrengthReduction").ToDouble(1);
                    }
                    return _interface;
                };

                _face.InterfacePlus = loadInterfaces("InterfacePlus");
                _face.InterfaceMinus = loadInterfaces("InterfaceMinus");
            }

            return feature;
        }

        /// <summary>
        /// The Materials node is written back out as UTF-8 text into a memory stream, because the
        /// importer reads from a stream.
        /// </summary>
        private MaterialLibrary ReadMaterials(XElement materialsNode)
        {
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(materialsNode.ToString())))
            {
                return MaterialLibrary.ImportMaterialsFromXml(ms);
            }
        }
    }

}
