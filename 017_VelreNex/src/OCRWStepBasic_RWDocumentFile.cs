using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocumentFile : IDisposable
	{
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
	   protected bool _isOwner;

		public unsafe OCRWStepBasic_RWDocumentFile(void* handle)
		{
            // The pointer is kept as given, not duplicated, so the caller must keep it alive while
            // this wrapper uses it.
            NativeHandle =handle;
           _isOwner = true;
		}

		public unsafe OCRWStepBasic_RWDocumentFile(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle =handle;
            _isOwner = isOwner;
		}

		public unsafe OCRWStepBasic_RWDocumentFile(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepBasic_RWDocumentFile* GetHandle()
		{
			// No check is made; a wrapper built from OCDummy returns null.
			return (RWStepBasic_RWDocumentFile*)NativeHandle;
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
           // Tells the runtime not to finalize this object once Dispose has run.
           System.GC.SuppressFinalize(this);
       }
   }
}
