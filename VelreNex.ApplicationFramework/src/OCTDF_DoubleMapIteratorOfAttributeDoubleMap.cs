/*
 * Wraps a native TDF_DoubleMapIteratorOfAttributeDoubleMap pointer as an
 * OCTCollection_BasicMapIterator. Unlike the handle wrappers, the pointer constructors store the
 * given pointer in NativeHandle unchanged, with no slot or copy. They differ only in the ownership
 * flag. The OCDummy constructor chains the dummy to the base class and leaves NativeHandle null.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCTCollection_BasicMapIterator"/> 
   /// </para>
   /// </summary>
   public class OCTDF_DoubleMapIteratorOfAttributeDoubleMap : OCTCollection_BasicMapIterator
   {
      public unsafe OCTDF_DoubleMapIteratorOfAttributeDoubleMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            NativeHandle = handle;
            _isOwner = true;
         }
         catch (Exception)
         {
            // If the body throws, base.Dispose(true) runs before the exception leaves the
            // constructor.
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapIteratorOfAttributeDoubleMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            NativeHandle = handle;
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapIteratorOfAttributeDoubleMap(OCDummy dummy)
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
      public unsafe global::TDF_DoubleMapIteratorOfAttributeDoubleMap* GetHandle()
      {
         // Returns the exact pointer given to a pointer constructor, or null after the OCDummy
         // constructor. It makes no check before the cast.
         return ((global::TDF_DoubleMapIteratorOfAttributeDoubleMap*)NativeHandle);
      }
   }
}
