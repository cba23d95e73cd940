using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocument : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocument.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocument._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   protected bool _isOwner;
#endif

		public unsafe OCRWStepBasic_RWDocument(void* handle)
		{
            // Stored without copying; the pointer must stay valid for as long as this wrapper
            // hands it out.
            NativeHandle =handle;
           _isOwner = true;
		}

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocument..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public unsafe OCRWStepBasic_RWDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle =handle;
            _isOwner = isOwner;
		}
#endif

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
