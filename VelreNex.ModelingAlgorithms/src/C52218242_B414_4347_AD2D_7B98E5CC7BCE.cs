/*
 * Wraps the native Hatch_SequenceOfLine and Hatch_SequenceOfParameter types as managed classes
 * derived from OCTCollection_BaseSequence. Both classes follow one pattern: a constructor stores
 * the caller's pointer in NativeHandle as given, with no copy, and GetHandle casts it back to the
 * typed native pointer. The OCDummy constructor leaves NativeHandle null, so GetHandle on such an
 * instance returns null.
 */
using System.ComponentModel;

namespace VelreNex
{
	#region Hatch_SequenceOfLine
	public class OCHatch_SequenceOfLine : OCTCollection_BaseSequence
	{
		/// <summary>
		/// The base is built with a null OCDummy and the handle is stored afterwards; if an
		/// assignment throws, the base part is disposed and the bare throw rethrows the original
		/// exception.
		/// </summary>
		public unsafe OCHatch_SequenceOfLine(void* handle): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatch_SequenceOfLine(void* handle, bool isOwner): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatch_SequenceOfLine(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Hatch_SequenceOfLine* GetHandle()
		{
			return (global::Hatch_SequenceOfLine*) this.NativeHandle;
		}
	}
	#endregion

	#region Hatch_SequenceOfParameter
	public class OCHatch_SequenceOfParameter : OCTCollection_BaseSequence
	{
		public unsafe OCHatch_SequenceOfParameter(void* handle): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatch_SequenceOfParameter(void* handle, bool isOwner): base((OCDummy) null)
		{
			try
			{
				base.NativeHandle = handle;
				base._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe OCHatch_SequenceOfParameter(OCDummy dummy): base(dummy)
		{
			try
			{
				base.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Hatch_SequenceOfParameter* GetHandle()
		{
			return (global::Hatch_SequenceOfParameter*) this.NativeHandle;
		}
	}
	#endregion

}
