using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Resources;
namespace VelreNex
{
#pragma warning disable 1591
#region Derived Type Public Classes

// OCMDF_DriverListOfARDriverTable public class
public partial class OCMDF_DriverListOfARDriverTable : IDisposable
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe void * NativeHandle;
	protected bool _isOwner = false;
	public unsafe OCMDF_DriverListOfARDriverTable (void * handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
	public unsafe OCMDF_DriverListOfARDriverTable (void * handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
	public unsafe OCMDF_DriverListOfARDriverTable (OCDummy dummy)
	{
		NativeHandle = null;
	}
	public unsafe void Assign (OCMDF_DriverListOfARDriverTable Other)
	{
		MDF_DriverListOfARDriverTable * la_Other = (MDF_DriverListOfARDriverTable*)Other.NativeHandle;
		Module1.bdan((MDF_DriverListOfARDriverTable *) NativeHandle, la_Other);
	}
	public unsafe int Extent ()
	{
		int __retres;
		int retconv_temp  = Module1.bdao((MDF_DriverListOfARDriverTable *) NativeHandle);
		__retres = retconv_temp;
		return __retres;
	}
	public unsafe void Clear ()
	{
		Module1.bdac((MDF_DriverListOfARDriverTable *) NativeHandle);
	}
	[return: MarshalAs (UnmanagedType.U1)]
	public unsafe bool IsEmpty ()
	{
		bool __retres;
		int __l_1 = ((*((long *) NativeHandle))==0) ? 1 : 0;
		uint __l_2 = (uint)__l_1;
		bool retconv_temp  = OCConverter.StandardBooleanToBoolean(__l_2);
		__retres = retconv_temp;
		return __retres;
	}
	public unsafe void Prepend (OCMDF_DriverListOfARDriverTable Other)
	{
		MDF_DriverListOfARDriverTable * la_Other = (MDF_DriverListOfARDriverTable *)Other.NativeHandle;
		Module1.bdap((MDF_DriverListOfARDriverTable *) NativeHandle, la_Other);
	}
	public unsafe void Append (OCMDF_DriverListOfARDriverTable Other)
	{
		MDF_DriverListOfARDriverTable * la_Other = (MDF_DriverListOfARDriverTable *)Other.NativeHandle;
		Module1.bdaq((MDF_DriverListOfARDriverTable *) NativeHandle, la_Other);
	}
	public unsafe void RemoveFirst ()
	{
		Module1.bdat((MDF_DriverListOfARDriverTable *) NativeHandle);
	}
	public unsafe void Remove (OCMDF_ListIteratorOfDriverListOfARDriverTable It)
	{
		MDF_ListIteratorOfDriverListOfARDriverTable * la_It = (MDF_ListIteratorOfDriverListOfARDriverTable *)It.NativeHandle;
		Module1.bdau((MDF_DriverListOfARDriverTable *) NativeHandle, la_It);
	}
	public unsafe void InsertBefore (OCMDF_DriverListOfARDriverTable Other, OCMDF_ListIteratorOfDriverListOfARDriverTable It)
	{
		MDF_DriverListOfARDriverTable * la_Other = (MDF_DriverListOfARDriverTable*)Other.NativeHandle;
		MDF_ListIteratorOfDriverListOfARDriverTable * la_It = (MDF_ListIteratorOfDriverListOfARDriverTable*)It.NativeHandle;
		Module1.bdav((MDF_DriverListOfARDriverTable *) NativeHandle, la_Other, la_It);
	}
	public unsafe void InsertAfter (OCMDF_DriverListOfARDriverTable Other, OCMDF_ListIteratorOfDriverListOfARDriverTable It)
	{
		MDF_DriverListOfARDriverTable * la_Other = (MDF_DriverListOfARDriverTable*)Other.NativeHandle;
		MDF_ListIteratorOfDriverListOfARDriverTable * la_It = (MDF_ListIteratorOfDriverListOfARDriverTable*)It.NativeHandle;
		Module1.bdaw((MDF_DriverListOfARDriverTable *) NativeHandle, la_Other, la_It);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe MDF_DriverListOfARDriverTable* GetHandle ()
	{
		MDF_DriverListOfARDriverTable* __retres;
		__retres = (MDF_DriverListOfARDriverTable*)NativeHandle;
		return __retres;
	}
	private void __OCCleanUpExplicit__ ()
	{
		__OCCleanUp__();
	}
	private void __OCCleanUpGarbageCollector__ ()
	{
		__OCCleanUp__();
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool Dummy)
	{
		if (Dummy)
		{
			__OCCleanUp__();
		}
		else
		{
			__OCCleanUp__();
		}
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//class OCMDF_DriverListOfARDriverTable

// OCMDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable public class
public class OCMDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable : OCTCollection_BasicMapIterator
{
	public unsafe OCMDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable (void * handle) : 
		base((OCDummy)null)
	{
		{
			bool completed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					base.Dispose(true);
				}
			}
		}
	}
	public unsafe OCMDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable (void * handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : 
		base((OCDummy)null)
	{
		{
			bool completed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					base.Dispose(true);
				}
			}
		}
	}
	public unsafe OCMDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable (OCDummy dummy) : 
		base(dummy)
	{
		{
			bool completed = false;
			try
			{
				NativeHandle = null;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					base.Dispose(true);
				}
			}
		}
	}
	public unsafe void Initialize (OCMDF_TypeDriverListMapOfARDriverTable aMap)
	{
		MDF_TypeDriverListMapOfARDriverTable * la_aMap = (MDF_TypeDriverListMapOfARDriverTable*)aMap.NativeHandle;
		Module1.bdae(GetHandle(), la_aMap);
	}
	public unsafe OCMDF_DriverListOfARDriverTable Value ()
	{
		OCMDF_DriverListOfARDriverTable __retres = null;
		MDF_DriverListOfARDriverTable* __out_result;
		__out_result = Module1.bdag(GetHandle());
		__retres = new OCMDF_DriverListOfARDriverTable(__out_result, false);
		return __retres;
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe MDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable* GetHandle ()
	{
		MDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable* __retres;
		__retres = (MDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable*)NativeHandle;
		return __retres;
	}
}
//class OCMDF_DataMapIteratorOfTypeDriverListMapOfARDriverTable

// OCMDF_DriverListOfASDriverTable public class
public partial class OCMDF_DriverListOfASDriverTable : IDisposable
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe void * NativeHandle;
	protected bool _isOwner = false;
	public unsafe OCMDF_DriverListOfASDriverTable (void * handle)
	{
		NativeHandle = handle;
		_isOwner = true;
	}
	public unsafe OCMDF_DriverListOfASDriverTable (void * handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}
	public unsafe OCMDF_DriverListOfASDriverTable (OCDummy dummy)
	{
		NativeHandle = null;
	}
	public unsafe void Assign (OCMDF_DriverListOfASDriverTable Other)
	{
		MDF_DriverListOfASDriverTable * la_Other = (MDF_DriverListOfASDriverTable*)Other.NativeHandle;
		Module1.bday((MDF_DriverListOfASDriverTable *) NativeHandle, la_Other);
	}
	public unsafe int Extent ()
	{
		int __retres;
		int retconv_temp  = Module1.bdaz((MDF_DriverListOfASDriverTable *) NativeHandle);
		__retres = retconv_temp;
		return __retres;
	}
	public unsafe void Clear ()
	{
		Module1.bdal((MDF_DriverListOfASDriverTable *) NativeHandle);
	}
	[return: MarshalAs (UnmanagedType.U1)]
	public unsafe bool IsEmpty ()
	{
		bool __retres;
		int __l_1 = ((*((long *) NativeHandle))==0) ? 1 : 0;
		uint __l_2 = (uint)__l_1;
		bool retconv_temp  = OCConverter.StandardBooleanToBoolean(__l_2);
		__retres = retconv_temp;
		return __retres;
	}
	public unsafe void Prepend (OCMDF_DriverListOfASDriverTable Other)
	{
		MDF_DriverListOfASDriverTable * la_Other = (MDF_DriverListOfASDriverTable *)Other.NativeHandle;
		Module1.bdba((MDF_DriverListOfASDriverTable *) NativeHandle, la_Other);
	}
	public unsafe void Append (OCMDF_DriverListOfASDriverTable Other)
	{
		MDF_DriverListOfASDriverTable * la_Other = (MDF_DriverListOfASDriverTable *)Other.NativeHandle;
		Module1.bdbb((MDF_DriverListOfASDriverTable *) NativeHandle, la_Other);
	}
	public unsafe void RemoveFirst ()
	{
		Module1.bdbe((MDF_DriverListOfASDriverTable *) NativeHandle);
	}
	public unsafe void Remove (OCMDF_ListIteratorOfDriverListOfASDriverTable It)
	{
		MDF_ListIteratorOfDriverListOfASDriverTable * la_It = (MDF_ListIteratorOfDriverListOfASDriverTable *)It.NativeHandle;
		Module1.bdbf((MDF_DriverListOfASDriverTable *) NativeHandle, la_It);
	}
	public unsafe void InsertBefore (OCMDF_DriverListOfASDriverTable Other, OCMDF_ListIteratorOfDriverListOfASDriverTable It)
	{
		MDF_DriverListOfASDriverTable * la_Other = (MDF_DriverListOfASDriverTable*)Other.NativeHandle;
		MDF_ListIteratorOfDriverListOfASDriverTable * la_It = (MDF_ListIteratorOfDriverListOfASDriverTable*)It.NativeHandle;
		Module1.bdbg((MDF_DriverListOfASDriverTable *) NativeHandle, la_Other, la_It);
	}
	public unsafe void InsertAfter (OCMDF_DriverListOfASDriverTable Other, OCMDF_ListIteratorOfDriverListOfASDriverTable It)
	{
		MDF_DriverListOfASDriverTable * la_Other = (MDF_DriverListOfASDriverTable*)Other.NativeHandle;
		MDF_ListIteratorOfDriverListOfASDriverTable * la_It = (MDF_ListIteratorOfDriverListOfASDriverTable*)It.NativeHandle;
		Module1.bdbh((MDF_DriverListOfASDriverTable *) NativeHandle, la_Other, la_It);
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe MDF_DriverListOfASDriverTable* GetHandle ()
	{
		MDF_DriverListOfASDriverTable* __retres;
		__retres = (MDF_DriverListOfASDriverTable*)NativeHandle;
		return __retres;
	}
	private void __OCCleanUpExplicit__ ()
	{
		__OCCleanUp__();
	}
	private void __OCCleanUpGarbageCollector__ ()
	{
		__OCCleanUp__();
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool Dummy)
	{
		if (Dummy)
		{
			__OCCleanUp__();
		}
		else
		{
			__OCCleanUp__();
		}
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//class OCMDF_DriverListOfASDriverTable

// OCMDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable public class
public class OCMDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable : OCTCollection_BasicMapIterator
{
	public unsafe OCMDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable (void * handle) : 
		base((OCDummy)null)
	{
		{
			bool completed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					base.Dispose(true);
				}
			}
		}
	}
	public unsafe OCMDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable (void * handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : 
		base((OCDummy)null)
	{
		{
			bool completed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					base.Dispose(true);
				}
			}
		}
	}
	public unsafe OCMDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable (OCDummy dummy) : 
		base(dummy)
	{
		{
			bool completed = false;
			try
			{
				NativeHandle = null;
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					base.Dispose(true);
				}
			}
		}
	}
	public unsafe void Initialize (OCMDF_TypeDriverListMapOfASDriverTable aMap)
	{
		MDF_TypeDriverListMapOfASDriverTable * la_aMap = (MDF_TypeDriverListMapOfASDriverTable*)aMap.NativeHandle;
		Module1.bdai(GetHandle(), la_aMap);
	}
	public unsafe OCMDF_DriverListOfASDriverTable Value ()
	{
		OCMDF_DriverListOfASDriverTable __retres = null;
		MDF_DriverListOfASDriverTable* __out_result;
		__out_result = Module1.bdak(GetHandle());
		__retres = new OCMDF_DriverListOfASDriverTable(__out_result, false);
		return __retres;
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe MDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable* GetHandle ()
	{
		MDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable* __retres;
		__retres = (MDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable*)NativeHandle;
		return __retres;
	}
}
//class OCMDF_DataMapIteratorOfTypeDriverListMapOfASDriverTable

#endregion
#pragma warning restore 1591
}
