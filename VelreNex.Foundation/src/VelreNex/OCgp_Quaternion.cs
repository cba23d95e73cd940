using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp_Quaternion: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it stays false for borrowed quaternion pointers.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_Quaternion"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_Quaternion(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_Quaternion(void* handle)
		{
			NativeHandle = handle;
			// Ownership is always taken, so the native quaternion is freed when the wrapper is
			// disposed or finalized.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_Quaternion"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_Quaternion(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_Quaternion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// When isOwner is false, the native quaternion must remain valid while this wrapper is
			// used and is freed by its owner.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_Quaternion"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_Quaternion(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_Quaternion(OCDummy dummy)
		{
			// A zero pointer marks a dummy that owns nothing.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp_Quaternion* GetHandle()
		{
			// The cast is unchecked and returns null for a dummy instance.
			return (gp_Quaternion*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp_Quaternion"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// One cleanup path serves both explicit disposal and finalization, so the native
			// quaternion is released either way.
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
		~OCgp_Quaternion()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// After explicit disposal the finalizer is suppressed, which avoids a second cleanup.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
