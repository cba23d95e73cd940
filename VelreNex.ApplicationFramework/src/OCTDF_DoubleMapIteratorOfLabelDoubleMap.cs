/*
 * Wraps a native TDF_DoubleMapIteratorOfLabelDoubleMap pointer in an
 * OCTCollection_BasicMapIterator subclass. Each pointer constructor assigns the given pointer
 * straight to NativeHandle, with no copy, and records ownership as true or as the caller's flag.
 * The OCDummy constructor passes its argument to the base class and sets NativeHandle to null.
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
   public class OCTDF_DoubleMapIteratorOfLabelDoubleMap : OCTCollection_BasicMapIterator
   {
      public unsafe OCTDF_DoubleMapIteratorOfLabelDoubleMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            NativeHandle = handle;
            _isOwner = true;
         }
         catch (Exception)
         {
            // If the body throws, the base part is disposed with true before the exception
            // propagates.
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapIteratorOfLabelDoubleMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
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

      public unsafe OCTDF_DoubleMapIteratorOfLabelDoubleMap(OCDummy dummy)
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
      public unsafe global::TDF_DoubleMapIteratorOfLabelDoubleMap* GetHandle()
      {
         // The cast is unchecked. It yields the constructor's pointer, or null for a wrapper built
         // from OCDummy.
         return ((global::TDF_DoubleMapIteratorOfLabelDoubleMap*)NativeHandle);
      }
   }
}
