using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	/// <summary>
	/// Wraps a native compressed file storage driver, built on the null dummy base so only this
	/// class sets the pointer.
	/// </summary>
	public class OCFSD_CmpFile: OCStorage_BaseDriver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OCFSD_CmpFile"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCFSD_CmpFile(OCDummy dummy)</c>.</remarks>
		public unsafe OCFSD_CmpFile(void* handle) : base((OCDummy)null)
		{
			// A failure while storing the pointer is caught below, which disposes base state and
			// rethrows.
			try
			{
				NativeHandle = handle;
				// This overload always owns the pointer, so the driver is freed on disposal.
				_isOwner = true;
			
				
			}
			catch
			{
				// The object never reaches a caller, so base state is released here rather than
				// left to the finalizer.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCFSD_CmpFile"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCFSD_CmpFile(OCDummy dummy)</c>.</remarks>
		public unsafe OCFSD_CmpFile(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = handle;
				// With isOwner false, the driver's owner must keep it alive for as long as this
				// wrapper is used.
				_isOwner = isOwner;
			
				
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCFSD_CmpFile"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCFSD_CmpFile(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCFSD_CmpFile(OCDummy dummy) : base(dummy)
		{
			try
			{
				// A zero pointer marks a dummy that owns nothing.
				NativeHandle = (void*)0L;
			
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Gets the handle. Usually this is for internal use only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::FSD_CmpFile* GetHandle()
		{
			// The cast is unchecked and yields null for a dummy instance.
			return (FSD_CmpFile*)NativeHandle;
		}
	}
}
