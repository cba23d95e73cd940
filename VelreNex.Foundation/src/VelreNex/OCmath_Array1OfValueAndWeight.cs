using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCmath_Array1OfValueAndWeight: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it is false for an array owned elsewhere.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath_Array1OfValueAndWeight"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath_Array1OfValueAndWeight(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath_Array1OfValueAndWeight(void* handle)
		{
			NativeHandle = handle;
			// Ownership is always assumed, so the native array of value-weight pairs is freed on
			// dispose or finalize.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath_Array1OfValueAndWeight"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath_Array1OfValueAndWeight(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath_Array1OfValueAndWeight(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// With isOwner false, the native array must remain valid while this wrapper is used;
			// its owner frees it.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCmath_Array1OfValueAndWeight"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCmath_Array1OfValueAndWeight(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCmath_Array1OfValueAndWeight(OCDummy dummy)
		{
			// A dummy holds a zero pointer and owns no array.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::math_Array1OfValueAndWeight* GetHandle()
		{
			// The cast is unchecked and yields null for a dummy instance.
			return (math_Array1OfValueAndWeight*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCmath_Array1OfValueAndWeight"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal and finalization run one shared cleanup, so the native array is
			// released either way.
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
		/// A fallback that frees native memory for wrappers never disposed, running on the
		/// finalizer thread.
		/// </summary>
		~OCmath_Array1OfValueAndWeight()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after Dispose stops the cleanup from running a second time.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
