using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp_Mat: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Marks whether cleanup frees NativeHandle; it stays false for pointers owned elsewhere.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_Mat"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_Mat(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_Mat(void* handle)
		{
			NativeHandle = handle;
			// Always takes ownership, so the native matrix is freed on dispose or finalize.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_Mat"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_Mat(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_Mat(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// When isOwner is false, the native matrix must stay alive while this wrapper is used
			// and is freed by its owner.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_Mat"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_Mat(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_Mat(OCDummy dummy)
		{
			// A zero pointer marks a dummy that owns nothing.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp_Mat* GetHandle()
		{
			// Unchecked cast; it returns null for a dummy instance.
			return (gp_Mat*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp_Mat"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Disposal and finalization take the same path, so the native matrix is released
			// either way.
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
		/// Frees native memory for wrappers that were never disposed; it runs on the finalizer
		/// thread.
		/// </summary>
		~OCgp_Mat()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after explicit disposal stops cleanup from running twice.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
