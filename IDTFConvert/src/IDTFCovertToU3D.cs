/*
 * Supplies the managed side of a call into a native IDTF-to-U3D converter. IDTFFileOptions and
 * IDTFConvertOptions carry the caller's settings in, and ConvertResult carries a success flag and
 * a message out. IDTFToU3D.Convert passes both option objects to ConvertInternal and turns any
 * thrown exception into a failed ConvertResult, while Init runs a locale and COM setup through
 * Module1 behind a static flag. StringHelper copies a managed string into unmanaged UTF-16 memory
 * and hands out a raw char pointer to it. The many fixed-size structs expose no usable fields:
 * their StructLayout sizes reserve the byte counts native code works with, and the few static
 * methods pass pointers on to Module1.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Resources;
using System.Runtime;
namespace IDTFConvert
{

/// <summary>
/// Opaque 24-byte block; the layout Size, not the single field, fixes how many bytes a pointer to
/// it may be expected to cover, so changing Size changes what native code reads and writes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct IFXString
{
	/// <summary>
	/// Both arguments are raw pointers into existing IFXString storage; the work of copying source
	/// into target happens entirely inside Module1.icu, and nothing here checks for null.
	/// </summary>
	[SpecialName]
	public unsafe static void Assign(IFXString* target, IFXString* source)
	{
		Module1.icu(target, source);
	}

	/// <summary>
	/// Hands the storage at target to Module1.icv; after this call the block should not be passed
	/// to Assign as a source unless native code has reinitialised it.
	/// </summary>
	[SpecialName]
	public unsafe static void Release(IFXString* target)
	{
		Module1.icv(target);
	}

	/// <summary>
	/// Placeholder for the first 8 bytes only; the remaining 16 bytes of the 24 are reserved by the
	/// layout attribute and are not reachable as managed fields.
	/// </summary>
	private long _data;
}

/// <summary>
/// 12 bytes is room for three 4-byte floats; only the first is declared, so element access must go
/// through pointers or native code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IFXVector3
{
	/// <summary>
	/// Copies the whole 12-byte block through Module1.fod; both pointers must reference live
	/// IFXVector3 storage.
	/// </summary>
	[SpecialName]
	public unsafe static void CopyFrom(IFXVector3* target, IFXVector3* source)
	{
		Module1.fod(target, source);
	}

	private float _data;
}

/// <summary>
/// Same pattern as IFXVector3 widened to 16 bytes, room for four 4-byte floats.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct IFXVector4
{
	/// <summary>
	/// Field order relative to CopyFrom has no effect on layout, since methods take no space in the
	/// struct.
	/// </summary>
	private float _data;

	[SpecialName]
	public unsafe static void CopyFrom(IFXVector4* target, IFXVector4* source)
	{
		Module1.fof(target, source);
	}
}

/// <summary>
/// Plain holder for file-level settings; fields are public and unvalidated, so any value the caller
/// assigns reaches the conversion as is.
/// </summary>
public class IDTFFileOptions
{
    public String InFile;
    public String OutFile;
    /// <summary>
    /// Treated as a bit set; 0xFFFF turns on all 16 low bits, and the high 16 bits stay clear.
    /// </summary>
    public Int32 ExportOptions;
    public Int32 Profile;
    /// <summary>
    /// Defaults to 1.0f, which leaves values unscaled if the factor is applied by multiplication.
    /// </summary>
    public float ScalingFactor;
    public Int32 DebugLevel;

    /// <summary>
    /// Only ExportOptions and ScalingFactor differ from what the runtime would give by default;
    /// Profile and DebugLevel are set to zero explicitly, and InFile and OutFile stay null until
    /// the caller fills them.
    /// </summary>
    public IDTFFileOptions()
    {
        ExportOptions = 0xFFFF;		// everything
        Profile = 0;
        ScalingFactor = 1.0f;
        DebugLevel = 0;
    }
}

/// <summary>
/// Per-attribute quality and clean-up settings for the conversion; like IDTFFileOptions it is a bag
/// of public fields with no range checks.
/// </summary>
public class IDTFConvertOptions 
{
		public Int32 PositionQuality;
		public Int32 TexCoordQuality;
		public Int32 NormalQuality;
		public Int32 DiffuseQuality;
		public Int32 SpecularQuality;
		public Int32 GeoQuality;
		public Int32 TextureQuality;
		public Int32 AnimQuality;
		/// <summary>
		/// Left at 0 by the constructor; any meaning of zero beyond being the default is not shown
		/// here.
		/// </summary>
		public Int32 TextureLimit;
		public Boolean RemoveZeroAreaFaces;
		public float ZeroAreaFaceTolerance;
		public Boolean ExcludeNormals;
		/// <summary>
		/// Every quality field starts at 1000 except TextureQuality, which starts at 100, so
		/// callers that raise all qualities uniformly must set TextureQuality separately.
		/// </summary>
		public IDTFConvertOptions()
		{
			PositionQuality = 1000;

			TexCoordQuality = 1000;

			NormalQuality = 1000;

			DiffuseQuality = 1000;

			SpecularQuality = 1000;

			GeoQuality = 1000;

			TextureQuality = 100; 

			AnimQuality = 1000;

			TextureLimit = 0;

			/// <remarks>
			/// Remove faces with zero areas 
			/// </remarks>
			RemoveZeroAreaFaces = true;

			/// <remarks>
			/// Tolerance of Zero area face removal test 
			/// </remarks>
			ZeroAreaFaceTolerance = 1.1920929e-05f;

			/// <remarks>
			/// Exclude normal data from output 
			/// </remarks>
			ExcludeNormals = false;
		}
	}

/// <summary>
/// Outcome of a conversion: Succes tells whether it worked and ErrMessage carries the text to show
/// when it did not.
/// </summary>
public class ConvertResult
{
    public Boolean Succes;
    public String ErrMessage;
    /// <summary>
    /// A default-constructed result reads as a failure with no message, so code that forgets to set
    /// Succes reports failure rather than success.
    /// </summary>
    public ConvertResult()
    {
        Succes = false;
        ErrMessage = null;
    }
    /// <summary>
    /// Used by Convert's catch block with s false and the exception text.
    /// </summary>
    public ConvertResult(Boolean s, String err)
    {
        Succes = s;
        ErrMessage = err;
    }

}

public partial class IDTFToU3D
{
	/// <summary>
	/// Always returns a ConvertResult instead of throwing: the value from ConvertInternal comes
	/// back unchanged, and any exception it raises becomes Succes false with that exception's
	/// Message.
	/// </summary>
	public ConvertResult Convert(IDTFFileOptions fileOptions, IDTFConvertOptions covertOptions)
	{
		ConvertResult cr = null;
		Exception ex = null;
		try
		{
			cr = ConvertInternal(fileOptions, covertOptions);
			return cr;
		}
		catch (Exception _ex)
		{
			ex = _ex;
			// Only Message is kept; the stack trace and inner exceptions are dropped, so callers
			// see one line of text per failure.
			return new ConvertResult(false, ex.Message);
		}
    
	}
	/// <summary>
	/// Static, so the guard is shared by every IDTFToU3D instance in the process rather than kept
	/// per object.
	/// </summary>
	private static bool _initilized = false;
    /// <summary>
    /// After the first call reaches the end of the block, later calls return at once; the integer
    /// results of the two Module1 calls are stored in i and not otherwise examined.
    /// </summary>
    private void Init()
    {
        if (!_initilized)
        {
            int i = 0;
            // Locale is set before COM initialisation, and the flag is set only after both calls
            // return, so an exception from either leaves the flag false and the next call tries
            // again.
            i = Module1.IFXSetDefaultLocale();
            i = Module1.IFXCOMInitialize();
            _initilized = true;
        }
    }
}

/// <summary>
/// Wraps an unmanaged UTF-16 copy of a string so native code can receive a char pointer; the buffer
/// lives until FreeString runs.
/// </summary>
public class StringHelper 
{
	private IntPtr _str;

	public StringHelper(String text)
	{
		// StringToHGlobalUni allocates a null-terminated copy; for a null text it returns
		// IntPtr.Zero, so op_Implicit would then yield a null pointer.
		IntPtr str = Marshal.StringToHGlobalUni(text);
		_str = str;
	}

	/// <summary>
	/// Returns the address of the unmanaged buffer itself, not a copy, so the pointer is valid only
	/// while the buffer has not been freed.
	/// </summary>
	[SpecialName]
	public unsafe char* op_Implicit()
	{
		Char *c0 = (char*)(_str.ToPointer());
		return c0;
	}

	/// <summary>
	/// FreeHGlobal pairs with the StringToHGlobalUni allocation in the constructor; calling it
	/// twice on the same pointer frees the same block twice.
	/// </summary>
	private void FreeString()
	{
		Marshal.FreeHGlobal(_str);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (!disposing)
		{
			FreeString();
		}
	}
}

/// <summary>
/// Opaque 30-byte storage; this and the following records up to NativeRecord65 each reserve one
/// more byte than the last, and each keeps a single long field as placeholder.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 30)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct NativeRecord30
{
	private long _data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
[UnsafeValueType]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct NativeRecord32
{
	private long _data;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 33)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct NativeRecord33
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 34)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct NativeRecord34
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 35)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct NativeRecord35
{
	private long _data;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct NativeRecord36A
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 37)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct NativeRecord37
{
	private long _data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 38)]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct NativeRecord38
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct NativeRecord39
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct NativeRecord40
{
	private long _data;
}

[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 41)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
internal struct NativeRecord41
{
	private long _data;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 42)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct NativeRecord42
{
	private long _data;
}

[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 43)]
[MiscellaneousBits(65)]
internal struct NativeRecord43
{
	private long _data;
}

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeRecord44
{
	private long _data;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 45)]
[NativeCppClass]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct NativeRecord45
{
	private long _data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 46)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct NativeRecord46
{
	private long _data;
}

[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 47)]
internal struct NativeRecord47
{
	private long _data;
}

[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
internal struct NativeRecord48A
{
	private long _data;
}

[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 49)]
[MiscellaneousBits(65)]
internal struct NativeRecord49
{
	private long _data;
}

[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 50)]
internal struct NativeRecord50
{
	private long _data;
}

[UnsafeValueType]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 51)]
[NativeCppClass]
internal struct NativeRecord51
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[UnsafeValueType]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct NativeRecord52
{
	private long _data;
}

[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 53)]
[MiscellaneousBits(65)]
internal struct NativeRecord53
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 54)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct NativeRecord54
{
	private long _data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 55)]
[UnsafeValueType]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct NativeRecord55
{
	private long _data;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct NativeRecord56
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 57)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct NativeRecord57
{
	private long _data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 58)]
[UnsafeValueType]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct NativeRecord58
{
	private long _data;
}

[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 59)]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct NativeRecord59
{
	private long _data;
}

[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 60)]
[MiscellaneousBits(65)]
internal struct NativeRecord60
{
	private long _data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 61)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeRecord61
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 62)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct NativeRecord62
{
	private long _data;
}

[NativeCppClass]
[UnsafeValueType]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 63)]
[DebugInfoInPDB]
internal struct NativeRecord63
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[MiscellaneousBits(65)]
[UnsafeValueType]
[NativeCppClass]
[DebugInfoInPDB]
internal struct NativeRecord64
{
	private long _data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 65)]
[UnsafeValueType]
internal struct NativeRecord65
{
	private long _data;
}

/// <summary>
/// These records declare an int rather than a long field, so their placeholder is 4 bytes wide
/// while the layout Size still sets the total.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct NativeRecord12A
{
	private int _data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct NativeRecord20
{
	private int _data;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct NativeRecord28
{
	private int _data;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct NativeRecord36B
{
	private int _data;
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct NativeRecord12B
{
	private int _data;
}

/// <summary>
/// 16 bytes of opaque storage with no managed members; code that uses it can only pass its address
/// along.
/// </summary>
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct CIFXAuthorMeshLocker
{
	private long _data;
}

/// <summary>
/// 64-byte opaque block carrying a nested 32-byte EHParameters type, so code can name the inner
/// part by its own type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct EHExceptionRecord
{
	private long _data;

	/// <summary>
	/// Public nested type inside an internal struct, so access from outside the assembly is still
	/// limited by the enclosing struct.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[CLSCompliant(false)]
	[DebugInfoInPDB]
	[MiscellaneousBits(65)]
	public struct EHParameters
	{
		private long _data;
	}
}

/// <summary>
/// HDC__, HINSTANCE__ and HWND__ are the tag structs behind Win32 handle types; each is 4 bytes
/// here, and code uses them through pointers as handle values.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct HDC__
{
	private int _data;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct HINSTANCE__
{
	private int _data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct HWND__
{
	private int _data;
}

/// <summary>
/// 80 bytes of opaque storage with no methods, so its contents are reached only by native code
/// through its address.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 80)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct IFXAnimationModifier
{
	private long _data;
}

/// <summary>
/// NativeRecord48B through NativeRecord48Y are all 48 bytes and alike in layout; they stay separate
/// types so that pointers to one cannot be passed where another is expected.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48B
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct NativeRecord48C
{
	private long _data;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[DebugInfoInPDB]
internal struct NativeRecord48D
{
	private long _data;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48E
{
	private long _data;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48F
{
	private long _data;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48G
{
	private long _data;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48H
{
	private long _data;
}

[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct NativeRecord48I
{
	private long _data;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[DebugInfoInPDB]
internal struct NativeRecord48J
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeRecord48K
{
	private long _data;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[MiscellaneousBits(64)]
internal struct NativeRecord48L
{
	private long _data;
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NativeRecord48M
{
	private long _data;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48N
{
	private long _data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct NativeRecord48O
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct NativeRecord48P
{
	private long _data;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48Q
{
	private long _data;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48R
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct NativeRecord48S
{
	private long _data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct NativeRecord48T
{
	private long _data;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[MiscellaneousBits(64)]
internal struct NativeRecord48U
{
	private long _data;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48V
{
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct NativeRecord48W
{
	private long _data;
}

[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct NativeRecord48X
{
	private long _data;
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativeRecord48Y
{
	private long _data;
}
}
