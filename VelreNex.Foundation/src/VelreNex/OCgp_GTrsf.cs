using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp_GTrsf: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Controls whether cleanup frees NativeHandle; it is false for borrowed pointers.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_GTrsf"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_GTrsf(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_GTrsf(void* handle)
		{
			NativeHandle = handle;
			// Ownership is always assumed, so the native transformation is freed with this
			// wrapper.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_GTrsf"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_GTrsf(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_GTrsf(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// With isOwner false, the native transformation's owner must keep it valid while this
			// wrapper uses it.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_GTrsf"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_GTrsf(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_GTrsf(OCDummy dummy)
		{
			// A dummy holds a zero pointer and owns nothing to free.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp_GTrsf* GetHandle()
		{
			// The cast is unchecked and gives null for a dummy instance.
			return (gp_GTrsf*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp_GTrsf"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both paths call the same cleanup, so explicit disposal and finalization release
			// native memory identically.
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
		/// Catches wrappers that were never disposed; it runs on the finalizer thread.
		/// </summary>
		~OCgp_GTrsf()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Once disposed explicitly, the finalizer is suppressed so cleanup does not run again.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
