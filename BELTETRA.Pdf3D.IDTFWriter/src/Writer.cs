/*
 * Serializes an in-memory 3D scene graph to the IDTF text format through a caller-supplied
 * TextWriter. WriteScene is the single entry point: it writes a header, then the node tree
 * depth-first, then six resource lists in a fixed order, then the modifiers. Every block is
 * emitted through WriteLine, which prefixes the tab indentation tracked in _indent, and
 * BeginWriteSection/EndWriteSection open and close braces around nested blocks. All floating-point
 * values go through DblToString, which uses a lazily created CultureInfo shared by every Writer
 * instance. Scene and TextWriter must both be set before WriteScene is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using BELTETRA.Pdf3D.SceneGraph;
using System.Globalization;

namespace BELTETRA.Pdf3D.IDTFWriter
{
    public class Writer
    {
        /// <summary>
        /// Six required decimals plus up to seven optional ones, so 0.5 becomes "0.500000" and 1/3
        /// becomes "0.3333333333333"; trailing zeros beyond the sixth decimal are dropped.
        /// </summary>
        static string DBL_FORMAT = "0.000000#######";
        /// <summary>
        /// Culture name used to build cInfo; it is read only on the first DblToString call, so
        /// changing it afterwards has no effect on later output.
        /// </summary>
        internal static string cultureInfo = "en-US";
        /// <summary>
        /// Static cache created on first use and shared by all Writer instances, so every number
        /// uses the same decimal separator regardless of the thread's current culture.
        /// </summary>
        private static CultureInfo cInfo = null;
        /// <summary>
        /// Source of all output; WriteScene reads its children and its resource and modifier lists,
        /// but the Scene itself is not written as a node.
        /// </summary>
        public Scene Scene { get; set; }
        public TextWriter TextWriter { get; set; }

        /// <summary>
        /// Current nesting depth; each BeginWriteSection raises it by one and each EndWriteSection
        /// lowers it, so the calls must be paired or every later line is mis-indented.
        /// </summary>
        private int _indent = 0;
        /// <summary>
        /// Order of the blocks is fixed: nodes first, then the view, light, model, material,
        /// texture and shader resource lists, then modifiers; nodes and shaders refer to resources
        /// only by name.
        /// </summary>
        public void WriteScene()
        {
            WriteIDFHeader();
            WriteChildNodes(Scene);
            WriteResourceList(Scene.ViewResourceList);
            WriteResourceList(Scene.LightResourceList);
            WriteResourceList(Scene.ModelResourceList);
            WriteResourceList(Scene.MaterialResourceList);
            WriteResourceList(Scene.TextureResourceList);
            WriteResourceList(Scene.ShadersResourceList);
            WriteModifiers(Scene.ModifierList);
        }

        private void WriteModifiers(ModifierList modifierList)
        {
            foreach (Modifier m in modifierList.Items())
            {
                WriteModifier(m);
            }
        }

        /// <summary>
        /// Only a ShadingModifier gets a PARAMETERS block; any other modifier is written with the
        /// type UNKNOWN_MODIFIER and just its name.
        /// </summary>
        private void WriteModifier(Modifier m)
        {
            WriteString("MODIFIER", GetModifierType(m));
            BeginWriteSection();
            WriteString("MODIFIER_NAME", m.Name);
            if (m is ShadingModifier)
            {
                WriteShaderModifier(m as ShadingModifier);
            }
            EndWriteSection();
        }

        /// <summary>
        /// Wraps the value in double quotes with no escaping, so abc becomes "abc" and any quote
        /// inside the name is written as it stands.
        /// </summary>
        private string GetQuotedName(string name)
        {
            return "\"" + name + "\"";
        }

        /// <summary>
        /// Shaders are numbered from 0 within each list, e.g. two shaders A and B give SHADER 0
        /// NAME: "A" and SHADER 1 NAME: "B".
        /// </summary>
        private void WriteShaderNameList(ShaderNameList shaderNameList)
        {
            WriteInt("SHADER_COUNT", shaderNameList.Count);
            WriteLine("SHADER_NAME_LIST");
            BeginWriteSection();
            int c = 0;
            foreach (ShaderResource sr in shaderNameList.Items())
            {
                WriteLine(string.Format("SHADER {0} NAME: {1}", c, GetQuotedName(sr.Name)));
                c++;
            }
            EndWriteSection();
        }

        /// <summary>
        /// Produces two nested levels: a SHADER_LIST_LIST of indexed SHADER_LIST blocks, each
        /// holding its own SHADER_COUNT and SHADER_NAME_LIST.
        /// </summary>
        private void WriteShaderModifier(ShadingModifier m)
        {
            WriteLine("PARAMETERS");
            BeginWriteSection();
            WriteInt("SHADER_LIST_COUNT", m.ShaderList.Count);
            WriteLine("SHADER_LIST_LIST");
            BeginWriteSection();
            int c = 0;
            foreach (ShaderNameList list in m.ShaderList.Items())
            {
                WriteInt("SHADER_LIST", c);
                BeginWriteSection();
                WriteShaderNameList(list);
                EndWriteSection();
                c++;
            }
            EndWriteSection();
            EndWriteSection();
        }

        private string GetModifierType(Modifier m)
        {
            if (m is ShadingModifier)
            {
                return "SHADING";
            }
            else
            {
                return "UNKNOWN_MODIFIER";
            }
        }

        /// <summary>
        /// Together with WriteNode this walks the tree depth-first in pre-order: each node's block
        /// is written before the blocks of its children.
        /// </summary>
        private void WriteChildNodes(Node node)
        {
            foreach (Node childNode in node.Children())
            {
                WriteNode(childNode);
            }
        }

        private void WriteIDFHeader()
        {
            WriteString("FILE_FORMAT", "IDTF");
            WriteInt("FORMAT_VERSION", 100);
        }

        private void WriteNodeName(Node n)
        {
            WriteString("NODE_NAME", n.Name);
        }

        /// <summary>
        /// Builds one tab per nesting level, so at depth 2 every line starts with two tabs.
        /// </summary>
        private string GetIndent()
        {
            string s = "";
            for (int i = 0; i < _indent; i++)
            {
                s = s + "\t";
            }
            return s;
        }

        private void WriteLine(string txt)
        {
            TextWriter.WriteLine(GetIndent() + txt);
        }

        /// <summary>
        /// The brace is written at the outer indent before the depth increases, so it lines up with
        /// the block's keyword line.
        /// </summary>
        private void BeginWriteSection()
        {
            WriteLine("{");
            _indent++;
        }

        /// <summary>
        /// Depth is lowered first so the closing brace aligns with its opening brace.
        /// </summary>
        private void EndWriteSection()
        {
            _indent--;
            WriteLine("}");
        }

        /// <summary>
        /// Writes TRMatrix.DIMENSION lines, one per row r, holding GetValue(r, c) for each column
        /// c, with every value followed by a space, including the last on the line.
        /// </summary>
        public void WriteMatrix(TRMatrix matrix)
        {
            for (int r = 0; r < TRMatrix.DIMENSION; r++)
            {
                string rtx = "";
                for (int c = 0; c < TRMatrix.DIMENSION; c++)
                {
                    rtx = rtx + DblToString(matrix.GetValue(r, c));
                    rtx = rtx + " ";
                }
                WriteLine(rtx);
            }
        }

        public void WriteParentMatrix(TRMatrix matrix)
        {
            WriteLine("PARENT_TM");
            BeginWriteSection();
            WriteMatrix(matrix);
            EndWriteSection();
        }

        /// <summary>
        /// The pair is wrapped in its own braces, which follow the PARENT index line written by
        /// WriteParentData.
        /// </summary>
        public void WriteParentPair(ParentPair pair)
        {
            BeginWriteSection();
            WriteString("PARENT_NAME", pair.Node.Name);
            WriteParentMatrix(pair.Matrix);
            EndWriteSection();
        }

        /// <summary>
        /// PARENT_COUNT comes from ParentCount while the entries come from enumerating Parents(),
        /// and the entries are numbered from 0 in enumeration order.
        /// </summary>
        public void WriteParentData(Node n)
        {
            WriteLine("PARENT_LIST");
            BeginWriteSection();
            WriteInt("PARENT_COUNT", n.ParentCount);
            int i = 0;
            foreach (ParentPair pp in n.Parents())
            {
                WriteInt("PARENT", i);
                WriteParentPair(pp);
                i++;
            }
            EndWriteSection();
        }

        private void WriteLightNode(LightNode ln)
        {
            WriteString("NODE", "LIGHT");
            BeginWriteSection();
            WriteNodeName(ln);
            WriteParentData(ln);
            WriteResourceName(ln);
            WriteMetaData(ln.MetaData);
            EndWriteSection();
        }

        /// <summary>
        /// Nothing is written for an empty dictionary; otherwise all pairs are packed into one
        /// META_DATA entry, so the count is always 1 and the index always 0.
        /// </summary>
        private void WriteMetaData(Dictionary<string,string> dict)
        {
            if (dict.Count > 0)
            {
                WriteLine("META_DATA");
                BeginWriteSection();
                WriteInt("META_DATA_COUNT", 1);

                string s1 = "<namespace name='24578'>";
                string s2 = "</namespace>";
                string str = "";

                // Keys and values are inserted as given, e.g. {a: b} yields <item name='a'
                // value='b'/> between the namespace tags.
                foreach (KeyValuePair<string, string> pair in dict)
                {
                    string t = string.Format("<item name='{0}' value='{1}'/>", pair.Key, pair.Value);
                    str += t;
                }

                string s = s1 + str + s2;
                WriteInt("META_DATA", 0);
                BeginWriteSection();
                WriteString("META_DATA_ATTRIBUTE", "STRING");
                WriteString("META_DATA_KEY", "RHAdobeMeta");
                // The whole string goes through WriteString, which wraps it in double quotes.
                WriteString("META_DATA_VALUE", s);
                EndWriteSection();
                EndWriteSection();
            }
        }
        /// <summary>
        /// Only view, light and model nodes produce a NODE block; any other node type writes
        /// nothing itself but its children are still visited.
        /// </summary>
        private void WriteNode(Node n)
        {
            if (n is ViewNode)
            {
                WriteViewNode(n as ViewNode);
            }
            else if (n is LightNode)
            {
                WriteLightNode(n as LightNode);
            }
            else if (n is ModelNode)
            {
                WriteModelNode(n as ModelNode);
            }

            WriteChildNodes(n);
        }

        private void WriteModelNode(ModelNode n)
        {
            WriteString("NODE", "MODEL");
            BeginWriteSection();
            WriteNodeName(n);
            WriteParentData(n);
            WriteResourceName(n);
            WriteString("MODEL_VISIBILITY", GetVisibility(n));
            WriteMetaData(n.MetaData);
            EndWriteSection();
        }

        /// <summary>
        /// An enum value without a case falls through to the default placeholder text rather than
        /// throwing.
        /// </summary>
        private string GetVisibility(ModelNode n)
        {
            switch (n.ModelVisibility)
            {
                case ModelVisibility.BACK:
                    return "BACK";

                case ModelVisibility.BOTH:
                    return "BOTH";

                case ModelVisibility.FRONT:
                    return "FRONT";

                case ModelVisibility.NONE:
                    return "NONE";

                default:
                    return "UNKNOWN_MODEL_NODE_VISIBILIYY";
            }
        }

        private string GetLightType(LightResource r)
        {
            switch (r.LightType)
            {
                case LightType.AMBIENT:
                    return "AMBIENT";

                case LightType.DIRECTIONAL:
                    return "DIRECTIONAL";

                case LightType.POINT:
                    return "POINT";

                case LightType.SPOT:
                    return "SPOT";

                default:
                    return "UNKNOWN_LIGHT_TYPE";
            }
        }


        /// <summary>
        /// Uses cInfo instead of the current culture so the decimal separator stays the same on
        /// every machine where cultureInfo is unchanged.
        /// </summary>
        private string DblToString(double value)
        {
            if (cInfo == null)
            {
                cInfo = new CultureInfo(cultureInfo);
            }
            return value.ToString(DBL_FORMAT, cInfo);
        }

        private void WriteXYZ(XYZ p)
        {
            WriteLine(string.Format("{0} {1} {2}", DblToString(p.X), DblToString(p.Y), DblToString(p.Z)));
        }

        /// <summary>
        /// Same as the unnamed overload but prefixes the keyword, e.g. LIGHT_ATTENUATION 1.000000
        /// 0.000000 0.000000.
        /// </summary>
        private void WriteXYZ(string name, XYZ p)
        {
            WriteLine(string.Format("{0} {1} {2} {3}", name, DblToString(p.X), DblToString(p.Y), DblToString(p.Z)));
        }

        private void WriteLightResource(LightResource r)
        {
            WriteString("LIGHT_TYPE", GetLightType(r));
            WriteColor("LIGHT_COLOR", r.DiffuseColor);
            WriteXYZ("LIGHT_ATTENUATION", r.Attenuation);
            WriteDouble("LIGHT_INTENSITY", r.Intensity);
        }

        /// <summary>
        /// Root nodes are numbered from 0 in RootNodes() order and are referenced only by name, so
        /// the names must match the NODE_NAME values written in the node section.
        /// </summary>
        private void WriteViewResource(ViewResource vr)
        {
            WriteInt("VIEW_PASS_COUNT ", vr.ViewPassCount);
            WriteLine("VIEW_ROOT_NODE_LIST");
            BeginWriteSection();
            int i = 0;
            foreach (Node node in vr.RootNodes())
            {
                WriteInt("ROOT_NODE", i);
                BeginWriteSection();
                WriteString("ROOT_NODE_NAME", node.Name);
                EndWriteSection();
                i++;
            }
            EndWriteSection();
        }

        /// <summary>
        /// The type checks run in this order and the first match wins; a resource matching none of
        /// them gets only its name and metadata inside the braces.
        /// </summary>
        private void WriteResource(Resource r)
        {
            BeginWriteSection();
            WriteString("RESOURCE_NAME", r.Name);
            if (r is ViewResource)
            {
                WriteViewResource(r as ViewResource);
            }
            else if (r is LightResource)
            {
                WriteLightResource(r as LightResource);
            }
            else if (r is ModelResource)
            {
                WriteModelResource(r as ModelResource);
            }
            else if (r is MaterialResource)
            {
                WriteMaterialResource(r as MaterialResource);
            }
            else if (r is ShaderResource)
            {
                WriteShaderResource(r as ShaderResource);
            }
            else if (r is TextureResource)
            {
                WriteTextureResource(r as TextureResource);
            }

            WriteMetaData(r.MetaData);
            
            EndWriteSection();
        }

        private void WriteTextureResource(TextureResource textureResource)
        {
            WriteString("TEXTURE_PATH", textureResource.TexturePath);
        }

        /// <summary>
        /// Reads r.MaterialResource.Name, so a shader must have a material assigned before writing.
        /// </summary>
        private void WriteShaderResource(ShaderResource r)
        {
            WriteString("SHADER_MATERIAL_NAME", r.MaterialResource.Name);
            WriteTextureLayers(r);
        }

        /// <summary>
        /// SHADER_ACTIVE_TEXTURE_COUNT is always written, but the layer list appears only when it
        /// is above zero; the layers themselves come from Layers(), independent of that count.
        /// </summary>
        private void WriteTextureLayers(ShaderResource r)
        {
            WriteInt("SHADER_ACTIVE_TEXTURE_COUNT", r.ActiveTextureCount);
            if (r.ActiveTextureCount > 0)
            {
                WriteLine("SHADER_TEXTURE_LAYER_LIST");
                BeginWriteSection();
                int c = 0;
                foreach (ShaderTextureLayer l in r.Layers())
                {
                    WriteInt("TEXTURE_LAYER", c);
                    WriteShaderTextureLayer(l);
                    c++;
                }
                EndWriteSection();
            }
        }

        /// <summary>
        /// Blend function and blend source are written via ToString(), so their enum member names
        /// appear verbatim in the output.
        /// </summary>
        private void WriteShaderTextureLayer(ShaderTextureLayer l)
        {
            BeginWriteSection();
            WriteDouble("TEXTURE_LAYER_INTENSITY", l.Intensity);
            WriteString("TEXTURE_LAYER_BLEND_FUNCTION", l.BlendFunction.ToString());
            WriteString("TEXTURE_LAYER_BLEND_SOURCE", l.BlendSource.ToString());
            WriteDouble("TEXTURE_LAYER_BLEND_CONSTANT", l.BlendConstant);
            WriteString("TEXTURE_NAME", l.TextureName);
            EndWriteSection();
        }

        private void WriteString(string txt, string value)
        {
            WriteLine(txt + " " + GetQuotedName(value));
        }

        /// <summary>
        /// Integers are not quoted, unlike WriteString values, e.g. RESOURCE_COUNT 3.
        /// </summary>
        private void WriteInt(string txt, int value)
        {
            WriteLine(txt + " " + value.ToString());
        }

        private void WriteDouble(string name, double value)
        {
            WriteLine(name + " " + DblToString(value));
        }

        /// <summary>
        /// Each 0–255 channel is divided by 256, e.g. R=128 gives 0.500000 and R=255 gives
        /// 0.99609375; the alpha channel is not written.
        /// </summary>
        private void WriteColor(string name, Color c)
        {
            WriteLine(string.Format("{0} {1} {2} {3}", name, DblToString(c.R/256d), DblToString(c.G/256d), DblToString(c.B/256d)));
        }

        private void WriteMaterialResource(MaterialResource r)
        {
            WriteColor("MATERIAL_AMBIENT", r.Ambient);
            WriteColor("MATERIAL_DIFFUSE", r.Diffuse);
            WriteColor("MATERIAL_SPECULAR", r.Specular);
            WriteColor("MATERIAL_EMISSIVE", r.Emissive);
            WriteDouble("MATERIAL_REFLECTIVITY", r.Reflectivity);
            WriteDouble("MATERIAL_OPACITY", r.Opacy);
        }

        private string GetModelResourceType(ModelResource m)
        {
            if (m is TriangleMesh)
            {
                return "MESH";
            }
            else if (m is LineSet)
            {
                return "LINE_SET";
            }
            else
            {
                return "UNKNOWN_MODEL_TYPE";
            }
        }

        /// <summary>
        /// Empty lists produce no keyword and no braces at all; each coordinate is written on its
        /// own line as three numbers.
        /// </summary>
        private void WriteCoordList(string name, XYZList list)
        {
            if (list.Count > 0)
            {
                WriteLine(name);
                BeginWriteSection();
                foreach (XYZ coord in list.Coords())
                {
                    WriteXYZ(coord);
                }
                EndWriteSection();
            }
        }

        /// <summary>
        /// Each entry is written as two indices on one line, e.g. 0 1 for a segment from position 0
        /// to position 1.
        /// </summary>
        private void WriteLineIndicesList(string name, LineIndicesList list)
        {
            if (list.Count > 0)
            {
                WriteLine(name);
                BeginWriteSection();
                foreach (LineIndices index in list.Indices())
                {
                    WriteLine(string.Format("{0} {1}", index[0], index[1]));
                }
                EndWriteSection();
            }
        }

        /// <summary>
        /// Each triangle is written as three indices on one line, e.g. 0 1 2.
        /// </summary>
        private void WriteIndicesList(string name, TriangleIndicesList list)
        {
            if (list.Count > 0)
            {
                WriteLine(name);
                BeginWriteSection();
                foreach (TriangleIndices index in list.Indices())
                {
                    WriteLine(string.Format("{0} {1} {2}", index[0], index[1], index[2]));
                }
                EndWriteSection();
            }
        }

        /// <summary>
        /// The counts block comes first and the lists follow; base position, diffuse color,
        /// specular color and bone counts are always written as 0, and each list is omitted when it
        /// is empty.
        /// </summary>
        private void WriteModelResourceMesh(TriangleMesh m)
        {
            WriteLine("MESH");
            BeginWriteSection();
            // Face count is taken from the face position list, so it must match the number of
            // index triples written below.
            WriteInt("FACE_COUNT", m.FacePostionList.Count);
            WriteInt("MODEL_POSITION_COUNT", m.PostionList.Count);
            WriteLine("MODEL_BASE_POSITION_COUNT 0");
            WriteInt("MODEL_NORMAL_COUNT", m.NormalList.Count);
            WriteLine("MODEL_DIFFUSE_COLOR_COUNT 0");
            WriteLine("MODEL_SPECULAR_COLOR_COUNT 0");
            WriteInt("MODEL_TEXTURE_COORD_COUNT", m.TextureCoords.Count);
            WriteLine("MODEL_BONE_COUNT 0");
            WriteShadingDescriptions(m.ShadingDescriptionList);
            WriteIndicesList("MESH_FACE_POSITION_LIST", m.FacePostionList);
            WriteIndicesList("MESH_FACE_NORMAL_LIST", m.FaceNormalList);
            WriteIndexList("MESH_FACE_SHADING_LIST", m.ShadingList);
            WriteFaceTextureCoordList("MESH_FACE_TEXTURE_COORD_LIST", m.FaceTextureCoordList);
            WriteCoordList("MODEL_POSITION_LIST", m.PostionList);
            WriteCoordList("MODEL_NORMAL_LIST", m.NormalList);
            WriteTextureCoordList("MODEL_TEXTURE_COORD_LIST", m.TextureCoords);
            EndWriteSection();
        }

        /// <summary>
        /// The face keyword carries the face's own FaceIndex, and every layer line lists three
        /// texture coordinate indices, one per triangle corner.
        /// </summary>
        private void WriteFaceTextureCoord(FaceTextureCoord tc)
        {
            WriteInt("FACE", tc.FaceIndex);
            BeginWriteSection();
            foreach (FaceTextureLayer l in tc.Items())
            {
                WriteLine(string.Format("TEXTURE_LAYER {0} TEX_COORD: {1} {2} {3}", l.LayerIndex, l.TextureIndices[0], l.TextureIndices[1], l.TextureIndices[2]));
            }
            EndWriteSection();
        }

        private void WriteFaceTextureCoordList(string name, FaceTextureCoordList list)
        {
            if (list.Count > 0)
            {
                WriteLine(name);
                BeginWriteSection();
                foreach (FaceTextureCoord tc in list.Items())
                {
                    WriteFaceTextureCoord(tc);
                }
                EndWriteSection();
            }
        }
        private void Write4Doubles(double d1, double d2, double d3, double d4)
        {
            WriteLine(string.Format("{0} {1} {2} {3}", DblToString(d1), DblToString(d2), DblToString(d3), DblToString(d4)));
        }

        /// <summary>
        /// Each 2D coordinate is padded to four values, e.g. (0.25, 0.75) becomes 0.250000 0.750000
        /// 0.000000 0.000000.
        /// </summary>
        private void WriteTextureCoordList(string name, XYList list)
        {
            if (list.Count > 0)
            {
                WriteLine(name);
                BeginWriteSection();
                foreach (XY coord in list.Coords())
                {
                    Write4Doubles(coord.X, coord.Y, 0, 0);
                }
                EndWriteSection();
            }
        }

        /// <summary>
        /// MODEL_SHADING_COUNT is always written, even when 0, but the description list and its
        /// braces appear only when there is at least one entry.
        /// </summary>
        private void WriteShadingDescriptions(ShadingDescriptionList list)
        {
            WriteInt("MODEL_SHADING_COUNT", list.Count);
            if (list.Count > 0)
            {
                WriteLine("MODEL_SHADING_DESCRIPTION_LIST");
                BeginWriteSection();
                int c = 0;
                foreach (ShadingDescription d in list.Items())
                {
                    WriteInt("SHADING_DESCRIPTION", c);
                    BeginWriteSection();
                    WriteShadingTextureLayers(d);
                    WriteInt("SHADER_ID", d.ShaderID);
                    EndWriteSection();
                    c++;
                }
                EndWriteSection();
                
            }
        }

        /// <summary>
        /// Same pattern: the count line always appears and the dimension list only when the count
        /// is above zero.
        /// </summary>
        private void WriteShadingTextureLayers(ShadingDescription d)
        {
            WriteInt("TEXTURE_LAYER_COUNT", d.Count);
            if (d.Count > 0)
            {
                WriteLine("TEXTURE_COORD_DIMENSION_LIST");
                BeginWriteSection();
                foreach (ShadingTextureLayer l in d.Items())
                {
                    WriteLine(string.Format("TEXTURE_LAYER {0} DIMENSION: {1}", l.TextureLayer, l.Dimension));
                }
                EndWriteSection();
            }
        }

        /// <summary>
        /// Indices are written one per line, in the order Indices() returns them.
        /// </summary>
        private void WriteIndexList(string txt, IndexList indexList)
        {
            if (indexList.Count > 0)
            {
                WriteLine(txt);
                BeginWriteSection();
                foreach (var i in indexList.Indices())
                {
                    WriteLine(i.ToString());
                }
                EndWriteSection();
            }
        }
        /// <summary>
        /// MODEL_TYPE comes from the same type test as the body below, so an unrecognized model
        /// type writes only the UNKNOWN_MODEL_TYPE line with no body.
        /// </summary>
        private void WriteModelResource(ModelResource modelResource)
        {
            WriteString("MODEL_TYPE", GetModelResourceType(modelResource));
            if (modelResource is TriangleMesh)
            {
                WriteModelResourceMesh(modelResource as TriangleMesh);
            }
            else if (modelResource is LineSet)
            {
                WriteModelResourceLineSet(modelResource as LineSet);
            }
        }

        /// <summary>
        /// Mirrors the mesh layout, but the texture coordinate count is always 0 and no texture
        /// lists are written.
        /// </summary>
        private void WriteModelResourceLineSet(LineSet lineSet)
        {
            WriteLine("LINE_SET");
            BeginWriteSection();
            WriteInt("LINE_COUNT ", lineSet.LinePostionList.Count);
            WriteInt("MODEL_POSITION_COUNT", lineSet.PostionList.Count);
            WriteInt("MODEL_NORMAL_COUNT", lineSet.NormalList.Count);
            WriteLine("MODEL_DIFFUSE_COLOR_COUNT 0");
            WriteLine("MODEL_SPECULAR_COLOR_COUNT 0");
            WriteLine("MODEL_TEXTURE_COORD_COUNT 0");
            WriteShadingDescriptions(lineSet.ShadingDescriptionList);
            WriteLineIndicesList("LINE_POSITION_LIST", lineSet.LinePostionList);
            WriteLineIndicesList("LINE_NORMAL_LIST", lineSet.LineNormalList);
            WriteIndexList("LINE_SHADING_LIST", lineSet.ShadingList);
            WriteCoordList("MODEL_POSITION_LIST", lineSet.PostionList);
            WriteCoordList("MODEL_NORMAL_LIST", lineSet.NormalList);
            EndWriteSection();
        }

        /// <summary>
        /// A list matching none of the known subclasses is labeled UNKNOWN_LIST_TYPE but its
        /// resources are still written.
        /// </summary>
        private string GetResourceListType(ResourceList list)
        {
            if (list is ViewResourceList)
            {
                return "VIEW";
            }
            else if (list is LightResourceList)
            {
                return "LIGHT";
            }
            else if (list is ModelResourceList)
            {
                return "MODEL";
            }
            else if (list is MaterialResourceList)
            {
                return "MATERIAL";
            }
            else if (list is ShaderResourceList)
            {
                return "SHADER";
            }
            else if (list is TextureResourceList)
            {
                return "TEXTURE";
            }
            else
            {
                return "UNKNOWN_LIST_TYPE";
            }
        }

        /// <summary>
        /// RESOURCE_COUNT comes from ResourceCount while the entries come from Resources(),
        /// numbered from 0 in enumeration order.
        /// </summary>
        private void WriteResourceList(ResourceList list)
        {
            WriteString("RESOURCE_LIST", GetResourceListType(list));
            BeginWriteSection();

            WriteInt("RESOURCE_COUNT", list.ResourceCount);
            int i = 0;
            foreach (Resource r in list.Resources())
            {
                WriteInt("RESOURCE", i);
                WriteResource(r);
                i++;
            }
            EndWriteSection();
        }

        /// <summary>
        /// A node without a resource is written with the literal name &lt;NULL&gt; instead of being
        /// skipped.
        /// </summary>
        private void WriteResourceName(Node n)
        {
            if (n.Resource != null)
            {
                WriteString("RESOURCE_NAME", n.Resource.Name);
            }
            else
            {
                WriteString("RESOURCE_NAME", "<NULL>");
            }
        }

        public void WriteViewData(ViewNode vn)
        {
            WriteLine("VIEW_DATA");
            BeginWriteSection();
            // Any view type other than PERSPECTIVE is written as ORTHO.
            WriteString("VIEW_TYPE", vn.ViewType == ViewType.PERSPECTIVE ? "PERSPECTIVE" : "ORTHO");
            WriteDouble("VIEW_NEAR_CLIP", vn.NearClipPlane);
            WriteDouble("VIEW_FAR_CLIP", vn.FarClipPlane);
            WriteDouble("VIEW_PROJECTION", vn.Projection);
            EndWriteSection();
        }

        public void WriteViewNode(ViewNode vn)
        {
            WriteString("NODE", "VIEW");
            BeginWriteSection();
            WriteNodeName(vn);
            WriteParentData(vn);
            WriteResourceName(vn);
            WriteViewData(vn);
            WriteMetaData(vn.MetaData);
            EndWriteSection();
        }
    }
}
