/*
 * Lists 28 result codes 0 to 27, with BRepFeat_OK at 0 as the default value of the type.
 */
namespace VelreNex
{
    public enum OCBRepFeat_StatusError
    {
        BRepFeat_OK = 0,
        /// <summary>
        /// Value 1 here is BRepFeat_BadDirect, but value 1 in OCBRepFeat_Status is
        /// BRepFeat_InvalidPlacement, so casting numbers between the two types changes their
        /// meaning.
        /// </summary>
        BRepFeat_BadDirect = 1,
        BRepFeat_BadIntersect = 2,
        BRepFeat_EmptyBaryCurve = 3,
        BRepFeat_EmptyCutResult = 4,
        BRepFeat_FalseSide = 5,
        BRepFeat_IncDirection = 6,
        BRepFeat_IncSlidFace = 7,
        BRepFeat_IncParameter = 8,
        BRepFeat_IncTypes = 9,
        BRepFeat_IntervalOverlap = 10,
        BRepFeat_InvFirstShape = 11,
        BRepFeat_InvOption = 12,
        BRepFeat_InvShape = 13,
        BRepFeat_LocOpeNotDone = 14,
        BRepFeat_LocOpeInvNotDone = 15,
        BRepFeat_NoExtFace = 16,
        BRepFeat_NoFaceProf = 17,
        BRepFeat_NoGluer = 18,
        BRepFeat_NoIntersectF = 19,
        BRepFeat_NoIntersectU = 20,
        BRepFeat_NoParts = 21,
        BRepFeat_NoProjPt = 22,
        BRepFeat_NotInitialized = 23,
        BRepFeat_NotYetImplemented = 24,
        BRepFeat_NullRealTool = 25,
        BRepFeat_NullToolF = 26,
        /// <summary>
        /// Each value is written out, so a new member needs an unused number such as 28, because
        /// reusing a number makes it an alias.
        /// </summary>
        BRepFeat_NullToolU = 27,
    }
}
