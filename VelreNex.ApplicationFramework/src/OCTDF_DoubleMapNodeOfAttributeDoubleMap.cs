/*
 * Wraps a native TDF_DoubleMapNodeOfAttributeDoubleMap handle in an OCTCollection_MapNode
 * subclass. Each pointer constructor gets an 8-byte slot from Module1.aoft, copies into it the
 * value at the given pointer, and passes the slot to Module1.aofr. It stores the slot in
 * NativeHandle. The overloads differ only in the ownership flag. The OCDummy constructor leaves
 * NativeHandle null, and GetHandle returns whatever NativeHandle holds, cast to the node handle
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
   public class OCTDF_DoubleMapNodeOfAttributeDoubleMap : OCTCollection_MapNode
   {
      public unsafe OCTDF_DoubleMapNodeOfAttributeDoubleMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            // The size 8 fits exactly the one long copied in below.
            var _hnd = (global::Handle_TDF_DoubleMapNodeOfAttributeDoubleMap*)global::Module1.aoft(8);

            try
            {
               
               // If no slot is returned, NativeHandle becomes null and nothing is read from
               // handle. Otherwise handle is dereferenced, so it must point to a readable 8-byte
               // value.
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DoubleMapNodeOfAttributeDoubleMap*)_hnd));
               }
               else
               {
                  NativeHandle = null;
               }
            }
            catch (Exception)
            {
               // If the copy or aofr throws, the slot is passed with Module1.ugk to
               // ___CxxCallUnwindDelDtor, and the rethrow then reaches the outer catch, which
               // disposes the base part.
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

      public unsafe OCTDF_DoubleMapNodeOfAttributeDoubleMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            var _hnd = (global::Handle_TDF_DoubleMapNodeOfAttributeDoubleMap*)global::Module1.aoft(8);

            try
            {
               
               if (_hnd != null)
               {
                  *(long*)_hnd = **(long**)&handle;
                  global::Module1.aofr((global::Handle_Standard_Transient*)_hnd);
                  NativeHandle = (void *)(((global::Handle_TDF_DoubleMapNodeOfAttributeDoubleMap*)_hnd));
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
                             
            // Ownership is the caller's choice in this overload. The single-argument one always
            // records true.
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapNodeOfAttributeDoubleMap(OCDummy dummy)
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
      public unsafe global::Handle_TDF_DoubleMapNodeOfAttributeDoubleMap* GetHandle()
      {
         // This points to the slot filled in the constructor, not the pointer the caller passed.
         return ((global::Handle_TDF_DoubleMapNodeOfAttributeDoubleMap*)NativeHandle);
      }
   }
}
