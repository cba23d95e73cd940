/*
 * Turns geometry, read from a STEP file or passed in as shapes, into named triangle meshes keyed
 * by their source shape, plus one center point for the whole model. Each solid or shape is meshed
 * face by face: every face is tessellated, its triangles are re-indexed onto the mesh's growing
 * position list, and its nodes are moved into model coordinates. The STEP entry point first reads
 * and transfers the file into a single compound and then walks its solids. The center is the
 * surface center of mass of the combined shape.
 */
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using BELTETRA.Pdf3D.SceneGraph;
using BELTETRA.Pdf3D.OccToModel;

namespace BELTETRA.Pdf3D.OccToModel
{
    public class OCCModelResource
    {
        /// <summary>
        /// Linear deflection used to tessellate every face; smaller values give finer meshes with
        /// more triangles.
        /// </summary>
        private static double MESH_DEFLECTION = 0.2;

        /// <summary>
        /// Throws ArgumentException only when the reader reports an error or failure; a readable
        /// file with no solids gives an empty dictionary.
        /// </summary>
        public  ModelResourceData CreateModelResourcesFromStepFile(string stepFileName, string baseName)
        {
            ModelResourceData modelResources = new ModelResourceData();
            OCTopoDS_Shape shape = ShapeFromStepFile(stepFileName);
            if (shape == null)
            {
                throw new System.ArgumentException("The STEP file could not be read.", "stepFileName");
            }
            // The SHAPE avoid type excludes nothing, so every solid is visited, including solids
            // inside nested compounds.
            OCTopExp_Explorer explorer = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.SOLID, OCTopAbs_ShapeEnum.SHAPE);
            int index = 0;
            while (explorer.More())
            {
                OCTopoDS_Solid solid = OCTopoDS.Solid(explorer.Current());
                // Names are baseName plus a running counter, e.g. "part" gives "part0", "part1";
                // Add throws if the solid equals a key already present.
                TriangleMesh triangleMesh = CreateTriangleMesh(solid, baseName + index);
                modelResources.Dictionary.Add(solid, triangleMesh);
                index++;
                explorer.Next();
            }

            OCGProp_GProps gprops = new OCGProp_GProps();
            // Measured on the whole read shape rather than per solid, so faces that belong to no
            // solid still move the center.
            OCBRepGProp.SurfaceProperties(shape, gprops);
            modelResources.CenterOfModel = gprops.CentreOfMass();

            return modelResources;
        }

        /// <summary>
        /// Like the STEP path, but each given shape is meshed as a whole, and a temporary compound
        /// is used only to compute one common center.
        /// </summary>
        public ModelResourceData CreateModelResourcesFromShapes(OCTopoDS_Shape[] shapes, string baseName)
        {
            OCBRep_Builder builder = new OCBRep_Builder();
            OCTopoDS_Compound compound = new OCTopoDS_Compound();
            builder.MakeCompound(compound);

            ModelResourceData modelResources = new ModelResourceData();
            int index = 0;
            // An empty array gives an empty dictionary; Add throws if a shape equals an earlier
            // key.
            foreach (OCTopoDS_Shape shape in shapes)
            {
                TriangleMesh triangleMesh = CreateTriangleMesh(shape, baseName + index);
                modelResources.Dictionary.Add(shape, triangleMesh);
                builder.Add(compound, shape);
                index++;
            }

            OCGProp_GProps gprops = new OCGProp_GProps();
            OCBRepGProp.SurfaceProperties(compound, gprops);
            modelResources.CenterOfModel = gprops.CentreOfMass();

            return modelResources;
        }

        /// <summary>
        /// Builds one mesh from all faces of the shape in exploration order. Every triangle uses
        /// shading index 0, which points at the single description added here.
        /// </summary>
        public TriangleMesh CreateTriangleMesh(OCTopoDS_Shape shape, string name)
        {
            OCTopExp_Explorer explorer = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.FACE, OCTopAbs_ShapeEnum.SHAPE);
            int index = 0;
            TriangleMesh mesh = new TriangleMesh(name);
            if (mesh != null)
            {
                ShadingDescription shadingDescription = new ShadingDescription();
                mesh.ShadingDescriptionList.AddDescription(shadingDescription);
            }

            while (explorer.More())
            {

                OCTopoDS_Face face = OCTopoDS.Face(explorer.Current());

                AddFaceToTriangleMesh(face, mesh);

                index++;
                explorer.Next();
            }

