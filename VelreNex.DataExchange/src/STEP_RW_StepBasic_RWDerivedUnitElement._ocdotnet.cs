using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWDerivedUnitElement : IDisposable
   {
        /// <summary>
        /// The pointer is stored exactly as given, with no copy made, so the caller's object must
        /// stay alive while this wrapper uses it.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDerivedUnitElement.NativeHandle; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif

        /// <summary>
        /// This defaults to false for instances built through the dummy constructor.
        /// </summary>
        protected bool _isOwner ;

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDerivedUnitElement..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public unsafe OCRWStepBasic_RWDerivedUnitElement(void* handle)
        {
           NativeHandle = handle;
           _isOwner = true;
        }
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDerivedUnitElement..ctor; the built copy is in SWIG_CsharpInterface_RW_Part_3.cs
        public unsafe OCRWStepBasic_RWDerivedUnitElement(void* handle, bool isOwner)
        { 
         NativeHandle = handle;
         _isOwner = isOwner;
        }
#endif
        
        /// <summary>
        /// This leaves the wrapper empty, and GetHandle then returns null.
        /// </summary>
        public unsafe OCRWStepBasic_RWDerivedUnitElement(OCDummy dummy)          
        {
         NativeHandle = (void*)0;
        }        

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::RWStepBasic_RWDerivedUnitElement* GetHandle()
        {
          RWStepBasic_RWDerivedUnitElement* tmp = (RWStepBasic_RWDerivedUnitElement*) NativeHandle;
          return tmp;
        }

        #region IsDisposable Members

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
          if (disposing)
          __OCCleanUp__(); 
          else
          __OCCleanUp__();
        }

        public void Dispose()
        {
          Dispose(true);
		  // This runs after cleanup so the object leaves the finalization queue once it has been
		  // disposed.
		  GC.SuppressFinalize(this);
        }

        #endregion
        
    }
}
