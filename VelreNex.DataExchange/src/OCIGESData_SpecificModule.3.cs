namespace VelreNex
{
    public partial class OCIGESData_SpecificModule : OCStandard_Transient
    {
    }
}
