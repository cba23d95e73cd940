/*
 * Gives a native TDF_DoubleMapNodeOfGUIDProgIDMap handle a managed OCTCollection_MapNode wrapper.
 * Each pointer constructor requests an 8-byte slot from Module1.aoft, writes into it the 8 bytes
 * stored at the given pointer, and passes the slot to Module1.aofr. NativeHandle then keeps the
 * slot, not the caller's pointer. The two overloads differ only in _isOwner. The OCDummy
 * constructor leaves NativeHandle null, and GetHandle returns NativeHandle cast to the handle
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCTCollection_MapNode"/> 
   /// </para>
   /// </summary>
   public class OCTDF_DoubleMapNodeOfGUIDProgIDMap : OCTCollection_MapNode
   {
      public unsafe OCTDF_DoubleMapNodeOfGUIDProgIDMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            // The 8 requested here is the width of the long stored in the slot.
            var _hnd = (global::Handle_TDF_DoubleMapNodeOfGUIDProgIDMap*)global::Module1.aoft(8);

            try
            {
               
               // A null slot skips the copy and leaves NativeHandle null. A non-null slot needs
               // handle to address a readable 8-byte value.
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DoubleMapNodeOfGUIDProgIDMap*)_hnd));
               }
               else
               {
                  NativeHandle = null;
               }
            }
            catch (Exception)
            {
               // On an exception from the copy or aofr, ___CxxCallUnwindDelDtor receives
               // Module1.ugk and the slot, and the exception then continues to the outer catch.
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

      public unsafe OCTDF_DoubleMapNodeOfGUIDProgIDMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            var _hnd = (global::Handle_TDF_DoubleMapNodeOfGUIDProgIDMap*)global::Module1.aoft(8);

            try
            {
               
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DoubleMapNodeOfGUIDProgIDMap*)_hnd));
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
                             
            // Only ownership differs from the single-argument overload, which sets it to true.
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapNodeOfGUIDProgIDMap(OCDummy dummy)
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
      public unsafe global::Handle_TDF_DoubleMapNodeOfGUIDProgIDMap* GetHandle()
      {
         // This returns the wrapper's own slot, or null when aoft returned null or the OCDummy
         // constructor was used.
         return ((global::Handle_TDF_DoubleMapNodeOfGUIDProgIDMap*)NativeHandle);
      }
   }
}
