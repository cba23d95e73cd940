using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCmath_ValueAndWeight: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it is false for a borrowed value-weight pair.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath_ValueAndWeight"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath_ValueAndWeight(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath_ValueAndWeight(void* handle)
		{
			NativeHandle = handle;
			// This overload always owns the pointer, so the native value-weight pair is freed with
			// this wrapper.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath_ValueAndWeight"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath_ValueAndWeight(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath_ValueAndWeight(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// With isOwner false, the native pair must outlive this wrapper and is freed by its
			// owner.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCmath_ValueAndWeight"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCmath_ValueAndWeight(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCmath_ValueAndWeight(OCDummy dummy)
		{
			// A zero pointer marks a dummy that owns nothing.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::math_ValueAndWeight* GetHandle()
		{
			// Unchecked cast; it returns null for a dummy instance.
			return (math_ValueAndWeight*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCmath_ValueAndWeight"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both paths call the same cleanup, so the native pair is released on explicit
			// disposal and on finalization.
			if (disposing)
			{
				__OCCleanUp__();
				
			}
			else
			{
				__OCCleanUp__();
			}
		}
		#region IDisposable Support
		/// <summary>
		/// Reclaims native memory for undisposed wrappers; it runs on the finalizer thread.
		/// </summary>
		~OCmath_ValueAndWeight()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// After explicit disposal the finalizer is suppressed, so cleanup happens only once.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
