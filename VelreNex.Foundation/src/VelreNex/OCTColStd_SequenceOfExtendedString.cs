using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	/// <summary>
	/// Wraps a native extended string sequence. The base is built through the null dummy overload
	/// so it allocates nothing, and the pointer is stored here.
	/// </summary>
	public class OCTColStd_SequenceOfExtendedString: OCTCollection_BaseSequence
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OCTColStd_SequenceOfExtendedString"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCTColStd_SequenceOfExtendedString(OCDummy dummy)</c>.</remarks>
		public unsafe OCTColStd_SequenceOfExtendedString(void* handle) : base((OCDummy)null)
		{
			// Failures while storing the pointer are caught below so base state is released before
			// the exception reaches the caller.
			try
			{
				NativeHandle = handle;
				// This overload always takes ownership, so disposal frees the native sequence;
				// pass isOwner as false for borrowed pointers.
				_isOwner = true;
			
				
			}
			catch
			{
				// The half-built object never reaches a caller, so its base state is disposed here
				// instead of waiting for finalization.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCTColStd_SequenceOfExtendedString"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCTColStd_SequenceOfExtendedString(OCDummy dummy)</c>.</remarks>
		public unsafe OCTColStd_SequenceOfExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = handle;
				// With isOwner false, the native sequence must outlive this wrapper and is freed
				// by whoever owns it.
				_isOwner = isOwner;
			
				
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCTColStd_SequenceOfExtendedString"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCTColStd_SequenceOfExtendedString(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCTColStd_SequenceOfExtendedString(OCDummy dummy) : base(dummy)
		{
			try
			{
				// A zero handle marks a dummy that owns nothing and exists only so subclass
				// construction works.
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
		public unsafe global::TColStd_SequenceOfExtendedString* GetHandle()
		{
			// The pointer is cast without any check and is null for a dummy instance.
			return (TColStd_SequenceOfExtendedString*)NativeHandle;
		}
	}
}
