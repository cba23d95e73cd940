namespace VelreNex
{
    public partial class OCInterface_FileReaderData : OCMMgt_TShared
    {
    }
}
