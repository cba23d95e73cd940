namespace VelreNex
{
    public partial class OCIGESAppli_RegionRestriction : OCIGESData_IGESEntity
    {
    }
}
