/*
 * Writes the shapes of a canvas's graph to a DXF file through netDxf. A first pass over all edges
 * emits the arc edges. A second pass over the nodes emits a point for each node without edges,
 * then each line, and any arc not yet written, reached through that node's edge list. One set of
 * written edges is shared by both passes, so no edge is added twice.
 */
using netDxf;
using netDxf.Entities;
using Synevan.Shapes;
using System;
using System.Collections.Generic;
using System.Windows;

namespace WelviRel.Data
{
    public class DxfExporter
    {
        public static void Export(WelviRel.GUI.WelviRelCanvas canvas, string fileName)
        {
            DxfDocument dxf = new DxfDocument();

            Graph graph = canvas.Stage.Data;
            // Add returns false for an edge that is already in the set, and that result is what
            // skips a second write in either pass.
            HashSet<object> written = new HashSet<object>();
            foreach (var edge in graph.Edges)
            {
                if (edge.Type == EdgeType.ARC && written.Add(edge))
                {
                    // Both angles being zero selects a full circle: angles 0 and 0 give a Circle,
                    // while 0 and 90 give an Arc.
                    if (edge.AngleBgn == 0 && edge.AngleEnd == 0)
                    {
                        Circle c = new Circle(new Vector2(edge.Center.X,edge.Center.Y),edge.Radius);
                        dxf.AddEntity(c);
                    }
                    else
                    {
                        Arc a = new Arc(new Vector2(edge.Center.X, edge.Center.Y), edge.Radius, edge.AngleBgn, edge.AngleEnd);
                        dxf.AddEntity(a);
                    }
                }
            }

            foreach (var item in graph.Nodes)
            {
                if (item.Edges.Count == 0)
                {
                    // A node with no edges would otherwise leave nothing in the file, so it
                    // becomes a DXF point at the X and Y of its bounds.
                    netDxf.Entities.Point p = new netDxf.Entities.Point(new Vector2(item.Bounds.X, item.Bounds.Y));
                    dxf.AddEntity(p);
                }
                
                // Each edge is reached from every node it connects, but is written only the first
                // time it is reached. Arcs handled in the first pass are not written again here.
                foreach (var edgeKey in item.Edges)
                {
                    if(edgeKey.Edge.Type == EdgeType.LINE && written.Add(edgeKey.Edge))
                    {
                        netDxf.Entities.Line l = new netDxf.Entities.Line(new Vector2(edgeKey.Edge.NodBgn.Position.X, edgeKey.Edge.NodBgn.Position.Y), new Vector2(edgeKey.Edge.NodEnd.Position.X, edgeKey.Edge.NodEnd.Position.Y));

                        dxf.AddEntity(l);
                    }
                    else if(edgeKey.Edge.Type == EdgeType.ARC && written.Add(edgeKey.Edge))
                    {
                        if(edgeKey.Edge.AngleBgn == 0 && edgeKey.Edge.AngleEnd == 0)
                        {
                            Circle c = new Circle(new Vector2(edgeKey.Edge.Center.X, edgeKey.Edge.Center.Y), edgeKey.Edge.Radius);
                            dxf.AddEntity(c);
                        }
                        else
                        {
                            Arc a = new Arc(new Vector2(edgeKey.Edge.Center.X, edgeKey.Edge.Center.Y), edgeKey.Edge.Radius, edgeKey.Edge.AngleBgn, edgeKey.Edge.AngleEnd);
                            dxf.AddEntity(a);
                        }
                    }
                }
            }



            // Passing false saves the document as text DXF rather than binary.
            dxf.Save(fileName, false);
        }
    }
}
