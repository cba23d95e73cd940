using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocumentRepresentationType : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRepresentationType.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
#endif
	   protected bool _isOwner;

		public unsafe OCRWStepBasic_RWDocumentRepresentationType(void* handle)
		{
            // Kept without a copy, so the caller's pointer must stay valid while this wrapper uses
            // it.
            NativeHandle =handle;
           _isOwner = true;
		}

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRepresentationType..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public unsafe OCRWStepBasic_RWDocumentRepresentationType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle =handle;
            _isOwner = isOwner;
		}
#endif

		public unsafe OCRWStepBasic_RWDocumentRepresentationType(OCDummy dummy)
		{
			// _isOwner stays at its default of false.
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepBasic_RWDocumentRepresentationType* GetHandle()
		{
			return (RWStepBasic_RWDocumentRepresentationType*)NativeHandle;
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
           // Both branches run the same cleanup, so disposing and finalizing behave alike.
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
           // Called after cleanup so the runtime will not finalize this object later.
           System.GC.SuppressFinalize(this);
       }
   }
}
