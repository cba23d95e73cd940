/*
 * Keeps a native pointer together with an ownership flag in a managed wrapper. GetHandle returns
 * that pointer as the native type, and Dispose routes cleanup through __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWDateAndTime : IDisposable
   {
        /// <summary>
        /// The field is public, so any code can overwrite it after construction, and GetHandle
        /// returns whatever value it holds when called.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner ;

        public unsafe OCRWStepBasic_RWDateAndTime(void* handle)
        {
           NativeHandle = handle;
           _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWDateAndTime(void* handle, bool isOwner)
        { 
         NativeHandle = handle;
         _isOwner = isOwner;
        }
        
        public unsafe OCRWStepBasic_RWDateAndTime(OCDummy dummy)          
        {
         NativeHandle = (void*)0;
        }        

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::RWStepBasic_RWDateAndTime* GetHandle()
        {
          RWStepBasic_RWDateAndTime* tmp = (RWStepBasic_RWDateAndTime*) NativeHandle;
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
		  // This is called only after Dispose(true) returns, so if cleanup throws, this line is
		  // not reached.
		  GC.SuppressFinalize(this);
        }

        #endregion
        
    }
}
