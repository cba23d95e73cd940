internal partial class Module1 {
	/// <summary>
	/// Copies the 8-byte object address held in aHandle into a, then hands a to bzyc, so both
	/// handles name the same object. The address is written before bzyc runs, and a is returned so
	/// the call can be chained.
	/// </summary>
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_TColStd_HArray2OfReal* aool (Handle_TColStd_HArray2OfReal* a, Handle_TColStd_HArray2OfReal* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// Reads the handle's only 8-byte slot as the object address. A handle holding 0 yields a null
	/// pointer, so callers must check before dereferencing.
	/// </summary>
	internal static unsafe TColStd_HArray2OfReal* aoom (Handle_TColStd_HArray2OfReal* a) {
		TColStd_HArray2OfReal* b = (TColStd_HArray2OfReal*) *(long*) a;
		return  b;
	} 
	/// <summary>
	/// Same address read as aoom, here for a one-dimensional real array handle. Nothing is counted
	/// or checked on the way.
	/// </summary>
	internal static unsafe TColStd_HArray1OfReal* aoon (Handle_TColStd_HArray1OfReal* a) {
		TColStd_HArray1OfReal* b = (TColStd_HArray1OfReal*) *(long*) a;
		return  b;
	} 
	/// <summary>
	/// Same raw read for an integer array handle. An empty handle gives null.
	/// </summary>
	internal static unsafe TColStd_HArray1OfInteger* aooo (Handle_TColStd_HArray1OfInteger* a) {
		TColStd_HArray1OfInteger* b = (TColStd_HArray1OfInteger*) *(long*) a;
		return  b;
	} 
	internal static unsafe TColgp_HArray1OfPnt2d* aoop (Handle_TColgp_HArray1OfPnt2d* a) {
		TColgp_HArray1OfPnt2d* b = (TColgp_HArray1OfPnt2d*) *(long*) a;
		return  b;
	}  
	/// <summary>
	/// Same copy order as aool, for a sequence-node handle: raw address copy first, then bzyc on
	/// the destination.
	/// </summary>
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfArray1OfPnt2d* aooq (Handle_TColgp_SequenceNodeOfSequenceOfArray1OfPnt2d* a, Handle_TColgp_SequenceNodeOfSequenceOfArray1OfPnt2d* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	internal static unsafe void aoor (TColgp_SequenceOfArray1OfPnt2d* a) {
		cbax (a);
	}  
	/// <summary>
	/// Returns whatever cbaz gives for Index. The index base and any range check are those of cbaz,
	/// not of this wrapper.
	/// </summary>
	internal static unsafe Handle_TColgp_HArray1OfPnt2d* aoos (TColgp_SequenceOfArray1OfPnt2d* a, System.Int32 Index) {
		Handle_TColgp_HArray1OfPnt2d* b = cbaz (a, Index);
		return  b;
	}  
	/// <summary>
	/// bzzq runs on a, viewed as its TCollection_BaseSequence base, before cbay copies from Other.
	/// The pointer cast moves nothing, so it relies on the base part sitting at the start of the
	/// sequence.
	/// </summary>
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe TColgp_SequenceOfArray1OfPnt2d* aoot (TColgp_SequenceOfArray1OfPnt2d* a, TColgp_SequenceOfArray1OfPnt2d* Other) {
		bzzq ((TCollection_BaseSequence*) a);
		cbay (a, Other);
		return  a;
	}  
	/// <summary>
	/// Obtains theSize bytes through bzye and returns them untouched. The neighbouring wrappers
	/// aoov and aoow have identical bodies, and either releases this memory through bzyf.
	/// </summary>
	internal static unsafe void* aoou (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aoov (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aoow (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Passes the handle to bzyd through the Standard_Transient handle view. The cast works because
	/// each handle type here is one 8-byte address slot with the same layout.
	/// </summary>
	internal static unsafe void aopu (Handle_TColgp_HArray2OfPnt* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void aopv (Handle_TColStd_HArray2OfReal* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	/// <summary>
	/// Compares the two single signed bytes. The U1 marshalling makes the result cross the interop
	/// boundary as one byte: 1 for equal, 0 otherwise.
	/// </summary>
	[ return : System.Runtime.InteropServices.MarshalAs (  System.Runtime.InteropServices.UnmanagedType.U1 )]  
	internal static unsafe System.Boolean aoqf (System.SByte* _Left, System.SByte* _Right) {
		System.Int32 ye; if (*(System.SByte*) _Left == *(System.SByte*) _Right) { ye = 1; } else { ye = 0; }
		System.Boolean a = (System.Byte) ye != 0;
		return  a;
	}  
	/// <summary>
	/// Keeps only the low byte of the int. For example, 65 stays 65, 300 becomes 44 and 255 becomes
	/// -1.
	/// </summary>
	internal static unsafe System.SByte aoqg (System.Int32* _Meta) {
		System.SByte a = (System.SByte) (*(System.Int32*) _Meta);
		return  a;
	}  
	/// <summary>
	/// Reads the byte as unsigned, so a stored -1 comes back as 255 and every result lies in
	/// 0..255.
	/// </summary>
	internal static unsafe System.Int32 aoqh (System.SByte* _Ch) {
		System.Int32 a = *(System.Byte*) _Ch;
		return  a;
	}  
	/// <summary>
	/// Equality of two 32-bit values, returned through the same one-byte marshalling as aoqf.
	/// </summary>
	[ return : System.Runtime.InteropServices.MarshalAs (  System.Runtime.InteropServices.UnmanagedType.U1 )]  
	internal static unsafe System.Boolean aoqi (System.Int32* _Left, System.Int32* _Right) {
		System.Int32 ye; if (*(System.Int32*) _Left == *(System.Int32*) _Right) { ye = 1; } else { ye = 0; }
		System.Boolean a = (System.Byte) ye != 0;
		return  a;
	}  
	/// <summary>
	/// Passes any value other than -1 straight through. For -1, the test against yf, which is
	/// always -1, fails, so the result is 0. For example, 7 gives 7 and -1 gives 0.
	/// </summary>
	internal static unsafe System.Int32 aoqj (System.Int32* _Meta) {
		System.Int32 yf = -1; System.Int32 a; if (*(System.Int32*) _Meta != -1) { a = *(System.Int32*) _Meta; } else { System.Int32 yg; if (yf == 0) { yg = 1; } else { yg = 0; } a = yg; }
		System.Int32 b = a;
		return  b;
	}  
	/// <summary>
	/// Returns -1, the one value that aoqj maps to 0 instead of passing through.
	/// </summary>
	internal static System.Int32 aoqk () {
		System.Int32 a = -1;
		return  a;
	}  
	/// <summary>
	/// Handle copy in the same order as aool: raw address first, then bzyc on a.
	/// </summary>
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_Approx_HArray1OfGTrsf2d* aoqn (Handle_Approx_HArray1OfGTrsf2d* a, Handle_Approx_HArray1OfGTrsf2d* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_TColgp_HArray1OfVec* aoqo (Handle_TColgp_HArray1OfVec* a, Handle_TColgp_HArray1OfVec* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_TColgp_HArray1OfVec2d* aoqp (Handle_TColgp_HArray1OfVec2d* a, Handle_TColgp_HArray1OfVec2d* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// Raw allocation of theSize bytes. The matching releases at aori and aorj both go through
	/// bzyf.
	/// </summary>
	internal static unsafe void* aorh (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aori (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aorj (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Releases a transformation-array handle by passing its slot to bzyd under the common
	/// transient handle view.
	/// </summary>
	internal static unsafe void aosd (Handle_Approx_HArray1OfGTrsf2d* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void aose (Handle_TColgp_HArray1OfPnt* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void aosf (Handle_TColgp_HArray1OfPnt2d* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void aosg (Handle_TColgp_HArray1OfVec* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void aosh (Handle_TColgp_HArray1OfVec2d* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	/// <summary>
	/// Builds a flag word from _Mode bit by bit: bit 0 clear adds 4, bit 1 clear adds 2, bit 3 set
	/// adds 8, and bit 2 set adds 16. For example, _Mode 0 gives 6, _Mode 3 gives 0, and _Mode 12
	/// gives 4|2|8|16 = 30.
	/// </summary>
	internal static unsafe System.Int32 aosy (std.ll* a, System.Int32 _Mode) {
		System.Int32 b = 0; if ((_Mode & 1) == 0) { b = b | 4; } if ((_Mode & 2) == 0) { b = b | 2; } if ((_Mode & 8) != 0) { b = b | 8; } if ((_Mode & 4) != 0) { b = b | 16; }
		System.Int32 c = b;
		return  c;
	}  
	/// <summary>
	/// Empties the handle by writing 0 into its address slot. Whatever a held before is overwritten
	/// without any call to bzyd, so this is meant for storage that holds no object yet.
	/// </summary>
	internal static unsafe Handle_Adaptor3d_HVertex* aolr (Handle_Adaptor3d_HVertex* a) {
		*(long*) a = 0L;
		return  a;
	}  
	/// <summary>
	/// Unlike the copy pattern, a is not written directly here. bzys receives a together with the
	/// object address read from aHandle, so a's previous content is still in place when bzys runs.
	/// </summary>
	internal static unsafe Handle_Adaptor3d_HVertex* aotk (Handle_Adaptor3d_HVertex* a, Handle_Adaptor3d_HVertex* aHandle) {
		Handle_Adaptor3d_HVertex* b; Standard_Transient* yh = (Standard_Transient*) *(long*) aHandle; bzys ((Handle_Standard_Transient*) a, yh); b = a;
		return  b;
	}  
	/// <summary>
	/// Reads the vertex address out of the handle slot. A handle holding 0 gives null.
	/// </summary>
	internal static unsafe Adaptor3d_HVertex* aotl (Handle_Adaptor3d_HVertex* a) {
		Adaptor3d_HVertex* b = (Adaptor3d_HVertex*) *(long*) a;
		return  b;
	}  
	internal static unsafe void* aotm (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aotn (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe System.UInt32 aoto (Handle_Adaptor3d_HSurface* S) {
		System.UInt32 a = 0u;

		return  a;
	}  
	internal static unsafe System.UInt32 aotp (Handle_Adaptor3d_HSurface* S) {
		System.UInt32 a = 0u;

		return  a;
	}  
	internal static unsafe System.UInt32 aotq (Handle_Adaptor3d_HSurface* S) {
		System.UInt32 a = 0u;

		return  a;
	}  
	internal static unsafe System.UInt32 aotr (Handle_Adaptor3d_HSurface* S) {
		System.UInt32 a = 0u;

		return  a;
	}  
	internal static unsafe void aotv (Handle_Adaptor3d_HVertex* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	/// <summary>
	/// Same zeroing as aolr, for a topology-tool handle.
	/// </summary>
	internal static unsafe Handle_Adaptor3d_TopolTool* angm (Handle_Adaptor3d_TopolTool* a) {
		*(long*) a = 0L;
		return  a;
	}  
	/// <summary>
	/// Same bzys-based assignment as aotk. The source address is read before bzys sees the
	/// destination.
	/// </summary>
	internal static unsafe Handle_Adaptor3d_TopolTool* aoug (Handle_Adaptor3d_TopolTool* a, Handle_Adaptor3d_TopolTool* aHandle) {
		Handle_Adaptor3d_TopolTool* b; Standard_Transient* yh = (Standard_Transient*) *(long*) aHandle; bzys ((Handle_Standard_Transient*) a, yh); b = a;
		return  b;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_Adaptor2d_HLine2d* aouh (Handle_Adaptor2d_HLine2d* a, Handle_Adaptor2d_HLine2d* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// Allocation wrapper. Memory from here is expected back through bzyf, as aouj does.
	/// </summary>
	internal static unsafe void* aoui (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aouj (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Reads the first 32 bits of the walker object and returns them reinterpreted as unsigned, so
	/// a stored -1 becomes 4294967295.
	/// </summary>
	internal static unsafe System.UInt32 aouk (BRepBlend_CSWalking* a) {
		System.UInt32 b = (System.UInt32) (*(System.Int32*) a);
		return  b;
	}  
	/// <summary>
	/// Runs aoun on the object, then frees its storage with bzyf only when bit 0 of A_0 is set.
	/// With an even A_0, the memory stays with the caller. The same pointer is returned either way,
	/// so after a release it must not be dereferenced.
	/// </summary>
	internal static unsafe void* aoum (BRepBlend_CSWalking* a, System.UInt32 A_0) {
		aoun (a); if ((A_0 & 1u) != 0u) { bzyf ((void*) a); } void* b = (void*) a;
		return  b;
	}  
	internal static unsafe void aouz (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aova (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void* aovb (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aovc (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aovd (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Passes the object as its math_FunctionSet base to cads. The plain cast shifts nothing, so
	/// this depends on that base lying at offset zero.
	/// </summary>
	internal static unsafe void aovh (Blend_CurvPointFuncInv* a) {
		cads ((math_FunctionSet*) a);
	}  
	internal static unsafe void aovu (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aovv (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Hands the point's own address to bzyd as a handle, so the point's first 8 bytes are treated
	/// as a handle slot. Bit 0 of A_0 then decides whether bzyf also frees the point.
	/// </summary>
	internal static unsafe void* aovw (BRepBlend_PointOnRst* a, System.UInt32 A_0) {
		bzyd ((Handle_Standard_Transient*) a); if ((A_0 & 1u) != 0u) { bzyf ((void*) a); } void* b = (void*) a;
		return  b;
	}  
	internal static unsafe void aovx (BRepBlend_PointOnRst* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void aovy (BRepBlend_SequenceOfPointOnRst* a) {
		cbcm (a);
	}  
	/// <summary>
	/// Returns whatever cbcn yields for Index. No bounds check happens in this wrapper.
	/// </summary>
	internal static unsafe BRepBlend_PointOnRst* aovz (BRepBlend_SequenceOfPointOnRst* a, System.Int32 Index) {
		BRepBlend_PointOnRst* b = cbcn (a, Index);
		return  b;
	}  
	internal static unsafe void* aowa (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aowb (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Returns cbaw's result rather than a, unlike aoot and apct, which return a themselves after
	/// copying.
	/// </summary>
	internal static unsafe BRepBlend_SequenceOfPointOnRst* aoxb (BRepBlend_SequenceOfPointOnRst* a, BRepBlend_SequenceOfPointOnRst* Other) {
		BRepBlend_SequenceOfPointOnRst* b = cbaw (a, Other);
		return  b;
	}  
	/// <summary>
	/// Wraps a raw object address in a handle: the address is stored first, then bzyc is called on
	/// the handle. A null anItem leaves the handle holding 0.
	/// </summary>
	internal static unsafe Handle_BRepBlend_Line* aolq (Handle_BRepBlend_Line* a, BRepBlend_Line* anItem) {
		*(long*) a = (long) anItem; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	internal static unsafe BRepBlend_Line* aoxc (Handle_BRepBlend_Line* a) {
		BRepBlend_Line* b = (BRepBlend_Line*) *(long*) a;
		return  b;
	}  
	internal static unsafe void aoxd (Blend_SequenceOfPoint* a) {
		cafv (a);
	}  
	/// <summary>
	/// Element access is left entirely to cafz. Index is forwarded unchanged.
	/// </summary>
	internal static unsafe Blend_Point* cswn (Blend_SequenceOfPoint* a, System.Int32 Index) {
		Blend_Point* b = cafz (a, Index);
		return  b;
	}  
	internal static unsafe void* aoyh (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	/// <summary>
	/// Reinterprets the start of the point as a curve handle, so that handle must be the point's
	/// first field. The returned pointer aliases the point; nothing is copied.
	/// </summary>
	internal static unsafe Handle_Adaptor2d_HCurve2d* aoyi (BRepBlend_PointOnRst* a) {
		Handle_Adaptor2d_HCurve2d* b = (Handle_Adaptor2d_HCurve2d*) a;

		return  b;
	}  
	internal static unsafe void aoyx (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aoyy (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Handle copy for a real-number sequence, in the usual order: store the address, then call
	/// bzyc.
	/// </summary>
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_TColStd_HSequenceOfReal* aoyz (Handle_TColStd_HSequenceOfReal* a, Handle_TColStd_HSequenceOfReal* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	internal static unsafe void aoza (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aozb (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Allocation wrapper. aozd and aoze, just below, release through bzyf.
	/// </summary>
	internal static unsafe void* aozc (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aozd (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void aoze (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Same base-at-offset-zero cast as aovh, here for the two-restriction function.
	/// </summary>
	internal static unsafe void aozi (Blend_RstRstFunction* a) {
		cads ((math_FunctionSet*) a);
	}  
	internal static unsafe void aozo (Handle_TColStd_HSequenceOfReal* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void* aozz (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apaa (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apab (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void* apap (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apaq (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// First 32 bits of the line builder, read as unsigned, in the same way as aouk.
	/// </summary>
	internal static unsafe System.UInt32 apar (BRepBlend_RstRstLineBuilder* a) {
		System.UInt32 b = (System.UInt32) (*(System.Int32*) a);
		return  b;
	}  
	/// <summary>
	/// Teardown through apay, followed by an optional bzyf release when bit 0 of A_0 is set. The
	/// pointer is returned in both cases.
	/// </summary>
	internal static unsafe void* apax (BRepBlend_RstRstLineBuilder* a, System.UInt32 A_0) {
		apay (a); if ((A_0 & 1u) != 0u) { bzyf ((void*) a); } void* b = (void*) a;
		return  b;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_BRepBlend_SequenceNodeOfSequenceOfLine* apbk (Handle_BRepBlend_SequenceNodeOfSequenceOfLine* a, Handle_BRepBlend_SequenceNodeOfSequenceOfLine* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// Overload of apbk that wraps a raw node pointer instead of copying a handle. It uses the same
	/// store-then-bzyc order.
	/// </summary>
	internal static unsafe Handle_BRepBlend_SequenceNodeOfSequenceOfLine* apbk (Handle_BRepBlend_SequenceNodeOfSequenceOfLine* a, BRepBlend_SequenceNodeOfSequenceOfLine* anItem) {
		*(long*) a = (long) anItem; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	internal static unsafe BRepBlend_SequenceNodeOfSequenceOfLine* apbl (Handle_BRepBlend_SequenceNodeOfSequenceOfLine* a) {
		BRepBlend_SequenceNodeOfSequenceOfLine* b = (BRepBlend_SequenceNodeOfSequenceOfLine*) *(long*) a;
		return  b;
	}  
	/// <summary>
	/// Wraps a raw node address into a handle, then calls bzyc. A null node yields an empty handle.
	/// </summary>
	internal static unsafe Handle_BRepBlend_SequenceNodeOfSequenceOfPointOnRst* aols (Handle_BRepBlend_SequenceNodeOfSequenceOfPointOnRst* a, BRepBlend_SequenceNodeOfSequenceOfPointOnRst* anItem) {
		*(long*) a = (long) anItem; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	internal static unsafe BRepBlend_SequenceNodeOfSequenceOfPointOnRst* apca (Handle_BRepBlend_SequenceNodeOfSequenceOfPointOnRst* a) {
		BRepBlend_SequenceNodeOfSequenceOfPointOnRst* b = (BRepBlend_SequenceNodeOfSequenceOfPointOnRst*) *(long*) a;
		return  b;
	}  
	internal static unsafe void* apcq (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apcr (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Index is forwarded unchanged to cbdj, and its result is returned as is.
	/// </summary>
	internal static unsafe Handle_BRepBlend_Line* apcs (BRepBlend_SequenceOfLine* a, System.Int32 Index) {
		Handle_BRepBlend_Line* b = cbdj (a, Index);
		return  b;
	}  
	/// <summary>
	/// Only runs bzzq on a as a base sequence and returns it. No elements are copied here, unlike
	/// the two-argument overload.
	/// </summary>
	internal static unsafe BRepBlend_SequenceOfLine* apct (BRepBlend_SequenceOfLine* a) {
		bzzq ((TCollection_BaseSequence*) a);
		return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe BRepBlend_SequenceOfLine* apct (BRepBlend_SequenceOfLine* a, BRepBlend_SequenceOfLine* Other) {
		bzzq ((TCollection_BaseSequence*) a);
		cbde (a, Other);
		return  a;
	}  
	/// <summary>
	/// When a and S hold the same first 8 bytes, cbde(a, S) runs before cafr; otherwise S goes
	/// straight to cafr. Both are passed as their TCollection_BaseSequence base.
	/// </summary>
	internal static unsafe void apcu (BRepBlend_SequenceOfLine* a, BRepBlend_SequenceOfLine* S) {
		if (*(long*) a == *(long*) S) { cbde (a, S); } cafr ((TCollection_BaseSequence*) a, (TCollection_BaseSequence*) S);
	}  
	/// <summary>
	/// Same guard as apcu, but ending in cafs instead of cafr.
	/// </summary>
	internal static unsafe void apcv (BRepBlend_SequenceOfLine* a, BRepBlend_SequenceOfLine* S) {
		if (*(long*) a == *(long*) S) { cbde (a, S); } cafs ((TCollection_BaseSequence*) a, (TCollection_BaseSequence*) S);
	}  
	/// <summary>
	/// Shifts the index down by one before forwarding: Index 1 reaches apcx as 0, and Index 5 as 4.
	/// </summary>
	internal static unsafe void apcw (BRepBlend_SequenceOfLine* a, System.Int32 Index, Handle_BRepBlend_Line* T) {
		apcx (a, Index - 1, T);
	}  
	/// <summary>
	/// Same one-down shift when a whole sequence S is given: caft receives Index - 1.
	/// </summary>
	internal static unsafe void apcw (BRepBlend_SequenceOfLine* a, System.Int32 Index, BRepBlend_SequenceOfLine* S) {
		caft ((TCollection_BaseSequence*) a, Index - 1, (TCollection_BaseSequence*) S);
	}  
	/// <summary>
	/// Passes Index through unshifted. apcw depends on this, having already subtracted one.
	/// </summary>
	internal static unsafe void apcx (BRepBlend_SequenceOfLine* a, System.Int32 Index, BRepBlend_SequenceOfLine* S) {
		caft ((TCollection_BaseSequence*) a, Index, (TCollection_BaseSequence*) S);
	}  
	/// <summary>
	/// cbdd runs on Sub before cafu receives it, so cafu works with Sub as cbdd leaves it.
	/// </summary>
	internal static unsafe void apcy (BRepBlend_SequenceOfLine* a, System.Int32 Index, BRepBlend_SequenceOfLine* Sub) {
		cbdd (Sub); cafu ((TCollection_BaseSequence*) a, Index, (TCollection_BaseSequence*) Sub);
	}  
	internal static unsafe void* apdj (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apdk (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe BRepBlend_PointOnRst* cswp (BRepBlend_SequenceOfPointOnRst* a, System.Int32 Index) {
		BRepBlend_PointOnRst* b = cbdo (a, Index);
		return  b;
	}  
	/// <summary>
	/// Same as apct's one-argument form, here for the restriction-point sequence: bzzq only, with
	/// no copy.
	/// </summary>
	internal static unsafe BRepBlend_SequenceOfPointOnRst* aolt (BRepBlend_SequenceOfPointOnRst* a) {
		bzzq ((TCollection_BaseSequence*) a);
		return  a;
	}  
	/// <summary>
	/// Mirrors apcu for point sequences: if the first words match, cbaw runs first, and then cafr
	/// always runs.
	/// </summary>
	internal static unsafe void apdl (BRepBlend_SequenceOfPointOnRst* a, BRepBlend_SequenceOfPointOnRst* S) {
		if (*(long*) a == *(long*) S) { cbaw (a, S); } cafr ((TCollection_BaseSequence*) a, (TCollection_BaseSequence*) S);
	}  
	internal static unsafe void apdm (BRepBlend_SequenceOfPointOnRst* a, BRepBlend_SequenceOfPointOnRst* S) {
		if (*(long*) a == *(long*) S) { cbaw (a, S); } cafs ((TCollection_BaseSequence*) a, (TCollection_BaseSequence*) S);
	}  
	/// <summary>
	/// Index is lowered by one before apdo. For example, 3 arrives as 2.
	/// </summary>
	internal static unsafe void apdn (BRepBlend_SequenceOfPointOnRst* a, System.Int32 Index, BRepBlend_PointOnRst* T) {
		apdo (a, Index - 1, T);
	}  
	internal static unsafe void apdn (BRepBlend_SequenceOfPointOnRst* a, System.Int32 Index, BRepBlend_SequenceOfPointOnRst* S) {
		caft ((TCollection_BaseSequence*) a, Index - 1, (TCollection_BaseSequence*) S);
	}  
	internal static unsafe void apdo (BRepBlend_SequenceOfPointOnRst* a, System.Int32 Index, BRepBlend_SequenceOfPointOnRst* S) {
		caft ((TCollection_BaseSequence*) a, Index, (TCollection_BaseSequence*) S);
	}  
	/// <summary>
	/// cbcm runs on Sub before cafu takes it, in the same order as apcy.
	/// </summary>
	internal static unsafe void apdp (BRepBlend_SequenceOfPointOnRst* a, System.Int32 Index, BRepBlend_SequenceOfPointOnRst* Sub) {
		cbcm (Sub); cafu ((TCollection_BaseSequence*) a, Index, (TCollection_BaseSequence*) Sub);
	}  
	internal static unsafe void apea (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apeb (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void* apec (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aped (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apee (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Base cast to math_FunctionSet with no offset, as for the other blend functions handed to
	/// cads.
	/// </summary>
	internal static unsafe void apei (Blend_SurfCurvFuncInv* a) {
		cads ((math_FunctionSet*) a);
	}  
	internal static unsafe void* apev (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apew (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apex (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apfl (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apfm (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void* apfn (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apfo (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apfp (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Same zero-offset base cast before cads.
	/// </summary>
	internal static unsafe void apft (Blend_SurfPointFuncInv* a) {
		cads ((math_FunctionSet*) a);
	}  
	internal static unsafe void* apgg (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apgh (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apgi (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apgw (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apgx (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void* apgy (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apgz (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apha (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Same pattern for the surface–restriction function.
	/// </summary>
	internal static unsafe void aphe (Blend_SurfRstFunction* a) {
		cads ((math_FunctionSet*) a);
	}  
	internal static unsafe void* aphr (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void aphs (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apht (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void* apih (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apii (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// First 32 bits read as unsigned, exactly as in aouk and apar.
	/// </summary>
	internal static unsafe System.UInt32 apij (BRepBlend_SurfRstLineBuilder* a) {
		System.UInt32 b = (System.UInt32) (*(System.Int32*) a);
		return  b;
	}  
	/// <summary>
	/// apio tears the builder down, and bit 0 of A_0 decides whether bzyf then frees it.
	/// </summary>
	internal static unsafe void* apin (BRepBlend_SurfRstLineBuilder* a, System.UInt32 A_0) {
		apio (a); if ((A_0 & 1u) != 0u) { bzyf ((void*) a); } void* b = (void*) a;
		return  b;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfAx1* apja (Handle_TColgp_SequenceNodeOfSequenceOfAx1* a, Handle_TColgp_SequenceNodeOfSequenceOfAx1* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// bzzq resets a as a base sequence before cbec copies from Other. The order matters because
	/// cbec works on a after bzzq.
	/// </summary>
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe TColgp_SequenceOfAx1* apjb (TColgp_SequenceOfAx1* a, TColgp_SequenceOfAx1* Other) {
		bzzq ((TCollection_BaseSequence*) a);
		cbec (a, Other);
		return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_ChFiDS_SurfData* apjc (Handle_ChFiDS_SurfData* a, Handle_ChFiDS_SurfData* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// Zeroes the spine handle's slot without any prior release, like aolr.
	/// </summary>
	internal static unsafe Handle_ChFiDS_HElSpine* apjd (Handle_ChFiDS_HElSpine* a) {
		*(long*) a = 0L;
		return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_ChFiDS_HElSpine* apjd (Handle_ChFiDS_HElSpine* a, Handle_ChFiDS_HElSpine* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// Assignment through bzys: the source address is read first, and a is left for bzys to update.
	/// </summary>
	internal static unsafe Handle_ChFiDS_HElSpine* apje (Handle_ChFiDS_HElSpine* a, Handle_ChFiDS_HElSpine* aHandle) {
		Handle_ChFiDS_HElSpine* b; Standard_Transient* yh = (Standard_Transient*) *(long*) aHandle; bzys ((Handle_Standard_Transient*) a, yh); b = a;
		return  b;
	}  
	internal static unsafe void* apjf (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apjg (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// apjm tears the walker down. Storage is freed only when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* apjl (BRepBlend_Walking* a, System.UInt32 A_0) {
		apjm (a); if ((A_0 & 1u) != 0u) { bzyf ((void*) a); } void* b = (void*) a;
		return  b;
	}  
	internal static unsafe void apjn (Handle_ChFiDS_HElSpine* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void* apjz (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apka (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Empty-handle initialisation: writes 0 and touches no object.
	/// </summary>
	internal static unsafe Handle_Geom_ElementarySurface* apkl (Handle_Geom_ElementarySurface* a) {
		*(long*) a = 0L;
		return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_Geom_ElementarySurface* apkl (Handle_Geom_ElementarySurface* a, Handle_Geom_ElementarySurface* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	internal static unsafe Handle_Geom_Plane* apkm (Handle_Geom_Plane* a) {
		*(long*) a = 0L;
		return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_Geom_Plane* apkm (Handle_Geom_Plane* a, Handle_Geom_Plane* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	/// <summary>
	/// Same bzys-based assignment as apje, here for a plane handle.
	/// </summary>
	internal static unsafe Handle_Geom_Plane* apkn (Handle_Geom_Plane* a, Handle_Geom_Plane* aHandle) {
		Handle_Geom_Plane* b; Standard_Transient* yh = (Standard_Transient*) *(long*) aHandle; bzys ((Handle_Standard_Transient*) a, yh); b = a;
		return  b;
	}  
	internal static unsafe void apko (Handle_Geom_ElementarySurface* a) {
		bzyd ((Handle_Standard_Transient*) a);
	}  
	internal static unsafe void* apkp (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apkq (void* theAddress) {
		bzyf (theAddress);
	}  
	internal static unsafe void apkr (Handle_Geom_Plane* a) {
		bzyd ((Handle_Standard_Transient*) a);

	}  
	/// <summary>
	/// Treats the start of the node as a Bnd_Box. The pointer is cast with no offset, so the box
	/// must be the node's first member. apmd below has the same body.
	/// </summary>
	internal static unsafe Bnd_Box* apmc (ls.TreeNode* a) {
		Bnd_Box* b = (Bnd_Box*) a;

		return  b;
	}  
	internal static unsafe Bnd_Box* apmd (ls.TreeNode* a) {
		Bnd_Box* b = (Bnd_Box*) a;

		return  b;
	}  
	/// <summary>
	/// Returns theAddress unchanged and obtains no memory itself. The caller must supply storage
	/// large enough for the object built there.
	/// </summary>
	internal static unsafe void* aply (System.UInt64 __unnamed000, void* theAddress) {
		void* a = theAddress;
		return  a;
	}  
	internal static unsafe void aplz (void* A_0, void* A_1) {
	}  
	internal static unsafe void* apmm (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apmn (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// apmp runs first. bzyf frees the storage only if bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* apmo (BRepBuilderAPI_Collect* a, System.UInt32 A_0) {
		apmp (a); if ((A_0 & 1u) != 0u) { bzyf ((void*) a); } void* b = (void*) a;
		return  b;
	}  
	internal static unsafe void* apna (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_BRepTools_Modification* apnl (Handle_BRepTools_Modification* a, Handle_BRepTools_Modification* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}  
	internal static unsafe void* apnm (System.UInt64 theSize) {
		void* a = bzye (theSize);
		return  a;
	}  
	internal static unsafe void apnn (void* theAddress) {
		bzyf (theAddress);
	}  
	/// <summary>
	/// Returns the larger value, and Val1 on a tie. For example, Max(2, 9) gives 9, and Max(4, 4)
	/// gives the first argument.
	/// </summary>
	internal static System.Int32 Max (System.Int32 Val1, System.Int32 Val2) {
		System.Int32 b;

		if (Val1 >= Val2) { b = Val1; } else { b = Val2; } System.Int32 a = b;

		return  a;
	}  
	/// <summary>
	/// Reads the node's first 8 bytes as another node address. A 0 there yields null.
	/// </summary>
	internal static unsafe NCollection_SeqNode* apoc (NCollection_SeqNode* a) {
		NCollection_SeqNode* b = (NCollection_SeqNode*) *(long*) a;
		return  b;
	}  
	/// <summary>
	/// Takes one eighth of theIncrement by integer division, but never less than 1. For example, 64
	/// gives 8, 20 gives 2, 7 gives 0 and then 1, and -16 gives -2 and then 1.
	/// </summary>
	internal static System.Int32 GetCapacity (System.Int32 theIncrement) {
		System.Int32 a = theIncrement / 8;

		System.Int32 c; if (a >= 1) { c = a; } else { c = 1; } System.Int32 b = c;

		return  b;
	}  
	/// <summary>
	/// Forwards to cbfk with theToEnd unchanged and returns a, so the iterator can be set up inside
	/// one expression.
	/// </summary>
	internal static unsafe NCollection_BaseVector.Iterator* amdb (NCollection_BaseVector.Iterator* a, NCollection_BaseVector* theVector, System.UInt32 theToEnd) {
		cbfk (a, theVector, theToEnd);
		return  a;
	}  
	/// <summary>
	/// Always passes the same fixed value 24600 to cbfi, so every allocator set up through this
	/// call receives identical input.
	/// </summary>
	internal static unsafe void apoi (NCollection_IncAllocator* a) {
		cbfi (a, 24600ul);
	}  
	/// <summary>
	/// Handle copy for an allocator handle: the address is copied first, then bzyc runs on a.
	/// </summary>
	[ System.Runtime.CompilerServices.SpecialName ]  
	internal static unsafe Handle_NCollection_IncAllocator* apoj (Handle_NCollection_IncAllocator* a, Handle_NCollection_IncAllocator* aHandle) {
		*(long*) a = *(long*) aHandle; bzyc ((Handle_Standard_Transient*) a); return  a;
	}
}
