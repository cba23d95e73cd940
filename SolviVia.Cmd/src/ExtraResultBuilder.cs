/*
 * Builds an ExtraResult for one stage by parsing solver text dumps. The solve dump supplies the
 * stress and displacement vectors. The FEM dump supplies geometry nodes, per-type node tables and
 * per-feature element lists. The equilibrium matrix comes from hooked assemble objects via
 * reflection, or from AssembleFile in TestMode. Build must run ReadSolve before ReadFem, because
 * ReadFem takes node values from r.StressVector and r.DisplacementVector. Within ReadFem, the node
 * tables in r.ElementsNodes must be filled before the Shell feature elements are read, since
 * ReadElements looks nodes up in them.
 */
using Telmeza.G3.Common;
using SolviVia;
using SolviVia.Cmd.HookerHandlers;
using SolviVia.Model;
using SolviVia.Model.ResultExtension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using static SolviVia.Cmd.HookerHandlers.ExtraResultHooker;

namespace SolviVia.Cmd
{
    public class ExtraResultBuilder
    {

        /// <summary>
        /// Paths read only in TestMode: Build takes the solve and FEM files from SolveFile and
        /// FemFile, and ReadEquilibriumMatrixFromFile reads AssembleFile, instead of the hooked
        /// streams and assemble objects.
        /// </summary>
        public string AssembleFile;
        public string SolveFile;
        public string FemFile;

        /// <summary>
        /// Maps each parsed ElementNodes and Element object to the raw "Elt:" line it came from; an
        /// element met on several lines ends up tagged with the last of them.
        /// </summary>
        Dictionary<object, string> _tagging = new Dictionary<object, string>();
        public bool TestMode = false;

        private string[] ReadLines(string file)
        {
            var lines = File.ReadAllLines(file).ToList();
            var idx = lines.LastIndexOf("ITR:");

            // LastIndexOf gives -1 when there is no marker; clamping to 0 makes the whole file the
            // result.
            if (idx < 0) idx = 0;

            return lines.Skip(idx).ToArray();
        }

        /// <summary>
        /// Fills the stress and displacement vectors from headed blocks of the solve dump. The
        /// stress vector has no fallback and stays unset if its header is absent. A missing
        /// displacement header falls back to the last vector the hook recorded for this stage, or
        /// leaves the value unset.
        /// </summary>
        public void ReadSolve(ExtraResult r, Guid stageid, string file)
        {
            // Trimming lets the exact header matches ignore indentation and turns whitespace-only
            // lines into "", which is what ReadVector stops on.
            var lines = this.ReadLines(file).Select(i => i.Trim()).ToList();
            var idx = lines.IndexOf("Vector of Stresses in Solve");

            if (idx >= 0)
            {
                // The first value row is taken to be the fourth line after the header; values run
                // until the next empty line.
                r.StressVector = new SimpleCollection<double>(ReadVector(lines, idx + 4));
            }

            idx = lines.IndexOf("Vector of Displacements in Solve");

            if (idx >= 0)
            {
                r.DisplacementVector = new SimpleCollection<double>(ReadVector(lines, idx + 4));
            }
            else
            {
                // Used only when the dump has no displacement block; keyed by the stage id passed
                // in, so a stage the hook never saw gets no vector.
                if (HookerHandler.ExtraResultHooker.LastDisplacementVectors.ContainsKey(stageid))
                    r.DisplacementVector = HookerHandler.ExtraResultHooker.LastDisplacementVectors[stageid].ToCollection();
            }
        }

