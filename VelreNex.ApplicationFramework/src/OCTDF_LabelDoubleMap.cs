/*
 * Gives a native TDF_LabelDoubleMap pointer a managed OCTCollection_BasicMap wrapper. Both pointer
 * constructors assign the given pointer to NativeHandle directly, with no allocation, and differ
 * only in the ownership they record. The OCDummy constructor passes the dummy to the base class
 * and nulls NativeHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCTCollection_BasicMap"/> 
   /// </para>
   /// </summary>
   public class OCTDF_LabelDoubleMap : OCTCollection_BasicMap
   {
      public unsafe OCTDF_LabelDoubleMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            NativeHandle = handle;
            _isOwner = true;
         }
         catch (Exception)
         {
            // Before rethrowing, the catch runs base.Dispose(true) on the partly built object.
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_LabelDoubleMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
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

      public unsafe OCTDF_LabelDoubleMap(OCDummy dummy)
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
      public unsafe global::TDF_LabelDoubleMap* GetHandle()
      {
         // The unchecked cast yields the exact pointer the wrapper was given, or null for an
         // OCDummy-built instance.
         return ((global::TDF_LabelDoubleMap*)NativeHandle);
      }
   }
}