            return mesh;
        }

        /// <summary>
        /// Tessellates one face and appends it to the mesh, so the mesh accumulates faces across
        /// calls.
        /// </summary>
        private void AddFaceToTriangleMesh(OCTopoDS_Face face, TriangleMesh mesh)
        {
            OCTopLoc_Location location = face.Location();
            OCBRepMesh_IncrementalMesh incrementalMesh = new OCBRepMesh_IncrementalMesh(face, MESH_DEFLECTION);
            incrementalMesh.Perform();
            // The triangulation comes back in the face's local frame and is transformed below.
            OCPoly_Triangulation triangulation = OCBRep_Tool.Triangulation(face, location);
            // Captured before this face's nodes are appended, so its node indices can be offset
            // past the positions already in the mesh.
            int nbPositions = mesh.PostionList.Count;
            if (triangulation != null)
            {
                OCPoly_Array1OfTriangle triangles = triangulation.Triangles();
                if (triangles.Length() > 0)
                {
                    // Triangle and node arrays are 1-based.
                    for (int i = 1; i <= triangles.Length(); i++)
                    {
                        OCPoly_Triangle t = triangles.Value(i);
                        int n1 = 0;
                        int n2 = 0;
                        int n3 = 0;
                        t.Get(ref n1, ref n2, ref n3);
                        n1 = n1 + nbPositions;
                        n2 = n2 + nbPositions;
                        n3 = n3 + nbPositions;
                        // Subtracting 1 makes the indices 0-based. Example: with 10 positions
                        // already present, triangle (1,2,3) becomes 10,11,12, which point at this
                        // face's first three nodes once they are appended below.
                        mesh.FacePostionList.AddIndices(n1 - 1, n2 - 1, n3 - 1);
                        mesh.ShadingList.AddIndex(0);
                    }

                    OCTColgp_Array1OfPnt nodes = triangulation.Nodes();
                    for (int i = 1; i <= nodes.Length(); i++)
                    {
                        OCgp_Pnt pnt = nodes.Value(i);
                        // Applying the face location places the local nodes in model coordinates.
                        pnt = pnt.Transformed(location.Transformation());
                        mesh.PostionList.AddCoord(pnt.X(), pnt.Y(), pnt.Z());
                    }
                }
            }
        }

        /// <summary>
        /// Meshes one face into its own mesh, so indices need no offset; returns null when the face
        /// has no triangulation or no triangles.
        /// </summary>
        private ModelResource CreateMeshResoutceForFace(OCTopoDS_Face face, string name)
        {
            TriangleMesh mesh = null;
            OCTopLoc_Location location = face.Location();
            OCBRepMesh_IncrementalMesh incrementalMesh = new OCBRepMesh_IncrementalMesh(face, MESH_DEFLECTION);
            incrementalMesh.Perform();
            OCPoly_Triangulation triangulation = OCBRep_Tool.Triangulation(face, location);
            if (triangulation != null)
            {
                OCPoly_Array1OfTriangle triangles = triangulation.Triangles();
                if (triangles.Length() > 0)
                {
                    mesh = new TriangleMesh(name);
                    for (int i = 1; i <= triangles.Length(); i++)
                    {
                        OCPoly_Triangle t = triangles.Value(i);
                        int n1 = 0;
                        int n2 = 0;
                        int n3 = 0;
                        t.Get(ref n1, ref n2, ref n3);
                        mesh.FacePostionList.AddIndices(n1 - 1, n2 - 1, n3 - 1);
                        mesh.ShadingList.AddIndex(0);
                    }

                    OCTColgp_Array1OfPnt nodes = triangulation.Nodes();
                    for (int i = 1; i <= nodes.Length(); i++)
                    {
                        OCgp_Pnt pnt = nodes.Value(i);
                        pnt = pnt.Transformed(location.Transformation());
                        mesh.PostionList.AddCoord(pnt.X(), pnt.Y(), pnt.Z());
                    }
                }
            }
            if (mesh != null)
            {
                ShadingDescription shadingDescription = new ShadingDescription();
                mesh.ShadingDescriptionList.AddDescription(shadingDescription);
            }

            return mesh;
      
        }

        /// <summary>
        /// Returns null only when ReadFile reports an error or failure; otherwise it returns a
        /// compound of all transferred shapes, which may be empty.
        /// </summary>
        public static OCTopoDS_Shape ShapeFromStepFile(string filename)
        {
            OCSTEPControl_Reader reader = new OCSTEPControl_Reader();
            OCTopoDS_Shape shape = null;
            OCIFSelect_ReturnStatus status = reader.ReadFile(filename);
            if (status == OCIFSelect_ReturnStatus.IFSelect_RetError ||
                status == OCIFSelect_ReturnStatus.IFSelect_RetFail)
            {
                return shape;
            }

            OCXSControl_WorkSession session = reader.WS();
            OCTransfer_TransientProcess tp = session.MapReader();
            // The trace level and the check prints only report load and transfer messages; with
            // failsonly false, warnings are listed along with failures.
            tp.SetTraceLevel(1);
            // check status
            bool failsonly = false;
            reader.PrintCheckLoad(failsonly, OCIFSelect_PrintCount.IFSelect_ItemsByEntity);

            int NbRootsForTransfer = reader.NbRootsForTransfer();

            reader.PrintCheckTransfer(failsonly, OCIFSelect_PrintCount.IFSelect_ItemsByEntity);

            // create a copound for transferring
            OCBRep_Builder builder = new OCBRep_Builder();
            OCTopoDS_Compound compound = new OCTopoDS_Compound();
            builder.MakeCompound(compound);

            // Roots are numbered from 1. The per-root result is not used, so the loop carries on
            // past a root that fails.
            for (int i = 1; i <= NbRootsForTransfer; i++)
            {
                bool ok = reader.TransferRoot(i);
            }

            int num = reader.NbShapes();
            if (num > 0)
            {
                OCTopTools_HSequenceOfShape sequenceOfShape = new OCTopTools_HSequenceOfShape();
                for (int i = 1; i <= num; i++)
                {
                    shape = reader.Shape(i);
                    sequenceOfShape.Append(shape);
                    // Every transferred shape is gathered into one compound, so callers get a
                    // single shape even when the file has several roots.
                    builder.Add(compound, shape);
                }
            }
            return compound;
        }
    }
}
