/*
 * Writes a project's stages, features, materials and results to XML and reads them back.
 * WriteStage numbers each shape from its type's SerializationID counter, and these numbers link
 * edges to nodes, faces to edges and parent faces, and shape results to their shapes. ReadStage
 * rebuilds the shapes in the order nodes, edges, faces. It then attaches features, recomputes the
 * load maxima and reads the results last, because these need the shapes and features in place.
 * Feature members are stored through reflection: Text writes them as invariant text and FromText
 * parses them back. A material member is looked up by ID in Materials, so materials must be there
 * before a stage is read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;
using Synevan.Parameters;
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class Stage
    {
        /// <summary>
        /// The stage settings the analysis runs with: the parameters the StageSettings resource
        /// describes, with their values.
        /// </summary>
        public SynevanParameters Parameters { get; set; } = new SynevanParameters();
    }

    /// <summary>
    /// The stages, materials and features of a project file. A Stage element holds its settings,
    /// its graph (Nodes, Edges and Faces elements, each shape with an ID, its SerializationID, by
    /// which edges name their nodes and faces their edges and parent face) with the features of
    /// each shape as Feature children, and, when saved with them, its Results. A feature keeps
    /// its type and its settable members as attributes; a member holding a material gives the
    /// material's ID.
    /// </summary>
    public partial class SynevanProject
    {
        /// <summary>
        /// The SerializationID counters are not reset here, so the numbers go on from whatever the
        /// counters hold when the stage is written.
        /// </summary>
        private XElement WriteStage(Stage stage, bool saveResults, bool presentationStates)
        {
            var graph = stage.Data;
            // Keyed by each shape's Features object; WriteResults looks result shapes up the same
            // way and writes only those whose Features object has a number here.
            var ids = new Dictionary<object, XAttribute>();
            foreach (var node in graph.Nodes)
                ids[node.Features] = new XAttribute("Node", Node.SerializationID++);
            foreach (var edge in graph.Edges)
                ids[edge.Features] = new XAttribute("Edge", Edge.SerializationID++);
            foreach (var face in graph.Faces)
                ids[face.Features] = new XAttribute("Face", Face.SerializationID++);
            // A null shape gives null, so a missing end node or parent face writes no attribute;
            // any other shape named through id must be one of this graph's nodes, edges or faces.
            Func<SynevanShape, string> id = s => s == null ? null : ids[s.Features].Value;

            // XElement drops null content, so absent optional attributes, unsaved results and an
            // unselected variable add nothing to the file.
            return new XElement("Stage",
                new XAttribute("Name", stage.Name ?? ""),
                new XAttribute("GUID", stage.GUID),
                new XAttribute("RunFlag", stage.RunFlag),
                new XAttribute("AnalysisType", stage.AnalysisType),
                new XAttribute("Dimensionality", stage.Dimensionality),
                WriteParameters("StageSettings", stage.Parameters),
                new XElement("Nodes", graph.Nodes.Select(n => WriteShape("Node", n, id,
                    new XAttribute("Position", Text(n.Position)),
                    n.IsConnector ? new XAttribute("IsConnector", true) : null))),
                new XElement("Edges", graph.Edges.Select(e => WriteShape("Edge", e, id,
                    new XAttribute("Type", e.Type),
                    e.NodBgn == null ? null : new XAttribute("NodBgn", id(e.NodBgn)),
                    e.NodEnd == null ? null : new XAttribute("NodEnd", id(e.NodEnd)),
                    e.Points == null ? null : new XAttribute("Points", Text(e.Points)),
                    e.IsConnector ? new XAttribute("IsConnector", true) : null))),
                new XElement("Faces", graph.Faces.Select(f => WriteShape("Face", f, id,
                    new XAttribute("Type", f.Type),
                    f.PrnFace == null ? null : new XAttribute("PrnFace", id(f.PrnFace)),
                    new XAttribute("Edges", string.Join(" ", f.Edges.Select(k => (k.Forward ? "" : "-") + id(k.Edge))))))),
                saveResults ? WriteResults(stage.Result, ids) : null,
                presentationStates && stage.SelectedVariable != null ? new XElement("SelectedVariable",
                    new XAttribute("ResultType", stage.SelectedVariable.BlockType),
                    stage.SelectedVariable.ResultSetName == null ? null : new XAttribute("ResultSet", stage.SelectedVariable.ResultSetName),
                    new XAttribute("Variable", stage.SelectedVariable.Variable)) : null);
        }

        private XElement WriteShape(string name, SynevanShape shape, Func<SynevanShape, string> id, params object[] content)
        {
            // The shape's serialization number becomes its ID attribute, and ReadStage sets it as
            // the shape's ID; the feature elements follow the type-specific content.
            return new XElement(name, new XAttribute("ID", id(shape)), content, shape.Features.Values.Select(WriteFeature));
        }

        private Stage ReadStage(XElement element)
        {
            // GUID and RunFlag are set only when present, so a stage without them keeps its fresh
            // GUID and default run flag.
            var stage = new Stage { Name = (string)element.Attribute("Name") };
            var guid = (string)element.Attribute("GUID");
            if (guid != null) stage.GUID = Guid.Parse(guid);
            var runFlag = (string)element.Attribute("RunFlag");
            // Enum.Parse here matches case and throws on a name ERunFlag does not have.
            if (runFlag != null) stage.RunFlag = (ERunFlag)Enum.Parse(typeof(ERunFlag), runFlag);
            stage.AnalysisType = ReadEnum(element.Attribute("AnalysisType"), stage.AnalysisType);
            stage.Dimensionality = ReadEnum(element.Attribute("Dimensionality"), stage.Dimensionality);
            stage.Parameters = ReadParameters(EXmlResource.StageSettings, element.Element("StageSettings"));

            var graph = stage.Data;
            // Maps the kind plus the file number (for example "Node3" or "Edge3") to the new
            // shape; the prefix keeps a node and an edge with the same number apart.
            var shapes = new Dictionary<string, SynevanShape>();
            // Pairs each shape with its element, so features are attached in a separate pass after
            // every shape exists.
            var read = new List<KeyValuePair<SynevanShape, XElement>>();
            foreach (var e in element.Elements("Nodes").Elements("Node"))
            {
                // The bool? cast gives null for a missing attribute, so IsConnector defaults to
                // false.
                var node = new Node(Point.Parse((string)e.Attribute("Position")), (bool?)e.Attribute("IsConnector") ?? false) { ID = (int)e.Attribute("ID") };
                shapes["Node" + (string)e.Attribute("ID")] = node;
                graph.Nodes.Add(node);
                read.Add(new KeyValuePair<SynevanShape, XElement>(node, e));
                // Each shape read advances its type's counter by one, just as each shape written
                // does.
                Node.SerializationID++;
            }
            foreach (var e in element.Elements("Edges").Elements("Edge"))
            {
                var points = (string)e.Attribute("Points");
                // A missing NodBgn or NodEnd gives a null node through Find, and missing Points
                // give a null point list.
                var edge = new Edge(ReadEnum(e.Attribute("Type"), EdgeType.Linear),
                    (Node)Find(shapes, "Node", (string)e.Attribute("NodBgn")), (Node)Find(shapes, "Node", (string)e.Attribute("NodEnd")),
                    points == null ? null : Split(points).Select(Point.Parse).ToList(), (bool?)e.Attribute("IsConnector") ?? false) { ID = (int)e.Attribute("ID") };
                shapes["Edge" + (string)e.Attribute("ID")] = edge;
                graph.Edges.Add(edge);
                read.Add(new KeyValuePair<SynevanShape, XElement>(edge, e));
                Edge.SerializationID++;
            }
            // A face is made after its parent face, which may come later in the file.
            var faces = element.Elements("Faces").Elements("Face").ToDictionary(e => "Face" + (string)e.Attribute("ID"));
            // Declared as null first, so the lambda can call itself to build a parent face.
            Func<string, Face> makeFace = null;
            makeFace = key =>
            {
                // A face already built, for example as the parent of an earlier face, is returned
                // as it is and not built twice.
                if (shapes.ContainsKey(key))
                    return (Face)shapes[key];
                // Throws when a PrnFace number names no Face element of this stage.
                var e = faces[key];
                var parent = (string)e.Attribute("PrnFace");
                // The Edges text "4 -7" takes edge 4 forward and edge 7 backward (Forward false).
                var keys = Split((string)e.Attribute("Edges")).Select(k => new EdgeKey((Edge)shapes["Edge" + k.TrimStart('-')], !k.StartsWith("-")));
                var face = new Face(ReadEnum(e.Attribute("Type"), FaceType.Internal), keys.ToList(), parent == null ? null : makeFace("Face" + parent)) { ID = (int)e.Attribute("ID") };
                shapes[key] = face;
                // The counter goes up once per face, because a face that was already built returns
                // above.
                Face.SerializationID++;
                return face;
            };
            // Faces are added in file order. A parent built early through makeFace is added only
            // when its own entry comes up, so it is added once.
            foreach (var pair in faces)
            {
                graph.Faces.Add(makeFace(pair.Key));
                read.Add(new KeyValuePair<SynevanShape, XElement>(shapes[pair.Key], pair.Value));
            }

            foreach (var pair in read)
                foreach (var e in pair.Value.Elements("Feature"))
                    ReadFeature(pair.Key, e);
            // MaxLoads is computed from the features, so this must follow the feature pass.
            stage.ReevaluateMaxLoads();
            var results = element.Element("Results");
            // ReadResults collects the stage's features and their materials, so it runs after the
            // features are attached.
            if (results != null)
                ReadResults(stage, results, shapes);
            var selected = element.Element("SelectedVariable");
            if (selected != null)
                stage.SelectedVariable = new ResultVariableRef(stage.Result, ReadEnum(selected.Attribute("ResultType"), default(EResType)),
                    (string)selected.Attribute("ResultSet"), (int)selected.Attribute("Variable"));
            return stage;
        }

        /// <summary>
        /// A null ID gives a null shape; an unknown ID throws from the dictionary.
        /// </summary>
        private static SynevanShape Find(Dictionary<string, SynevanShape> shapes, string kind, string id)
        {
            return id == null ? null : shapes[kind + id];
        }

        private XElement WriteFeature(SynevanFeature feature)
        {
            var element = new XElement("Feature", new XAttribute("Type", feature.GetType().FullName));
            foreach (var property in FeatureProperties(feature.GetType()))
            {
                var value = property.GetValue(feature, null);
                // A null value writes no attribute, so on reading the property keeps the value the
                // feature's constructor gave it.
                if (value != null)
                    element.Add(new XAttribute(property.Name, value is Material material ? material.ID.ToString(CultureInfo.InvariantCulture) : Text(value)));
            }
            return element;
        }

        private void ReadFeature(SynevanShape shape, XElement element)
        {
            var type = SynevanProperty.FindType((string)element.Attribute("Type"));
            // Each feature type needs a public constructor that takes the shape as its only
            // argument.
            var feature = (SynevanFeature)Activator.CreateInstance(type, shape);
            foreach (var property in FeatureProperties(type))
            {
                var text = (string)element.Attribute(property.Name);
                if (text == null)
                    continue;
                object value;
                // IsAssignableFrom also lets members typed as a subclass of Material be read by
                // ID.
                if (typeof(Material).IsAssignableFrom(property.PropertyType))
                {
                    Material material;
                    // An ID that is not in Materials gives null instead of failing.
                    value = Materials.TryGetValue(int.Parse(text, CultureInfo.InvariantCulture), out material) ? material : null;
                }
                else
                    value = FromText(property.PropertyType, text);
                property.SetValue(feature, value, null);
            }
            // Keyed by the feature type, so a second Feature element of the same type replaces the
            // first.
            shape.Features[type] = feature;
        }

        /// <summary>
        /// The members a feature keeps in the file: its public settable ones holding a material or
        /// a value with a text form (not the shape it is put on).
        /// </summary>
        private static IEnumerable<PropertyInfo> FeatureProperties(Type type)
        {
            // GetSetMethod() without arguments finds only a public setter, so members with a
            // non-public setter are not kept; members declared on SynevanFeature itself are left
            // out.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(SynevanFeature)
                    && (typeof(Material).IsAssignableFrom(p.PropertyType) || HasText(p.PropertyType)));
        }

        private static XElement WriteMaterial(Material material)
        {
            // The type name is written as MaterialTypeName.Name and read back through new
            // MaterialTypeName. Parameters and ParameterData are written only when the material
            // has Parameters.
            return new XElement("Material",
                new XAttribute("ID", material.ID),
                new XAttribute("Name", material.Name ?? ""),
                new XAttribute("Category", material.Category),
                material.MaterialTypeName == null ? null : new XAttribute("MaterialTypeName", material.MaterialTypeName.Name),
                new XAttribute("MaterialColor", material.MaterialColor),
                new XAttribute("IsImpermeable", material.IsImpermeable),
                material.Parameters == null ? null : WriteParameters("Parameters", material.Parameters),
                material.Parameters == null ? null : WriteParameterData(material.Parameters));
        }

        /// <summary>
        /// What the text form (the constant value) of a material parameter leaves out: the
        /// dependencies of each parameter that is not a plain constant (profile, map, random field,
        /// linked file).
        /// </summary>
        private static IEnumerable<XElement> WriteParameterData(SynevanParameters parameters)
        {
            foreach (var property in parameters.GetProperties().OfType<SynevanProperty>())
            {
                var parameter = property.value as MaterialParameter;
                // Dependencies of type None are not written, so on reading they keep the defaults
                // the parameter already has.
                if (parameter == null || parameter.IsConstant)
                    continue;
                foreach (var pair in parameter.Data.Where(d => d.Value.Type != EMaterialParameterType.None))
                {
                    var data = pair.Value;
                    // One element for each parameter and dependency pair; ReadParameterData finds
                    // its target by the Parameter and Dependency attributes.
                    yield return new XElement("ParameterData",
                        new XAttribute("Parameter", property.Name),
                        new XAttribute("Dependency", pair.Key),
                        new XAttribute("Type", data.Type),
                        new XAttribute("Value", data.Value),
                        data.IsLinked ? new XAttribute("IsLinked", true) : null,
                        data.LinkedFile == null ? null : new XAttribute("LinkedFile", data.LinkedFile),
                        new XAttribute("FirstColumn", data.FirstColumn),
                        new XAttribute("LastColumn", data.LastColumn),
                        new XAttribute("Mean", data.Random.Mean),
                        new XAttribute("StdDev", data.Random.StdDev),
                        new XAttribute("CorrelationLength", data.Random.CorrelationLength),
                        WriteTable("Profile", data.Profile),
                        WriteTable("Map", data.Map));
                }
            }
        }

        private static XElement WriteTable(string name, MaterialParameterProfile table)
        {
            // A null table writes nothing. Coordinates are joined with commas and points with
            // spaces, so the points {0,1} and {2,3} become "0,1 2,3".
            return table == null ? null : new XElement(name,
                Attribute("Points", table.Points.Select(p => string.Join(",", p.Select(x => Text(x))))),
                Attribute("Values", table.Values));
        }

        private static void ReadParameterData(Material material, XElement element)
        {
            // The element is skipped when GetValue gives null for the named parameter.
            var parameter = material.Parameters.GetValue<MaterialParameter>((string)element.Attribute("Parameter"), null);
            if (parameter == null)
                return;
            var data = parameter.Data[ReadEnum(element.Attribute("Dependency"), EMaterialParameterDependency.None)];
            data.Type = ReadEnum(element.Attribute("Type"), EMaterialParameterType.None);
            // The non-nullable casts throw when their attribute is missing, so these attributes
            // are required; IsLinked and LinkedFile are optional.
            data.Value = (double)element.Attribute("Value");
            data.IsLinked = (bool?)element.Attribute("IsLinked") ?? false;
            data.LinkedFile = (string)element.Attribute("LinkedFile");
            data.FirstColumn = (int)element.Attribute("FirstColumn");
            data.LastColumn = (int)element.Attribute("LastColumn");
            data.Random.Mean = (double)element.Attribute("Mean");
            data.Random.StdDev = (double)element.Attribute("StdDev");
            data.Random.CorrelationLength = (double)element.Attribute("CorrelationLength");
            // Splits "0,1 2,3" into {0,1} and {2,3}; it gives null when the element has no Points
            // attribute.
            Func<string, double[][]> points = name => Values(element.Element(name), "Points", p => p.Split(',').Select(Number).ToArray());
            if (element.Element("Profile") != null)
                data.Profile = new MaterialParameterProfile(points("Profile"), Values(element.Element("Profile"), "Values", Number));
            if (element.Element("Map") != null)
                data.Map = new MaterialParameterMap(points("Map"), Values(element.Element("Map"), "Values", Number));
        }

        private static Material ReadMaterial(XElement element)
        {
            var material = new Material
            {
                ID = (int)element.Attribute("ID"),
                Name = (string)element.Attribute("Name"),
                Category = ReadEnum(element.Attribute("Category"), default(EMaterialCategory)),
                MaterialColor = ARGB.Parse((string)element.Attribute("MaterialColor") ?? "#00000000"),
                IsImpermeable = (bool?)element.Attribute("IsImpermeable") ?? false,
            };
            var typeName = (string)element.Attribute("MaterialTypeName");
            if (typeName != null)
                material.MaterialTypeName = new MaterialTypeName(typeName);
            var parameters = element.Element("Parameters");
            if (parameters != null)
            {
                // The parameter descriptors are read first, and ParameterData then sets each
                // dependency on them, so the order of these steps matters.
                material.Parameters = new MaterialType { Name = typeName, MaterialCategory = material.Category };
                material.Parameters.ReadPropertyDescriptorsFromXml(ToXmlElement(parameters));
                foreach (var data in element.Elements("ParameterData"))
                    ReadParameterData(material, data);
            }
            return material;
        }

        /// <summary>
        /// The results of a stage: status, critical values and per result type its points, the
        /// result simplices of each shape (by the shape's ID) and its result sets.
        /// </summary>
        private static XElement WriteResults(StageResults results, Dictionary<object, XAttribute> ids)
        {
            // The Attribute helper gives null for null sequences, so results without points,
            // indexes or deformed points write no attribute for them.
            return new XElement("Results",
                new XAttribute("Status", results.Status),
                new XAttribute("Dimensionality", results.Dimensionality),
                results.CriticalResults?.Select(c => new XElement("Critical", new XAttribute("Name", c.Key), new XAttribute("Value", c.Value))),
                results.Select(b => new XElement("ResultBlock",
                    new XAttribute("Type", b.Key),
                    Attribute("Points", b.Value.Points),
                    Attribute("Indexes", b.Value.Indexes),
                    Attribute("DeformedPoints", b.Value.DeformedPoints),
                    b.Value.ShapeResults.Where(s => ids.ContainsKey(s.Key.Features)).Select(s => new XElement("ShapeResults",
                        new XAttribute(ids[s.Key.Features]),
                        Attribute("Points", s.Value.Points),
                        s.Value.Simplexes == null ? null : new XAttribute("Columns", s.Value.Simplexes.GetLength(1)),
                        Attribute("Simplexes", s.Value.Simplexes?.Cast<int>()))),
                    b.Value.ResultSets.Select(r => new XElement("ResultSet",
                        new XAttribute("Name", r.Key),
                        new XAttribute("Averaged", r.Value.Averaged),
                        r.Value.Variables.Select(v => new XElement("ResultVariable",
                            new XAttribute("Key", v.Key),
                            new XAttribute("Name", v.Value.Name ?? ""),
                            new XAttribute("Type", v.Value.Type),
                            v.Value.Units == null ? null : new XAttribute("Units", v.Value.Units),
                            v.Value.Category == null ? null : new XAttribute("Category", v.Value.Category),
                            Attribute("Refs", v.Value.Refs?.Where(x => r.Value.Variables.ContainsValue(x)).Select(x => r.Value.Variables.First(y => y.Value == x).Key)),
                            v.Value.Range == null ? null : Attribute("Range", new[] { v.Value.Range.DataMinimumValue, v.Value.Range.DataMaximumValue,
                                v.Value.Range.MinimumValue, v.Value.Range.MaximumValue, v.Value.Range.LowerValue, v.Value.Range.UpperValue }),
                            Attribute("Values", v.Value.Values))))))));
        }

        private void ReadResults(Stage stage, XElement element, Dictionary<string, SynevanShape> shapes)
        {
            // Replaces the stage's results as a whole; a missing Status reads as Pending.
            var results = stage.Result = new StageResults
            {
                Status = ReadEnum(element.Attribute("Status"), EAnalysisStatus.Pending),
                Dimensionality = ReadEnum(element.Attribute("Dimensionality"), default(EDimensionality)),
            };
            foreach (var e in element.Elements("Critical"))
                results.CriticalResults[(string)e.Attribute("Name")] = (double)e.Attribute("Value");
            foreach (var b in element.Elements("ResultBlock"))
            {
                var type = ReadEnum(b.Attribute("Type"), default(EResType));
                // Blocks are keyed by result type, so a later block of the same type replaces an
                // earlier one.
                var block = results[type] = new ResultBlock
                {
                    Points = Values(b, "Points", Point.Parse),
                    Indexes = Values(b, "Indexes", int.Parse),
                    DeformedPoints = Values(b, "DeformedPoints", Point.Parse),
                };
                foreach (var e in b.Elements("ShapeResults"))
                {
                    // Results are kept by a copy of the shape, as the mesh forms them.
                    var id = e.Attributes().First(a => a.Name == "Node" || a.Name == "Edge" || a.Name == "Face");
                    // The name and value, for example "Node"+"5", match the keys ReadStage put in
                    // shapes.
                    var shape = shapes[id.Name.LocalName + id.Value].Clone;
                    // Always uses the FEA analysis type here, whatever the stage's AnalysisType
                    // is.
                    var shapeResults = new ShapeResults { DeformableFeatures = shape.GetDeformableFeatures(type, EAnalysisType.FEA) };
                    var simplexes = Values(e, "Simplexes", int.Parse);
                    if (simplexes != null)
                    {
                        var columns = (int)e.Attribute("Columns");
                        // With 6 values and Columns 3 this gives 2 rows, and value 4 goes to row
                        // 1, column 1. An empty table was written with Columns 0 and no values,
                        // and it reads back as a 0 by 0 array.
                        shapeResults.Simplexes = new int[columns == 0 ? 0 : simplexes.Length / columns, columns];
                        for (int i = 0; i < simplexes.Length; i++)
                            shapeResults.Simplexes[i / columns, i % columns] = simplexes[i];
                    }
                    var points = Values(e, "Points", Point.Parse);
                    // The tree is built only when the shape result has points.
                    if (points != null)
                        shapeResults.BuildTree(shape, points);
                    block.ShapeResults[shape] = shapeResults;
                }
                foreach (var r in b.Elements("ResultSet"))
                {
                    // The bool cast throws when Averaged is missing.
                    var set = block.ResultSets[(string)r.Attribute("Name")] = new ResultSet((string)r.Attribute("Name")) { Averaged = (bool)r.Attribute("Averaged") };
                    foreach (var v in r.Elements("ResultVariable"))
                    {
                        // When present, the range holds six numbers in the order WriteResults
                        // wrote them: the data minimum and maximum, the shown minimum and maximum,
                        // then the lower and upper values.
                        var range = Values(v, "Range", Number);
                        set.Variables[(int)v.Attribute("Key")] = new ResultVariable((string)v.Attribute("Name"), ReadEnum(v.Attribute("Type"), default(EResVarType)))
                        {
                            Units = (string)v.Attribute("Units"),
                            Category = (string)v.Attribute("Category"),
                            Values = Values(v, "Values", Number),
                            Range = range == null ? null : new ResultRange
                            {
                                DataMinimumValue = range[0], DataMaximumValue = range[1], MinimumValue = range[2],
                                MaximumValue = range[3], LowerValue = range[4], UpperValue = range[5]
                            },
                        };
                    }
                    // A second pass, because a Refs key may name a variable that comes later in
                    // the set; every variable must exist before the keys are looked up.
                    foreach (var v in r.Elements("ResultVariable").Where(v => v.Attribute("Refs") != null))
                        set.Variables[(int)v.Attribute("Key")].Refs = Values(v, "Refs", int.Parse).Select(k => set.Variables[k]).ToList();
                }
            }
            // The results' model: the stage's features and the shapes of each material.
            var features = new Dictionary<SynevanFeature, Type>();
            var materials = new Dictionary<Material, HashSet<SynevanShape>>();
            foreach (var shape in stage.Data.Nodes.Cast<SynevanShape>().Concat(stage.Data.Edges).Concat(stage.Data.Faces))
                foreach (var feature in shape.Features.Values)
                {
                    features[feature] = feature.GetType();
                    // Only Solid, Structural and FixedEndAnchor features give a material; the
                    // first of these that is not null is used. Features of other types are only
                    // recorded in features.
                    var material = (feature as Solid)?.Material ?? (feature as Structural)?.Material ?? (feature as FixedEndAnchor)?.Material;
                    if (material == null)
                        continue;
                    if (!materials.ContainsKey(material))
                        materials[material] = new HashSet<SynevanShape>();
                    materials[material].Add(shape);
                }
            // Hands CloneData the stage, every feature with its type, and the shapes of each
            // material.
            results.CloneData(stage, features, materials, true);
        }

        private static bool HasText(Type type)
        {
            // Unwraps nullable types, so int? counts as having a text form just as int does.
            type = Nullable.GetUnderlyingType(type) ?? type;
            // Any type with a public static Parse(string) method also counts; System.Windows.Point
            // is one.
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null) != null;
        }

        /// <summary>A value as invariant text (numbers to full precision).</summary>
        private static string Text(object value)
        {
            // "R" gives the text that parses back to the same double, so 0.1 stays "0.1".
            if (value is double number)
                return number.ToString("R", CultureInfo.InvariantCulture);
            // A point is written as its two coordinates, so (1.5, -2) becomes "1.5,-2" in any
            // culture.
            if (value is Point point)
                return Text(point.X) + "," + Text(point.Y);
            return value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        private static string Text<T>(IEnumerable<T> values)
        {
            // Joined with single spaces; Split reverses this.
            return string.Join(" ", values.Select(v => Text(v)));
        }

        private static object FromText(Type type, string text)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
                return text;
            // Enum names are matched without regard to case.
            if (target.IsEnum)
                return Enum.Parse(target, text, true);
            if (target.IsPrimitive || target == typeof(decimal))
                return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
            // Any other type goes through the static Parse(string) that HasText found.
            return target.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null).Invoke(null, new object[] { text });
        }

        private static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        private static XAttribute Attribute<T>(string name, IEnumerable<T> values)
        {
            // A null sequence gives no attribute, while an empty one gives an empty attribute,
            // which Values reads back as an empty array rather than null.
            return values == null ? null : new XAttribute(name, Text(values));
        }

        private static T[] Values<T>(XElement element, string name, Func<string, T> parse)
        {
            var text = (string)element.Attribute(name);
            // A missing attribute gives null, which keeps a missing attribute apart from an empty
            // list.
            return text == null ? null : Split(text).Select(parse).ToArray();
        }

        private static string[] Split(string text)
        {
            // RemoveEmptyEntries drops the empty items that repeated spaces or empty text would
            // give.
            return text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
