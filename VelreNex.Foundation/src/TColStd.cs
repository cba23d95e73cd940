/*
 * Declares public opaque value types for lists, list iterators, one- and two-dimensional arrays,
 * hashed maps, map iterators and indexed maps, each marked as an unmanaged native type with an
 * explicit byte size and a single private long as its only named member. The declared Size sets
 * the whole footprint: a value of any of these types is copied, passed or embedded as that many
 * bytes, so Size, not the lone field, decides how much memory each instance spans.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
/// <summary>
/// The nine Array1 types that follow share this 24-byte layout: an 8-byte long at offset 0 and 16
/// unnamed bytes after it.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfAsciiString
{
	/// <summary>
	/// Sequential layout puts this field at offset 0; added fields keep the total at 24 bytes only
	/// while they fit inside Size, and past that the struct grows beyond its declared footprint.
	/// </summary>
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfBoolean
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfByte
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfCharacter
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfExtendedString
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfInteger
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfListOfInteger
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfReal
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
public struct TColStd_Array1OfTransient
{
	private long modifications;
}
/// <summary>
/// The five Array2 types are 8 bytes larger than the Array1 types: 32 bytes, of which 24 follow the
/// named long.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_Array2OfBoolean
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_Array2OfCharacter
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_Array2OfInteger
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_Array2OfReal
{
	private long modifications;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_Array2OfTransient
{
	private long modifications;
}
/// <summary>
/// Seven DataMapIterator types, each 32 bytes, begin here; their named long is called index rather
/// than modifications but sits in the same offset-0 slot.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapIteratorOfDataMapOfAsciiStringInteger
{
	private long index;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapIteratorOfDataMapOfIntegerInteger
{
	private long index;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapIteratorOfDataMapOfIntegerListOfInteger
{
	private long index;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapIteratorOfDataMapOfIntegerReal
{
	private long index;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapIteratorOfDataMapOfIntegerTransient
{
	private long index;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapIteratorOfDataMapOfStringInteger
{
	private long index;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapIteratorOfDataMapOfTransientTransient
{
	private long index;
}
/// <summary>
/// Seven DataMap types follow, each also 32 bytes, so these maps and their iterators have the same
/// footprint.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapOfAsciiStringInteger
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapOfIntegerInteger
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapOfIntegerListOfInteger
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapOfIntegerReal
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapOfIntegerTransient
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapOfStringInteger
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_DataMapOfTransientTransient
{
	private long numBuckets;
}
/// <summary>
/// The one IndexedDataMap type spans 32 bytes, like the IndexedMap types after it.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_IndexedDataMapOfTransientTransient
{
	private long mySize;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_IndexedMapOfInteger
{
	private long size;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_IndexedMapOfReal
{
	private long size;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_IndexedMapOfTransient
{
	private long size;
}
/// <summary>
/// The smallest layouts in this file: list iterators and lists take 16 bytes, the 8-byte long plus
/// 8 unnamed bytes.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListIteratorOfListOfAsciiString
{
	private long tail;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListIteratorOfListOfInteger
{
	private long tail;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListIteratorOfListOfReal
{
	private long tail;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListIteratorOfListOfTransient
{
	private long tail;
}
/// <summary>
/// Lists match their iterators at 16 bytes; the named field here is last rather than tail.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListOfAsciiString
{
	private long last;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListOfInteger
{
	private long last;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListOfReal
{
	private long last;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
public struct TColStd_ListOfTransient
{
	private long last;
}
/// <summary>
/// Iterators over the hashed maps are 32 bytes, matching the Map types declared further down.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapIteratorOfMapOfAsciiString
{
	private long myCurrent;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapIteratorOfMapOfInteger
{
	private long myCurrent;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapIteratorOfMapOfReal
{
	private long myCurrent;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapIteratorOfMapOfTransient
{
	private long myCurrent;
}
/// <summary>
/// The iterator for the packed integer map is the one 40-byte type in this file: 8 named bytes and
/// 32 unnamed.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
public struct TColStd_MapIteratorOfPackedMapOfInteger
{
	private long myHasNext;
}
/// <summary>
/// Four Map types close the file, each 32 bytes with numBuckets as the named long.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapOfAsciiString
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapOfInteger
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapOfReal
{
	private long numBuckets;
}
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
public struct TColStd_MapOfTransient
{
	private long numBuckets;
}
