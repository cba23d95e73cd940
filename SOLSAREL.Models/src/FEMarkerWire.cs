/*
 * Carries marker wires, which are lines on tube parts, and the outcome of making them: one list of
 * wires per target part, plus one diagnostic record for each pair of target and connected part
 * that was sectioned. These types hold data only and do nothing beyond listing the wires.
 */
using System.Collections.Generic;
using System.Linq;
using VelreNex;

namespace SOLSAREL.Models
{
    /// <summary>
    /// A marking line on a tube.
    /// </summary>
    public class FEMarkerWire
    {
        public OCTopoDS_Wire Wire { get; }

        public FEMarkerWire(OCTopoDS_Wire wire)
        {
            Wire = wire;
        }
    }

    /// <summary>
    /// AllWires is a deferred Select over the list, so it reflects any changes made before it is
    /// enumerated.
    /// </summary>
    public class FEMarkerWires : List<FEMarkerWire>
    {
        public IEnumerable<OCTopoDS_Wire> AllWires()
        {
            return this.Select(m => m.Wire);
        }
    }

    public class WiresMarkerMakerResult
    {
        public FETubePart Target { get; }
        public List<FEMarkerWire> MarkerWires { get; }

        public WiresMarkerMakerResult(FETubePart target, List<FEMarkerWire> markerWires)
        {
            Target = target;
            MarkerWires = markerWires;
        }
    }

    /// <summary>
    /// Both lists are created empty and cannot be replaced, only filled.
    /// </summary>
    public class FEWireMarkerMakerBatchResult
    {
        public List<WiresMarkerMakerResult> Results { get; } = new List<WiresMarkerMakerResult>();
        public List<FEWireMarkerPairDiagnostic> Diagnostics { get; } = new List<FEWireMarkerPairDiagnostic>();
    }

    /// <summary>
    /// What sectioning one target with one connected part gave.
    /// </summary>
    public class FEWireMarkerPairDiagnostic
    {
        public FETubePart Target { get; set; }
        public FETubePart Connected { get; set; }
        public bool UseOuterContour { get; set; }
        public double TargetMaxCoord { get; set; }
        public double ConnectedMaxCoord { get; set; }
        public double PairMaxCoord { get; set; }
        public double LocalMaxCoord { get; set; }
        public bool SectionIsDone { get; set; }
        public int SectionEdgeCount { get; set; }
        public int WireCount { get; set; }
        public string FailureReason { get; set; }
    }
}
