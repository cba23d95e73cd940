/*
 * Wraps a native TDF_HAttributeArray1 handle in an OCMMgt_TShared subclass. Each pointer
 * constructor gets an 8-byte slot from Module1.aoft, copies into it the 8 bytes found at the given
 * pointer, and passes the slot to Module1.aofr. It then keeps that slot as NativeHandle. The
 * overloads differ only in the ownership flag, and the OCDummy constructor leaves NativeHandle
 * null.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCMMgt_TShared"/> 
   /// </para>
   /// </summary>
   public class OCTDF_HAttributeArray1 : OCMMgt_TShared
   {
      public unsafe OCTDF_HAttributeArray1(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            // The 8 here equals the size of the long copied into the slot.
            var _hnd = (global::Handle_TDF_HAttributeArray1*)global::Module1.aoft(8);

            try
            {
               
               // If aoft gives null, NativeHandle is null and handle is never read. Otherwise
               // handle must reference a readable 8-byte value, which is copied, not the address.
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_HAttributeArray1*)_hnd));
               }
               else
               {
                  NativeHandle = null;
               }
            }
            catch (Exception)
            {
               // Any exception from the copy or aofr sends Module1.ugk and the slot to
               // ___CxxCallUnwindDelDtor, then is rethrown so the outer catch disposes the base
               // part.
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

      public unsafe OCTDF_HAttributeArray1(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            var _hnd = (global::Handle_TDF_HAttributeArray1*)global::Module1.aoft(8);

            try
            {
               
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_HAttributeArray1*)_hnd));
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
                             
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_HAttributeArray1(OCDummy dummy)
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
      public unsafe global::Handle_TDF_HAttributeArray1* GetHandle()
      {
         // This points to the constructor's slot, or null after a null aoft result or the OCDummy
         // constructor.
         return ((global::Handle_TDF_HAttributeArray1*)NativeHandle);
      }
   }
}
