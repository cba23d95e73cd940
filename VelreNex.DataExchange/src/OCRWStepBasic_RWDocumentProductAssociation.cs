using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public partial class OCRWStepBasic_RWDocumentProductAssociation : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductAssociation.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductAssociation._isOwner; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
	   protected bool _isOwner;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductAssociation..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
		public unsafe OCRWStepBasic_RWDocumentProductAssociation(void* handle)
		{
            NativeHandle =handle;
           _isOwner = true;
		}
#endif

		public unsafe OCRWStepBasic_RWDocumentProductAssociation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
            // Unlike the entity wrappers, this class keeps the caller's pointer itself rather than
            // a copy of it.
            NativeHandle =handle;
            _isOwner = isOwner;
		}

		public unsafe OCRWStepBasic_RWDocumentProductAssociation(OCDummy dummy)
		{
			// Leaves _isOwner at its default of false and GetHandle returning null.
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe RWStepBasic_RWDocumentProductAssociation* GetHandle()
		{
			return (RWStepBasic_RWDocumentProductAssociation*)NativeHandle;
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
           // Both the disposing and finalizing paths run the same cleanup.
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
           // Called after Dispose(true) so the runtime will not finalize an already disposed
           // object.
           System.GC.SuppressFinalize(this);
       }
   }
}
