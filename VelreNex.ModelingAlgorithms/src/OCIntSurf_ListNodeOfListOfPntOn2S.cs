/*
 * Wraps a native handle object as a node derived from OCTCollection_MapNode. The handle
 * constructors do not keep the pointer they are given. They get a new block from Module1.bzye,
 * copy the first 64-bit value at the given handle into it, and pass that block to Module1.bzyc.
 * The block is then stored in NativeHandle, and GetHandle returns it typed as
 * Handle_IntSurf_ListNodeOfListOfPntOn2S*. Nested try/finally blocks undo the partial work if a
 * step throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VelreNex
{

	public class OCIntSurf_ListNodeOfListOfPntOn2S : OCTCollection_MapNode
	{
		public unsafe OCIntSurf_ListNodeOfListOfPntOn2S(void* handle)
			: base((OCDummy)null)
		{
			// flag becomes true only after both fields are set. Any exception before that makes
			// the outer finally call Dispose(true) on the half-built object.
			bool flag = false;
			try
			{
				Handle_IntSurf_ListNodeOfListOfPntOn2S* value = (Handle_IntSurf_ListNodeOfListOfPntOn2S*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_ListNodeOfListOfPntOn2S* result;
				Handle_IntSurf_ListNodeOfListOfPntOn2S* result2;
				try
				{
					// If bzye returns null, handle is never read and NativeHandle ends up null.
					// Otherwise handle must point to at least 8 readable bytes: if its first long
					// is X, the new block holds X as well.
					if (value != null)
					{
						*(long*)value = *(long*)handle;
						Module1.bzyc((Handle_Standard_Transient*)value);
						result = value;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					// flag2 is still false here only when the copy or the bzyc call threw. The
					// block from bzye is then passed to Module1.akeo before the exception reaches
					// the outer finally.
					if (!flag2)
					{
						Module1.akeo(value);
					}
				}
				NativeHandle = result2;
				_isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Follows the same steps as the one-argument constructor, except that _isOwner takes the
		/// caller's value instead of true.
		/// </summary>
		public unsafe OCIntSurf_ListNodeOfListOfPntOn2S(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_IntSurf_ListNodeOfListOfPntOn2S* value = (Handle_IntSurf_ListNodeOfListOfPntOn2S*)Module1.bzye(8uL);
				bool flag2 = false;
				Handle_IntSurf_ListNodeOfListOfPntOn2S* result;
				Handle_IntSurf_ListNodeOfListOfPntOn2S* result2;
				try
				{
					if (value != null)
					{
						*(long*)value = *(long*)handle;
						Module1.bzyc((Handle_Standard_Transient*)value);
						result = value;
					}
					else
					{
						result = null;
					}
					result2 = result;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						Module1.akeo(value);
					}
				}
				NativeHandle = result2;
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// The dummy goes to the base, and NativeHandle is set to null without calling bzye.
		/// </summary>
		public unsafe OCIntSurf_ListNodeOfListOfPntOn2S(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = ((IntPtr)0).ToPointer();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntSurf_ListNodeOfListOfPntOn2S* GetHandle()
		{
			Handle_IntSurf_ListNodeOfListOfPntOn2S* result = (Handle_IntSurf_ListNodeOfListOfPntOn2S*)NativeHandle;
			return result;
		}
	}
}
