using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Wraps a shared native map node. Constructors given a handle allocate their own handle slot
	/// and copy the pointer into it, so this wrapper keeps the native object alive independently of
	/// the caller's handle.
	/// </summary>
	public class OCAIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs : OCTCollection_MapNode
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCAIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// Eight bytes hold exactly one native pointer, which is all a handle slot stores.
				var temp205 = (Handle_AIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*)Module1.malloc(8ul);
				try
				{
					// If allocation fails the slot stays null and no copy or reference is taken.
					if (temp205 != null)
					{
						*(long*)temp205 = *(long*)handle;
						// Registers the copied pointer as a new owner, so the reference count
						// rises by one for this wrapper.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp205);
					}
				}
				catch
				{
					// Frees the half-built slot before rethrowing, so a failed reference increment
					// leaks no native memory.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp205);
					throw;
				}
				NativeHandle = 	temp205;
				_isOwner = true;
			}
			catch
			{
				// Releases whatever the base constructor set up, so a failed construction leaves
				// no live native state behind.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		/// <param name="isOwner">indicates if this instance should handle the memory</param>
		public unsafe OCAIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp207 = (Handle_AIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*)Module1.malloc(8ul);
				try
				{
					if (temp207 != null)
					{
						*(long*)temp207 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp207);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp207);
					throw;
				}
				NativeHandle = 	temp207;
				_isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Do not use
		/// </summary>
		public unsafe OCAIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs(OCDummy dummy) : 
			base(dummy)
		{
			try
			{
				NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_AIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs* GetHandle()
		{
			var temp208 = 	(Handle_AIS_IndexedDataMapNodeOfIndexedDataMapOfOwnerPrs*)NativeHandle;
			return temp208;
		}
	}
}
