using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocumentProductEquivalence : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductEquivalence.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductEquivalence._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   protected bool _isOwner;
#endif

		public unsafe OCRWStepBasic_RWDocumentProductEquivalence(void* handle)
		{
            // Stored as is; no copy is made, so the pointer must outlive any use through
            // GetHandle.
            NativeHandle =handle;
           _isOwner = true;
		}

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductEquivalence..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public unsafe OCRWStepBasic_RWDocumentProductEquivalence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle =handle;
            _isOwner = isOwner;
		}
#endif

		public unsafe OCRWStepBasic_RWDocumentProductEquivalence(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepBasic_RWDocumentProductEquivalence* GetHandle()
		{
			return (RWStepBasic_RWDocumentProductEquivalence*)NativeHandle;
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
           // Either branch runs the same cleanup, so disposing and finalizing take one path.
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
           // Keeps the runtime from finalizing this object after it has been disposed.
           System.GC.SuppressFinalize(this);
       }
   }
}
