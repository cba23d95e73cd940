using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	/// <summary>
	/// Wraps the native null-magnitude vector error. It follows the same copy-and-count handle
	/// pattern as its base, with the base built through the null dummy overload.
	/// </summary>
	public class OCgp_VectorWithNullMagnitude: OCStandard_DomainError
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_VectorWithNullMagnitude"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_VectorWithNullMagnitude(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_VectorWithNullMagnitude(void* handle) : base((OCDummy)null)
		{
			try
			{
				// An 8-byte handle block is allocated for this wrapper, separate from the handle
				// the caller passed in.
				var newHandle = (Handle_gp_VectorWithNullMagnitude*)Module1.AllocHandle(8);
				try
				{
					// A null allocation skips the copy and leaves NativeHandle null.
					if (newHandle != null)
					{
						*(void* *)newHandle = *(void* *)handle;
						// The object pointer is copied from the caller's handle and its reference
						// count is raised, so the native error survives the release of the
						// caller's handle.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)newHandle);
					}
					NativeHandle = (void*)newHandle;
				}
				catch
				{
					// If anything throws after allocation, the handle block is deleted so it does
					// not leak, then the exception is rethrown.
					Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&Module1.DelHandle)), (void*)newHandle);
					throw;
				}
				// Ownership is set only after NativeHandle holds the new block.
				_isOwner = true;
			
				
			}
			catch
			{
				// The outer catch disposes base state, so no half-built wrapper keeps native
				// resources.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCgp_VectorWithNullMagnitude"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCgp_VectorWithNullMagnitude(OCDummy dummy)</c>.</remarks>
		public unsafe OCgp_VectorWithNullMagnitude(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				var newHandle = (Handle_gp_VectorWithNullMagnitude*)Module1.AllocHandle(8);
				try
				{
					if (newHandle != null)
					{
						*(void* *)newHandle = *(void* *)handle;
						// The reference count is raised even for isOwner false, so the copy always
						// holds its own counted reference.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)newHandle);
					}
					NativeHandle = (void*)newHandle;
				}
				catch
				{
					// A failure after allocation frees the new handle block before the exception
					// propagates.
					Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&Module1.DelHandle)), (void*)newHandle);
					throw;
				}
				_isOwner = isOwner;
			
				
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCgp_VectorWithNullMagnitude"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCgp_VectorWithNullMagnitude(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCgp_VectorWithNullMagnitude(OCDummy dummy) : base(dummy)
		{
			try
			{
				// A dummy holds a zero pointer, with no block allocated and no reference taken.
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
		public unsafe global::Handle_gp_VectorWithNullMagnitude* GetHandle()
		{
			// This returns this wrapper's own handle block, or null for a dummy instance.
			return (Handle_gp_VectorWithNullMagnitude*)NativeHandle;
		}
	}
}