        /// <summary>
        /// Reads the FEM dump in three passes: geometry nodes, then each element-type node table
        /// into r.ElementsNodes under a short key, then each feature's element list into
        /// r.Elements. Only the Shell feature is given the equilibrium matrix, node tables and
        /// vectors, so only its elements can get stresses, displacements and nodal forces.
        /// </summary>
        public void ReadFem(ExtraResult r, SparseMatrix equilibriumMatrix, string file)
        {
            var lines = this.ReadLines(file).Select(i => i.Trim()).ToList();

            // read geomtry nodes
            var idx = lines.IndexOf("Geometry nodes:");

            if (idx >= 0)
            {
                r.GeometryNodes = ReadGeometryNodes(lines, idx + 1);
            }

            r.ElementsNodes = new SimpleDictionary<string, ElementNode>();
            r.Elements = new SimpleDictionary<string, SolviVia.Model.ResultExtension.ICollection<Element>>();

            // Each header occurrence starts a block that runs to the next empty line.
            var indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Elements.G3FEShell elements nodes:");
            if (indices.Length > 0)
            {
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    // If no empty line follows, IndexOf returns -1, the Take count is negative and
                    // the chunk is empty.
                    var endIdx = lines.IndexOf("", fromIdx);
                    var chunk = lines.Skip(fromIdx).Take(endIdx - fromIdx).ToList();
                    // The two sizes are how many consecutive vector entries each stress node and
                    // each velocity node spans, starting at the node's Str index.
                    r.ElementsNodes.Put("Shell", ReadElementNode(chunk, r, 3, 3));
                }
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Elements.G3FEMembraneGauss elements nodes:");
            if (indices.Length > 0)
            {
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    var endIdx = lines.IndexOf("", fromIdx);
                    var chunk = lines.Skip(fromIdx).Take(endIdx - fromIdx).ToList();
                    r.ElementsNodes.Put("MembraneGauss", ReadElementNode(chunk, r, 3, 3));
                }
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Elements.G3FESolidMorten elements nodes:");
            if (indices.Length > 0)
            {
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    var endIdx = lines.IndexOf("", fromIdx);
                    var chunk = lines.Skip(fromIdx).Take(endIdx - fromIdx).ToList();
                    // Stress nodes of this type span six stress-vector entries each, against three
                    // for the other solid and shell types.
                    r.ElementsNodes.Put("SolidMorten", ReadElementNode(chunk, r, 6, 3));
                }
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Elements.G3FEHinge elements nodes:");
            if (indices.Length > 0)
            {
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    var endIdx = lines.IndexOf("", fromIdx);
                    var chunk = lines.Skip(fromIdx).Take(endIdx - fromIdx).ToList();
                    // A stress size of 0 gives hinge stress nodes empty StrNodes and Values; each
                    // velocity node spans one displacement entry.
                    r.ElementsNodes.Put("Hinge", ReadElementNode(chunk, r, 0, 1));
                }
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Elements.G3FESolidStrongEquilibrium elements nodes:");
            if (indices.Length > 0)
            {
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    var endIdx = lines.IndexOf("", fromIdx);
                    var chunk = lines.Skip(fromIdx).Take(endIdx - fromIdx).ToList();
                    r.ElementsNodes.Put("SolidStrongEquilibrium", ReadElementNode(chunk, r, 3, 3));
                }
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Elements.G3FESolidShearJoint elements nodes:");
            if (indices.Length > 0)
            {
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    var endIdx = lines.IndexOf("", fromIdx);
                    var chunk = lines.Skip(fromIdx).Take(endIdx - fromIdx).ToList();
                    r.ElementsNodes.Put("SolidShearJoint", ReadElementNode(chunk, r, 3, 3));
                }
            }

            // Shell features are the only ones given the matrix, node tables and vectors; all
            // blocks for this header are concatenated into one collection.
            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Features.G3Shell elements:");
            if (indices.Length > 0)
            {
                var allShellElements = new List<Element>();
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    allShellElements.AddRange(ReadElements(lines, fromIdx, equilibriumMatrix, r.ElementsNodes, r.StressVector, r.DisplacementVector));
                }
                r.Elements.Put("Shell", allShellElements.ToCollection());
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Features.G3GravityLoad elements:");
            if (indices.Length > 0)
            {
                var allGravityLoadElements = new List<Element>();
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    // Passing nulls means these elements carry only their ids and per-type node
                    // lists, with no values.
                    allGravityLoadElements.AddRange(ReadElements(lines, fromIdx, null, null, null, null));
                }
                r.Elements.Put("GravityLoad", allGravityLoadElements.ToCollection());
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Features.G3DistributedLoad elements:");
            if (indices.Length > 0)
            {
                var allDistributedLoadElements = new List<Element>();
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    allDistributedLoadElements.AddRange(ReadElements(lines, fromIdx, null, null, null, null));
                }
                r.Elements.Put("DistributedLoad", allDistributedLoadElements.ToCollection());
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Features.G3PlateBC elements:");
            if (indices.Length > 0)
            {
                var allPlateBC = new List<Element>();
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    allPlateBC.AddRange(ReadElements(lines, fromIdx, null, null, null, null));
                }
                r.Elements.Put("PlateBC", allPlateBC.ToCollection());
            }

