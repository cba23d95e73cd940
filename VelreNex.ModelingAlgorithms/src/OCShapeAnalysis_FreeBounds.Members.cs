/*
 * Static forwards of edge and wire sequences, with a tolerance and a shared flag, to two native
 * connection routines.
 */
namespace VelreNex
{
    partial class OCShapeAnalysis_FreeBounds
    {
        public unsafe static void ConnectEdgesToWires(OCTopTools_HSequenceOfShape edges, double toler, bool shared, OCTopTools_HSequenceOfShape wires)
        {
            // Both methods return void, so results can reach the caller only through the sequence
            // objects whose handles are passed in, such as wires here.
            Module1.ShapeAnalysis_FreeBounds__ConnectEdgesToWires(edges.GetHandle(), toler, shared, wires.GetHandle());
        }

        public unsafe static void ConnectWiresToWires(OCTopTools_HSequenceOfShape iwires, double toler, bool shared, OCTopTools_HSequenceOfShape owires)
        {
            Module1.ShapeAnalysis_FreeBounds__ConnectWiresToWires(iwires.GetHandle(), toler, shared, owires.GetHandle());
        }
    }
}
