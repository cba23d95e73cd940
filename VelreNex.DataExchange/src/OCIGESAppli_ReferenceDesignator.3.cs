namespace VelreNex
{
    public partial class OCIGESAppli_ReferenceDesignator : OCIGESData_IGESEntity
    {
    }
}
