/*
 * Wraps a native sequence node that can only be built through the dummy constructor, which stores
 * a null pointer, and GetHandle reinterprets whatever pointer is stored as the node handle type.
 */
using System;
using System.ComponentModel;

namespace VelreNex
{
    public class OCObjMgt_SeqNodeOfPSeqOfExtRef : OCPMMgt_PManaged
    {
        public unsafe OCObjMgt_SeqNodeOfPSeqOfExtRef(OCDummy dummy) : base(dummy)
        {
            bool __success = false;
            try
            {
                // Leaves the pointer null, so GetHandle returns null.
                NativeHandle = IntPtr.Zero.ToPointer();
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ObjMgt_SeqNodeOfPSeqOfExtRef* GetHandle()
        {
            unsafe
            {
                var value = NativeHandle;
                return (Handle_ObjMgt_SeqNodeOfPSeqOfExtRef*)value;
            }
        }
    }
}
