using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Line wrapper that shares the native line through a private counted handle.
	/// </summary>
	public class OCAIS_Line : OCAIS_InteractiveObject
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCAIS_Line(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// An eight-byte slot holds the single copied pointer.
				var temp858 = (Handle_AIS_Line*)Module1.malloc(8ul);
				try
				{
					if (temp858 != null)
					{
						*(long*)temp858 = *(long*)handle;
						// Takes a reference so the line stays valid while this wrapper lives.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp858);
					}
				}
				catch
				{
					// Frees the slot if taking the reference fails.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp858);
					throw;
				}
				NativeHandle = 	temp858;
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
		public unsafe OCAIS_Line(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp860 = (Handle_AIS_Line*)Module1.malloc(8ul);
				try
				{
					if (temp860 != null)
					{
						*(long*)temp860 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp860);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp860);
					throw;
				}
				NativeHandle = 	temp860;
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
		public unsafe OCAIS_Line(OCDummy dummy) : 
			base(dummy)
		{
			try
			{
				// Leaves the handle null so a subclass can set the real handle itself.
				NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_AIS_Line* GetHandle()
		{
			var temp861 = 	(Handle_AIS_Line*)NativeHandle;
			return temp861;
		}
	}
}
