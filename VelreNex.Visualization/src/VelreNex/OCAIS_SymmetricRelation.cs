/*
 * Wraps a native symmetric-relation handle as a relation object usable from managed code.
 * Construction copies one 64-bit handle value into freshly allocated native memory, passes that
 * copy to NativeInterop.BeginScope and stores it in the inherited NativeHandle, together with the
 * inherited _isOwner flag. GetHandle hands the same cell back as a typed pointer.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_SymmetricRelation : OCAIS_Relation
	{
		public unsafe OCAIS_SymmetricRelation(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_SymmetricRelation* copy = (Handle_AIS_SymmetricRelation*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_SymmetricRelation* result;
					if (copy != null)
					{
						*(long*)copy = (long)((ulong)(*(long*)handle));
						NativeInterop.BeginScope((Handle_Standard_Transient*)copy);
						result = copy;
					}
					else
					{
						result = null;
					}
					Handle_AIS_SymmetricRelation* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = true;
					succeeded = true;
				}
				finally
				{
					bool copyFailed = !copied;
					if (copyFailed)
					{
						NativeInterop.Free((void*)copy);
					}
				}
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

		/// <summary>
		/// Makes the same copy as the one-argument constructor, but the caller chooses _isOwner.
		/// Passing false leaves the wrapper holding its copied cell while recording that it is not
		/// the owner.
		/// </summary>
		public unsafe OCAIS_SymmetricRelation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_SymmetricRelation* copy = (Handle_AIS_SymmetricRelation*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_SymmetricRelation* result;
					if (copy != null)
					{
						*(long*)copy = (long)((ulong)(*(long*)handle));
						NativeInterop.BeginScope((Handle_Standard_Transient*)copy);
						result = copy;
					}
					else
					{
						result = null;
					}
					Handle_AIS_SymmetricRelation* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = isOwner;
					succeeded = true;
				}
				finally
				{
					bool copyFailed = !copied;
					if (copyFailed)
					{
						NativeInterop.Free((void*)copy);
					}
				}
			}
			finally
			{
				bool failed = !succeeded;
				// Runs on every exit path. When construction threw, Dispose(true) is invoked on
				// the base so the object is not left half set up.
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_SymmetricRelation(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
				// Dummy-built instances start with a null handle and do not set _isOwner, so it
				// keeps whatever value the base constructor gave it.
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
		public unsafe Handle_AIS_SymmetricRelation* GetHandle()
		{
			Handle_AIS_SymmetricRelation* result = (Handle_AIS_SymmetricRelation*)base.NativeHandle;
			return result;
		}
	}
}
