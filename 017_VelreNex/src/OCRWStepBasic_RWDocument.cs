using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocument : IDisposable
	{
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
	   protected bool _isOwner;

		public unsafe OCRWStepBasic_RWDocument(void* handle)
		{
            // Stored without copying; the pointer must stay valid for as long as this wrapper
            // hands it out.
            NativeHandle =handle;
           _isOwner = true;
		}

		public unsafe OCRWStepBasic_RWDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle =handle;
            _isOwner = isOwner;
		}

		public unsafe OCRWStepBasic_RWDocument(OCDummy dummy)
		{
			// _isOwner keeps its default of false, so this wrapper starts empty and not owning
			// anything.
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepBasic_RWDocument* GetHandle()
		{
			return (RWStepBasic_RWDocument*)NativeHandle;
		}

       private void  ReleaseNative()
       {
           __OCCleanUp__();
       }

       private void ReleaseNativeOnFinalize()
       {
           __OCCleanUp__();
       }

       [HandleProcessCorruptedStateExceptions]
       protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
       {
           if (A_0)
           {
               __OCCleanUp__();
           }
           else
           {
               __OCCleanUp__();
           }
       }

       public unsafe void Dispose()
       {
           Dispose(true);
           // Runs after Dispose(true) so an object already cleaned up is not finalized later.
           System.GC.SuppressFinalize(this);
       }
   }
}