            indices = Reflections.AllIndexOf(lines, "Telmeza.G3.Features.G3Solid elements:");
            if (indices.Length > 0)
            {
                var allSolidElements = new List<Element>();
                foreach (var i in indices)
                {
                    var fromIdx = i + 1;
                    allSolidElements.AddRange(ReadElements(lines, fromIdx, null, null, null, null));
                }
                r.Elements.Put("Solid", allSolidElements.ToCollection());
            }
        }

        /// <summary>
        /// Returns null when the solve file, the FEM file or the equilibrium matrix cannot be found
        /// for the stage; otherwise reads the solve dump and then the FEM dump into a new result.
        /// </summary>
        public ExtraResult Build(Stage stage)
        {
            var streams = HookerHandler.ExtraResultHooker.Streams.Where(i => i.StageId == stage.GUID).ToArray();

            // The file-based reader always returns a matrix, so in TestMode only a null SolveFile
            // or FemFile makes Build return null.
            var equilibriumMatrix = TestMode ? ReadEquilibriumMatrixFromFile() : ReadEquilibriumMatrix(stage.GUID);

            // The first recorded stream with the matching tag wins; FirstOrDefault and ?. leave
            // null when there is none, which the check below catches.
            var solveFile = this.TestMode ? SolveFile : streams.FirstOrDefault(i => i.Tag == HookerHandlers.ExtraResultHooker.StreamTag.Solve)?.File;
            var femFile = this.TestMode ? FemFile : streams.FirstOrDefault(i => i.Tag == HookerHandlers.ExtraResultHooker.StreamTag.FEM)?.File;

            if (solveFile == null || femFile == null || equilibriumMatrix == null)
            {
                return null;
            }

            var extraResult = new ExtraResult();
            ReadSolve(extraResult, stage.GUID, solveFile);
            ReadFem(extraResult, equilibriumMatrix, femFile);

            return extraResult;
        }

        private string[] ReadStream(StreamWriter stream)
        {
            var reader = new StreamReader(stream.BaseStream);
            ((FileStream)stream.BaseStream).Position = 0;
            var chunk = new List<string>();
            while (!reader.EndOfStream)
            {
                chunk.Add(reader.ReadLine());
            }
            return chunk.ToArray();
        }

        /// <summary>
        /// Reads one node per line until an empty line or the end; a line such as "Crd0: 1.5 Crd1:
        /// 0 Crd2: -2" splits on the labels into three numbers, giving [1.5, 0, -2]. The leftover
        /// spaces are accepted because double.Parse allows leading and trailing white space, and
        /// parsing follows the current culture.
        /// </summary>
        private SolviVia.Model.ResultExtension.ICollection<SolviVia.Model.ResultExtension.ICollection<double>> ReadGeometryNodes(List<string> lines, int fromIdx)
        {
            var sc = new List<SolviVia.Model.ResultExtension.ICollection<double>>();
            for (var d = fromIdx; d < lines.Count; d++)
            {
                var line = lines[d];
                if (string.IsNullOrEmpty(line))
                    break;

                var chunks = line.Split(new[] { "Crd0:", "Crd1:", "Crd2:" }, StringSplitOptions.RemoveEmptyEntries);

                sc.Add(new SimpleCollection<double>(new[] {
                    double.Parse(chunks[0]),
                    double.Parse(chunks[1]),
                    double.Parse(chunks[2]),
                }));
            }

            return new SimpleCollection<SolviVia.Model.ResultExtension.ICollection<double>>(sc);
        }

        /// <summary>
        /// Looks for the "Stress nodes:" and "Velocity nodes:" sub-blocks in one type's chunk.
        /// Stress nodes take their values from the stress vector and velocity nodes from the
        /// displacement vector, and both are indexed by NodeId, so a repeated NodeId makes
        /// ToDictionary throw. A missing sub-block leaves that table unset.
        /// </summary>
        private ElementNode ReadElementNode(List<string> lines, ExtraResult stageResult, int strSize, int velocitySize)
        {
            var enode = new ElementNode();
            var idx = lines.IndexOf("Stress nodes:");
            if (idx >= 0)
            {
                enode.StressNodes = new SimpleDictionary<int, Node>(
                        ReadNodes(lines, idx + 1, stageResult.StressVector, strSize)
                        .ToDictionary(k => k.NodeId, v => v)
                    );
            }

            idx = lines.IndexOf("Velocity nodes:");
            if (idx >= 0)
            {
                enode.VelocityNodes = new SimpleDictionary<int, Node>(
                        ReadNodes(lines, idx + 1, stageResult.DisplacementVector, velocitySize)
                        .ToDictionary(k => k.NodeId, v => v)
                    );
            }

            return enode;
        }

        /// <summary>
        /// Reads consecutive "Nod:" rows. For "Nod: 5, Elt: 2, Str: 30", splitting on commas and
        /// labels gives " 5", " ", " 2", " ", " 30", which is why the id, element and Str come from
        /// tokens 0, 2 and 4.
        /// </summary>
        private List<Node> ReadNodes(List<string> lines, int fromIndex, SolviVia.Model.ResultExtension.ICollection<double> valueVector, int strSize)
        {
            var nodes = new List<Node>();
            for (var j = fromIndex; j < lines.Count; j++)
            {
                var line = lines[j];
                if (!line.StartsWith("Nod:"))
                {
                    break;
                }

                var chunk = line.Split(new[] { ",", "Nod:", "Elt:", "Str:", "Crd0:", "Crd1:", "Crd2:" }, StringSplitOptions.RemoveEmptyEntries);
                var nod = new Node()
                {
                    NodeId = int.Parse(chunk[0]),
                    Element = int.Parse(chunk[2]),
                    Str = int.Parse(chunk[4]),
                };

                // With Str 30 and strSize 3, StrNodes is 30, 31, 32 and Values holds the vector
                // entries at those 0-based positions. With no vector, both stay unset, which
                // ReadElements later treats as missing.
                if (valueVector != null)
                {
                    nod.StrNodes = new SimpleCollection<int>();
                    for (var m = 0; m < strSize; m++)
                    {
                        nod.StrNodes.Add(nod.Str + m);
                    }

                    nod.Values = nod.StrNodes.Select(x => valueVector.At(x)).ToCollection();
                }

                nodes.Add(nod);
            }

            return nodes;
        }

        /// <summary>
        /// Groups "Elt:" rows by element id, one row per element type. Each row adds an
        /// ElementNodes under its type name to that element. Afterwards, only elements that have
        /// both a Shell part and a MembraneGauss part get stress and moment index sets,
        /// displacements and nodal forces.
        /// </summary>
        private SolviVia.Model.ResultExtension.ICollection<Element> ReadElements(List<string> lines, int fromIndex,
            SparseMatrix masterMatrix,
            SolviVia.Model.ResultExtension.IDictionary<string, ElementNode> elementNodes,
            SolviVia.Model.ResultExtension.ICollection<double> stressVector,
            SolviVia.Model.ResultExtension.ICollection<double> displacementVector)
        {
            var elementDict = new Dictionary<int, Element>();

            for (var j = fromIndex; j < lines.Count; j++)
            {
                var line = lines[j];
                if (!line.StartsWith("Elt:"))
                {
                    break;
                }

                // Splitting also on bare colons turns "Stress nodes: 1 2 3" into the label token
                // and its list token; chunk[0] is the id and chunk[1] the type name.
                var chunk = line.Split(new[] { ",", "Elt:", "Type:", ":" }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(x => x.Trim())
                                .Where(x => !string.IsNullOrEmpty(x)).ToArray();

                var idx = int.Parse(chunk[0]);
                Element d;
                // Rows sharing an id merge into one Element, each row adding the node part for its
                // own type.
                if (!elementDict.ContainsKey(idx))
                {
                    d = new Element() { ElementId = idx };
                    elementDict[idx] = d;
                }
                else
                {
                    d = elementDict[idx];
                }

                var elementNode = GetElementNodes(chunk);
                _tagging[elementNode] = line;
                d.Nodes.Put(elementNode.Name, elementNode);
                _tagging[d] = line;
            }

            foreach (var element in elementDict.Values)
            {
                if (element.Nodes.Has("Shell") && element.Nodes.Has("MembraneGauss"))
                {
                    // The Shell table is fetched with At and so must exist; the other three tables
                    // are optional.
                    var shellNode = elementNodes.At("Shell");
                    var solidShearJointNode = elementNodes.TryAt("SolidShearJoint");
                    var membraneNode = elementNodes.TryAt("MembraneGauss");
                    var solidNode = elementNodes.TryAt("SolidMorten");

                    // Resolves a velocity node id by searching the Shell table, then
                    // SolidShearJoint, then SolidMorten, and throws if none holds it.
                    Func<int, Node> findNode = x =>
                    {
                        if (shellNode.VelocityNodes.Has(x)) return shellNode.VelocityNodes.At(x);
                        if (solidShearJointNode != null && solidShearJointNode.VelocityNodes.Has(x)) return solidShearJointNode.VelocityNodes.At(x);
                        if (solidNode != null && solidNode.VelocityNodes.Has(x)) return solidNode.VelocityNodes.At(x);
                        throw new Exception("Not handled case");
                    };

                    var elementShell = element.Nodes.At("Shell");
                    var elementMembraneGauss = element.Nodes.At("MembraneGauss");
                    var membraneStressNodes = membraneNode.StressNodes;

                    foreach (var x in elementMembraneGauss.MomentNodes)
                    {
                        membraneStressNodes.At(x);
                    }

                    // For each membrane stress node, the stress-vector indices it spans; for each
                    // shell velocity node, the displacement-vector indices it spans.
                    var stressIdxVector = elementMembraneGauss.MomentNodes.Select(x => membraneStressNodes.At(x).StrNodes).ToArray();
                    var displacementIdxVector = elementShell.VelocityNodes.Select(x => findNode(x).StrNodes).ToArray();

                    // The shell stress nodes belonging to this element give the moment index sets,
                    // in table order.
                    var elementGaussPointsMomentNodes = shellNode.StressNodes.Values.Where(x => x.Element == element.ElementId).Select(x => x.StrNodes);

                    element.Stresses = stressIdxVector.ToCollection();
                    // A null entry means a node was read without a value vector, so the whole list
                    // is dropped rather than kept partial.
                    if (element.Stresses.Any(i => i == null)) element.Stresses = null;

                    element.Moments = elementGaussPointsMomentNodes.ToCollection();
                    if (element.Moments.Any(i => i == null)) element.Moments = null;

                    if (displacementVector != null)
                    {
                        element.Displacements = displacementIdxVector.SelectMany(x => x).Select(x => displacementVector.At(x)).ToCollection();
                    }

                    if (stressVector != null && masterMatrix != null)
                    {
                        // Interleaves, per Gauss point, the membrane stress indices and then the
                        // shell moment indices: with three each, the order is s0, m0, s1, m1 and
                        // so on. Moments must have at least as many entries as Stresses.
                        var idxVector = displacementIdxVector.SelectMany(it => it).ToArray();

                        var idxMoments = new List<IEnumerable<int>>();
                        for (var gs = 0; gs < element.Stresses.Count; gs++)
                        {
                            idxMoments.Add(element.Stresses.At(gs));
                            idxMoments.Add(element.Moments.At(gs));
                        }
                        var idxStresses = idxMoments.SelectMany(it => it).ToArray();

                        // The submatrix's first index runs over displacement indices and its
                        // second over the interleaved stress indices; the result has one entry per
                        // sigma entry, because MultiplyVectorMatrix sizes its output by the
                        // vector.
                        var maBeSigma = SubMatrix(masterMatrix, idxVector, idxStresses).Convert(18, 18);
                        var sigma = SubVector(stressVector.ToArray(), idxStresses);
                        element.NodalForces = MultiplyVectorMatrix(maBeSigma, sigma).ToCollection();
                    }
                }
            }

            return new SimpleCollection<Element>(elementDict.Values);
        }

        /// <summary>
        /// Computes result[i] as the sum over j of matrix[i, j] * vector[j], for i and j below the
        /// vector length; the matrix must be at least that large in both dimensions. For example,
        /// [[1,2],[3,4]] times [1,1] gives [3,7].
        /// </summary>
        public double[] MultiplyVectorMatrix(double[,] matrix, double[] vector)
        {
            var size = vector.Length;
            var result = new double[size];
            for (var i = 0; i < size; i++)
            {
                result[i] = 0;
                for (var j = 0; j < size; j++)
                {
                    result[i] += (vector[j] * matrix[i, j]);
                }
            }

            return result;
        }

        /// <summary>
        /// Entry (j, i) of the result is source at (cols[j] + 1, rows[i] + 1); the shift maps
        /// 0-based vector positions onto the 1-based indices that Convert stores.
        /// </summary>
        private SparseMatrix SubMatrix(SparseMatrix source, int[] cols, int[] rows)
        {
            var newMatrix = new SparseMatrix();
            for (var j = 0; j < cols.Length; j++)
            {
                for (var i = 0; i < rows.Length; i++)
                {
                    var val = source.At(cols[j] + 1, rows[i] + 1);
                    newMatrix.Set(j, i, val);
                }
            }
            return newMatrix;
        }

        /// <summary>
        /// Picks the entries at the given indices and flushes magnitudes below 1e-13 to zero, so
        /// 5e-14 becomes 0 while 2e-13 is kept.
        /// </summary>
        private double[] SubVector(double[] stressVector, int[] vector)
        {
            var newVector = new double[vector.Length];
            for (var i = 0; i < vector.Length; i++)
            {
                var val = stressVector[vector[i]];
                if (Math.Abs(val) < 1e-13)
                    val = 0;
                newVector[i] = val;
            }
            return newVector;
        }

        /// <summary>
        /// Reads label/value pairs from a split "Elt:" row: each node label is followed by a
        /// space-separated list of ints, and "Mat" by a material string. Type names not listed
        /// below only have the same prefix removed, so the shear-joint type still maps to
        /// "SolidShearJoint".
        /// </summary>
        private ElementNodes GetElementNodes(string[] chunk)
        {
            // ELT number Type full.element.name:
            // Other data ...
            var elementTypeName = chunk[1];
            var node = new ElementNodes();
            for (var k = 0; k < chunk.Length; k++)
            {
                var item = chunk[k];
                if (item == "Stress nodes")
                {
                    var nodes = chunk[k + 1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => int.Parse(x));
                    node.MomentNodes = nodes.ToCollection();
                }
                else if (item == "Velocity nodes")
                {
                    var nodes = chunk[k + 1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => int.Parse(x));
                    node.VelocityNodes = nodes.ToCollection();
                }
                else if (item == "Geometry nodes")
                {
                    var nodes = chunk[k + 1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(x => int.Parse(x));
                    node.GeometryNodes = nodes.ToCollection();
                }
                else if (item == "Mat")
                {
                    node.Material = chunk[k + 1];
                }
            }

            if (elementTypeName == "G3FEShell") node.Name = "Shell";
            else if (elementTypeName == "G3FEMembraneGauss") node.Name = "MembraneGauss";
            else if (elementTypeName == "G3FEHinge") node.Name = "Hinge";
            else if (elementTypeName == "G3FESolidMorten") node.Name = "SolidMorten";
            else if (elementTypeName == "G3FESolidStrongEquilibrium") node.Name = "SolidStrongEquilibrium";
            else node.Name = elementTypeName.Replace("G3FE", "");

            return node;
        }

        /// <summary>
        /// Each line's last space-separated token is parsed, so "12 3.5e-2" gives 0.035; this
        /// relies on ReadSolve having trimmed trailing spaces, since the split keeps empty tokens.
        /// </summary>
        private List<double> ReadVector(List<string> lines, int fromIndex)
        {
            var sc = new List<double>();
            for (var d = fromIndex; d < lines.Count; d++)
            {
                var line = lines[d];
                if (string.IsNullOrEmpty(line))
                    break;

                var chunks = line.Split(new[] { ' ' });

                sc.Add(double.Parse(chunks.Last()));
            }

            return sc;
        }

        /// <summary>
        /// Picks the last hooked assemble object whose Analysis.Stage.GUID, read by reflection,
        /// equals the stage id, then converts the "Be,σ" entry of its "MS" dictionary. Returns null
        /// when no object matches or the entry is absent.
        /// </summary>
        private SparseMatrix ReadEquilibriumMatrix(Guid stageId)
        {
            var meshAssembleObject = HookerHandler.ExtraResultHooker.Assembles
                .Select(i => new { i = i, id = Reflections.GetField<Guid>(Reflections.GetField(Reflections.GetField(i, "Analysis"), "Stage"), "GUID") })
                .Where(a => a.id == stageId)
                .Select(a => a.i)
                .LastOrDefault(); // The equilibrium matrix we want is located at the last access

            if (meshAssembleObject == null) return null;

            var sm = Reflections.GetField<Dictionary<string, Synevan.Numeric.Sparse>>(meshAssembleObject, "MS");

            if (!sm.ContainsKey("Be,σ")) return null;

            return Convert(sm["Be,σ"]);
        }

        /// <summary>
        /// Reads rows from the fourth line after the first line starting with "Equilibrium matrix"
        /// until an empty line. A row "3 1 0.5 4 -2" sets (3,1) to 0.5 and (3,4) to -2, with
        /// indices stored as written; an odd trailing token is dropped by the integer division.
        /// </summary>
        private SparseMatrix ReadEquilibriumMatrixFromFile()
        {
            var lines = File.ReadAllLines(AssembleFile).ToList();
            var idx = Reflections.IndexOf(lines, i => i.StartsWith("Equilibrium matrix"));

            var sm = new SparseMatrix();

            for (var j = idx + 4; j < lines.Count; j++)
            {
                var line = lines[j];
                if (string.IsNullOrEmpty(line))
                    break;

                var chunk = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                var row = int.Parse(chunk[0]);

                for (var i = 0; i < (chunk.Length - 1) / 2; i++)
                {
                    var col = int.Parse(chunk[1 + (i * 2)]);
                    var val = double.Parse(chunk[1 + (i * 2) + 1]);

                    sm.Set(row, col, val);
                }
            }

            return sm;
        }

        /// <summary>
        /// Converts compressed-row storage: the entries of row i sit at positions Idr[i] up to
        /// Idr[i+1]-1 in Col and Cmp. Rows and columns are shifted to 1-based, so Idr=[0,2,3],
        /// Col=[0,2,1] gives (1,1), (1,3) and (2,2). An empty source or a null Cmp yields an empty
        /// matrix, and a null source yields null.
        /// </summary>
        private SparseMatrix Convert(Synevan.Numeric.Sparse sparse)
        {
            if (sparse == null)
                return null;

            var matrix = new SparseMatrix();

            if (!sparse.IsEmpty)
            {
                if (sparse.Cmp != null)
                {
                    for (var i = 0; i < sparse.NumRow; i++)
                    {
                        var e = i + 1;
                        var s = sparse.Idr[i];

                        for (var j = s; j < sparse.Idr[e]; j++)
                        {
                            var r = e;
                            var c = sparse.Col[j] + 1;
                            var v = sparse.Cmp[j];

                            matrix.Set(r, c, v);
                        }
                    }
                }
            }

            return matrix;
        }
    }
}
