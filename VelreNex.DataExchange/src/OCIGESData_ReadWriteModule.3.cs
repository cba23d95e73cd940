namespace VelreNex
{
    public partial class OCIGESData_ReadWriteModule : OCInterface_ReaderModule
    {
    }
}
