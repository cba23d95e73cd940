internal partial class Module1 {

	/// <summary>
	/// Forwards theSize unchanged to agch and returns agch's pointer as is. Nothing here checks for
	/// a zero size or a null result, so whatever agch gives back, including for theSize 0, reaches
	/// the caller directly.
	/// </summary>
	internal static unsafe void* OperatorNew01(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	/// <summary>
	/// Passes theAddress straight to agci with no null test. Together with OperatorNew01 this forms
	/// the agch/agci pattern that each numbered OperatorNew/OperatorDelete pair below repeats.
	/// </summary>
	internal static unsafe void OperatorDelete01(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Runs agcg on self viewed as a Handle_Standard_Transient*, then passes self to agci only when
	/// bit 0 of flags is set. For example, flags 1 or 3 reach agci while flags 0 or 2 do not. agcg
	/// always runs before agci, and the same address is returned in both cases.
	/// </summary>
	internal static unsafe void* GCE2dMakeScaleDeletingDestructor(GCE2d_MakeScale* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// Makes the same agcg call as the deleting variant but never reaches agci, so the storage at
	/// self stays with the caller.
	/// </summary>
	internal static unsafe void GCE2dMakeScaleDestructor(GCE2d_MakeScale* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Copies the first 8 bytes of other into self, then calls agcf on self. The copy must come
	/// first so that agcf acts on the value just taken from other. Returning self allows C++-style
	/// chained assignment.
	/// </summary>
	internal static unsafe GCE2d_MakeScale* GCE2dMakeScaleAssign(GCE2d_MakeScale* self, GCE2d_MakeScale* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Same as OperatorNew01: theSize reaches agch unchanged and its pointer is returned without a
	/// check.
	/// </summary>
	internal static unsafe void* OperatorNew02(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	/// <summary>
	/// Same agci forwarding as OperatorDelete01.
	/// </summary>
	internal static unsafe void OperatorDelete02(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew03(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete03(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// GCE2d_MakeTranslation counterpart of GCE2dMakeScaleDeletingDestructor. It calls agcg first,
	/// calls agci only when (flags &amp; 1) is nonzero, and returns self either way.
	/// </summary>
	internal static unsafe void* GCE2dMakeTranslationDeletingDestructor(GCE2d_MakeTranslation* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// Calls agcg only. It never reaches agci, regardless of how the object was obtained.
	/// </summary>
	internal static unsafe void GCE2dMakeTranslationDestructor(GCE2d_MakeTranslation* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Copies other's first 8-byte word over self's, then calls agcf on self. The rest of self
	/// beyond those 8 bytes is not written here.
	/// </summary>
	internal static unsafe GCE2d_MakeTranslation* GCE2dMakeTranslationAssign(GCE2d_MakeTranslation* self, GCE2d_MakeTranslation* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew04(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	/// <summary>
	/// Reads the first 4 bytes of self as an int and maps it to a 1/0 flag. A stored 0 gives 1; any
	/// other value, say 2 or -1, gives 0. This is the inverse test of GCE2dRootStatus, which reads
	/// the same int.
	/// </summary>
	internal static unsafe uint GCE2dRootIsDone(GCE2d_Root* self) {
		int _lhs_value;
		if (*(int*)self == 0) {
			_lhs_value = 1;
		} else {
			_lhs_value = 0;
		}
		uint _lhs_result = ((uint)(_lhs_value));
		return _lhs_result;
	}
	
	/// <summary>
	/// Returns the first int of self cast to gce_ErrorType with no range check. A raw 0 is exactly
	/// the case where GCE2dRootIsDone reports 1, and a value outside the enum's named members
	/// passes through unchanged.
	/// </summary>
	internal static unsafe gce_ErrorType GCE2dRootStatus(GCE2d_Root* self) {
		gce_ErrorType _lhs_result = (gce_ErrorType)(*(int*)self);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete04(void* theAddress) {
		agci(theAddress);
	}

	/// <summary>
	/// Another agch forwarder, unchanged in behaviour from OperatorNew01.
	/// </summary>
	internal static unsafe void* OperatorNew05(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete05(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew06(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete06(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew07(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete07(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew08(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete08(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew09(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete09(void* theAddress) {
		agci(theAddress);
	}

	/// <summary>
	/// agch forwarder: no size adjustment, so theSize is exactly what agch receives.
	/// </summary>
	internal static unsafe void* OperatorNew10(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete10(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew11(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete11(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew12(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete12(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew13(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete13(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew14(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete14(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew15(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete15(void* theAddress) {
		agci(theAddress);
	}

	/// <summary>
	/// agch forwarder with the same zero-size and null behaviour as OperatorNew01.
	/// </summary>
	internal static unsafe void* OperatorNew16(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete16(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew17(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete17(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew18(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete18(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew19(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete19(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew20(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete20(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew21(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete21(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agch forwarder; the result is returned without being written to or initialised.
	/// </summary>
	internal static unsafe void* OperatorNew22(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete22(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew23(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete23(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew24(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete24(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew25(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete25(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew26(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete26(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew27(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete27(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew28(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete28(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew29(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete29(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew30(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	/// <summary>
	/// Same 0-means-done rule as GCE2dRootIsDone, applied to gce_Root. A stored 0 yields 1, and a
	/// stored 5 yields 0.
	/// </summary>
	internal static unsafe uint GceRootIsDone(gce_Root* self) {
		int _lhs_value;
		if (*(int*)self == 0) {
			_lhs_value = 1;
		} else {
			_lhs_value = 0;
		}
		uint _lhs_result = ((uint)(_lhs_value));
		return _lhs_result;
	}
	
	/// <summary>
	/// Returns the same first int that GceRootIsDone compares with 0, so the two methods always
	/// agree on one object.
	/// </summary>
	internal static unsafe gce_ErrorType GceRootStatus(gce_Root* self) {
		gce_ErrorType _lhs_result = (gce_ErrorType)(*(int*)self);
		return _lhs_result;
	}
	
	internal static unsafe void* OperatorNew31(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete30(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Unlike the Root IsDone methods, this returns the first int of self reinterpreted as uint
	/// with no comparison. A stored 1 gives 1, 0 gives 0, and -1 becomes 4294967295, so the result
	/// is a nonzero/zero test rather than a strict 1/0.
	/// </summary>
	internal static unsafe uint AbscissaPointIsDone(GCPnts_AbscissaPoint* self) {
		uint _lhs_result = (uint)(*(int*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// Delegates the entire copy to uqz, with both pointers viewed as CPnts_AbscissaPoint*, and
	/// returns self. No field of self is written directly here.
	/// </summary>
	internal static unsafe GCPnts_AbscissaPoint* AbscissaPointAssign(GCPnts_AbscissaPoint* self, GCPnts_AbscissaPoint* other) {
		uqz((CPnts_AbscissaPoint*)self, (CPnts_AbscissaPoint*)other);
		return self;
	}
	
	internal static unsafe void* OperatorNew32(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete31(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Same raw int-to-uint read as AbscissaPointIsDone: nonzero means done, and negative values
	/// become large unsigned numbers.
	/// </summary>
	internal static unsafe uint QuasiUniformAbscissaIsDone(GCPnts_QuasiUniformAbscissa* self) {
		uint _lhs_result = (uint)(*(int*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// Hands self and index to ahow unchanged and returns its double pointer. No bounds check
	/// happens here, so the accepted index range is whatever ahow allows. Because a pointer is
	/// returned, callers can both read and write the element through it.
	/// </summary>
	internal static unsafe double* SequenceOfRealValue(TColStd_SequenceOfReal* self, int index) {
		double* _lhs_result = ahow(self, index);
		return _lhs_result;
	}
	
	/// <summary>
	/// Copies aHandle's 8-byte slot into self and then calls agcf on self. If aHandle's slot holds
	/// 0, self receives 0 and agcf still runs.
	/// </summary>
	internal static unsafe Handle_TColgp_SequenceNodeOfSequenceOfPnt* HandleSequenceNodeOfSequenceOfPntAssign(Handle_TColgp_SequenceNodeOfSequenceOfPnt* self, Handle_TColgp_SequenceNodeOfSequenceOfPnt* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// The whole destruction is delegated to ailf. Nothing else in self is touched.
	/// </summary>
	internal static unsafe void SequenceOfPntDestructor(TColgp_SequenceOfPnt* self) {
		ailf(self);
	}
	
	/// <summary>
	/// agfa always runs on self, as a TCollection_BaseSequence, before ailg receives self and
	/// other. If self and other are the same address, agfa has therefore already acted on the
	/// source before ailg sees it. Returns self for chaining.
	/// </summary>
	internal static unsafe TColgp_SequenceOfPnt* SequenceOfPntCopy(TColgp_SequenceOfPnt* self, TColgp_SequenceOfPnt* other) {
		agfa((TCollection_BaseSequence*)self);
		ailg(self, other);
		return self;
	}
	
	internal static unsafe void* OperatorNew33(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete32(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Nonzero/zero read of the first int, as in AbscissaPointIsDone. It is not the inverted Root
	/// rule.
	/// </summary>
	internal static unsafe uint QuasiUniformDeflectionIsDone(GCPnts_QuasiUniformDeflection* self) {
		uint _lhs_result = (uint)(*(int*)self);
		return _lhs_result;
	}
	
	internal static unsafe void* OperatorNew34(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete33(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew35(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete34(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// A stored 0 gives 0 and a stored 1 gives 1. There is no normalisation, so any nonzero int
	/// counts as done.
	/// </summary>
	internal static unsafe uint UniformAbscissaIsDone(GCPnts_UniformAbscissa* self) {
		uint _lhs_result = (uint)(*(int*)self);
		return _lhs_result;
	}
	
	internal static unsafe void* OperatorNew36(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete35(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Same raw int reinterpretation as the other GCPnts IsDone readers.
	/// </summary>
	internal static unsafe uint UniformDeflectionIsDone(GCPnts_UniformDeflection* self) {
		uint _lhs_result = (uint)(*(int*)self);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete36(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Same slot-copy-then-agcf sequence as the other handle assigns. agcf must follow the copy so
	/// that it sees the new pointer.
	/// </summary>
	internal static unsafe Handle_Geom_TrimmedCurve* HandleTrimmedCurveAssign(Handle_Geom_TrimmedCurve* self, Handle_Geom_TrimmedCurve* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew37(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete37(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Calls agcg on the handle. The 8-byte slot is not cleared afterwards, so it keeps its last
	/// value.
	/// </summary>
	internal static unsafe void HandleTrimmedCurveDestructor(Handle_Geom_TrimmedCurve* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	internal static unsafe void* OperatorNew38(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete38(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew39(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete39(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew40(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete40(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Overwrites self's slot with aHandle's and then calls agcf. No call is made on self's
	/// previous slot value before it is replaced.
	/// </summary>
	internal static unsafe Handle_Geom_Conic* HandleConicAssign(Handle_Geom_Conic* self, Handle_Geom_Conic* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Identical sequence to HandleConicAssign, typed for Handle_Geom_Circle.
	/// </summary>
	internal static unsafe Handle_Geom_Circle* HandleCircleAssign(Handle_Geom_Circle* self, Handle_Geom_Circle* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// agcg on the handle, with the slot left unchanged.
	/// </summary>
	internal static unsafe void HandleConicDestructor(Handle_Geom_Conic* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	internal static unsafe void* OperatorNew41(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete41(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Same agcg-only teardown as HandleConicDestructor.
	/// </summary>
	internal static unsafe void HandleCircleDestructor(Handle_Geom_Circle* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Slot copy, then agcf on self, then returns self for chaining.
	/// </summary>
	internal static unsafe Handle_Geom_ElementarySurface* HandleElementarySurfaceAssign(Handle_Geom_ElementarySurface* self, Handle_Geom_ElementarySurface* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Copy of aHandle's first 8 bytes followed by agcf. Same order requirement as the other
	/// assigns.
	/// </summary>
	internal static unsafe Handle_Geom_ConicalSurface* HandleConicalSurfaceAssign(Handle_Geom_ConicalSurface* self, Handle_Geom_ConicalSurface* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// agcg only. This is not a deleting variant, so agci is never called.
	/// </summary>
	internal static unsafe void HandleElementarySurfaceDestructor(Handle_Geom_ElementarySurface* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	internal static unsafe void* OperatorNew42(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete42(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg on self viewed as a transient handle.
	/// </summary>
	internal static unsafe void HandleConicalSurfaceDestructor(Handle_Geom_ConicalSurface* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Slot copy then agcf, returning self.
	/// </summary>
	internal static unsafe Handle_Geom_CylindricalSurface* HandleCylindricalSurfaceAssign(Handle_Geom_CylindricalSurface* self, Handle_Geom_CylindricalSurface* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew43(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete43(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg-only teardown for the cylindrical surface handle.
	/// </summary>
	internal static unsafe void HandleCylindricalSurfaceDestructor(Handle_Geom_CylindricalSurface* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Slot copy then agcf. A zero slot in aHandle is copied as 0, and agcf is still called.
	/// </summary>
	internal static unsafe Handle_Geom_Ellipse* HandleEllipseAssign(Handle_Geom_Ellipse* self, Handle_Geom_Ellipse* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew44(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete44(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg on the handle; no freeing here.
	/// </summary>
	internal static unsafe void HandleEllipseDestructor(Handle_Geom_Ellipse* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Same copy-then-agcf assignment used throughout, typed for Handle_Geom_Hyperbola.
	/// </summary>
	internal static unsafe Handle_Geom_Hyperbola* HandleHyperbolaAssign(Handle_Geom_Hyperbola* self, Handle_Geom_Hyperbola* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew45(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete45(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void HandleHyperbolaDestructor(Handle_Geom_Hyperbola* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Copies aHandle's slot into self before agcf runs on self.
	/// </summary>
	internal static unsafe Handle_Geom_Line* HandleLineAssign(Handle_Geom_Line* self, Handle_Geom_Line* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew46(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete46(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg only, with no agci call.
	/// </summary>
	internal static unsafe void HandleLineDestructor(Handle_Geom_Line* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Slot copy then agcf, returning self.
	/// </summary>
	internal static unsafe Handle_Geom_Transformation* HandleTransformationAssign(Handle_Geom_Transformation* self, Handle_Geom_Transformation* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew47(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete47(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg first, then agci only when bit 0 of flags is set. For example, flags 1 reaches agci and
	/// flags 0 does not. The address of self is returned either way.
	/// </summary>
	internal static unsafe void* GCMakeMirrorDeletingDestructor(GC_MakeMirror* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// Non-deleting variant: agcg without agci.
	/// </summary>
	internal static unsafe void GCMakeMirrorDestructor(GC_MakeMirror* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// agcg on the transformation handle; the slot is not reset.
	/// </summary>
	internal static unsafe void HandleTransformationDestructor(Handle_Geom_Transformation* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Copies the leading 8 bytes of other over self and then calls agcf. Bytes after the first 8
	/// are left as they were.
	/// </summary>
	internal static unsafe GC_MakeMirror* GCMakeMirrorAssign(GC_MakeMirror* self, GC_MakeMirror* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Slot copy then agcf.
	/// </summary>
	internal static unsafe Handle_Geom_Plane* HandlePlaneAssign(Handle_Geom_Plane* self, Handle_Geom_Plane* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew48(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete48(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void HandlePlaneDestructor(Handle_Geom_Plane* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	internal static unsafe void* OperatorNew49(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete49(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Same flag rule as GCMakeMirrorDeletingDestructor: agcg always runs, and agci runs only for
	/// an odd flags value.
	/// </summary>
	internal static unsafe void* GCMakeRotationDeletingDestructor(GC_MakeRotation* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void GCMakeRotationDestructor(GC_MakeRotation* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// First-word copy then agcf, returning self.
	/// </summary>
	internal static unsafe GC_MakeRotation* GCMakeRotationAssign(GC_MakeRotation* self, GC_MakeRotation* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew50(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete50(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg, then agci when (flags &amp; 1u) is nonzero. flags 2 alone does not reach agci.
	/// </summary>
	internal static unsafe void* GCMakeScaleDeletingDestructor(GC_MakeScale* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void GCMakeScaleDestructor(GC_MakeScale* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Copies other's first 8 bytes into self and then calls agcf on self.
	/// </summary>
	internal static unsafe GC_MakeScale* GCMakeScaleAssign(GC_MakeScale* self, GC_MakeScale* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew51(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete51(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew52(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete52(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg first, then the bit-0 test of flags decides whether agci runs. self is returned
	/// regardless.
	/// </summary>
	internal static unsafe void* GCMakeTranslationDeletingDestructor(GC_MakeTranslation* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void GCMakeTranslationDestructor(GC_MakeTranslation* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// First-word copy followed by agcf.
	/// </summary>
	internal static unsafe GC_MakeTranslation* GCMakeTranslationAssign(GC_MakeTranslation* self, GC_MakeTranslation* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Slot copy then agcf for the rectangular trimmed surface handle.
	/// </summary>
	internal static unsafe Handle_Geom_RectangularTrimmedSurface* HandleRectangularTrimmedSurfaceAssign(Handle_Geom_RectangularTrimmedSurface* self, Handle_Geom_RectangularTrimmedSurface* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew53(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete53(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg only; the slot keeps its value.
	/// </summary>
	internal static unsafe void HandleRectangularTrimmedSurfaceDestructor(Handle_Geom_RectangularTrimmedSurface* self) {
		agcg((Handle_Standard_Transient*)self);
	}

	internal static unsafe void* OperatorNew54(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete54(void* theAddress) {
		agci(theAddress);
	}

	internal static unsafe void* OperatorNew55(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	/// <summary>
	/// Same inverted rule as GCE2dRootIsDone: a first int of 0 gives 1, and anything else gives 0.
	/// </summary>
	internal static unsafe uint GCRootIsDone(GC_Root* self) {
		int _lhs_value;
		if (*(int*)self == 0) {
			_lhs_value = 1;
		} else {
			_lhs_value = 0;
		}
		uint _lhs_result = ((uint)(_lhs_value));
		return _lhs_result;
	}
	
	/// <summary>
	/// Raw first int cast to gce_ErrorType. It is zero exactly when GCRootIsDone returns 1.
	/// </summary>
	internal static unsafe gce_ErrorType GCRootStatus(GC_Root* self) {
		gce_ErrorType _lhs_result = (gce_ErrorType)(*(int*)self);
		return _lhs_result;
	}
	
	internal static unsafe void* OperatorNew56(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete55(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Reads self's 8-byte slot and reinterprets it as a Geom2d_Curve pointer, with no agcf or agcg
	/// call. A slot of 0 gives a null pointer, and the handle's state is not changed by the read.
	/// </summary>
	internal static unsafe Geom2d_Curve* HandleGeom2dCurveAccess(Handle_Geom2d_Curve* self) {
		Geom2d_Curve* _lhs_result = (Geom2d_Curve*)(*(long*)self);
		return _lhs_result;
	}
	
	internal static unsafe void* OperatorNew57(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	/// <summary>
	/// Copies the other handle's slot into self, then calls agcf. This differs from the anItem
	/// overload below, which stores a raw pointer argument rather than another handle's slot.
	/// </summary>
	internal static unsafe Handle_Geom2dAdaptor_GHCurve* HandleGHCurveAssign(Handle_Geom2dAdaptor_GHCurve* self, Handle_Geom2dAdaptor_GHCurve* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Stores the address of anItem itself in self's slot and then calls agcf. A null anItem leaves
	/// the slot at 0, and agcf still runs on it.
	/// </summary>
	internal static unsafe Handle_Geom2dAdaptor_GHCurve* HandleGHCurveAssign(Handle_Geom2dAdaptor_GHCurve* self, Geom2dAdaptor_GHCurve* anItem) {
		*(long*)self = (long)anItem;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Plain read of the slot as a Geom2dAdaptor_GHCurve pointer, with no agcf/agcg call.
	/// </summary>
	internal static unsafe Geom2dAdaptor_GHCurve* HandleGHCurveAccess(Handle_Geom2dAdaptor_GHCurve* self) {
		Geom2dAdaptor_GHCurve* _lhs_result = (Geom2dAdaptor_GHCurve*)(*(long*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// Slot-to-slot copy then agcf. This is the handle-argument overload.
	/// </summary>
	internal static unsafe Handle_Geom2dAdaptor_HCurve* HandleHCurveAssign(Handle_Geom2dAdaptor_HCurve* self, Handle_Geom2dAdaptor_HCurve* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Stores anItem's address directly in the slot, then calls agcf. This is the raw-pointer
	/// overload.
	/// </summary>
	internal static unsafe Handle_Geom2dAdaptor_HCurve* HandleHCurveAssign(Handle_Geom2dAdaptor_HCurve* self, Geom2dAdaptor_HCurve* anItem) {
		*(long*)self = (long)anItem;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Returns the slot reinterpreted as a Geom2dAdaptor_HCurve pointer without touching it.
	/// </summary>
	internal static unsafe Geom2dAdaptor_HCurve* HandleHCurveAccess(Handle_Geom2dAdaptor_HCurve* self) {
		Geom2dAdaptor_HCurve* _lhs_result = (Geom2dAdaptor_HCurve*)(*(long*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void HandleGHCurveDestructor(Handle_Geom2dAdaptor_GHCurve* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Delegates teardown to zab with self viewed as Geom2dAdaptor_GHCurve*. No other step runs
	/// here.
	/// </summary>
	internal static unsafe void HCurveDestructor(Geom2dAdaptor_HCurve* self) {
		zab((Geom2dAdaptor_GHCurve*)self);
	}
	
	/// <summary>
	/// Writes 0 into the 8-byte slot without calling agcf. A later access on this handle reads back
	/// a null pointer until an assign stores something else.
	/// </summary>
	internal static unsafe Handle_Geom2d_BoundedCurve* HandleBoundedCurveConstruct(Handle_Geom2d_BoundedCurve* self) {
		*(long*)self = 0L;
		return self;
	}
	
	/// <summary>
	/// Same zero initialisation as HandleBoundedCurveConstruct. It must run before any assign that
	/// reads self's slot, such as an agdc call.
	/// </summary>
	internal static unsafe Handle_Geom2d_BSplineCurve* HandleBSplineCurveConstruct(Handle_Geom2d_BSplineCurve* self) {
		*(long*)self = 0L;
		return self;
	}
	
	/// <summary>
	/// Reads aHandle's slot as a Standard_Transient* and hands self and that pointer to agdc.
	/// Unlike the other assigns, self's slot is not written here. Any change to it comes from agdc,
	/// and no separate agcf call is made.
	/// </summary>
	internal static unsafe Handle_Geom2d_BSplineCurve* HandleBSplineCurveAssign(Handle_Geom2d_BSplineCurve* self, Handle_Geom2d_BSplineCurve* aHandle) {
		Handle_Geom2d_BSplineCurve* _lhs_result;
		Standard_Transient* _lhs_item = (Standard_Transient*)(*(long*)aHandle);
		agdc((Handle_Standard_Transient*)self, _lhs_item);
		_lhs_result = self;
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete56(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Teardown is delegated entirely to zbg.
	/// </summary>
	internal static unsafe void BSplineCurveArrayDestructor(TColGeom2d_Array1OfBSplineCurve* self) {
		zbg(self);
	}
	
	/// <summary>
	/// zbg runs first, and agci runs only for an odd flags value. For example, flags 1 reaches agci
	/// and flags 0 does not. The address is returned in both cases.
	/// </summary>
	internal static unsafe void* BSplineCurveArrayDeletingDestructor(TColGeom2d_Array1OfBSplineCurve* self, uint flags) {
		zbg(self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// Slot copy then agcf, returning self.
	/// </summary>
	internal static unsafe Handle_TColGeom2d_HArray1OfBSplineCurve* HandleBSplineCurveHArrayAssign(Handle_TColGeom2d_HArray1OfBSplineCurve* self, Handle_TColGeom2d_HArray1OfBSplineCurve* aHandle) {
		*(long*)self = *(long*)aHandle;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void* OperatorNew58(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete57(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew59(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete58(void* theAddress) {
		agci(theAddress);
	}
	
	internal static unsafe void* OperatorNew60(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete59(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg, then agci when bit 0 of flags is set. The same address is returned either way.
	/// </summary>
	internal static unsafe void* KnotSplittingDeletingDestructor(Geom2dConvert_BSplineCurveKnotSplitting* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void KnotSplittingDestructor(Geom2dConvert_BSplineCurveKnotSplitting* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// First-word copy then agcf. The rest of the object is left unchanged by this method.
	/// </summary>
	internal static unsafe Geom2dConvert_BSplineCurveKnotSplitting* KnotSplittingAssign(Geom2dConvert_BSplineCurveKnotSplitting* self, Geom2dConvert_BSplineCurveKnotSplitting* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	internal static unsafe void OperatorDelete60(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Delegates to zdd and nothing else.
	/// </summary>
	internal static unsafe void BezierCurveArrayDestructor(TColGeom2d_Array1OfBezierCurve* self) {
		zdd(self);
	}
	
	/// <summary>
	/// zdd runs first, then agci only if (flags &amp; 1u) is nonzero. self is returned.
	/// </summary>
	internal static unsafe void* BezierCurveArrayDeletingDestructor(TColGeom2d_Array1OfBezierCurve* self, uint flags) {
		zdd(self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	internal static unsafe void* OperatorNew61(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete61(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// agcg then the conditional agci, keeping the same order as the other deleting destructors.
	/// </summary>
	internal static unsafe void* BSplineCurveToBezierCurveDeletingDestructor(Geom2dConvert_BSplineCurveToBezierCurve* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void BSplineCurveToBezierCurveDestructor(Geom2dConvert_BSplineCurveToBezierCurve* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	/// <summary>
	/// Copies other's first 8 bytes into self before calling agcf on self.
	/// </summary>
	internal static unsafe Geom2dConvert_BSplineCurveToBezierCurve* BSplineCurveToBezierCurveAssign(Geom2dConvert_BSplineCurveToBezierCurve* self, Geom2dConvert_BSplineCurveToBezierCurve* other) {
		*(long*)self = *(long*)other;
		agcf((Handle_Standard_Transient*)self);
		return self;
	}
	
	/// <summary>
	/// Same agdc-based assign as HandleBSplineCurveAssign. The source slot is read as a
	/// Standard_Transient* and passed to agdc, and self's slot is not written directly.
	/// </summary>
	internal static unsafe Handle_Geom2d_BoundedCurve* HandleBoundedCurveAssign(Handle_Geom2d_BoundedCurve* self, Handle_Geom2d_BoundedCurve* aHandle) {
		Handle_Geom2d_BoundedCurve* _lhs_result;
		Standard_Transient* _lhs_item = (Standard_Transient*)(*(long*)aHandle);
		agdc((Handle_Standard_Transient*)self, _lhs_item);
		_lhs_result = self;
		return _lhs_result;
	}
	
	internal static unsafe void* OperatorNew62(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete62(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Calls zeb with the fixed Convert_TgtThetaOver2 value. This construct method never passes any
	/// other Convert_ParameterisationType.
	/// </summary>
	internal static unsafe void CompCurveToBSplineCurveConstruct(Geom2dConvert_CompCurveToBSplineCurve* self) {
		zeb(self, Convert_ParameterisationType.Convert_TgtThetaOver2);
	}
	
	/// <summary>
	/// agcg first, then agci only for an odd flags value. For example, 1 reaches agci and 0 does
	/// not.
	/// </summary>
	internal static unsafe void* CompCurveToBSplineCurveDeletingDestructor(Geom2dConvert_CompCurveToBSplineCurve* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only.
	/// </summary>
	internal static unsafe void CompCurveToBSplineCurveDestructor(Geom2dConvert_CompCurveToBSplineCurve* self) {
		agcg((Handle_Standard_Transient*)self);
	}
	
	internal static unsafe void* OperatorNew63(ulong theSize) {
		void* _lhs_result = agch(theSize);
		return _lhs_result;
	}
	
	internal static unsafe void OperatorDelete63(void* theAddress) {
		agci(theAddress);
	}
	
	/// <summary>
	/// Follows the same deleting rule: agcg always runs, and agci runs only when flags has bit 0
	/// set.
	/// </summary>
	internal static unsafe void* CLProps2dDeletingDestructor(Geom2dLProp_CLProps2d* self, uint flags) {
		agcg((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u) {
			agci((void*)self);
		}
		void* _lhs_result = ((void*)self);
		return _lhs_result;
	}
	
	/// <summary>
	/// agcg only, with no release of self's storage.
	/// </summary>
	internal static unsafe void CLProps2dDestructor(Geom2dLProp_CLProps2d* self) {
		agcg((Handle_Standard_Transient*)self);
	}
}
