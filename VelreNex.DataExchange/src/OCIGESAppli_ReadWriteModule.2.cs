/*
 * GetHandle returns NativeHandle typed as Handle_IGESAppli_ReadWriteModule*; nothing is copied,
 * and null passes through unchanged.
 */
namespace VelreNex
{
    using System.ComponentModel;

    public partial class OCIGESAppli_ReadWriteModule : OCIGESData_ReadWriteModule
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IGESAppli_ReadWriteModule* GetHandle()
        {
            return (Handle_IGESAppli_ReadWriteModule*) this.NativeHandle;
        }
    }
}
