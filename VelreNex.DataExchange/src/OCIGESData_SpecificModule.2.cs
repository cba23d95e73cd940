/*
 * GetHandle returns NativeHandle typed as Handle_IGESData_SpecificModule*; it makes no copy and
 * does no check, so null stays null.
 */
namespace VelreNex
{
    using System.ComponentModel;

    public partial class OCIGESData_SpecificModule : OCStandard_Transient
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IGESData_SpecificModule* GetHandle()
        {
            return (Handle_IGESData_SpecificModule*) this.NativeHandle;
        }
    }
}
