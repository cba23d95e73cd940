using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp_QuaternionSLerp: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Whether cleanup frees NativeHandle; it is false for a borrowed interpolator pointer.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_QuaternionSLerp"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_QuaternionSLerp(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_QuaternionSLerp(void* handle)
		{
			NativeHandle = handle;
			// Ownership is always assumed here, so the native SLerp interpolator is freed on
			// dispose or finalize.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_QuaternionSLerp"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_QuaternionSLerp(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_QuaternionSLerp(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// A non-owning wrapper depends on the native interpolator outliving it; the owner
			// frees it.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_QuaternionSLerp"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_QuaternionSLerp(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_QuaternionSLerp(OCDummy dummy)
		{
			// A zero pointer marks a dummy that owns nothing.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp_QuaternionSLerp* GetHandle()
		{
			// There is no null check, so this is null for a dummy instance.
			return (gp_QuaternionSLerp*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp_QuaternionSLerp"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches use the same cleanup, so native memory is released whether disposed
			// explicitly or finalized.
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
		/// A fallback for wrappers that were never disposed, running on the finalizer thread.
		/// </summary>
		~OCgp_QuaternionSLerp()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Once disposed explicitly, finalization is suppressed so cleanup does not repeat.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
