/*
 * Wraps a native handle to a sequence node of a colour sequence. CreateHandle allocates 8 bytes,
 * copies the 8-byte value behind the caller's pointer into them and registers the copy through
 * Module1.BeginScope. The pointer constructors store that copy in NativeHandle and mark this
 * wrapper as owner, by default or per the caller's flag. The dummy constructor stores zero
 * instead. GetHandle returns the stored pointer typed.
 */
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
    public class OCAspect_SequenceNodeOfSequenceOfColor : OCTCollection_SeqNode
    {
 
        #region Constructors
        unsafe public OCAspect_SequenceNodeOfSequenceOfColor(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        unsafe public OCAspect_SequenceNodeOfSequenceOfColor(void* handle)
            :base((OCDummy)null)
        {
            try
            {
                 // If CreateHandle throws, the catch below calls Dispose(true) before rethrowing,
                 // so the partly built wrapper is released. If allocation failed, CreateHandle
                 // returns null, which is stored here.
                 NativeHandle = (void*)CreateHandle(handle);
                _isOwner = true;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        unsafe public OCAspect_SequenceNodeOfSequenceOfColor(void* handle, bool isOwner)
            :base((OCDummy)null)
        {
            try
            {
                 NativeHandle = (void*)CreateHandle(handle);
                // With isOwner false the wrapper still holds its own copied handle but records
                // that it is not the owner.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        #endregion
        
        #region Native methods prototypes

        #endregion

        unsafe private static Handle_Aspect_SequenceNodeOfSequenceOfColor* CreateHandle(void* handle)
        {
            // The block is exactly 8 bytes, the size of the single long copied into it below.
            Handle_Aspect_SequenceNodeOfSequenceOfColor* newHandle = (Handle_Aspect_SequenceNodeOfSequenceOfColor*)Module1.Allocate(8);
            if (newHandle == null)
                return null;
            try
            {
                *(long*)newHandle = *(long*)handle;
                Module1.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            catch
            {
                // Frees the freshly allocated block so that a failure in the copy or BeginScope
                // does not leak it.
                Module1.Free((void*)newHandle);
                throw;
            }
            return newHandle;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        unsafe public Handle_Aspect_SequenceNodeOfSequenceOfColor* GetHandle()
        {
            // A null result means the wrapper was built with the dummy constructor or allocation
            // failed.
            return (Handle_Aspect_SequenceNodeOfSequenceOfColor*) NativeHandle ;
        }

    }
}
