/*
 * Converts geometry values and shapes to and from several storage forms: keyed entries in a
 * DataDictionary, sequential archive fields, raw BinaryWriter/BinaryReader streams, BRep byte
 * arrays, and STEP or IGES files. Complex values are broken down into simpler ones, so axis
 * systems become three point triples and points become ".X/.Y/.Z" keys or three doubles, and each
 * reader must consume fields in the same order and under the same key names its writer produced.
 * Shape dictionaries carry a schema marker that tells the reader whether to decode bytes from
 * memory or through a temporary file. STEP import first tries the XCAF document reader and falls
 * back to the plain STEP reader when that attempt reports failure.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.IO;
using WindMill.Archive;
using VelreNex;


namespace BELTETRA.Utils
{
    /// <summary>
    /// Stateless helper class; every member is static and no data is kept between calls.
    /// </summary>
    public class OCSerialize
    {
        /// <summary>
        /// Value written under the "SHAPE_BYTEARRAY_SCHEMA" dictionary key; readers check only that
        /// the key exists, not this value.
        /// </summary>
        private const Int32 SHAPE_BYTEARRAY_SCHEMA = 1;

        /// <summary>
        /// Copies until Read returns 0, so the whole remaining source ends up in the target in
        /// chunks of at most 32768 bytes.
        /// </summary>
        internal static void CopyStream(System.IO.Stream source, System.IO.Stream target)
        {
            byte[] buffer = new byte[32768];
            int bytesRead;
            while ((bytesRead = source.Read(buffer, 0, 32768)) > 0)
            {
                target.Write(buffer, 0, bytesRead);
            }
        }

        /// <summary>
        /// Copies at most size bytes, stopping early if the source ends; the buffer is allocated at
        /// the full size, so a large size means a large allocation.
        /// </summary>
        internal static void CopyStream(System.IO.Stream source, System.IO.Stream target, int size)
        {
            byte[] buffer = new byte[size];
            int read = 0;
            int bytesRead = 0;
            do
            {
                // Asks only for the bytes still missing, so a source holding more than size bytes
                // is not over-read. Example: size 100, a first read of 60 makes the next request
                // 40.
                var count = size-read;
                bytesRead = source.Read(buffer, 0, count);
                read += bytesRead;
                if (bytesRead > 0)
                {
                    target.Write(buffer, 0, bytesRead);
                }
            } while ((read != size) && (bytesRead > 0));
        }

        /// <summary>
        /// Returns null when name is absent. With the schema marker present the bytes are decoded
        /// in memory; without it they go through a temporary file.
        /// </summary>
        public static OCTopoDS_Shape GetShapeFromDataDicTionary(DataDictionary dd, String name)
        {
            //Schema 1
            byte[] ba = null;
            if (dd.Contains(name))
            {
                if (dd.Contains("SHAPE_BYTEARRAY_SCHEMA"))
                {
                    ba = dd.GetValue(name) as byte[];
                    return ShapeFromByteArray(ba);
                }
                else
                {
                    ba = dd.GetValue(name) as byte[];
                    return ShapeFromByteArray_FILE(ba);
                }
            }
            return null;
        }

        /// <summary>
        /// A null shape writes nothing, not even the marker, so a later GetShapeFromDataDicTionary
        /// for that name returns null.
        /// </summary>
        public static void AddShapeToDataDicTionary(DataDictionary dd, String name, OCTopoDS_Shape s)
        {
            if (s != null)
            {
                // The marker is added once per dictionary and then applies to every shape stored
                // in it.
                if (!dd.Contains("SHAPE_BYTEARRAY_SCHEMA"))
                {
                    dd.AddValue("SHAPE_BYTEARRAY_SCHEMA", SHAPE_BYTEARRAY_SCHEMA);
                }
                dd.AddValue(name, ShapeToByteArray(s));
            }
        }

        /// <summary>
        /// The value stored under name itself is only a presence flag that the reader tests; the
        /// count and coordinates live under derived keys.
        /// </summary>
        public static void AddPointsToDataDicTionary(DataDictionary dd, String name, IList<OCgp_Pnt> points)
        {
            //Schema 1
            //Count
            //XYZ 0
            //XYZ 1
            //XYZ 2
            dd.AddValue(name, true);
            // The reader loops to this count, so it must match the number of indexed points
            // written below.
            dd.AddValue(name + ".Count", points.Count);
            int ndx = 0;
            foreach (OCgp_Pnt p in points)
            {
                // The index is appended with no separator, so "pts" gives keys such as "pts0.X"
                // and "pts12.Z"; another name that starts with "pts" followed by digits could
                // share keys.
                AddPointToDataDicTionary(dd, name + ndx.ToString(), p.XYZ());
                ndx++;
            }
        }

        /// <summary>
        /// Returns an empty list when the presence flag is missing; otherwise it reads exactly
        /// ".Count" points through the same indexed key scheme.
        /// </summary>
        public static List<OCgp_Pnt> GetPointsFromDataDicTionary(DataDictionary dd, string name)
        {
            List<OCgp_Pnt> ret = new List<OCgp_Pnt>();
            if (dd.Contains(name))
            {
                // Keys that are missing or the wrong type surface through the dictionary getters,
                // not here.
                int num = dd.GetInt32(name + ".Count");
                for (int i = 0; i < num; i++)
                {
                    OCgp_Pnt p = new OCgp_Pnt(GetPointFromDataDicTionary(dd, name + i.ToString()));
                    ret.Add(p);
                }
            }
            return ret;
        }

        /// <summary>
        /// Stores three doubles under name plus ".X", ".Y" and ".Z"; no presence flag is written
        /// for a single point.
        /// </summary>
        public static void AddPointToDataDicTionary(DataDictionary dd, String name, OCgp_XYZ p)
        {
            //Schema 1
            //X
            //Y
            //Z
            dd.AddValue(name + ".X", p.X());
            dd.AddValue(name + ".Y", p.Y());
            dd.AddValue(name + ".Z", p.Z());
        }

        /// <summary>
        /// Reads the three keys written by AddPointToDataDicTionary; nothing is checked first, so
        /// the caller must know the point was stored.
        /// </summary>
        public static OCgp_XYZ GetPointFromDataDicTionary(DataDictionary dd, String name)
        {
            OCgp_XYZ ret = new OCgp_XYZ(dd.GetDouble(name + ".X"), dd.GetDouble(name + ".Y"), dd.GetDouble(name + ".Z"));
            return ret;
        }

        /// <summary>
        /// Same key scheme as the 3D version but only ".X" and ".Y", so 2D and 3D points stored
        /// under one name share those two keys.
        /// </summary>
        public static void AddPoint2DToDataDicTionary(DataDictionary dd, String name, OCgp_XY p)
        {
            //Schema 1
            //X
            //Y
            dd.AddValue(name + ".X", p.X());
            dd.AddValue(name + ".Y", p.Y());
        }

        /// <summary>
        /// Reads back only the two keys written by AddPoint2DToDataDicTionary.
        /// </summary>
        public static OCgp_XY GetPoint2DFromDataDicTionary(DataDictionary dd, String name)
        {
            OCgp_XY ret = new OCgp_XY(dd.GetDouble(name + ".X"), dd.GetDouble(name + ".Y"));
            return ret;
        }

        /// <summary>
        /// Reads three doubles in X, Y, Z order, matching StorePointToArchive; the archive position
        /// moves forward by three values.
        /// </summary>
        public static OCgp_XYZ LoadPointFromArchive(IFile file)
        {
            double x;
            file.LoadFromArchive(out x);
            double y;
            file.LoadFromArchive(out y);
            double z;
            file.LoadFromArchive(out z);
            return new OCgp_XYZ(x, y, z);
        }

        /// <summary>
        /// Writes X, Y, Z in the order LoadPointFromArchive expects.
        /// </summary>
        public static void StorePointToArchive(IFile file,  OCgp_XYZ p)
        {
            file.StoreToArchive(p.X());
            file.StoreToArchive(p.Y());
            file.StoreToArchive(p.Z());
        }

        /// <summary>
        /// Reads location, main direction, X direction and then the Direct flag, the same order
        /// StoreAx3ToArchive writes.
        /// </summary>
        internal static OCgp_Ax3 LoadAx3FromArchive(IFile file)
        {
            OCgp_Pnt p0 = new OCgp_Pnt(LoadPointFromArchive(file));
            OCgp_Dir p1Dir = new OCgp_Dir(LoadPointFromArchive(file));
            OCgp_Dir p2Dir = new OCgp_Dir(LoadPointFromArchive(file));
            bool direct = true;
            // The constructor yields a direct system, so reversing Y afterwards is how a stored
            // false flag is restored.
            file.LoadFromArchive(out direct);
            OCgp_Ax3 ret = new OCgp_Ax3(p0, p1Dir, p2Dir);
            if (!direct)
                ret.YReverse();
            return ret;
        }

        /// <summary>
        /// Directions are written as plain XYZ triples and turned back into unit directions when
        /// loaded.
        /// </summary>
        internal static void StoreAx3ToArchive(IFile file, OCgp_Ax3 ax3)
        {
            StorePointToArchive(file, ax3.Location().XYZ());
            StorePointToArchive(file, ax3.Direction().XYZ());
            StorePointToArchive(file, ax3.XDirection().XYZ());
            file.StoreToArchive(ax3.Direct());
        }

        /// <summary>
        /// Writes 24 bytes: three little-endian doubles in X, Y, Z order.
        /// </summary>
        public static void SerializeXYZ(OCgp_XYZ xyz, BinaryWriter w)
        {
            w.Write(xyz.X());
            w.Write(xyz.Y());
            w.Write(xyz.Z());
        }

        /// <summary>
        /// Operands are evaluated left to right, so the three reads map to X, Y, Z in the order
        /// SerializeXYZ wrote them.
        /// </summary>
        public static OCgp_XYZ DeSerializeXYZ(BinaryReader r)
        {
            OCgp_XYZ ret = new OCgp_XYZ(r.ReadDouble(), r.ReadDouble(), r.ReadDouble());
            return ret;
        }

        /// <summary>
        /// A plane is stored only as its positioning axis system, 72 bytes through SerializeAx3.
        /// </summary>
        public static void SerializePlane(OCgp_Pln plane, BinaryWriter w)
        {
            SerializeAx3(plane.Position(), w);
        }

        /// <summary>
        /// Rebuilds the plane from the axis system that DeSerializeAx3 returns.
        /// </summary>
        public static OCgp_Pln DeSerializePlane(BinaryReader r)
        {
            OCgp_Pln plane = new OCgp_Pln(DeSerializeAx3(r));
            return plane;
        }

        /// <summary>
        /// A null axis writes nothing, and GetAx3FromDataDicTionary then returns null because the
        /// presence flag under name is missing.
        /// </summary>
        public static void AddAx3ToDataDicTionary(DataDictionary dd, String name, OCgp_Ax3 ax3)
        {
            //Schema 1
            if (ax3 != null)
            {
                dd.AddValue(name, true);
                AddPointToDataDicTionary(dd, name + ".Location", ax3.Location().XYZ());
                AddPointToDataDicTionary(dd, name + ".Direction", ax3.Direction().XYZ());
                AddPointToDataDicTionary(dd, name + ".XDirection", ax3.XDirection().XYZ());
                dd.AddValue(name + ".Direct", ax3.Direct());
            }
        }

        /// <summary>
        /// Unlike the Ax3 version, no ".Direct" key is written, since the reader builds a direct
        /// system.
        /// </summary>
        public static void AddAx2ToDataDicTionary(DataDictionary dd, String name, OCgp_Ax2 ax2)
        {
            //Schema 1
            if (ax2 != null)
            {
                dd.AddValue(name, true);
                AddPointToDataDicTionary(dd, name + ".Location", ax2.Location().XYZ());
                AddPointToDataDicTionary(dd, name + ".Direction", ax2.Direction().XYZ());
                AddPointToDataDicTionary(dd, name + ".XDirection", ax2.XDirection().XYZ());
            }
        }

        /// <summary>
        /// Returns null when the presence flag is missing; otherwise it rebuilds the axis from the
        /// three point sub-keys.
        /// </summary>
        public static OCgp_Ax2 GetAx2FromDataDicTionary(DataDictionary dd, string name)
        {
            //Schema 1
            if (dd.Contains(name))
            {
                OCgp_Pnt p = new OCgp_Pnt(GetPointFromDataDicTionary(dd, name + ".Location"));
                OCgp_Dir pDir = new OCgp_Dir(GetPointFromDataDicTionary(dd, name + ".Direction"));
                OCgp_Dir xDir = new OCgp_Dir(GetPointFromDataDicTionary(dd, name + ".XDirection"));
                OCgp_Ax2 ret = new OCgp_Ax2(p, pDir, xDir);
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Reads the same sub-keys as the Ax2 reader plus ".Direct", which decides whether Y is
        /// reversed after construction.
        /// </summary>
        public static OCgp_Ax3 GetAx3FromDataDicTionary(DataDictionary dd, string name)
        {
            //Schema 1
            if (dd.Contains(name))
            {
                OCgp_Pnt p = new OCgp_Pnt(GetPointFromDataDicTionary(dd, name + ".Location"));
                OCgp_Dir pDir = new OCgp_Dir(GetPointFromDataDicTionary(dd, name + ".Direction"));
                OCgp_Dir xDir = new OCgp_Dir(GetPointFromDataDicTionary(dd, name + ".XDirection"));
                bool bDirect = dd.GetBoolean(name + ".Direct");
                OCgp_Ax3 ret = new OCgp_Ax3(p, pDir, xDir);
                if (!bDirect)
                    ret.YReverse(); //set nDirect to false...
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Writes location, main direction and Y direction, with no Direct flag; DeSerializeAx3
        /// recovers the X direction from these.
        /// </summary>
        public static void SerializeAx3(OCgp_Ax3 ax3, BinaryWriter w)
        {
            SerializeXYZ(ax3.Location().XYZ(), w);
            SerializeXYZ(ax3.Direction().XYZ(), w);
            SerializeXYZ(ax3.YDirection().XYZ(), w);
        }

        /// <summary>
        /// The third triple read here holds the Y direction that SerializeAx3 wrote.
        /// </summary>
        public static OCgp_Ax3 DeSerializeAx3(BinaryReader r)
        {
            OCgp_Pnt p = new OCgp_Pnt(DeSerializeXYZ(r));
            OCgp_Dir pDir = new OCgp_Dir(DeSerializeXYZ(r));
            OCgp_Dir xyDir = new OCgp_Dir(DeSerializeXYZ(r));
            // Y crossed with the main direction gives the X direction of a right-handed system,
            // and that X direction is passed to the constructor.
            OCgp_Ax3 ret = new OCgp_Ax3(p, pDir, xyDir.Crossed(pDir));
            return ret;
        }

        /// <summary>
        /// Decodes BRep text from the current stream position into a new shape, using a fresh
        /// builder.
        /// </summary>
        public static OCTopoDS_Shape ShapeFromStream(Stream stream)
        {
            OCBRep_Builder builder = new OCBRep_Builder();
            OCTopoDS_Shape shape = new OCTopoDS_Shape();
            OCBRepTools.Read(shape, stream, builder);
            return shape;
        }

        /// <summary>
        /// Encoding is left to OCBRepTools.Write; the stream is neither rewound nor closed here.
        /// </summary>
        public static void ShapeToStream(OCTopoDS_Shape shape, Stream stream)
        {
            OCBRepTools.Write(shape, stream);
        }

        /// <summary>
        /// MemoryStream.ToArray returns only the bytes written, whatever the current position.
        /// </summary>
        public static Byte[] ShapeToByteArray(OCTopoDS_Shape shape)
        {
            var ms = new MemoryStream();
            ShapeToStream(shape, ms);
            return ms.ToArray();
        }

        /// <summary>
        /// Counterpart of ShapeToByteArray; the bytes must be BRep data written through the stream
        /// path.
        /// </summary>
        public static OCTopoDS_Shape ShapeFromByteArray(Byte[] bytes)
        {
            return ShapeFromStream(new MemoryStream(bytes));
        }

        /// <summary>
        /// Used for dictionaries without the schema marker: the bytes are written to a temporary
        /// file and read back by path, and the file is then removed.
        /// </summary>
        private static OCTopoDS_Shape ShapeFromByteArray_FILE(Byte[] bytes)
        {
            var fn = Path.GetTempFileName();
            File.WriteAllBytes(fn, bytes);
            OCTopoDS_Shape shape = new OCTopoDS_Shape();
            OCBRep_Builder builder = new OCBRep_Builder();
            OCBRepTools.Read(shape, fn, builder);
            File.Delete(fn);
            return shape;
        }

        /// <summary>
        /// Produces bytes through a temporary file instead of a MemoryStream.
        /// </summary>
        private static Byte[] ShapeToByteArray_FILE(OCTopoDS_Shape shape)
        {
            string sTempFileName = Path.GetTempFileName();
            // GetTempFileName creates an empty file, and it is deleted before OCBRepTools.Write
            // creates it again.
            if (File.Exists(sTempFileName))
            {
                File.Delete(sTempFileName);
            }
            OCBRepTools.Write(shape, sTempFileName);
            Byte[] ba = File.ReadAllBytes(sTempFileName);
            File.Delete(sTempFileName);
            return ba;
        }

        /// <summary>
        /// Any existing file at fileName is deleted first, so a failed write leaves no file from an
        /// earlier run.
        /// </summary>
        public static bool ShapeToStepFile(OCTopoDS_Shape shape, String fileName, OCSTEPControl_StepModelType modelType)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            OCSTEPControl_Writer writer = new OCSTEPControl_Writer();
            // ShapeFix runs before transfer and its repaired result replaces the input, so the
            // STEP file holds the fixed shape.
            OCShapeFix_Shape fix = new OCShapeFix_Shape(shape);
            fix.Perform();
            shape = fix.Shape();
            writer.Transfer(shape, modelType, true);
            OCIFSelect_ReturnStatus status = writer.Write(fileName);
            // Only error and fail statuses give false; every other status counts as success.
            if ((status == OCIFSelect_ReturnStatus.IFSelect_RetError) || (status == OCIFSelect_ReturnStatus.IFSelect_RetFail))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Plain STEP reader path. It returns null if the file cannot be read, and otherwise
        /// returns a compound of the transferred shapes with duplicates removed.
        /// </summary>
        private static OCTopoDS_Shape SingleShapeFromStepFile(String filename)
        {
            List <OCTopoDS_Shape> shapes = new List<OCTopoDS_Shape>();
            OCSTEPControl_Reader reader = new OCSTEPControl_Reader();          
            OCTopoDS_Shape ret =null;
            OCIFSelect_ReturnStatus status = reader.ReadFile(filename);
            if ((status == OCIFSelect_ReturnStatus.IFSelect_RetError) ||
                (status == OCIFSelect_ReturnStatus.IFSelect_RetFail))
            {
                return ret;
            }
            OCXSControl_WorkSession ws = reader.WS();
            OCTransfer_TransientProcess tpOCC = ws.MapReader();
            tpOCC.TraceLevel();
            tpOCC.SetTraceLevel((int)5000);
            OCInterface_InterfaceModel model = ws.Model();
            
            bool failsonly = false;
            reader.PrintCheckLoad(failsonly, OCIFSelect_PrintCount.IFSelect_ItemsByEntity);
            int nbr = reader.NbRootsForTransfer();
            reader.PrintCheckTransfer(failsonly, OCIFSelect_PrintCount.IFSelect_ItemsByEntity);

            OCBRep_Builder b = new OCBRep_Builder();
            OCTopoDS_Compound c = new OCTopoDS_Compound();
            b.MakeCompound(c);
            // Roots are numbered from 1 and each is transferred in turn; the results are gathered
            // through NbShapes and Shape below.
            for (int n = 1; n <= nbr; n++)
            {
                reader.TransferRoot(n);
            }
            int nbs = reader.NbShapes();
            if (nbs > 0)
            {
                if (nbs > 0)
                {
                    OCTopTools_HSequenceOfShape res = new OCTopTools_HSequenceOfShape();
                    for (int n = 1; n <= nbs; n++)
                    {
                        OCTopoDS_Shape shape = reader.Shape(n);
                        res.Append(shape);
                        b.Add(c, shape);
                        // A shape that shares its underlying geometry with one already listed is
                        // skipped, so repeated instances appear once in the result.
                        if (!ContainsPartner(shapes, shape))
                            shapes.Add(shape);
                    }
                }
            }
            else
            {
                AddLinesFromStepModel(shapes, model);
            }
            reader.OneShape();
            // The return value is built from the deduplicated list, not from the compound filled
            // above.
            return OCCBuilder.CreateCompoundShape(shapes);
        }

        public static OCTopoDS_Shape ShapeFromStepFile(String filename)
        {
            List<OCTopoDS_Shape> shapes = new List<OCTopoDS_Shape>();

            OCTopoDS_Shape shape;

            // The XCAF document path is tried first. The plain STEP reader runs only when that
            // path returns false, which happens when the read fails or an exception is thrown. A
            // document that loads but holds no usable shapes still counts as success and yields an
            // empty compound.
            bool ok = AddShapesFromOCAFModel(filename, shapes);
            if (!ok)
                shape = SingleShapeFromStepFile(filename);
            else
                shape = OCCBuilder.CreateCompoundShape(shapes);

            return shape;

        }

        /// <summary>
        /// Only labels flagged free contribute. Shells that can be closed into solids are turned
        /// into solids, and solids, compsolids and compounds are kept.
        /// </summary>
        private static void AddShapes(OCTDF_LabelSequence labels, List<OCTopoDS_Shape> shapes, OCXCAFDoc_ShapeTool root)
        {
            int nAssembly = labels.Length();
            for (int j = 1; j <= nAssembly; j++)
            {
                OCTDF_Label label = labels.Value(j);
                OCTDF_Label referredLabel = new OCTDF_Label();
                var l = OCXCAFDoc_ShapeTool.GetLocation(label);
                bool b = OCXCAFDoc_ShapeTool.IsShape(label);
                bool r = OCXCAFDoc_ShapeTool.GetReferredShape(label, referredLabel);
                bool stp = OCXCAFDoc_ShapeTool.IsSubShape(label);
                bool ass = OCXCAFDoc_ShapeTool.IsAssembly(label);
                bool comp = OCXCAFDoc_ShapeTool.IsComponent(label);
                bool free = OCXCAFDoc_ShapeTool.IsFree(label);
                OCTDF_LabelSequence components = new OCTDF_LabelSequence();
                OCXCAFDoc_ShapeTool.GetComponents(label, components, false);
                if (free)
                {
                    OCTopoDS_Shape s = OCXCAFDoc_ShapeTool.GetShape(label);
                    var type = s.ShapeType();
                    // If MakeSolid fails the value stays a shell, and the type filter below then
                    // drops it.
                    if (type == OCTopAbs_ShapeEnum.TopAbs_SHELL)
                    {
                        OCBRepBuilderAPI_MakeSolid m = new OCBRepBuilderAPI_MakeSolid(OCTopoDS.Shell(s));
                        if (m.IsDone())
                        {
                            s = m.Solid();
                            type = s.ShapeType();
                        }
                    }
                    // Faces, wires, edges, vertices and unconverted shells are left out; each kept
                    // shape is added as a copy from OCUtils.CopyShape.
                    if ((type == OCTopAbs_ShapeEnum.TopAbs_COMPSOLID) ||
                        (type == OCTopAbs_ShapeEnum.TopAbs_SOLID) ||
                        (type == OCTopAbs_ShapeEnum.TopAbs_COMPOUND))
                        shapes.Add(OCUtils.CopyShape(s));
                }
            }
        }

        /// <summary>
        /// Returns true once the label scan finishes without throwing. A failed STEP read or any
        /// exception returns false, which makes ShapeFromStepFile fall back to the plain reader.
        /// </summary>
        private static bool AddShapesFromOCAFModel(String FileName, List<OCTopoDS_Shape> shapes)
        {
            bool ret = false;
            try
            {
                OCTCollection_ExtendedString str = new OCTCollection_ExtendedString("NewDocFormat");
                OCTDocStd_Document NewDoc = new OCTDocStd_Document(str);
                // The extension test is case-insensitive because of ToLower. For any other
                // extension neither reader runs and the scan works on the newly created document.
                if (FileName.ToLower().EndsWith(".stp") ||
                    FileName.ToLower().EndsWith(".step"))
                {
                    OCSTEPCAFControl_Reader STPreader = null;
                    STPreader = new OCSTEPCAFControl_Reader();
                    // Colour, material, property, layer, GD&T, SHUO and name transfer are all
                    // turned off, so only geometry reaches the document.
                    STPreader.SetColorMode(false);
                    STPreader.SetMatMode(false);
                    STPreader.SetPropsMode(false);
                    STPreader.SetLayerMode(false);
                    STPreader.SetGDTMode(false);
                    STPreader.SetSHUOMode(false);
                    STPreader.SetNameMode(false);

                    try
                    {
                        // An error or fail status returns before Transfer, so the document is
                        // never filled.
                        OCIFSelect_ReturnStatus k = STPreader.ReadFile(FileName);
                        if ((k == OCIFSelect_ReturnStatus.IFSelect_RetError) || (k == OCIFSelect_ReturnStatus.IFSelect_RetFail))
                            return false;
                        STPreader.Transfer(NewDoc);
                        STPreader.Dispose();
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
                else if (FileName.ToLower().EndsWith(".igs") || FileName.ToLower().EndsWith(".iges"))
                {
                    // The IGES branch does not inspect any status; its result is judged only by
                    // what the label scan finds.
                    OCIGESCAFControl_Reader IGESCafReader = null;
                    IGESCafReader = new OCIGESCAFControl_Reader();
                    IGESCafReader.Perform(FileName, NewDoc);
                    IGESCafReader.Dispose();
                }

                try
                {
                    // Shapes are collected from the top-level labels that GetShapes returns for
                    // the main label.
                    OCTDF_Label NewDocLabel = NewDoc.Main();
                    OCXCAFDoc_ShapeTool ShapeTool = OCXCAFDoc_DocumentTool.ShapeTool(NewDocLabel);
                    OCTDF_LabelSequence FreeLabels = new OCTDF_LabelSequence();
                    ShapeTool.GetShapes(FreeLabels);
                    AddShapes(FreeLabels, shapes, ShapeTool);
                    // Set before the Dispose calls, so a throw while disposing still leaves the
                    // result as true.
                    ret = true;
                    FreeLabels.Dispose();
                    ShapeTool.Dispose();
                    NewDocLabel.Dispose();
                    NewDoc.Dispose();
                }
                catch (Exception)
                {
                }
                // Forces a collection and waits for finalizers, so unreachable wrapper objects
                // from this read are finalized before returning.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {

            }
            return ret;
        }

        private static void AddLinesFromStepModel(List<OCTopoDS_Shape> shapes, OCInterface_InterfaceModel model)
        {
            int count = model.NbEntities();
            for (int n = 1; n <= count; n++)
            {
                OCStandard_Transient entity = model.Value(n);
                string s = entity.GetType().ToString();
            }
        }

        /// <summary>
        /// IsPartner matches shapes sharing the same underlying topology whatever their location or
        /// orientation, and IsEqual is also checked. The search is a linear scan over the list.
        /// </summary>
        private static bool ContainsPartner(List<OCTopoDS_Shape> shapes, OCTopoDS_Shape shape)
        {
            foreach (var s in shapes)
            {
                if (s.IsPartner(shape) || s.IsEqual(shape))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
