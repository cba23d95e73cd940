// Stand-in for the native side of VelreNex (no kernel behind it): the element forms of part 007's
// sequence InsertAfter natives (Index, item), which the InsertBefore helpers call under the same name
// as the sequence form. They do nothing.
internal unsafe partial class Module1
{
    internal static void atjs(BRepFill_SequenceOfEdgeFaceAndOrder* self, int Index, BRepFill_EdgeFaceAndOrder* T) { }
    internal static void atkk(BRepFill_SequenceOfFaceAndOrder* self, int Index, BRepFill_FaceAndOrder* T) { }
    internal static void atlc(BRepFill_SequenceOfSection* self, int Index, BRepFill_Section* T) { }
    internal static void bzol(TopOpeBRep_SequenceOfPoint2d* self, int Index, TopOpeBRep_Point2d* T) { }
    internal static void apcx(BRepBlend_SequenceOfLine* self, int Index, Handle_BRepBlend_Line* T) { }
    internal static void apdo(BRepBlend_SequenceOfPointOnRst* self, int Index, BRepBlend_PointOnRst* T) { }
    internal static void bbsu(Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* self, int Index, Extrema_POnCurv2d* T) { }
}
