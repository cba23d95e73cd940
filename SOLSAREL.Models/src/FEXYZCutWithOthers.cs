/*
 * Trims frames against a tool shape built from other frames. The static Cut entry builds one tool
 * from all the others, cuts a deep clone of each frame, and pairs each original with its trimmed
 * clone in the result. Cutting replaces each part's solid, or each segment's solid inside a bent
 * tube, with the largest solid left over, and keeps the old shape when none remains. It then marks
 * the frame's points as cut and rebuilds its shape.
 */
using VelreNex;
using BELTETRA.Utils;
using System.Collections.Generic;
using System.Linq;
namespace SOLSAREL.Models
{
    public sealed class FEXYZCutWithOthers
    {
        public static FEXYZItemUpdateResult Cut(IEnumerable<FEFrame> toCut, IEnumerable<FEFrame> others)
        {
            var updator = new FEXYZCutWithOthers(toCut, others);
            return updator.Result;
        }

        public FEXYZItemUpdateResult Result { get; } = new FEXYZItemUpdateResult();

        FEXYZCutWithOthers(IEnumerable<FEFrame> toCut, IEnumerable<FEFrame> others)
        {
            var toCutList = toCut.ToList();

            // One tool shape, built from the other frames together with the frames to cut, is
            // shared by every cut in this batch.
            var toolShape = FEXYZCut.MakeToolShape(others.ToList(), toCutList);
            foreach (var cut in toCutList)
            {
                var moved = Cut(cut, toolShape, true);
                if (moved != null)
                {
                    Result.Add(cut, moved);
                }
            }
        }

        public static FEFrame Cut(FEFrame frame, OCTopoDS_Shape toolShape, bool makeClone)
        {
            FEFrame frame2 = frame;
            // With makeClone false, the given frame itself is modified and returned.
            if(makeClone)
            {
                frame2 = frame.DeepClone();
            }
            foreach (var part in frame2.Parts)
            {
                if (part is FEBendedTube bent)
                {
                    foreach (var bendPart in bent.Parts)
                    {
                        var newSshape = FEXYZCut.Cut(bendPart.Shape, toolShape);
                        // Only the largest resulting solid is kept, so any smaller pieces split
                        // off by the cut are dropped.
                        newSshape = OCUtils.GetLargestSolid(newSshape);
                        if (newSshape != null)
                        {
                            bendPart.Shape = newSshape;
                        }
                    }
                }
                else
                {
                    var newSshape = FEXYZCut.Cut(part.Shape, toolShape);
                    newSshape = OCUtils.GetLargestSolid(newSshape);
                    if (newSshape != null)
                    {
                        part.Shape = newSshape;
                    }
                }
            }
            frame2.XyzPoints.SetCut(true);
            frame2.UpdateShape(false);
            return frame2;
        }
    }
}
