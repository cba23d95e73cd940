using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	/// <summary>
	/// Wraps a reference-counted native error object. Each wrapper holds its own handle block
	/// instead of the caller's, so it keeps its own reference.
	/// </summary>
	public class OCStandard_DomainError: OCStandard_Failure
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OCStandard_DomainError"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCStandard_DomainError(OCDummy dummy)</c>.</remarks>
		public unsafe OCStandard_DomainError(void* handle) : base((OCDummy)null)
		{
			try
			{
				// An 8-byte handle block is allocated for this wrapper; it is separate from the
				// handle passed in.
				var newHandle = (Handle_Standard_DomainError*)Module1.AllocHandle(8);
				try
				{
					// If allocation returned null, nothing is copied and NativeHandle stays null.
					if (newHandle != null)
					{
						*(void* *)newHandle = *(void* *)handle;
						// The object pointer is copied from the caller's handle and its reference
						// count is raised, so the error stays alive after the caller's handle is
						// released.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)newHandle);
					}
					NativeHandle = (void*)newHandle;
				}
				catch
				{
					// If anything throws after allocation, the new handle block is deleted so it
					// does not leak, and the exception is rethrown.
					Module1.___CxxCallUnwindDelDtor(((delegate* <void*, void>)(&Module1.DelHandle)), (void*)newHandle);
					throw;
				}
				// Ownership is set only after the handle is in place.
				_isOwner = true;
			
				
			}
			catch
			{
				// The outer catch also disposes base state before the exception leaves the
				// constructor.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCStandard_DomainError"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCStandard_DomainError(OCDummy dummy)</c>.</remarks>
		public unsafe OCStandard_DomainError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				var newHandle = (Handle_Standard_DomainError*)Module1.AllocHandle(8);
				try
				{
					if (newHandle != null)
					{
						*(void* *)newHandle = *(void* *)handle;
						// The reference count is raised even when isOwner is false, so the copied
						// handle always holds a counted reference.
						Module1.IncrementRefCounter((Handle_Standard_Transient*)newHandle);
					}
					NativeHandle = (void*)newHandle;
				}
				catch
				{
					// A failure after allocation deletes the new handle block before rethrowing.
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
		/// Initializes a dummy instance of the <see cref="OCStandard_DomainError"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCStandard_DomainError(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCStandard_DomainError(OCDummy dummy) : base(dummy)
		{
			try
			{
				// A dummy holds a zero pointer, with no handle block allocated and no reference
				// taken.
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
		public unsafe global::Handle_Standard_DomainError* GetHandle()
		{
			// This returns the wrapper's own handle block, not the caller's, and null for a dummy
			// instance.
			return (Handle_Standard_DomainError*)NativeHandle;
		}
	}
}
