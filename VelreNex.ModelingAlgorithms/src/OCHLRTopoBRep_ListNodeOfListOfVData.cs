/*
 * Wraps a handle to a native list node of VData. The type derives from OCTCollection_MapNode and
 * fills the inherited NativeHandle and _isOwner itself. Its handle constructors copy the 64-bit
 * value that handle points at into a newly allocated 8-byte block and register that block with
 * Module1.BeginScope. They keep the block rather than the caller's pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public  class OCHLRTopoBRep_ListNodeOfListOfVData : OCTCollection_MapNode
	{
		public unsafe OCHLRTopoBRep_ListNodeOfListOfVData(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HLRTopoBRep_ListNodeOfListOfVData* allocated = (global::Handle_HLRTopoBRep_ListNodeOfListOfVData*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_HLRTopoBRep_ListNodeOfListOfVData* copy;
				global::Handle_HLRTopoBRep_ListNodeOfListOfVData* nativeHandle;
				try
				{
					// A null allocation skips the copy and the BeginScope call, giving a wrapper
					// whose NativeHandle is null.
					if (allocated != (void*)0)
					{
						*(long*)allocated = *(long*)handle;
						global::Module1.BeginScope((global::Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = (global::Handle_HLRTopoBRep_ListNodeOfListOfVData*)0L;
					}
					nativeHandle = copy;
					copied = true;
				}
				finally
				{
					// Reached with copied false only through an exception in the block above; the
					// allocation is then released before the exception continues.
					if (!copied)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)allocated);
					}
				}
				NativeHandle = (void*)nativeHandle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// If any step threw, the dummy-constructed base is disposed before the exception
				// leaves the constructor.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCHLRTopoBRep_ListNodeOfListOfVData(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HLRTopoBRep_ListNodeOfListOfVData* allocated = (global::Handle_HLRTopoBRep_ListNodeOfListOfVData*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_HLRTopoBRep_ListNodeOfListOfVData* copy;
				global::Handle_HLRTopoBRep_ListNodeOfListOfVData* nativeHandle;
				try
				{
					if (allocated != (void*)0)
					{
						*(long*)allocated = *(long*)handle;
						global::Module1.BeginScope((global::Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = (global::Handle_HLRTopoBRep_ListNodeOfListOfVData*)0L;
					}
					nativeHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)allocated);
					}
				}
				NativeHandle = (void*)nativeHandle;
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Passes the dummy on to the base and sets NativeHandle to null without allocating.
		/// </summary>
		public unsafe OCHLRTopoBRep_ListNodeOfListOfVData(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns the wrapper's own 8-byte block, not the pointer originally passed in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_HLRTopoBRep_ListNodeOfListOfVData* GetHandle()
		{
			global::Handle_HLRTopoBRep_ListNodeOfListOfVData* result = (global::Handle_HLRTopoBRep_ListNodeOfListOfVData*)NativeHandle;
			return result;
		}
	}
}
