using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	/// <summary>
	/// Wraps a native binary file storage driver. The null dummy base call keeps the base from
	/// allocating, so this constructor supplies the pointer.
	/// </summary>
	public class OCFSD_BinaryFile: OCStorage_BaseDriver
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OCFSD_BinaryFile"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCFSD_BinaryFile(OCDummy dummy)</c>.</remarks>
		public unsafe OCFSD_BinaryFile(void* handle) : base((OCDummy)null)
		{
			// Errors while setting the handle go to the catch below so the base is cleaned up
			// before rethrowing.
			try
			{
				NativeHandle = handle;
				// Ownership is always assumed here, so the native driver is freed with this
				// wrapper.
				_isOwner = true;
			
				
			}
			catch
			{
				// No caller ever gets this partly built object, so base state is disposed now and
				// the exception rethrown unchanged.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCFSD_BinaryFile"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCFSD_BinaryFile(OCDummy dummy)</c>.</remarks>
		public unsafe OCFSD_BinaryFile(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = handle;
				// A non-owning wrapper leaves the driver's lifetime to its owner, which must keep
				// it valid while the wrapper is used.
				_isOwner = isOwner;
			
				
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCFSD_BinaryFile"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCFSD_BinaryFile(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCFSD_BinaryFile(OCDummy dummy) : base(dummy)
		{
			try
			{
				// Dummy instances hold a zero pointer and own nothing.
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
		public unsafe global::FSD_BinaryFile* GetHandle()
		{
			// Unchecked cast; it returns null for a dummy instance.
			return (FSD_BinaryFile*)NativeHandle;
		}
	}
}
