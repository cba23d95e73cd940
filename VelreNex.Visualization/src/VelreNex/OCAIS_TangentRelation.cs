/*
 * Gives managed code a tangent-relation wrapper around a native handle. The pointer constructors
 * do not keep the address they are given. Instead they read the 8-byte value stored there into a
 * new cell from NativeInterop.Allocate, scope that cell with NativeInterop.BeginScope and store it
 * as NativeHandle. Cleanup on failure is layered: the cell is freed first, then the base object is
 * disposed.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_TangentRelation : OCAIS_Relation
	{
		public unsafe OCAIS_TangentRelation(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// A null result from Allocate is not treated as an error: the branch below skips
				// the copy and NativeHandle becomes null.
				Handle_AIS_TangentRelation* copy = (Handle_AIS_TangentRelation*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TangentRelation* result;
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
					Handle_AIS_TangentRelation* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = true;
					succeeded = true;
				}
				finally
				{
					// A false copied means the exception came from reading handle or from
					// BeginScope. That happens after the cell was allocated but before it was
					// handed to the base, so this is the only place it is freed.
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

		public unsafe OCAIS_TangentRelation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_TangentRelation* copy = (Handle_AIS_TangentRelation*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TangentRelation* result;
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
					Handle_AIS_TangentRelation* handleCopy = result;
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
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_TangentRelation(OCDummy dummy) : base(dummy)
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

		/// <summary>
		/// Does no null check: a wrapper made through the OCDummy constructor or after a failed
		/// allocation returns null here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_AIS_TangentRelation* GetHandle()
		{
			Handle_AIS_TangentRelation* result = (Handle_AIS_TangentRelation*)base.NativeHandle;
			return result;
		}
	}
}
