namespace VelreNex
{
    public partial class OCIGESAppli_PWBArtworkStackup : OCIGESData_IGESEntity
    {
    }
}
