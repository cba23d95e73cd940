/*
 * Reads a BREP file into a flat array of shapes, and writes an array of shapes back out as one
 * BREP file. Read loads the file's root shape, splits it with Convert, then replaces each wire
 * among the pieces with its edges. Convert returns faces, solids and edges as they are, a shell as
 * its faces and a compound as its children. Any other kind throws NotSupportedException, so a file
 * whose root is a wire is refused. Write packs the array into one compound and throws IOException
 * when writing fails.
 */
using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common.Extensions;
using SolviVia.Drawing;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.GUI.Services {
    public class BrepImporter : IFileImporter {
        public OCTopoDS_Shape[] Read(string file) {
            var shape = new OCTopoDS_Shape();
            var builder = new OCBRep_Builder();
            var result = OCBRepTools.Read(shape, file, builder);

            var accs = Convert(shape).ToList();
            var edges = new List<OCTopoDS_Shape>();
            // Walks backwards so RemoveAt never shifts an entry not yet visited. Edges are
            // appended only after the loop, so they are not checked again; for example [face, wire
            // of 3 edges, solid] becomes [face, solid, e1, e2, e3].
            for (int i = accs.Count - 1; i >= 0; i--) {
                var acc = accs[i];
                if (acc.IsWire()) {
                    accs.RemoveAt(i);
                    edges.AddRange(BELTETRA.Utils.OCIt.Edges(acc));
                }
            }
            accs.AddRange(edges);

            return accs.ToArray();
        }

        public void Write(OCTopoDS_Shape[] data, string file) {
            var compound = data.ToCompound();
            var result = OCBRepTools.Write(compound, file);
            if (!result)
                throw new System.IO.IOException($"Could not write BREP file '{file}'.");
        }

        public static OCTopoDS_Shape[] Convert(OCTopoDS_Shape input) {
            var shape = input.CastShape();

            input = shape
                .CastShape();

            switch (input) {
                case var face when face.IsFace():
                    return new OCTopoDS_Shape[] { face };

                case var solid when solid.IsSolid():
                    return new OCTopoDS_Shape[] { solid };

                case var shell when shell.IsShell():
                    var faces = BELTETRA.Utils.OCIt.Faces(shell).ToArray();
                    return faces;

                case var compound when compound.IsCompound():
                    // an empty compound has no children (ToArray gives null for none)
                    return compound.AsCompound().ToArray() ?? new OCTopoDS_Shape[0];

                case var edge when edge.IsEdge():
                    return new OCTopoDS_Shape[] { edge };

                default:
                    break;
            }

            throw new NotSupportedException();
        }
    }
}
