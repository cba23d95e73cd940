namespace VelreNex
{
    public partial class OCIGESData_IGESReaderData : OCInterface_FileReaderData
    {
    }
}
