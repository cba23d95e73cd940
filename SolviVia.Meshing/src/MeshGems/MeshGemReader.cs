/*
 * Parses a keyword-sectioned text mesh file into a SurfaceMesh or TetMesh, then groups the parsed
 * elements by tag. Each public reader scans lines until one equal to "end" (case-insensitive) and
 * hands the same TextReader to a section reader on the keywords "vertices", "edges", "triangles"
 * and, for volumes, "tetrahedra". Each section reader reads a count line and then that many
 * space-separated records, so the reader position carries from one section to the next.
 * Connectivity indices are shifted from 1-based file ids to 0-based list positions. After parsing,
 * the Make*Groups helpers collect element positions per distinct tag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using SolviVia.Common;
using SolviVia.Model.Meshing;
using SolviVia.Model.Geometry;


namespace SolviVia.Meshing.MeshGems
{
    public static class MeshGemReader
    {
        /// <summary>
        /// Invariant culture makes decimals parse with '.' whatever the machine locale. Only the
        /// vertex reader passes it; the other section readers call int.Parse without it.
        /// </summary>
        internal static CultureInfo Format = CultureInfo.InvariantCulture;


        /// <summary>
        /// Reading stops only at an "end" line, so the file must contain one. Groups are built
        /// before the emptiness check, and a file without vertices yields null rather than an empty
        /// mesh.
        /// </summary>
        public static SurfaceMesh ReadSurfaceMeshFile(string fileName)
        {
            var surfaceMesh = new SurfaceMesh();
            TextReader reader = new StreamReader(fileName);
            string line;

            do
            {
                line = reader.ReadLine();
                // Whole lines are compared, so a keyword line with extra tokens or trailing spaces
                // is not recognised and is skipped like any unknown line.
                if (line.ToLower() == "vertices")
                {
                    ReadVertices(surfaceMesh.Points, surfaceMesh.PointIDs, reader);
                }
                else if (line.ToLower() == "edges")
                {
                    ReadEdges(surfaceMesh.Edges, reader);
                }
                else if (line.ToLower() == "triangles")
                {
                    ReadTriangles(surfaceMesh.Triangles, reader);
                }
            } while (line.ToLower() != "end");

            reader.Close();

            // Group entries are positions in the Triangles and Edges lists, so these calls must
            // follow the parsing loop that fills those lists.
            surfaceMesh.TriangleGroups = MakeTrianglesGroups(surfaceMesh.Triangles);
            surfaceMesh.EdgeGroups = MakeEdgeGroups(surfaceMesh.Edges);

            if (surfaceMesh.Points.Count <= 0 )
            {
                return null;
            }

            return surfaceMesh;
        }

        /// <summary>
        /// Same scan as the surface reader, plus a "tetrahedra" section. It returns the mesh even
        /// when no vertices were read.
        /// </summary>
        public static TetMesh ReadTetMeshFile(string fileName)
        {
            var tetMesh = new TetMesh();
            TextReader reader = new StreamReader(fileName);

            string line;

            do
            {
                line = reader.ReadLine();
                if (line.ToLower() == "vertices")
                {
                    ReadVertices(tetMesh.Points, tetMesh.PointIDs, reader);
                }
                else if (line.ToLower() == "edges")
                {
                    ReadEdges(tetMesh.Edges, reader);
                }
                else if (line.ToLower() == "triangles")
                {
                    ReadTriangles(tetMesh.Triangles, reader);
                }
                else if (line.ToLower() == "tetrahedra")
                {
                    ReadTets(tetMesh.Tets, reader);
                }


            } while (line.ToLower() != "end");

            reader.Close();


            // Tet groups use the already shifted tet tags, so their group tags are one less than
            // the file values.
            tetMesh.TetGroups = MakeTetMeshGroups(tetMesh.Tets);
            tetMesh.TriangleGroups = MakeTrianglesGroups(tetMesh.Triangles);
            tetMesh.EdgeGroups = MakeEdgeGroups(tetMesh.Edges);
            

            return tetMesh;
        }

        /// <summary>
        /// Read vertices from the stream
        /// </summary>
        /// <param name="points">Solid points collection</param>
        /// <param name="reader">Stream reader</param>
        private static void ReadVertices(List<Point3D> points, List<int> pointIDs, TextReader reader)
        {
            // The line after the keyword holds the record count. Exactly that many record lines
            // follow, and a blank line or a non-numeric count makes int.Parse throw.
            var count = int.Parse(reader.ReadLine());

            for (var i = 0; i < count; i++)
            {
                // Split on single spaces: doubled spaces produce empty tokens that fail to parse.
                // For example, "1.5 0 2 3" gives the point (1.5, 0, 2) with id 3.
                var array = reader.ReadLine().Split(' ');
                var point = new Point3D(
                    double.Parse(array[0], Format), 
                    double.Parse(array[1], Format), 
                    double.Parse(array[2], Format));
                // The fourth column is stored unshifted in PointIDs at the same index as its
                // point, so the two lists stay parallel.
                var pointId = int.Parse(array[3], Format);

                points.Add(point);
                pointIDs.Add(pointId);
            }
        }

        /// <summary>
        /// Read edges from the readers
        /// </summary>
        private static void ReadEdges(List<Simplex> edges, TextReader reader)
        {
            var count = int.Parse(reader.ReadLine());

            for (var i = 0; i < count; i++)
            {
                var array = reader.ReadLine().Split(' ');

                var edge = new Edge();
                // For example, "4 7 2" gives Indices {3, 6} and Tag 2. The tag is kept exactly as
                // written in the file.
                edge.Indices[0] = (int.Parse(array[0]) - 1);
                edge.Indices[1] = (int.Parse(array[1]) - 1);
                edge.Tag = int.Parse(array[2]);

                edges.Add(edge);
            }
        }

        /// <summary>
        /// Read triangles from the reader
        /// </summary>
        private static void ReadTriangles(List<Simplex> triangles, TextReader reader)
        {
            var count = int.Parse(reader.ReadLine());


            for (var i = 0; i < count; i++)
            {
                var array = reader.ReadLine().Split(' ');

                var triangle = new Triangle();

                // -1 because mesh vertices ids starts from 1 and not from 0

                triangle.Indices[0] = int.Parse(array[0]) - 1;
                triangle.Indices[1] = int.Parse(array[1]) - 1;
                triangle.Indices[2] = int.Parse(array[2]) - 1;
                // The triangle tag stays unshifted, unlike the tet tag.
                triangle.Tag = int.Parse(array[3]);

                triangles.Add(triangle);
            }
        }

        /// <summary>
        /// Read tets
        /// </summary>
        private static void ReadTets(List<Simplex> tets, TextReader reader)
        {
            var count = int.Parse(reader.ReadLine());
            for (var i = 0; i < count; i++)
            {
                var array = reader.ReadLine().Split(' ');

                var tet = new Tet();

                // -1 because mesh vertices ids starts from 1 and not from 0

                tet.Indices[0] = int.Parse(array[0]) - 1;
                tet.Indices[1] = int.Parse(array[1]) - 1;
                tet.Indices[2] = int.Parse(array[2]) - 1;
                tet.Indices[3] = int.Parse(array[3]) - 1;
                // Unlike edge and triangle tags, the tet tag is shifted as well, so file tag 1
                // becomes 0.
                tet.Tag = int.Parse(array[4]) - 1;

                tets.Add(tet);
            }
        }

        /// <summary>
        /// Builds one group per distinct tag, each listing edge positions. For tags [2, 5, 2],
        /// group 2 holds {0, 2} and group 5 holds {1}. The foreach casts each Simplex to Edge, so
        /// any other element type throws InvalidCastException.
        /// </summary>
        private static List<EdgeGroup> MakeEdgeGroups(List<Simplex> edges)
        {
            var dict = new Dictionary<int, EdgeGroup>();

            var i = 0;
            foreach (Edge edge in edges)
            {
                if (dict.ContainsKey(edge.Tag) == false)
                {
                    var grp = new EdgeGroup();
                    grp.Tag = edge.Tag;
                    dict.Add(edge.Tag, grp);
                }

                // i advances for every edge, not per group, so the stored values are positions in
                // the whole edges list.
                dict[edge.Tag].Edges.Add(i++);
            }

            return new List<EdgeGroup>(dict.Values);
        }

        /// <summary>
        /// Same grouping for triangles. Entries are positions in the triangles list, and
        /// non-Triangle elements fail the cast.
        /// </summary>
        private static List<TriangleGroup> MakeTrianglesGroups(List<Simplex> triangles)
        {
            var dict = new Dictionary<int, TriangleGroup>();

            var i = 0;
            foreach (Triangle triangle in triangles)
            {
                if (dict.ContainsKey(triangle.Tag) == false)
                {
                    var grp = new TriangleGroup();
                    grp.Tag = triangle.Tag;
                    dict.Add(triangle.Tag, grp);

                }

                dict[triangle.Tag].Triangles.Add(i++);
            }

            return new List<TriangleGroup>(dict.Values);
        }

        /// <summary>
        /// Same grouping for tets. The counter is advanced after the add, giving the same positions
        /// as the other helpers.
        /// </summary>
        private static List<TetGroup> MakeTetMeshGroups(List<Simplex> tets)
        {
            var dict = new Dictionary<int, TetGroup>();

            var i = 0;
            foreach (Tet tet in tets)
            {
                if (dict.ContainsKey(tet.Tag) == false)
                {
                    var grp = new TetGroup();
                    grp.Tag = tet.Tag;
                    dict.Add(tet.Tag, grp);
                }

                dict[tet.Tag].Tets.Add(i);
                i += 1;
            }

            return new List<TetGroup>(dict.Values);
        }
    }
}
