/*
 * Wraps a native sequence pointer in a managed object of the collection-sequence hierarchy. Unlike
 * the other wrappers here, the pointer is stored exactly as given, with no copied cell. GetHandle
 * casts it back to the typed native pointer.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_SequenceOfInteractive : OCTCollection_BaseSequence
	{
		/// <summary>
		/// Adopts the pointer as-is and marks this wrapper as owner. The succeeded flag lets the
		/// finally block call Dispose(true) if anything throws before both fields are set.
		/// </summary>
		public unsafe OCAIS_SequenceOfInteractive(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = handle;
				this._isOwner = true;
				succeeded = true;
			}
			finally
			{
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_SequenceOfInteractive(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = handle;
				this._isOwner = isOwner;
				succeeded = true;
			}
			finally
			{
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_SequenceOfInteractive(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = null;
				succeeded = true;
			}
			finally
			{
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AIS_SequenceOfInteractive* GetHandle()
		{
			AIS_SequenceOfInteractive* result = (AIS_SequenceOfInteractive*)base.NativeHandle;
			return result;
		}
	}
}
