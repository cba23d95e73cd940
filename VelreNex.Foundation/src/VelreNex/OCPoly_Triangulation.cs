/*
 * Wraps a Poly_Triangulation handle in a managed object derived from OCMMgt_TShared. A constructor
 * given a pointer does not keep it. It reads the 64-bit value it points at into a new 8-byte
 * native block, calls AddHandleReference on that copy and stores the block as NativeHandle. The
 * inner finally releases the block if copying fails, and the outer finally disposes the base if
 * the body does not complete.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public partial class OCPoly_Triangulation: OCMMgt_TShared
  {
    
    public unsafe OCPoly_Triangulation(void* handle)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        // The size equals the one long copied below. If the allocation is null, the read is
        // skipped and NativeHandle becomes null.
        Handle_Poly_Triangulation* handleCopy = (Handle_Poly_Triangulation*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Poly_Triangulation* initialized;
        Handle_Poly_Triangulation* newHandle;
        try
        {
          // handle is dereferenced only on this branch and must then point at 8 readable bytes.
          if(handleCopy != null) {
            *(long*)handleCopy = *(long*)handle;
            // Registers this wrapper's own copy, so two wrappers made from one slot each register
            // a separate block.
            NativeMethods.AddHandleReference(((Handle_Standard_Transient*)handleCopy));
            initialized = handleCopy;
          } else {
            initialized = null;
          }
          newHandle = initialized;
          copied = true;
        }
        finally
        {
          if(!copied) {
            // Reached with copied false only when the copy or AddHandleReference threw. The block
            // is handed to ___CxxCallUnwindDelDtor with DeleteNative.
            NativeMethods.___CxxCallUnwindDelDtor(((delegate*<void*,void>)(&NativeMethods.DeleteNative)), ((void*)handleCopy));
          }
        }
        this.NativeHandle = (void*)newHandle;
        this._isOwner = true;
        
        constructed = true;
      }
      finally
      {
        // Calls base.Dispose(true) only if the body above was left by an exception.
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPoly_Triangulation(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
       :base((OCDummy)null)
    {
      bool constructed = false;
      try
      {
        Handle_Poly_Triangulation* handleCopy = (Handle_Poly_Triangulation*)NativeMethods.AllocateNative(8ul);
        bool copied = false;
        Handle_Poly_Triangulation* initialized;
        Handle_Poly_Triangulation* newHandle;
        try
        {
          if(handleCopy != null) {
            *(long*)handleCopy = *(long*)handle;
            NativeMethods.AddHandleReference(((Handle_Standard_Transient*)handleCopy));
            initialized = handleCopy;
          } else {
            initialized = null;
          }
          newHandle = initialized;
          copied = true;
        }
        finally
        {
          if(!copied) {
            NativeMethods.___CxxCallUnwindDelDtor(((delegate*<void*,void>)(&NativeMethods.DeleteNative)), ((void*)handleCopy));
          }
        }
        this.NativeHandle = (void*)newHandle;
        // Only the ownership flag comes from the caller; the handle is still copied and
        // registered.
        this._isOwner = isOwner;
        
        constructed = true;
      }
      finally
      {
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    
    public unsafe OCPoly_Triangulation(OCDummy dummy)
       :base(dummy)
    {
      bool constructed = false;
      try
      {
        // Nothing is allocated here, and _isOwner is not assigned.
        this.NativeHandle = (void*)0L;
        constructed = true;
      }
      finally
      {
        if(!constructed) {
          base.Dispose(true);
        }
      }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_Poly_Triangulation* GetHandle()
    {
      // Returns the wrapper's copied handle block, or null after the dummy constructor.
      Handle_Poly_Triangulation* result = (Handle_Poly_Triangulation*)(void*)this.NativeHandle;
      return result;
    }
  }
}
