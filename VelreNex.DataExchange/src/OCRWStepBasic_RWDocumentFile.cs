using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocumentFile : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentFile.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentFile._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   protected bool _isOwner;
#endif

		public unsafe OCRWStepBasic_RWDocumentFile(void* handle)
		{
            // The pointer is kept as given, not duplicated, so the caller must keep it alive while
            // this wrapper uses it.
            NativeHandle =handle;
           _isOwner = true;
		}

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentFile..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public unsafe OCRWStepBasic_RWDocumentFile(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle =handle;
            _isOwner = isOwner;
		}
#endif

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
