namespace VelreNex
{
    public partial class OCIGESAppli_ReadWriteModule : OCIGESData_ReadWriteModule
    {
    }
}
