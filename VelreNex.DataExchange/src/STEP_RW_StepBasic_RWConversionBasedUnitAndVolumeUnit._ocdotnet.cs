/*
 * Holds a raw native pointer in a disposable .NET object: the constructors store the pointer and
 * an ownership flag, GetHandle casts it back to the native type, and Dispose calls __OCCleanUp__
 * before removing the object from finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
  public partial class OCRWStepBasic_RWConversionBasedUnitAndVolumeUnit : IDisposable
   {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner ;

        public unsafe OCRWStepBasic_RWConversionBasedUnitAndVolumeUnit(void* handle)
        {
           NativeHandle = handle;
           // The one-argument form always claims ownership, so code that must not own the pointer
           // should use the two-argument constructor.
           _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWConversionBasedUnitAndVolumeUnit(void* handle, bool isOwner)
        { 
         NativeHandle = handle;
         _isOwner = isOwner;
        }
        
        public unsafe OCRWStepBasic_RWConversionBasedUnitAndVolumeUnit(OCDummy dummy)          
        {
         // _isOwner is not assigned here, so it keeps the bool default of false.
         NativeHandle = (void*)0;
        }        

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::RWStepBasic_RWConversionBasedUnitAndVolumeUnit* GetHandle()
        {
          RWStepBasic_RWConversionBasedUnitAndVolumeUnit* tmp = (RWStepBasic_RWConversionBasedUnitAndVolumeUnit*) NativeHandle;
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
		  GC.SuppressFinalize(this);
        }

        #endregion
        
    }
}
