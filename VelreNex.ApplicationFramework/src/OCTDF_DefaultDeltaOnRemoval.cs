/*
 * Gives a native TDF_DefaultDeltaOnRemoval handle a managed wrapper that derives from
 * OCTDF_DeltaOnRemoval. Each pointer constructor asks Module1.aoft for an 8-byte slot, copies into
 * it the 8 bytes stored at the given pointer, and passes the slot to Module1.aofr. It then keeps
 * the slot itself as NativeHandle. The overloads differ only in how _isOwner is set. The OCDummy
 * constructor produces a wrapper with a null NativeHandle, and GetHandle returns NativeHandle cast
 * to the handle type.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCTDF_DeltaOnRemoval"/> 
   /// </para>
   /// </summary>
   public class OCTDF_DefaultDeltaOnRemoval : OCTDF_DeltaOnRemoval
   {
      /// <ocname>TDF_DefaultDeltaOnRemoval</ocname>
      public unsafe OCTDF_DefaultDeltaOnRemoval(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            // Eight bytes is the size of the one long that the copy below writes into the slot.
            var _hnd = (global::Handle_TDF_DefaultDeltaOnRemoval*)global::Module1.aoft(8);

            try
            {
               
               // A null slot leaves NativeHandle null. A non-null slot receives the value that
               // handle points to, so handle must address a readable 8-byte handle and must not be
               // null.
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DefaultDeltaOnRemoval*)_hnd));
               }
               else
               {
                  NativeHandle = null;
               }
            }
            catch (Exception)
            {
               // On any exception during the copy or the aofr call, ___CxxCallUnwindDelDtor
               // receives Module1.ugk and the slot before the exception is rethrown to the outer
               // catch.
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

      /// <ocname>TDF_DefaultDeltaOnRemoval</ocname>
      public unsafe OCTDF_DefaultDeltaOnRemoval(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            var _hnd = (global::Handle_TDF_DefaultDeltaOnRemoval*)global::Module1.aoft(8);

            try
            {
               
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DefaultDeltaOnRemoval*)_hnd));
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
                             
            // The caller chooses ownership here. The slot setup above is the same as in the
            // single-argument constructor.
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      /// <ocname>TDF_DefaultDeltaOnRemoval</ocname>
      public unsafe OCTDF_DefaultDeltaOnRemoval(OCDummy dummy)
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
      public unsafe global::Handle_TDF_DefaultDeltaOnRemoval* GetHandle()
      {
         return ((global::Handle_TDF_DefaultDeltaOnRemoval*)NativeHandle);
      }
   }
}
