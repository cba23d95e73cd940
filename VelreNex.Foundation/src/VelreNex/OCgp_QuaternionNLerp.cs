using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp_QuaternionNLerp: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it is false when the interpolator pointer is
		/// borrowed.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_QuaternionNLerp"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_QuaternionNLerp(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_QuaternionNLerp(void* handle)
		{
			NativeHandle = handle;
			// This overload always owns the pointer, so the native NLerp interpolator is freed
			// with this wrapper.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_QuaternionNLerp"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_QuaternionNLerp(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_QuaternionNLerp(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// With isOwner false, the native interpolator's owner must keep it alive while this
			// wrapper is in use.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_QuaternionNLerp"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_QuaternionNLerp(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_QuaternionNLerp(OCDummy dummy)
		{
			// A dummy holds a zero pointer and owns nothing to free.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp_QuaternionNLerp* GetHandle()
		{
			// Unchecked cast; it gives null for a dummy instance.
			return (gp_QuaternionNLerp*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp_QuaternionNLerp"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal and finalization run the same cleanup, so native memory is
			// released on both paths.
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
		/// Frees native memory for wrappers nobody disposed; it runs on the finalizer thread.
		/// </summary>
		~OCgp_QuaternionNLerp()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after Dispose means cleanup runs only once for this
			// wrapper.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
