/*
 * Parses the text form of a DXF file into graph shapes grouped by layer name, and can insert
 * chosen groups into a canvas graph. Import walks the stream one code/value pair at a time,
 * recording layer names from LAYER records and the $ANGDIR header value. From the ENTITIES section
 * on, it hands each LINE, CIRCLE, ARC, POINT, POLYLINE or LWPOLYLINE record to its own reader.
 * Each reader consumes pairs up to the next pair with code 0 and passes that pair back through its
 * out parameter, so the main loop examines it without reading again. New Node objects are made per
 * entity, so coincident endpoints are not merged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using Synevan.Numeric;
using Synevan.Shapes;

namespace WelviRel.Data
{
    public class DxfImporter
    {
        /// <summary>
        /// Every Read method advances this one reader, so the order of calls fixes which pairs each
        /// method sees.
        /// </summary>
        private readonly StreamReader dxfReader;

        private DxfImporter(StreamReader _dxfReader)
        {
            this.dxfReader = _dxfReader;
        }

        /// <summary>
        /// The using block disposes the StreamReader, which also closes the given stream, whether
        /// parsing finishes or throws. Layers named in LAYER records but used by no entity map to
        /// empty lists.
        /// </summary>
        public static Dictionary<string, List<SynevanShape>> Import(Stream stream)
        {
            using (var reader = new StreamReader(stream))
            {
                DxfImporter importer = new DxfImporter(reader);

                return importer.Import();
            }
        }

        /// <summary>
        /// Within each layer all nodes are inserted before any edge, so every edge goes into the
        /// graph after the nodes it was built with.
        /// </summary>
        public static void InsertShapes(IEnumerable<List<SynevanShape>> selectedLayers, Synevan.GUI.SynevanCanvasBase canvas)
        {
            Graph graph = canvas.Stage.Data;

            foreach (var layer in selectedLayers)
            {
                foreach (var shape in layer.Where(s => s is Node))
                {
                    graph.Insert(shape, shape_add_to_layer: false, shape_update_geometry: false, shape_update_edges: false);
                }
                foreach (var shape in layer.Where(s => s is Edge))
                {
                    graph.Insert(shape, shape_add_to_layer: false, shape_update_geometry: false, shape_update_edges: false);
                }
            }
        }

        /// <summary>
        /// Holds the $ANGDIR header value. It defaults to 0 when the header is absent, as in
        /// DXF, so arcs are then read the same as with an explicit 0.
        /// </summary>
        int clockwiseAngles = 0;

        private Dictionary<string,List<SynevanShape>> Import()
        {
            var shapes = new Dictionary<string, List<SynevanShape>>();

            // The flag turns true at the SECTION named ENTITIES and never resets. Before that,
            // only LAYER records are recognised and other records fall to the default branch;
            // after it, LAYER records are no longer collected.
            bool metArgh = false;
            var code = this.ReadPair();
            // Values are not trimmed, so only a value that is exactly EOF ends the loop early.
            while (code.Value != "EOF" && !dxfReader.EndOfStream)
            {
                if (code.Key == 0)
                {
                    if(!metArgh)
                    {
                        switch (code.Value)
                        {
                            case "SECTION":
                                if (this.ReadSection(out code) == "ENTITIES") metArgh = true;
                                break;
                            case "LAYER":
                                // The layer is registered here so it appears in the result even if
                                // no entity uses it.
                                string layerName = this.ReadLayer(out code);
                                this.VerifyLayer(shapes, layerName);
                                break;
                            default:
                                code = this.ReadPair();
                                break;
                        }
                    }
                    else
                    {
                        switch (code.Value)
                        {
                            case "LINE":
                                string lineLayerName;
                                // No ReadPair follows a reader: the 0-code pair it stopped on is
                                // already the next record to examine.
                                var line = this.ReadLine(out lineLayerName, out code);

                                this.VerifyLayer(shapes, lineLayerName);
                                // VerifyLayer has to run first because the Dictionary indexer
                                // throws for an unknown key.
                                shapes[lineLayerName].AddRange(line);
                                break;
                            case "CIRCLE":
                                string circleLayerName;
                                var circle = this.ReadCircle(out circleLayerName, out code);

                                this.VerifyLayer(shapes, circleLayerName);
                                shapes[circleLayerName].AddRange(circle);
                                break;
                            case "ARC":
                                string arcLayerName;
                                var arc = this.ReadArc(out arcLayerName, out code);

                                this.VerifyLayer(shapes, arcLayerName);
                                shapes[arcLayerName].AddRange(arc);
                                break;
                            case "POINT":
                                string pointLayerName;
                                var point = this.ReadPoint(out pointLayerName, out code);

                                this.VerifyLayer(shapes, pointLayerName);
                                shapes[pointLayerName].AddRange(point);
                                break;
                            case "POLYLINE":
                                string polylayerName;
                                var poly = ReadPolyline(out polylayerName, out code);

                                this.VerifyLayer(shapes, polylayerName);
                                shapes[polylayerName].AddRange(poly);
                                break;
                            case "LWPOLYLINE":
                                string lwpolylayerName;
                                var lwpoly = ReadLwPolyline(out lwpolylayerName, out code);

                                this.VerifyLayer(shapes, lwpolylayerName);
                                shapes[lwpolylayerName].AddRange(lwpoly);
                                break;
                            default:
                                code = this.ReadPair();
                                break;
                        }
                    }
                }
                else
                {
                    // Reads one pair per pass and tests its value; after a $ANGDIR value the next
                    // pair is consumed too, and it is parsed only when its code is 70.
                    code = this.ReadPair();
                    if(code.Value == "$ANGDIR")
                    {
                        code = ReadPair();
                        if(code.Key == 70)
                        {
                            clockwiseAngles = int.Parse(code.Value);
                        }
                    }
                }


            }

            return shapes;
        }

        /// <summary>
        /// Adds an empty list for a new layer name and leaves an existing list untouched, so
        /// repeated names are harmless.
        /// </summary>
        private void VerifyLayer(Dictionary<string, List<SynevanShape>> shapes, string layer)
        {
            if (!shapes.ContainsKey(layer))
                shapes.Add(layer, new List<SynevanShape>());
        }

        /// <summary>
        /// Reads a code line that must parse as an integer, where surrounding blanks as in "  0"
        /// are accepted, then a value line returned as is. At end of stream the code line is null,
        /// the parse fails and the exception is thrown; a missing value line yields a null value.
        /// </summary>
        private KeyValuePair<int, string> ReadPair()
        {
            int code;
            string readCode = dxfReader.ReadLine();
            if (!int.TryParse(readCode, out code))
            {
                throw new Exception("Invalid code (" + readCode + ")");
            }

            string value = dxfReader.ReadLine();

            return new KeyValuePair<int, string>(code, value);
        }

        /// <summary>
        /// Returns the first group 2 value before the next 0 code, or an empty string. On that
        /// early return, code holds the group 2 pair, so Import's next pass takes its non-zero
        /// branch.
        /// </summary>
        private string ReadSection(out KeyValuePair<int,string> code)
        {
            string sect = "";

            code = this.ReadPair();
            while (code.Key != 0)
            {
                if (code.Key == 2)
                {
                    sect = code.Value;
                    break;
                }
                
                code = this.ReadPair();
            }

            return sect;
        }

        /// <summary>
        /// Groups 10/20 give the start and 11/21 the end; Z values and other groups are skipped.
        /// Absent coordinates stay NaN. Returns start node, end node and the LINE edge between
        /// them.
        /// </summary>
        private IEnumerable<SynevanShape> ReadLine(out string layer, out KeyValuePair<int,string> code)
        {
            layer = "0";
            double p1X = double.NaN, p1Y = double.NaN, p2X = double.NaN, p2Y = double.NaN;

            code = ReadPair();
            while (code.Key != 0)
            {
                switch (code.Key)
                {
                    case 8:
                        layer = code.Value;
                        break;
                    case 10:
                        p1X = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 20:
                        p1Y = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 11:
                        p2X = double.Parse(code.Value, CultureInfo.InvariantCulture);
                        break;
                    case 21:
                        p2Y = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    
                }
                code = ReadPair();
            }

            var node1 = new Node(new Point(p1X, p1Y));
            var node2 = new Node(new Point(p2X, p2Y));
            return new SynevanShape[3] { node1, node2, new Edge(EdgeType.LINE, node1, node2, null, false) };
        }

        /// <summary>
        /// The 50/51 angles are converted with ToRadians because Math.Cos and Math.Sin below take
        /// radians.
        /// </summary>
        private IEnumerable<SynevanShape> ReadArc(out string layer, out KeyValuePair<int,string> code)
        {
            layer = "0";
            double p1X = double.NaN, p1Y = double.NaN, radius = double.NaN, startAngle = double.NaN, endAngle = double.NaN;

            code = ReadPair();
            while (code.Key != 0)
            {
                switch (code.Key)
                {
                    case 8:
                        layer = code.Value;
                        break;
                    case 10:
                        p1X = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 20:
                        p1Y = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 40:
                        radius = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 50:
                        startAngle = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture).ToRadians();
                        break;
                    case 51:
                        endAngle = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture).ToRadians();
                        break;
                }

                code = ReadPair();
            }

            // With $ANGDIR 0 the angles are swapped before the endpoints are computed. Example:
            // centre (0,0), radius 2 and angles 0 and 90 give start ≈ (0,2) and end (2,0).
            if (clockwiseAngles == 0)
            {
                double temp = startAngle;
                startAngle = endAngle;
                endAngle = temp;
            }
            Point start = new Point(p1X + radius * Math.Cos(startAngle), p1Y + radius * Math.Sin(startAngle));
            Point end = new Point(p1X + radius * Math.Cos(endAngle), p1Y + radius * Math.Sin(endAngle));

            var node1 = new Node(start);
            var node2 = new Node(end);

            // The edge's point list holds only the centre; the radius itself is not passed.
            return new SynevanShape[3] { node1, node2, new Edge(EdgeType.ARC, node1, node2, new List<Point>(new[] { new Point(p1X, p1Y) }), false ) };
        }


        /// <summary>
        /// Each group 20 appends a point using the latest group 10 x, so a 20 before any 10 gets
        /// NaN for x. Bit 1 of group 70 closes the outline, and bulges are ignored, so every
        /// segment becomes a straight LINE edge.
        /// </summary>
        private IEnumerable<SynevanShape> ReadLwPolyline(out string layer, out KeyValuePair<int, string> code)
        {
            layer = "0";
            var points = new List<Point>();
            int flag = 0;
            double x = Double.NaN;

            code = this.ReadPair();
            while (code.Key != 0)
            {
                switch (code.Key)
                {
                    case 8:
                        layer = code.Value;
                        break;
                    case 70: 
                        flag = int.Parse(code.Value);
                        break;
                    case 10:
                        x = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 20:
                        double y = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        points.Add(new Point(x, y));
                        break;
                    case 42:
                        // bulge
                        break;
                }

                code = this.ReadPair();
            }

            var shapes = new List<SynevanShape>();

            // Output order is the first node, then each further node followed by the edge into it.
            // Example: three points with flag 1 give n0, n1, e01, n2, e12, e20. One point gives a
            // lone node even when closed.
            if (points.Count > 0)
            {
                Node first_node = new Node(points[0]);
                Node prev_node = first_node;
                shapes.Add(prev_node);

                if (points.Count > 1)
                {
                    for (int i = 1; i < points.Count; i++)
                    {
                        Node new_node = new Node(points[i]);
                        shapes.Add(new_node);
                        shapes.Add(new Edge(EdgeType.LINE, prev_node, new_node, null, false));
                        prev_node = new_node;
                    }
                    if ((flag & 0x01) == 0x01)
                    {
                        // Polyline is closed
                        // Create an edge from the last point to the first

                        shapes.Add(new Edge(EdgeType.LINE, prev_node, first_node, null, false));
                    }
                }
            }

            return shapes;
        }


        /// <summary>
        /// Header pairs supply the layer and flags. Vertices then arrive as separate VERTEX records
        /// up to SEQEND, and their own layer groups are not read.
        /// </summary>
        private IEnumerable<SynevanShape> ReadPolyline(out string layer, out KeyValuePair<int,string> code)
        {
            layer = "0";
            int flag = 0;
            var points = new List<Point>();

            code = this.ReadPair();
            while (code.Key != 0)
            {
                switch (code.Key)
                {
                    case 8:
                        layer = code.Value;
                        break;
                    case 70:
                        flag = int.Parse(code.Value);
                        break;
                }
                code = this.ReadPair();
            }

            // The SEQEND pair goes back to Import as code, where the default branch skips it.
            // Without SEQEND, reading continues until ReadPair throws at end of stream.
            while (code.Value != "SEQEND")
            {
                if (code.Value == "VERTEX")
                {
                    Point point = this.ReadVertex(out code);

                    points.Add(new Point(point.X, point.Y));
                }
                else
                {
                    code = this.ReadPair();
                }
            }

            var shapes = new List<SynevanShape>();

            if (points.Count > 0)
            {
                Node first_node = new Node(points[0]);
                Node prev_node = first_node;
                shapes.Add(prev_node);

                if (points.Count > 1)
                {
                    for (int i = 1; i < points.Count; i++)
                    {
                        Node new_node = new Node(points[i]);
                        shapes.Add(new_node);
                        shapes.Add(new Edge(EdgeType.LINE, prev_node, new_node, null, false));
                        prev_node = new_node;
                    }
                    if ((flag & 0x01) == 0x01)
                    {
                        // Polyline is closed
                        // Create an edge from the last point to the first

                        shapes.Add(new Edge(EdgeType.LINE, prev_node, first_node, null, false));
                    }
                }
            }

            return shapes;
        }

        /// <summary>
        /// Returns one ARC edge and no nodes: both node arguments are null, and the point list is
        /// the centre followed by the point radius units along +x from it. Example: centre (1,2),
        /// radius 3 gives (1,2) and (4,2).
        /// </summary>
        private IEnumerable<SynevanShape> ReadCircle(out string layer, out KeyValuePair<int, string> code)
        {
            layer = "0";
            double p1X = Double.NaN, p1Y = Double.NaN, radius = Double.NaN;

            code = this.ReadPair();
            while (code.Key != 0)
            {
                switch (code.Key)
                {
                    case 8:
                        layer = code.Value;
                        break;
                    case 10:
                        p1X = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 20:
                        p1Y = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 40:
                        radius = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                }

                code = this.ReadPair();
            }
            return new Edge[] { new Edge(EdgeType.ARC, null, null, new List<Point>(new[] { new Point(p1X, p1Y), new Point(p1X + radius, p1Y) }), false) };
        }

        /// <summary>
        /// Returns one node from groups 10/20, with NaN for any coordinate that is absent.
        /// </summary>
        private IEnumerable<SynevanShape> ReadPoint(out string layer, out KeyValuePair<int, string> code)
        {
            layer = "0";
            double p1X = Double.NaN, p1Y = Double.NaN;

            code = this.ReadPair();
            while (code.Key != 0)
            {
                switch (code.Key)
                {
                    case 8:
                        layer = code.Value;
                        break;
                    case 10:
                        p1X = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 20:
                        p1Y = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                }

                code = this.ReadPair();
            }
            return new Node[] { new Node(new Point(p1X, p1Y)) };
        }

        /// <summary>
        /// When several group 2 pairs appear the last one wins, and "0" is returned if there is
        /// none.
        /// </summary>
        private string ReadLayer(out KeyValuePair<int, string> code)
        {
            string layer = "0";

            code = this.ReadPair();
            while (code.Key != 0)
            {
                if (code.Key == 2)
                {
                    layer = code.Value;
                }
                code = this.ReadPair();
            }

            return layer;
        }

        /// <summary>
        /// Returns the 10/20 coordinates of one VERTEX record and passes back the 0-code pair that
        /// ends it, such as the next VERTEX or SEQEND.
        /// </summary>
        private Point ReadVertex(out KeyValuePair<int,string> code)
        {
            double p1X = Double.NaN, p1Y = Double.NaN;

            code = this.ReadPair();
            while (code.Key != 0)
            {
                switch (code.Key)
                {
                    case 10:
                        p1X = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 20:
                        p1Y = double.Parse(code.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case 42:
                        // Bulge not supported
                        break;
                }

                code = this.ReadPair();
            }

            return new Point(p1X, p1Y);
        }
    }
}
