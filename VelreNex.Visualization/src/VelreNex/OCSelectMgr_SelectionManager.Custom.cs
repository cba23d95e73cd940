using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Selection manager wrapper holding its own counted handle to the shared native manager.
	/// </summary>
	public class OCSelectMgr_SelectionManager : OCMMgt_TShared
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCSelectMgr_SelectionManager(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// Allocates a one-pointer slot for the copied handle.
				var temp849 = (Handle_SelectMgr_SelectionManager*)Module1.malloc(8ul);
				try
				{
					if (temp849 != null)
					{
						*(long*)temp849 = *(long*)handle;
						// Takes a reference so the manager stays alive until this wrapper releases
						// it.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp849);
					}
				}
				catch
				{
					// Frees the slot if taking the reference fails.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp849);
					throw;
				}
				NativeHandle = 	temp849;
				_isOwner = true;
			}
			catch
			{
				// Undoes base construction before the exception propagates.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		/// <param name="isOwner">indicates if this instance should handle the memory</param>
		public unsafe OCSelectMgr_SelectionManager(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp851 = (Handle_SelectMgr_SelectionManager*)Module1.malloc(8ul);
				try
				{
					if (temp851 != null)
					{
						*(long*)temp851 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp851);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp851);
					throw;
				}
				NativeHandle = 	temp851;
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
		public unsafe OCSelectMgr_SelectionManager(OCDummy dummy) : 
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
		public unsafe Handle_SelectMgr_SelectionManager* GetHandle()
		{
			var temp852 = 	(Handle_SelectMgr_SelectionManager*)NativeHandle;
			return temp852;
		}
	}
}
