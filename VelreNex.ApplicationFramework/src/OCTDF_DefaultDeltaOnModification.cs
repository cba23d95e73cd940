/*
 * Wraps a native TDF_DefaultDeltaOnModification handle in a managed object derived from
 * OCTDF_DeltaOnModification. Both pointer constructors get an 8-byte slot from Module1.aoft, copy
 * into it the 8 bytes that the given pointer refers to, and pass the slot to Module1.aofr.
 * NativeHandle then holds that new slot, not the caller's pointer. The two constructors differ
 * only in the ownership flag they record. The OCDummy constructor leaves NativeHandle null, and
 * GetHandle hands back NativeHandle cast to the typed handle pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCTDF_DeltaOnModification"/> 
   /// </para>
   /// </summary>
   public class OCTDF_DefaultDeltaOnModification : OCTDF_DeltaOnModification
   {
      /// <ocname>TDF_DefaultDeltaOnModification</ocname>
      public unsafe OCTDF_DefaultDeltaOnModification(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            // The size 8 matches the single long written into the slot below, and the slot is
            // typed as the handle only for storage.
            var _hnd = (global::Handle_TDF_DefaultDeltaOnModification*)global::Module1.aoft(8);

            try
            {
               
               // When aoft returns null nothing is copied and NativeHandle stays null. Otherwise
               // handle must point to at least 8 readable bytes, and those bytes, not the address
               // itself, become the slot's contents.
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DefaultDeltaOnModification*)_hnd));
               }
               else
               {
                  NativeHandle = null;
               }
            }
            catch (Exception)
            {
               // If the copy or aofr throws, the slot goes with Module1.ugk to
               // ___CxxCallUnwindDelDtor and the exception is rethrown, so the outer catch runs as
               // well.
               global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.ugk, (void*)_hnd);
               throw;
            }
                             
            _isOwner = true;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      /// <ocname>TDF_DefaultDeltaOnModification</ocname>
      public unsafe OCTDF_DefaultDeltaOnModification(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            var _hnd = (global::Handle_TDF_DefaultDeltaOnModification*)global::Module1.aoft(8);

            try
            {
               
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DefaultDeltaOnModification*)_hnd));
               }
               else
               {
                  NativeHandle = null;
               }
            }
            catch (Exception)
            {
               global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.ugk, (void*)_hnd);
               throw;
            }
                             
            // Only the ownership flag differs from the single-argument overload, which always
            // records true.
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      /// <ocname>TDF_DefaultDeltaOnModification</ocname>
      public unsafe OCTDF_DefaultDeltaOnModification(OCDummy dummy)
         : base(dummy)
      {
         try
         {  
            NativeHandle = null;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }


      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe global::Handle_TDF_DefaultDeltaOnModification* GetHandle()
      {
         return ((global::Handle_TDF_DefaultDeltaOnModification*)NativeHandle);
      }
   }
}
