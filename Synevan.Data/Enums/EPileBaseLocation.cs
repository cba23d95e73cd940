namespace Synevan.Data
{
    public enum EPileBaseLocation
    {
        None,
        Bgn,
        End
    }
}
