using System;

namespace VelreNex
{
  /// <summary> 
  /// A coordinated universal time offset identifies the hours and minutes offset from UTC in both the positive and the negative directions. 
  /// For example, The United States Eastern Standard Time, which is 5 hours behind UTC, is defined as -05:00:00. A numeric offset and a sense are 
  /// independent attributes of coordinated_universal_time_offset, while a zero offset (the enumeration value ahead) shall by definition always be in 
  /// the direction of UTC. </summary>
  public class OCStepBasic_CoordinatedUniversalTimeOffset : OCMMgt_TShared
   {
        /// <summary>
        /// This wraps an existing native handle. The 8 bytes it points to are copied into storage
        /// held by this wrapper, and the wrapper marks itself as owner. The handle must not be
        /// null, because it is dereferenced without a check.
        /// </summary>
        public unsafe OCStepBasic_CoordinatedUniversalTimeOffset(void* handle)  
          : base((OCDummy)null)
         {
           // This is set only after every step succeeds. If anything throws first, the finally
           // block disposes the base before the exception leaves the constructor.
           bool _Done = false;
           try
           {
           // Incorporation of a C++ auto ptr on an already allocated C++ class object;
           {
           global::Handle_StepBasic_CoordinatedUniversalTimeOffset* _tmp1_autoptr = null;
           try
           {
           // The 8 bytes requested match the single long copied into it below.
           _tmp1_autoptr = (global::Handle_StepBasic_CoordinatedUniversalTimeOffset*)global::Module1.cwns(8UL);
           if (_tmp1_autoptr != null) {
           *(long*)_tmp1_autoptr = *(long*)(Handle_StepBasic_CoordinatedUniversalTimeOffset*)handle;
           // This runs on the fresh copy before it is stored, so NativeHandle never refers to a
           // copy that skipped this step.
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
        /// This works the same as the one-argument form, but the caller decides whether the wrapper
        /// owns the copy.
        /// </summary>
        public unsafe OCStepBasic_CoordinatedUniversalTimeOffset(void* handle, bool isOwner) 
          : base((OCDummy)null)
         {
           bool _Done = false;
           try
           {
           // Incorporation of a C++ auto ptr on an already allocated C++ class object;
           {
           global::Handle_StepBasic_CoordinatedUniversalTimeOffset* _tmp1_autoptr = null;
           try
           {
           _tmp1_autoptr = (global::Handle_StepBasic_CoordinatedUniversalTimeOffset*)global::Module1.cwns(8UL);
           if (_tmp1_autoptr != null) {
           *(long*)_tmp1_autoptr = *(long*)(Handle_StepBasic_CoordinatedUniversalTimeOffset*)handle;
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
        /// This builds an empty wrapper with no native handle, and the dummy is passed to the base
        /// unchanged.
        /// </summary>
        public unsafe OCStepBasic_CoordinatedUniversalTimeOffset(OCDummy dummy)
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
        public unsafe global::Handle_StepBasic_CoordinatedUniversalTimeOffset* GetHandle()
        {
          // This points at the wrapper's own copy, not the handle given to the constructor. It is
          // null after the dummy constructor or a failed allocation.
          Handle_StepBasic_CoordinatedUniversalTimeOffset* tmp = (Handle_StepBasic_CoordinatedUniversalTimeOffset*) NativeHandle;
          return tmp;
        }
        
    }
  
    

}
