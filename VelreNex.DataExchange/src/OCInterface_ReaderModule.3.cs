namespace VelreNex
{
    public partial class OCInterface_ReaderModule : OCMMgt_TShared
    {
    }
}
