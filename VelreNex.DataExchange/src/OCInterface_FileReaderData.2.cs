/*
 * GetHandle casts NativeHandle to Handle_Interface_FileReaderData* without copying or checking it,
 * so null comes back as null.
 */
namespace VelreNex
{
    using System.ComponentModel;

    public partial class OCInterface_FileReaderData : OCMMgt_TShared
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Interface_FileReaderData* GetHandle()
        {
            return (Handle_Interface_FileReaderData*) this.NativeHandle;
        }
    }
}
