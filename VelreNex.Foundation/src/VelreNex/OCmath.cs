using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCmath: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it stays false for borrowed pointers.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath(void* handle)
		{
			NativeHandle = handle;
			// Ownership is always taken here, so the native object is freed on dispose or
			// finalize.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCmath"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCmath(OCDummy dummy)</c>.</remarks>
		public unsafe OCmath(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// When isOwner is false, the native object's owner must keep it alive while this
			// wrapper uses it.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCmath"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCmath(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCmath(OCDummy dummy)
		{
			// A dummy holds a zero pointer and has nothing of its own to release.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::math* GetHandle()
		{
			// No null check is made, so this is null for a dummy instance.
			return (math*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCmath"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The same cleanup runs whether disposal is explicit or comes from the finalizer.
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
		/// A fallback that frees native memory when Dispose was skipped; it runs on the finalizer
		/// thread.
		/// </summary>
		~OCmath()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after Dispose prevents cleanup from running twice.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
