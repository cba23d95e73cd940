/*
 * Gives managed access to a native persistent ASCII string through its handle. It covers editing
 * (case changes, padding, removal, replacement), queries (length, search, numeric checks and
 * values) and the embedded character array. Every member dereferences the handle slot to get the
 * object address as a long and passes it to a native routine, so a handle must be assigned before
 * any call. Characters are byte on the managed side and sbyte on the native side, and booleans go
 * through OCConverter in both directions.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPCollection_HAsciiString : OCStandard_Persistent
	{
		/// <summary>
		/// Starts with a null handle; until a real one is assigned, every member below would
		/// dereference null.
		/// </summary>
		public unsafe OCPCollection_HAsciiString(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try
			{
				NativeHandle = null;
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe void Capitalize()
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azjf(*(long*)nativeHandle);
		}

		/// <summary>
		/// Filler is reinterpreted as sbyte without a range check, keeping the bit pattern. For
		/// example, 200 arrives as -56. Width passes through unchanged.
		/// </summary>
		public unsafe void Center(int Width, byte Filler)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azjg(*(long*)nativeHandle, Width, (sbyte)Filler);
		}

		/// <summary>
		/// Both characters are reinterpreted as sbyte, and CaseSensitive is turned into the native
		/// boolean form by OCConverter before the call.
		/// </summary>
		public unsafe void ChangeAll(byte C, byte NewC, [MarshalAs(UnmanagedType.U1)] bool CaseSensitive)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azjh(*(long*)nativeHandle, (sbyte)C, (sbyte)NewC, OCConverter.BooleanToStandardBoolean(CaseSensitive));
		}

		public unsafe void Clear()
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azji(*(long*)nativeHandle);
		}

		public unsafe int IntegerValue()
		{
			int result;
			result = global::Module1.azjo(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle()));
			return result;
		}

		/// <summary>
		/// The native boolean result is converted by OCConverter, so callers get a plain bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsEmpty()
		{
			bool result;
			result = OCConverter.StandardBooleanToBoolean(global::Module1.azjq(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle())));
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsIntegerValue()
		{
			bool result;
			result = OCConverter.StandardBooleanToBoolean(global::Module1.azjs(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle())));
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsRealValue()
		{
			bool result;
			result = OCConverter.StandardBooleanToBoolean(global::Module1.azju(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle())));
			return result;
		}

		public unsafe void LeftAdjust()
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azjw(*(long*)nativeHandle);
		}

		public unsafe void LeftJustify(int Width, byte Filler)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azjx(*(long*)nativeHandle, Width, (sbyte)Filler);
		}

		public unsafe int Length()
		{
			int result;
			result = global::Module1.azjy(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle()));
			return result;
		}

		/// <summary>
		/// Only C is converted, to sbyte. N, FromIndex and ToIndex go through as given, and the int
		/// result is returned without change.
		/// </summary>
		public unsafe int Location(int N, byte C, int FromIndex, int ToIndex)
		{
			int result;
			result = global::Module1.azjz(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle()), N, (sbyte)C, FromIndex, ToIndex);
			return result;
		}

		public unsafe void Lowercase()
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azka(*(long*)nativeHandle);
		}

		public unsafe double RealValue()
		{
			double result;
			result = global::Module1.azkd(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle()));
			return result;
		}

		public unsafe void Remove(int FromIndex, int ToIndex)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azke(*(long*)nativeHandle, FromIndex, ToIndex);
		}

		/// <summary>
		/// Calls the same native routine as the range overload, azke, told apart only by the number
		/// of arguments.
		/// </summary>
		public unsafe void Remove(int Index)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azke(*(long*)nativeHandle, Index);
		}

		/// <summary>
		/// C becomes sbyte and CaseSensitive goes through OCConverter, matching ChangeAll.
		/// </summary>
		public unsafe void RemoveAll(byte C, [MarshalAs(UnmanagedType.U1)] bool CaseSensitive)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azkf(*(long*)nativeHandle, (sbyte)C, OCConverter.BooleanToStandardBoolean(CaseSensitive));
		}

		public unsafe void RightAdjust()
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azkg(*(long*)nativeHandle);
		}

		public unsafe void RightJustify(int Width, byte Filler)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azkh(*(long*)nativeHandle, Width, (sbyte)Filler);
		}

		/// <summary>
		/// Index passes straight through. C is reinterpreted as sbyte like every other character
		/// argument here.
		/// </summary>
		public unsafe void SetValue(int Index, byte C)
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azki(*(long*)nativeHandle, Index, (sbyte)C);
		}

		public unsafe void Uppercase()
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			global::Module1.azkm(*(long*)nativeHandle);
		}

		public unsafe int UsefullLength()
		{
			int result;
			result = global::Module1.azkn(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle()));
			return result;
		}

		/// <summary>
		/// Casts the native sbyte back to byte, undoing the input cast. For example, -56 returns as
		/// 200.
		/// </summary>
		public unsafe byte Value(int Index)
		{
			byte result;
			result = (byte)global::Module1.azko(*(long*)((Handle_PCollection_HAsciiString*)this.GetHandle()), Index);
			return result;
		}

		/// <summary>
		/// Adds 24 bytes to the object address read from the handle slot to reach the embedded
		/// character array. For example, 4096 gives 4120. The wrapper gets isOwner false because
		/// the array lives inside this string's object.
		/// </summary>
		public unsafe OCDBC_VArrayOfCharacter _CSFDB_GetPCollection_HAsciiStringData()
		{
			OCDBC_VArrayOfCharacter result = null;
			var nativeHandle = (Handle_PCollection_HAsciiString*)this.GetHandle();
			var arg = (DBC_VArrayOfCharacter*)(*(long*)nativeHandle + 24L);
			result = new OCDBC_VArrayOfCharacter((void*)arg, false);
			return result;
		}

		/// <summary>
		/// Returns the stored pointer retyped. The slot it points to holds the object address that
		/// each member reads.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PCollection_HAsciiString* GetHandle()
		{
			var nativeHandle = (Handle_PCollection_HAsciiString*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
