namespace SolviVia.Drawing.Results
{
    public enum PlaneOperation
    {
        Clip, Slice,
        CLIP = Clip,
        OpenBelow = Clip
    }
}
