using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Length dimension wrapper. It copies the caller's handle and takes its own reference.
	/// </summary>
	public class OCAIS_LengthDimension : OCAIS_Dimension
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCAIS_LengthDimension(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// Allocates the slot for the copied dimension handle.
				var temp226 = (Handle_AIS_LengthDimension*)Module1.malloc(8ul);
				try
				{
					if (temp226 != null)
					{
						*(long*)temp226 = *(long*)handle;
						// Increments the reference count for this wrapper's copy.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp226);
					}
				}
				catch
				{
					// Frees the slot if the increment throws.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp226);
					throw;
				}
				NativeHandle = 	temp226;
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
		public unsafe OCAIS_LengthDimension(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp228 = (Handle_AIS_LengthDimension*)Module1.malloc(8ul);
				try
				{
					if (temp228 != null)
					{
						*(long*)temp228 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp228);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp228);
					throw;
				}
				NativeHandle = 	temp228;
				// The reference is held whatever isOwner says; the flag only governs freeing.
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
		public unsafe OCAIS_LengthDimension(OCDummy dummy) : 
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
		public unsafe Handle_AIS_LengthDimension* GetHandle()
		{
			var temp229 = 	(Handle_AIS_LengthDimension*)NativeHandle;
			return temp229;
		}
	}
}
