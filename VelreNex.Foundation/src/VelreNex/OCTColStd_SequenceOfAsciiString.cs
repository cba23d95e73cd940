using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{  
	/// <summary>
	/// Wraps a native string sequence. Subclasses reach the base through the null dummy overload,
	/// so the base allocates nothing and this class supplies the native pointer itself.
	/// </summary>
	public class OCTColStd_SequenceOfAsciiString: OCTCollection_BaseSequence
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OCTColStd_SequenceOfAsciiString"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCTColStd_SequenceOfAsciiString(OCDummy dummy)</c>.</remarks>
		public unsafe OCTColStd_SequenceOfAsciiString(void* handle) : base((OCDummy)null)
		{
			// Any failure while storing the pointer goes to the catch below, which releases base
			// state before the exception leaves the constructor.
			try
			{
				NativeHandle = handle;
				// This overload always claims ownership, so disposal will free the native
				// sequence; use the isOwner overload for pointers owned elsewhere.
				_isOwner = true;
			
				
			}
			catch
			{
				// The object is only partly built here and no caller will ever hold it, so base
				// state is released now rather than left to the finalizer.
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="OCTColStd_SequenceOfAsciiString"/> class.
		/// </summary>
		/// <remarks>Usually this constructor is for internal purposes. If you want to instantiate a class, always use the 
		/// constructors with one of the dummy parameters, like <c>OCTColStd_SequenceOfAsciiString(OCDummy dummy)</c>.</remarks>
		public unsafe OCTColStd_SequenceOfAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = handle;
				// When isOwner is false, the caller keeps responsibility for the native sequence
				// and must keep it alive while this wrapper is used.
				_isOwner = isOwner;
			
				
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Initializes a dummy instance of the <see cref="OCTColStd_SequenceOfAsciiString"/> class. Use this constructor if you want to instantiate
		/// a subclass locally. This constructor actually does not much (it does not even allocate memory) but is needed to make
		/// the inheritance machinery work.
		/// </summary>
		/// <example>
		/// using (var s = new OCTColStd_SequenceOfAsciiString(new OCDummy()))
		/// {
		///		... do something with s ...
		/// }
		/// </example>
		public unsafe OCTColStd_SequenceOfAsciiString(OCDummy dummy) : base(dummy)
		{
			try
			{
				// A dummy instance holds a zero pointer and owns nothing, so a subclass can set
				// its own handle afterwards.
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
		public unsafe global::TColStd_SequenceOfAsciiString* GetHandle()
		{
			// There is no null check, so on a dummy instance this returns a null pointer.
			return (TColStd_SequenceOfAsciiString*)NativeHandle;
		}
	}
}
