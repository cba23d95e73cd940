using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	public partial class OCgp_Mat2d: IDisposable
	{
		/// <summary>
		/// The native handle
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Decides whether cleanup frees NativeHandle; it is false when the pointer is borrowed.
		/// </summary>
		protected bool _isOwner;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_Mat2d"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_Mat2d(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_Mat2d(void* handle)
		{
			NativeHandle = handle;
			// Always owning here means disposal frees the native 2D matrix.
			_isOwner = true;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_Mat2d"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_Mat2d(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_Mat2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			// A non-owning wrapper relies on the native matrix outliving it.
			_isOwner = isOwner;
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_Mat2d"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_Mat2d(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_Mat2d(OCDummy dummy)
		{
			// A zero pointer marks a dummy with nothing of its own to release.
			NativeHandle = (void*)0L;
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::gp_Mat2d* GetHandle()
		{
			// Unchecked cast; it returns null for a dummy instance.
			return (gp_Mat2d*)NativeHandle;
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="OCgp_Mat2d"/> instance.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The same cleanup runs for explicit disposal and for finalization, so native memory
			// is freed either way.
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
		/// Reclaims native memory when Dispose was never called; it runs on the finalizer thread.
		/// </summary>
		~OCgp_Mat2d()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after explicit disposal keeps cleanup from running twice.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
