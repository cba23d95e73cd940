using System;

namespace VelreNex
{
  /// <summary> 
  /// Date_and_time is a class that associates a date with a local time and a coordinated universal time (UTC) offset. 
  /// It corresponds to a conventional reading on a clock and calendar. The offset identifies the zone of time to which the local time. </summary>
  public class OCStepBasic_DateAndTime : OCMMgt_TShared
   {
        /// <summary>
        /// This copies the 8 bytes of the given handle into storage held by this wrapper, and the
        /// wrapper marks itself as owner. The handle must not be null, because it is dereferenced
        /// without a check.
        /// </summary>
        public unsafe OCStepBasic_DateAndTime(void* handle)  
          : base((OCDummy)null)
         {
           // This is set only after every step succeeds. Otherwise the finally block disposes the
           // base before the exception propagates.
           bool _Done = false;
           try
           {
           // Incorporation of a C++ auto ptr on an already allocated C++ class object;
           {
           global::Handle_StepBasic_DateAndTime* _tmp1_autoptr = null;
           try
           {
           // The 8 bytes requested match the single long copied below.
           _tmp1_autoptr = (global::Handle_StepBasic_DateAndTime*)global::Module1.cwns(8UL);
           if (_tmp1_autoptr != null) {
           *(long*)_tmp1_autoptr = *(long*)(Handle_StepBasic_DateAndTime*)handle;
           global::Module1.cwnp((global::Handle_Standard_Transient*)_tmp1_autoptr);
           }
           else
           {
           // If the storage could not be obtained, NativeHandle ends up null instead of the
           // constructor failing.
           _tmp1_autoptr = null;
           }
           NativeHandle = _tmp1_autoptr;
           }
           catch (global::System.Exception)
           {
           // The partly built copy goes through the unwind delete path before the exception is
           // rethrown.
           global::Module1.___CxxCallUnwindDelDtor(&global::Module1.avnj, (void*)_tmp1_autoptr );
           throw;
           }
           }
           _isOwner = true;
           _Done = true;
           }
                finally
               {
                   if (!_Done)
                       base.Dispose(true);
               }
         }
         
        /// <summary>
        /// This works the same as the one-argument form, but the caller decides ownership of the
        /// copy.
        /// </summary>
        public unsafe OCStepBasic_DateAndTime(void* handle, bool isOwner) 
          : base((OCDummy)null)
         {
           bool _Done = false;
           try
           {
           // Incorporation of a C++ auto ptr on an already allocated C++ class object;
           {
           global::Handle_StepBasic_DateAndTime* _tmp1_autoptr = null;
           try
           {
           _tmp1_autoptr = (global::Handle_StepBasic_DateAndTime*)global::Module1.cwns(8UL);
           if (_tmp1_autoptr != null) {
           *(long*)_tmp1_autoptr = *(long*)(Handle_StepBasic_DateAndTime*)handle;
           global::Module1.cwnp((global::Handle_Standard_Transient*)_tmp1_autoptr);
           }
           else
           {
           _tmp1_autoptr = null;
           }
           NativeHandle = _tmp1_autoptr;
           }
           catch (global::System.Exception)
           {
           global::Module1.___CxxCallUnwindDelDtor(&global::Module1.avnj, (void*)_tmp1_autoptr );
           throw;
           }
           }
           _isOwner = isOwner;
           _Done = true;
           }
                finally
               {
                   if (!_Done)
                       base.Dispose(true);
               }
         }
         
         
        /// <summary>
        /// This builds an empty wrapper with no native handle.
        /// </summary>
        public unsafe OCStepBasic_DateAndTime(OCDummy dummy)
          : base(dummy)
         {
           bool _Done = false;
           try
           {
           NativeHandle = (void*)0;
          _Done = true;
           }
                finally
               {
                   if (!_Done)
                       base.Dispose(true);
               }
         }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_StepBasic_DateAndTime* GetHandle()
        {
          // This points at the wrapper's own copy, not the caller's handle. It is null after the
          // dummy constructor or a failed allocation.
          Handle_StepBasic_DateAndTime* tmp = (Handle_StepBasic_DateAndTime*) NativeHandle;
          return tmp;
        }
        
    }
  
    

}
