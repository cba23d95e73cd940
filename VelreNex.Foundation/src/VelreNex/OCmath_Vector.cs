using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCmath_Vector: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it is false for vectors owned elsewhere.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath_Vector"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath_Vector(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath_Vector(void* handle)
		{
			NativeHandle = handle;
			// This overload always owns the pointer, so the native vector is freed when this
			// wrapper is disposed or finalized.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath_Vector"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath_Vector(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath_Vector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// With isOwner false, the native vector must stay valid for as long as this wrapper is
			// used, and its owner frees it.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCmath_Vector"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCmath_Vector(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCmath_Vector(OCDummy dummy)
		{
			// A zero pointer marks a dummy that owns nothing.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::math_Vector* GetHandle()
		{
			// The cast is unchecked and returns null for a dummy instance.
			return (math_Vector*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCmath_Vector"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal and finalization share one cleanup, so the native vector is
			// released on either path.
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
		/// Releases native memory for wrappers that were never disposed; it runs on the finalizer
		/// thread.
		/// </summary>
		~OCmath_Vector()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after explicit disposal keeps cleanup to a single run.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
