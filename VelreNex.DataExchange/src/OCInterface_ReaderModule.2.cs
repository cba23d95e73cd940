/*
 * GetHandle returns NativeHandle cast to Handle_Interface_ReaderModule*; it does no copy or check,
 * so null passes through.
 */
namespace VelreNex
{
    using System.ComponentModel;

    public partial class OCInterface_ReaderModule : OCMMgt_TShared
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Interface_ReaderModule* GetHandle()
        {
            return (Handle_Interface_ReaderModule*) this.NativeHandle;
        }
    }
}
