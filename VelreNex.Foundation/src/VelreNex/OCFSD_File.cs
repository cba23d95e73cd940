using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	/// <summary>
	/// Wraps a native file storage driver. The base is built through the null dummy overload, so
	/// this class alone sets the pointer.
	/// </summary>
	public class OCFSD_File: OCStorage_BaseDriver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OCFSD_File"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCFSD_File(OCDummy dummy)</c>.</remarks>
		public unsafe OCFSD_File(void* handle) : base((OCDummy)null)
		{
			// Exceptions while storing the pointer go to the catch below, which disposes base
			// state first.
			try
			{
				NativeHandle = handle;
				// Ownership is always taken here, so disposal frees the native driver.
				_isOwner = true;
			
				
			}
			catch
			{
				// The partly built object is released at once because no caller will ever hold it.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCFSD_File"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCFSD_File(OCDummy dummy)</c>.</remarks>
		public unsafe OCFSD_File(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = handle;
				// A borrowed pointer (isOwner false) must stay valid for as long as this wrapper
				// uses it.
				_isOwner = isOwner;
			
				
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCFSD_File"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCFSD_File(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCFSD_File(OCDummy dummy) : base(dummy)
		{
			try
			{
				// A dummy holds a zero pointer and owns nothing.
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
		public unsafe global::FSD_File* GetHandle()
		{
			// No null check, so a dummy returns a null pointer.
			return (FSD_File*)NativeHandle;
		}
	}
}
