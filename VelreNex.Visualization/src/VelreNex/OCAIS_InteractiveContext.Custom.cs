using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Interactive context wrapper that holds its own counted handle and keeps the native context
	/// alive.
	/// </summary>
	public partial class OCAIS_InteractiveContext : OCMMgt_TShared
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCAIS_InteractiveContext(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// One pointer-sized slot holds the copied context handle.
				var temp234 = (Handle_AIS_InteractiveContext*)Module1.malloc(8ul);
				try
				{
					if (temp234 != null)
					{
						*(long*)temp234 = *(long*)handle;
						// Adds a reference so the context outlives the caller's handle.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp234);
					}
				}
				catch
				{
					// Frees the slot on failure before the exception continues.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp234);
					throw;
				}
				NativeHandle = 	temp234;
				_isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		/// <param name="isOwner">indicates if this instance should handle the memory</param>
		public unsafe OCAIS_InteractiveContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp236 = (Handle_AIS_InteractiveContext*)Module1.malloc(8ul);
				try
				{
					if (temp236 != null)
					{
						*(long*)temp236 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp236);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp236);
					throw;
				}
				NativeHandle = 	temp236;
				_isOwner = isOwner;
			}
			catch
			{
				// Releases base state so a failed constructor leaves no live native resources.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Do not use
		/// </summary>
		public unsafe OCAIS_InteractiveContext(OCDummy dummy) : 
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
		public unsafe Handle_AIS_InteractiveContext* GetHandle()
		{
			var temp237 = 	(Handle_AIS_InteractiveContext*)NativeHandle;
			return temp237;
		}
	}
}
