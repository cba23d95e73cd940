/*
 * Names two plane operations, Clip (0) and Slice (1); the other members are aliases with the same
 * values.
 */
namespace SolviVia.Drawing.Results
{
    public enum PlaneOperation
    {
        Clip, Slice,
        CLIP = Clip,
        SLICE = Slice,
        OpenBelow = Clip
    }
}
