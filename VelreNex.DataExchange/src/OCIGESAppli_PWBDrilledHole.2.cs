/*
 * GetHandle casts NativeHandle to Handle_IGESAppli_PWBDrilledHole* with no copy or check; a null
 * NativeHandle yields null.
 */
namespace VelreNex
{
    using System.ComponentModel;

    public partial class OCIGESAppli_PWBDrilledHole : OCIGESData_IGESEntity
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IGESAppli_PWBDrilledHole* GetHandle()
        {
            return (Handle_IGESAppli_PWBDrilledHole*) this.NativeHandle;
        }
    }
}
