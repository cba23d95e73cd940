/*
 * Wraps a native IntCurveSurface_HInter as a subclass of OCIntCurveSurface_Intersection. The base
 * is built from a dummy, then the constructors write the given pointer straight into the inherited
 * NativeHandle. GetHandle casts it back.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public  class OCIntCurveSurface_HInter : OCIntCurveSurface_Intersection
	{
		public unsafe OCIntCurveSurface_HInter(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// If setting the fields threw, the dummy-built base is disposed before the
				// exception propagates.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntCurveSurface_HInter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The dummy goes to the base and NativeHandle is set to null.
		/// </summary>
		public unsafe OCIntCurveSurface_HInter(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::IntCurveSurface_HInter* GetHandle()
		{
			global::IntCurveSurface_HInter* result = (global::IntCurveSurface_HInter*)NativeHandle;
			return result;
		}
	}
}
