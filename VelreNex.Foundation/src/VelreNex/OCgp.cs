using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Marks whether this wrapper frees NativeHandle on cleanup; it is false for borrowed
		/// pointers.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp(void* handle)
		{
			NativeHandle = handle;
			// This overload always claims ownership, so the native object is freed when the
			// wrapper is disposed or finalized.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// With isOwner false, the native object belongs elsewhere and must outlive this
			// wrapper.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp(OCDummy dummy)
		{
			// A dummy holds a zero pointer, so there is nothing of its own to free.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp* GetHandle()
		{
			// The cast is unchecked and is null for a dummy instance.
			return (gp*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches run the same cleanup, so native memory is released whether this is an
			// explicit Dispose or the finalizer.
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
		/// This is a safety net for wrappers that are never disposed, and it runs on the finalizer
		/// thread.
		/// </summary>
		~OCgp()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// After an explicit dispose the finalizer is suppressed, so cleanup does not run a
			// second time.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
