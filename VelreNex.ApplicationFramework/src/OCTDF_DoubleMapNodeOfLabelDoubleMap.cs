/*
 * Wraps a native TDF_DoubleMapNodeOfLabelDoubleMap handle as an OCTCollection_MapNode. Both
 * pointer constructors take an 8-byte slot from Module1.aoft, copy in the value that the given
 * pointer refers to, and pass the slot to Module1.aofr. NativeHandle then holds that slot. The
 * overloads vary only in the ownership flag. The OCDummy constructor sets NativeHandle to null,
 * and GetHandle returns NativeHandle cast to the node handle type.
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
   public class OCTDF_DoubleMapNodeOfLabelDoubleMap : OCTCollection_MapNode
   {
      public unsafe OCTDF_DoubleMapNodeOfLabelDoubleMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            // Eight bytes, matching the single long that the copy below writes.
            var _hnd = (global::Handle_TDF_DoubleMapNodeOfLabelDoubleMap*)global::Module1.aoft(8);

            try
            {
               
               // With a null slot, NativeHandle stays null and handle is not read. With a slot,
               // handle must point to at least 8 readable bytes.
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DoubleMapNodeOfLabelDoubleMap*)_hnd));
               }
               else
               {
                  NativeHandle = null;
               }
            }
            catch (Exception)
            {
               // Should the copy or aofr throw, ___CxxCallUnwindDelDtor gets Module1.ugk and the
               // slot, and the rethrow passes the exception to the outer catch.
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

      public unsafe OCTDF_DoubleMapNodeOfLabelDoubleMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            var _hnd = (global::Handle_TDF_DoubleMapNodeOfLabelDoubleMap*)global::Module1.aoft(8);

            try
            {
               
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DoubleMapNodeOfLabelDoubleMap*)_hnd));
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
                             
            // The caller sets ownership here, where the single-argument constructor records true.
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapNodeOfLabelDoubleMap(OCDummy dummy)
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
      public unsafe global::Handle_TDF_DoubleMapNodeOfLabelDoubleMap* GetHandle()
      {
         // This is the slot allocated in the constructor, not the caller's pointer, or null.
         return ((global::Handle_TDF_DoubleMapNodeOfLabelDoubleMap*)NativeHandle);
      }
   }
}
