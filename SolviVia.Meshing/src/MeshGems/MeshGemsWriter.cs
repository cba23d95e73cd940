/*
 * Serializes surface and tetrahedral meshes into the text mesh format that the MeshGems
 * command-line tools read. Each public method opens the file, writes the header, then writes the
 * sections in a fixed order (vertices, edges, triangles and, for tet meshes, tetrahedra) and
 * closes with End. Every section writes its keyword, its element count and one element per line.
 * Zero-based vertex indices from the model become the file's one-based numbering.
 */
using System.Linq;
using SolviVia.Model.Meshing;
using System;
using System.IO;
using System.Globalization;
using System.Collections.Generic;
using System.IO.MemoryMappedFiles;
using SolviVia.Common;

namespace SolviVia.Meshing.MeshGems
{
    public class MeshGemsWriter
    {
        /// <summary>
        /// Used for every coordinate so decimals are written with a point whatever the machine's
        /// locale.
        /// </summary>
        private static readonly CultureInfo Format = CultureInfo.InvariantCulture;

        public static void WriteMeshGemSurfaceFile(SurfaceMesh mesh, string fileName)
        {
            StreamWriter writer = new StreamWriter(fileName);
            WriteHeader(writer);
            WriteVertices(mesh.Points, writer);
            WriteEdges(mesh.Edges, writer);
            WriteTriangles(mesh.Triangles, writer);
            writer.WriteLine("End");
            writer.Close();
        }

        /// <summary>
        /// Same layout as the surface file with a Tetrahedra section appended; the edge and
        /// triangle sections come from the tet mesh's own lists.
        /// </summary>
        public static void WriteMeshGemTetFile(TetMesh mesh, string fileName)
        {
            StreamWriter writer = new StreamWriter(fileName);
            WriteHeader(writer);
            WriteVertices(mesh.Points, writer);
            WriteEdges(mesh.Edges, writer);
            WriteTriangles(mesh.Triangles, writer);
            WriteTetrahedra(mesh.Tets, writer);
            writer.WriteLine("End");
            writer.Close();
        }

        private static void WriteTetrahedra(List<Simplex> list, TextWriter writer)
        {
            writer.WriteLine();
            writer.WriteLine("# Set of tetrahedrons (v1,v2,v3,v4,tag)");
            writer.WriteLine("Tetrahedra");
            writer.WriteLine("{0}", list.Count);
            foreach (var edge in list)
            {
                // Example: indices {0,3,5,9} with Tag 2 become "1 4 6 10 1"; the tag is written
                // one lower, while edges and triangles write theirs unchanged.
                writer.WriteLine("{0} {1} {2} {3} {4}", edge.Indices[0] + 1, edge.Indices[1] + 1, edge.Indices[2] + 1,
                    edge.Indices[3] + 1, edge.Tag - 1);
            }
            writer.WriteLine();
        }

        private static void WriteEdges(List<Simplex> edges, TextWriter writer)
        {
            writer.WriteLine();
            writer.WriteLine("# Set of mesh edges (v1,v2,tag)");
            writer.WriteLine("Edges");
            writer.WriteLine("{0}", edges.Count);
            foreach (var edge in edges)
            {
                // Example: indices {2,7} with Tag 4 become "3 8 4".
                writer.WriteLine("{0} {1} {2}", edge.Indices[0] + 1, edge.Indices[1] + 1, edge.Tag);
            }
            writer.WriteLine();
        }

        /// <summary>
        /// Writes triangles in TriangleGroups order rather than list order; the count line is the
        /// full triangle count, so the rows match it only when the groups together list each
        /// triangle exactly once.
        /// </summary>
        private static void WriteTriangles(SurfaceMesh mesh, TextWriter writer)
        {
            writer.WriteLine("# Set of mesh triangles (v1,v2,v3,tag))");
            writer.WriteLine();
            writer.WriteLine("Triangles");
            writer.WriteLine("{0}", mesh.Triangles.Count);
            foreach (var group in mesh.TriangleGroups)
            {
                foreach (var triangleIndex in group.Triangles)
                {
                    // Entries that are not Triangle instances make this cast throw.
                    var triangle = (Triangle) mesh.Triangles[triangleIndex];
                    writer.WriteLine("{0} {1} {2} {3}", triangle.Indices[0] + 1, triangle.Indices[1] + 1,
                        triangle.Indices[2] + 1, triangle.Tag);
                }
            }
        }

        private static void WriteTriangles(List<Simplex> triangles, TextWriter writer)
        {
            writer.WriteLine("# Set of mesh triangles (v1,v2,v3,tag))");
            writer.WriteLine();
            writer.WriteLine("Triangles");
            writer.WriteLine("{0}", triangles.Count);
            foreach (var triangle in triangles)
            {
                // Example: indices {0,1,2} with Tag 5 become "1 2 3 5".
                writer.WriteLine("{0} {1} {2} {3}", triangle.Indices[0] + 1, triangle.Indices[1] + 1,
                    triangle.Indices[2] + 1, triangle.Tag);
            }
        }

        private static void WriteVertices(List<Point3D> points, TextWriter writer)
        {
            writer.WriteLine("# Set of mesh vertices (x,y,z,tag)");
            writer.WriteLine();
            writer.WriteLine("Vertices");
            writer.WriteLine("{0}", points.Count);
            foreach (var point in points)
            {
                // Every vertex gets tag 0, since points carry no tag into the file.
                writer.WriteLine("{0} {1} {2} {3}", point.X.ToString(Format), point.Y.ToString(Format),
                    point.Z.ToString(Format), 0);
            }
        }

        private static void WriteHeader(TextWriter writer)
        {
            writer.WriteLine("MeshVersionFormatted 1");
            writer.WriteLine();
            // Keyword and value go on separate lines here, while the solution-file writer puts
            // "Dimension 3" on one line.
            writer.WriteLine("Dimension");
            writer.WriteLine("3");
        }
    }
}
