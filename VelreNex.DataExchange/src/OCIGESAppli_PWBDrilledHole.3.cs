namespace VelreNex
{
    public partial class OCIGESAppli_PWBDrilledHole : OCIGESData_IGESEntity
    {
    }
}
