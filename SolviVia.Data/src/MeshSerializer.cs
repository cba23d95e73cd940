/*
 * Packs a mesh result into an XML tree where each collection becomes one flat numeric array,
 * stored as text in its own element, and unpacks it again. Each record is written as its indices
 * followed by its tag, so reading depends on fixed strides: three numbers per edge and point, four
 * per triangle and five per tetrahedron. Triangle groups vary in length and carry their own count.
 * The Volume element is written only when a volume mesh exists and read only when present, leaving
 * VolumeMesh unset otherwise.
 */
using Synevan.Shared.Extensions;
using SolviVia.Common;
using SolviVia.Model.Meshing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SolviVia.Data
{
    public class MeshSerializer
    {
        private const char _separator = ' ';




        public XElement Serialize(MeshResult meshResult)
        {

            var xElem = new XElement("MeshResult");
            var xBoundary = xElem.AddElement("Surface");


            var surfaceMesh = meshResult.SurfaceMesh;
            // Each edge becomes its index list followed by its tag, so indices 4 and 9 with tag 2
            // give 4, 9, 2. Deserialize expects exactly two indices per edge.
            var edges = surfaceMesh.Edges
                .SelectMany(e => new List<int>(e.Indices) { e.Tag }).ToArray();

            xBoundary.AddElement("Edges", edges.ToBinaryText());

            var points = surfaceMesh.Points.SelectMany(e => new double[] { e.X, e.Y, e.Z }).ToArray();
            xBoundary.AddElement("Points", points.ToBinaryText());

            var triangles = surfaceMesh.Triangles
             .SelectMany(e => new List<int>(e.Indices) { e.Tag }).ToArray();

            xBoundary.AddElement("Triangles", triangles.ToBinaryText());

            var triangleGroups = new List<int>();
            // Each group is written as count, tag, then its triangle indices: a group tagged 7
            // holding triangles 10 and 11 gives 2, 7, 10, 11. Inserting at 0 and then at 1 puts
            // the count ahead of the tag.
            triangleGroups.AddRange(surfaceMesh.TriangleGroups.SelectMany(t =>
            {
                var td = t.Triangles.ToList();
                td.Insert(0, t.Triangles.Count);
                td.Insert(1, t.Tag);
                return td;
            }));

            xBoundary.AddElement("TriangleGroups", triangleGroups.ToArray().ToBinaryText());

            if (meshResult.VolumeMesh != null)
            {

                var xVolume = xElem.AddElement("Volume");
                xVolume.AddElement("Points", ToArray(meshResult.VolumeMesh.Points).ToBinaryText());

                var tets = meshResult.VolumeMesh.Tets
                    .SelectMany(t => new List<int>(t.Indices) { t.Tag }).ToArray();

                xVolume.AddElement("Tets", tets.ToBinaryText());



            }




            return xElem;
        }


        public MeshResult Deserialize(XElement root)
        {

            var boundary = new MeshResult()
            {
                SurfaceMesh = new SurfaceMesh()
            };

            var surfaceMesh = boundary.SurfaceMesh;
            var xSurface = root.Element("Surface");




            var edges = xSurface.Element("Edges").Value.FromBinaryText<int[]>();
            // Integer division drops any trailing numbers that do not fill a whole record of
            // three.
            for (int i = 0; i < edges.Length / 3; i++)
            {
                var t0 = i * 3;
                surfaceMesh.Edges.Add(new Edge() { Indices = new int[] { edges[t0], edges[t0 + 1] }, Tag = edges[t0 + 2] });
            }

            edges = xSurface.Element("Triangles").Value.FromBinaryText<int[]>();
            for (int i = 0; i < edges.Length / 4; i++)
            {
                var t0 = i * 4;
                surfaceMesh.Triangles.Add(new Triangle() { Indices = new int[] { edges[t0], edges[t0 + 1], edges[t0 + 2] }, Tag = edges[t0 + 3] });
            }


            var points =  xSurface.Element("Points").Value.FromBinaryText<double[]>();
            for (int i = 0; i < points.Length / 3; i++)
            {
                var t0 = i * 3;
                surfaceMesh.Points.Add(new Point3D(points[t0], points[t0 + 1], points[t0 + 2]));
            }



            var triangleGroups =xSurface.Element("TriangleGroups").Value.FromBinaryText<int[]>();

            // Here i points at a group's count, the tag sits at i + 1 and the members follow.
            // Adding len + 1 plus the loop's own increment moves i past the group: for 2, 7, 10,
            // 11, 1, 9, 4 the first group leaves i at 4, which then reads a one-member group
            // tagged 9 holding 4.
            for (int i = 0; i < triangleGroups.Length; i++)
            {
                var len = triangleGroups[i];

                var group = new TriangleGroup()
                {
                    Tag = triangleGroups[i + 1],
                    Triangles = new List<int>(),
                };
                surfaceMesh.TriangleGroups.Add(group);
                for (int j = 0; j < len; j++)
                {
                    group.Triangles.Add(triangleGroups[i + 2 + j]);
                }
                i += len + 1;
            }


            var xVolume = root.Element("Volume");
            if (xVolume != null)
            {

                boundary.VolumeMesh = new TetMesh()
                {
                    Points = FromArray(xVolume.Element("Points").Value.FromBinaryText<double[]>()),
                    Tets = new List<Simplex>()
                };

                var edges3 = xVolume.Element("Tets").Value.FromBinaryText<int[]>();
                // Tetrahedra use a stride of five: four vertex indices, then the tag.
                for (int i = 0; i < edges3.Length / 5; i++)
                {
                    var t0 = i * 5;
                    boundary.VolumeMesh.Tets.Add(new Simplex() { Indices = new int[] { edges3[t0], edges3[t0 + 1], edges3[t0 + 2], edges3[t0 + 3] }, Tag = edges3[t0 + 4] });
                }
            }




            return boundary;
        }

        /// <summary>
        /// Flattens points as x, y, z triples in list order. FromArray reverses this and ignores a
        /// trailing remainder shorter than three.
        /// </summary>
        private double[] ToArray(List<Point3D> input)
        {
             return input.SelectMany(i => new double[] { i.X, i.Y, i.Z }).ToArray();
        }

        private List<Point3D> FromArray(double[] input)
        {
            var q = new List<Point3D>();
            var count = input.Length / 3;
            for (int i = 0; i < count; i++)
            {
                var t0 = i * 3;
                q.Add(new Point3D(input[t0], input[t0 + 1], input[t0 + 2]));
            }
            return q;
        }


    }
}
