using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp_GTrsf2d: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it is false for pointers owned by someone else.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_GTrsf2d"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_GTrsf2d(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_GTrsf2d(void* handle)
		{
			NativeHandle = handle;
			// This overload always owns the pointer, so the native 2D transformation is freed on
			// dispose or finalize.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_GTrsf2d"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_GTrsf2d(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_GTrsf2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// With isOwner false, the native transformation must outlive this wrapper; its owner
			// frees it.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_GTrsf2d"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_GTrsf2d(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_GTrsf2d(OCDummy dummy)
		{
			// A dummy holds a zero pointer and owns nothing.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp_GTrsf2d* GetHandle()
		{
			// No null check is made, so this is null for a dummy instance.
			return (gp_GTrsf2d*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp_GTrsf2d"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal and finalization share one cleanup path, so native memory is
			// released in both cases.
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
		/// A fallback for undisposed wrappers, running on the finalizer thread.
		/// </summary>
		~OCgp_GTrsf2d()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after Dispose prevents cleanup from running a second time.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
