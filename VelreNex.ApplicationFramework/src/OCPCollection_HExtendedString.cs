/*
 * Gives managed access to a native persistent extended string through its handle. It covers
 * padding, character replacement and removal, queries, and the embedded character array. Each
 * member reads the object address from the handle slot as a long and forwards it with its
 * arguments to a native routine. Characters are short values passed unchanged, and boolean results
 * come back through OCConverter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPCollection_HExtendedString : OCStandard_Persistent
	{
		/// <summary>
		/// Starts with a null handle; every member dereferences it, so a real handle must be
		/// assigned first.
		/// </summary>
		public unsafe OCPCollection_HExtendedString(OCDummy dummy) : base(dummy)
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

		/// <summary>
		/// Filler is a short character code passed as is, unlike the ASCII wrapper, which casts
		/// byte to sbyte.
		/// </summary>
		public unsafe void Center(int Width, short Filler)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azky(*(long*)nativeHandle, Width, Filler);
		}

		/// <summary>
		/// Both codes go straight through, and no case-sensitivity flag is taken or passed.
		/// </summary>
		public unsafe void ChangeAll(short C, short NewC)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azkz(*(long*)nativeHandle, C, NewC);
		}

		public unsafe void Clear()
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azla(*(long*)nativeHandle);
		}

		/// <summary>
		/// The native boolean is mapped to a plain bool by OCConverter, as in IsEmpty.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAscii()
		{
			bool result;
			result = OCConverter.StandardBooleanToBoolean(global::Module1.azlg(*(long*)((Handle_PCollection_HExtendedString*)this.GetHandle())));
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsEmpty()
		{
			bool result;
			result = OCConverter.StandardBooleanToBoolean(global::Module1.azli(*(long*)((Handle_PCollection_HExtendedString*)this.GetHandle())));
			return result;
		}

		public unsafe void LeftAdjust()
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azlm(*(long*)nativeHandle);
		}

		public unsafe void LeftJustify(int Width, short Filler)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azln(*(long*)nativeHandle, Width, Filler);
		}

		public unsafe int Length()
		{
			int result;
			result = global::Module1.azlo(*(long*)((Handle_PCollection_HExtendedString*)this.GetHandle()));
			return result;
		}

		/// <summary>
		/// N, C, FromIndex and ToIndex pass unchanged, and the native int comes back unaltered.
		/// </summary>
		public unsafe int Location(int N, short C, int FromIndex, int ToIndex)
		{
			int result;
			result = global::Module1.azlp(*(long*)((Handle_PCollection_HExtendedString*)this.GetHandle()), N, C, FromIndex, ToIndex);
			return result;
		}

		public unsafe void Remove(int FromIndex, int ToIndex)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azls(*(long*)nativeHandle, FromIndex, ToIndex);
		}

		/// <summary>
		/// Uses the same native routine as the range overload, azls, distinguished by argument
		/// count.
		/// </summary>
		public unsafe void Remove(int Index)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azls(*(long*)nativeHandle, Index);
		}

		/// <summary>
		/// Takes only the character code; unlike the ASCII RemoveAll, there is no case flag.
		/// </summary>
		public unsafe void RemoveAll(short C)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azlt(*(long*)nativeHandle, C);
		}

		public unsafe void RightAdjust()
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azlu(*(long*)nativeHandle);
		}

		public unsafe void RightJustify(int Width, short Filler)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azlv(*(long*)nativeHandle, Width, Filler);
		}

		public unsafe void SetValue(int Index, short C)
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			global::Module1.azlw(*(long*)nativeHandle, Index, C);
		}

		public unsafe int UsefullLength()
		{
			int result;
			result = global::Module1.azlz(*(long*)((Handle_PCollection_HExtendedString*)this.GetHandle()));
			return result;
		}

		/// <summary>
		/// Returns the native short code directly, with no sign conversion, since input characters
		/// are not cast either.
		/// </summary>
		public unsafe short Value(int Index)
		{
			short result;
			result = global::Module1.azma(*(long*)((Handle_PCollection_HExtendedString*)this.GetHandle()), Index);
			return result;
		}

		/// <summary>
		/// The character array sits 24 bytes past the object address; for example, 4096 gives 4120.
		/// It is wrapped with isOwner false because the string object holds that memory.
		/// </summary>
		public unsafe OCDBC_VArrayOfExtCharacter _CSFDB_GetPCollection_HExtendedStringData()
		{
			OCDBC_VArrayOfExtCharacter result = null;
			var nativeHandle = (Handle_PCollection_HExtendedString*)this.GetHandle();
			var arg = (DBC_VArrayOfExtCharacter*)(*(long*)nativeHandle + 24L);
			result = new OCDBC_VArrayOfExtCharacter((void*)arg, false);
			return result;
		}

		/// <summary>
		/// Retypes NativeHandle as the handle pointer whose slot every member dereferences to find
		/// the string object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PCollection_HExtendedString* GetHandle()
		{
			var nativeHandle = (Handle_PCollection_HExtendedString*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
