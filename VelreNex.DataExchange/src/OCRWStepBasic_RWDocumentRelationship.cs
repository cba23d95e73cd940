using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocumentRelationship : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRelationship.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRelationship._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   protected bool _isOwner;
#endif

		public unsafe OCRWStepBasic_RWDocumentRelationship(void* handle)
		{
            // The pointer is taken as is and not copied, so it must stay valid while this wrapper
            // uses it.
            NativeHandle =handle;
           _isOwner = true;
		}

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRelationship..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public unsafe OCRWStepBasic_RWDocumentRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            NativeHandle =handle;
            _isOwner = isOwner;
		}
#endif

		public unsafe OCRWStepBasic_RWDocumentRelationship(OCDummy dummy)
		{
			// _isOwner keeps its default of false; GetHandle then returns null.
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepBasic_RWDocumentRelationship* GetHandle()
		{
			return (RWStepBasic_RWDocumentRelationship*)NativeHandle;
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
           // Stops the runtime from finalizing this object once it has been disposed.
           System.GC.SuppressFinalize(this);
       }
   }
}
