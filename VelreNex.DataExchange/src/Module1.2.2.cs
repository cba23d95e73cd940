using System;
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
	[SpecialName]
	internal static unsafe StlMesh_SequenceOfMeshDomain* byrr(StlMesh_SequenceOfMeshDomain* _this,
		StlMesh_SequenceOfMeshDomain* Other)
	{
		// The base-sequence routine on this object runs before the typed copy from Other, so the
		// copy always starts from whatever state that routine leaves, not from the old contents.
		// Keep this order.
		cwny(((TCollection_BaseSequence*)_this));
		deur(_this, Other);
		// Returns _this so the call can be chained, as an assignment operator would be.
		return _this;
	}

	/// <summary>
	/// Destroy helper. It always runs the type's teardown routine. It frees the memory only when
	/// bit 0 of A_0 is set. For example, A_0 = 1 or 3 tears down and frees, while A_0 = 0 or 2 only
	/// tears down. This lets the same entry serve objects the caller owns and objects whose storage
	/// belongs to someone else. Every destroy helper below follows this rule.
	/// </summary>
	internal static unsafe void* bysp(StepAP203_Array1OfApprovedItem* _this, uint A_0)
	{
		bysj(_this);
		// Only the lowest bit is tested. Higher bits of A_0 never change the outcome.
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		// The returned pointer is the same address that was passed in. Once bit 0 has caused a
		// free, the caller must not dereference it.
		var result = _this;
		return result;
	}

	internal static unsafe void* bytm(StepAP203_Array1OfCertifiedItem* _this, uint A_0)
	{
		bytg(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* byui(StepAP203_Array1OfChangeRequestItem* _this, uint A_0)
	{
		byuc(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* byve(StepAP203_Array1OfClassifiedItem* _this, uint A_0)
	{
		byuy(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* bywa(StepAP203_Array1OfContractedItem* _this, uint A_0)
	{
		byvu(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* byww(StepAP203_Array1OfDateTimeItem* _this, uint A_0)
	{
		bywq(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* byxs(StepAP203_Array1OfPersonOrganizationItem* _this, uint A_0)
	{
		byxm(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* byyo(StepAP203_Array1OfSpecifiedItem* _this, uint A_0)
	{
		byyi(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* byzk(StepAP203_Array1OfStartRequestItem* _this, uint A_0)
	{
		byze(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* bzag(StepAP203_Array1OfWorkItem* _this, uint A_0)
	{
		bzaa(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	/// <summary>
	/// Same teardown-then-optional-free contract, applied to a tool object rather than an array.
	/// </summary>
	internal static unsafe void* bzpx(STEPConstruct_Tool* _this, uint A_0)
	{
		bzpy(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
	[SpecialName]
	internal static unsafe StepElement_SequenceOfElementMaterial* bzqb(
		StepElement_SequenceOfElementMaterial* _this, StepElement_SequenceOfElementMaterial* Other)
	{
		// Same order as the other CopyContents helpers: the base-sequence routine first, then the
		// element-typed copy dexg. The append and prepend helpers for this type reuse dexg.
		cwny(((TCollection_BaseSequence*)_this));
		dexg(_this, Other);
		return _this;
	}

	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
#if VELRENEX_REPEAT // repeat of Module1.bzqe; the built copy is in Module1_27.cs
	[SpecialName]
	internal static unsafe StepElement_SequenceOfCurveElementSectionDefinition* bzqe(
		StepElement_SequenceOfCurveElementSectionDefinition* _this,
		StepElement_SequenceOfCurveElementSectionDefinition* Other)
	{
		// dexf is the typed copy here. chrh and chri call it too.
		cwny(((TCollection_BaseSequence*)_this));
		dexf(_this, Other);
		return _this;
	}
#endif

	internal static unsafe void* bzyx(StepAP214_Array1OfApprovalItem* _this, uint A_0)
	{
		bzyr(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* bzzt(StepAP214_Array1OfAutoDesignDateAndPersonItem* _this, uint A_0)
	{
		bzzn(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* caap(StepAP214_Array1OfAutoDesignDateAndTimeItem* _this, uint A_0)
	{
		caaj(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cabl(StepAP214_Array1OfAutoDesignDatedItem* _this, uint A_0)
	{
		cabf(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cach(StepAP214_Array1OfAutoDesignGeneralOrgItem* _this, uint A_0)
	{
		cacb(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cadd(StepAP214_Array1OfAutoDesignGroupedItem* _this, uint A_0)
	{
		cacx(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cadz(StepAP214_Array1OfAutoDesignPresentedItemSelect* _this, uint A_0)
	{
		cadt(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* caev(StepAP214_Array1OfAutoDesignReferencingItem* _this, uint A_0)
	{
		caep(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cafr(StepAP214_Array1OfDateAndTimeItem* _this, uint A_0)
	{
		cafl(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cagn(StepAP214_Array1OfDateItem* _this, uint A_0)
	{
		cagh(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cahj(StepAP214_Array1OfDocumentReferenceItem* _this, uint A_0)
	{
		cahd(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* caif(StepAP214_Array1OfExternalIdentificationItem* _this, uint A_0)
	{
		cahz(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cajb(StepAP214_Array1OfGroupItem* _this, uint A_0)
	{
		caiv(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cajx(StepAP214_Array1OfOrganizationItem* _this, uint A_0)
	{
		cajr(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cakt(StepAP214_Array1OfPersonAndOrganizationItem* _this, uint A_0)
	{
		cakn(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* calp(StepAP214_Array1OfPresentedItemSelect* _this, uint A_0)
	{
		calj(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* caml(StepAP214_Array1OfSecurityClassificationItem* _this, uint A_0)
	{
		camf(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbsy(StepBasic_Array1OfApproval* _this, uint A_0)
	{
		cbsq(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbtw(StepBasic_Array1OfDerivedUnitElement* _this, uint A_0)
	{
		cbto(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbuu(StepBasic_Array1OfDocument* _this, uint A_0)
	{
		cbum(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbvs(StepBasic_Array1OfNamedUnit* _this, uint A_0)
	{
		cbvk(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbwq(StepBasic_Array1OfOrganization* _this, uint A_0)
	{
		cbwi(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbxp(StepBasic_Array1OfPerson* _this, uint A_0)
	{
		cbxh(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbyn(StepBasic_Array1OfProduct* _this, uint A_0)
	{
		cbyf(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cbzl(StepBasic_Array1OfProductContext* _this, uint A_0)
	{
		cbzd(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* ccak(StepBasic_Array1OfProductDefinition* _this, uint A_0)
	{
		ccac(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* ccbi(StepBasic_Array1OfUncertaintyMeasureWithUnit* _this, uint A_0)
	{
		ccba(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
	[SpecialName]
	internal static unsafe TDF_LabelSequence* cfig(TDF_LabelSequence* _this, TDF_LabelSequence* Other)
	{
		// The base-sequence routine runs first, then the label-typed copy dgbv from Other.
		cwny(((TCollection_BaseSequence*)_this));
		dgbv(_this, Other);
		return _this;
	}

	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
	[SpecialName]
	internal static unsafe XCAFDoc_GraphNodeSequence* cfio(XCAFDoc_GraphNodeSequence* _this,
		XCAFDoc_GraphNodeSequence* Other)
	{
		cwny(((TCollection_BaseSequence*)_this));
		dgbw(_this, Other);
		return _this;
	}

	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
	[SpecialName]
	internal static unsafe TDF_AttributeSequence* cfiq(TDF_AttributeSequence* _this,
		TDF_AttributeSequence* Other)
	{
		cwny(((TCollection_BaseSequence*)_this));
		dgbz(_this, Other);
		return _this;
	}

	/// <summary>
	/// Unlike the array helpers, this teardown goes through a base handle routine, cwnq, on a cast
	/// of _this instead of a type-specific routine. The layout of _this must therefore begin with
	/// that handle. Freeing still depends only on bit 0 of A_0.
	/// </summary>
	internal static unsafe void* cfke(STEPControl_Writer* _this, uint A_0)
	{
		cwnq(((Handle_Standard_Transient*)_this));
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	/// <summary>
	/// Teardown for this writer uses its own routine, cfkm, and not the handle routine used just
	/// above.
	/// </summary>
	internal static unsafe void* cfkl(STEPCAFControl_Writer* _this, uint A_0)
	{
		cfkm(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cflq(STEPConstruct_AP203Context* _this, uint A_0)
	{
		ceul(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cfmd(STEPConstruct_Assembly* _this, uint A_0)
	{
		cfme(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cfms(STEPConstruct_ContextTool* _this, uint A_0)
	{
		ceuj(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cfxo(StepDimTol_Array1OfDatumReference* _this, uint A_0)
	{
		cfxg(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgow(StepElement_Array1OfCurveElementEndReleasePacket* _this, uint A_0)
	{
		cgoo(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgpv(StepElement_Array1OfCurveElementSectionDefinition* _this, uint A_0)
	{
		cgpn(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgqu(StepElement_Array1OfHSequenceOfCurveElementPurposeMember* _this,
		uint A_0)
	{
		cgqm(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgrt(StepElement_Array1OfHSequenceOfSurfaceElementPurposeMember* _this,
		uint A_0)
	{
		cgrl(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgsp(StepElement_Array1OfMeasureOrUnspecifiedValue* _this, uint A_0)
	{
		cgsj(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgtn(StepElement_Array1OfSurfaceSection* _this, uint A_0)
	{
		cgtf(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgun(StepElement_Array1OfVolumeElementPurpose* _this, uint A_0)
	{
		cguh(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgvi(StepElement_Array1OfVolumeElementPurposeMember* _this, uint A_0)
	{
		cgvc(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	/// <summary>
	/// Two-dimensional arrays use the same contract, with their own teardown routine.
	/// </summary>
	internal static unsafe void* cgwc(StepElement_Array2OfCurveElementPurposeMember* _this, uint A_0)
	{
		dgpo(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgww(StepElement_Array2OfSurfaceElementPurpose* _this, uint A_0)
	{
		dgpr(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cgxq(StepElement_Array2OfSurfaceElementPurposeMember* _this, uint A_0)
	{
		dgpu(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	/// <summary>
	/// Appends S to the end of _this through the base sequence. When the first 8 bytes of both
	/// objects are equal, which includes passing the same object twice, ddxb runs with (_this, S)
	/// before the base append. This keeps the base append from working on storage that both
	/// arguments share. Both pointers must be non-null because they are dereferenced without a
	/// check.
	/// </summary>
	internal static unsafe void chqp(StepElement_SequenceOfCurveElementPurposeMember* _this,
		StepElement_SequenceOfCurveElementPurposeMember* S)
	{
		// Only the first 64-bit field is compared, not the two addresses. Two distinct sequences
		// that start with the same value also take this branch.
		if (*(long*)_this == *(long*)S)
		{
			ddxb(_this, S);
		}

		// This base call does the append for every input, whether or not the branch above ran.
		cxlc(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Prepend counterpart of chqp. It uses the same first-field check and the same pre-step, then
	/// cxld places S in front of the existing items.
	/// </summary>
	internal static unsafe void chqq(StepElement_SequenceOfCurveElementPurposeMember* _this,
		StepElement_SequenceOfCurveElementPurposeMember* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			ddxb(_this, S);
		}

		cxld(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Inserts Sub into _this at Index through the base sequence. dgrp is always applied to Sub
	/// first, with no same-object check. Any check on the range of Index is left to cxlf.
	/// </summary>
	internal static unsafe void chqt(StepElement_SequenceOfCurveElementPurposeMember* _this,
		int Index, StepElement_SequenceOfCurveElementPurposeMember* Sub)
	{
		// This must run before cxlf. Changing the order would hand the base insert a Sub that has
		// not been prepared.
		dgrp(Sub);
		cxlf(((TCollection_BaseSequence*)_this), Index, ((TCollection_BaseSequence*)Sub));
	}

	/// <summary>
	/// Append for curve section definitions. It uses the same shared-first-field guard and calls
	/// dexf, the routine CopyContents (bzqe) uses.
	/// </summary>
	internal static unsafe void chrh(StepElement_SequenceOfCurveElementSectionDefinition* _this,
		StepElement_SequenceOfCurveElementSectionDefinition* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dexf(_this, S);
		}

		cxlc(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Prepend counterpart of chrh, with the same guard.
	/// </summary>
	internal static unsafe void chri(StepElement_SequenceOfCurveElementSectionDefinition* _this,
		StepElement_SequenceOfCurveElementSectionDefinition* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dexf(_this, S);
		}

		cxld(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Insert at Index. dgsc is applied to Sub before the base insert.
	/// </summary>
	internal static unsafe void chrl(StepElement_SequenceOfCurveElementSectionDefinition* _this,
		int Index, StepElement_SequenceOfCurveElementSectionDefinition* Sub)
	{
		dgsc(Sub);
		cxlf(((TCollection_BaseSequence*)_this), Index, ((TCollection_BaseSequence*)Sub));
	}

	/// <summary>
	/// Append for element materials. When the first field is shared, the CopyContents routine dexg
	/// runs first.
	/// </summary>
	internal static unsafe void chrz(StepElement_SequenceOfElementMaterial* _this,
		StepElement_SequenceOfElementMaterial* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dexg(_this, S);
		}

		cxlc(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Prepend counterpart of chrz.
	/// </summary>
	internal static unsafe void chsa(StepElement_SequenceOfElementMaterial* _this,
		StepElement_SequenceOfElementMaterial* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dexg(_this, S);
		}

		cxld(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Insert at Index. dgsp is applied to Sub first.
	/// </summary>
	internal static unsafe void chsd(StepElement_SequenceOfElementMaterial* _this, int Index,
		StepElement_SequenceOfElementMaterial* Sub)
	{
		dgsp(Sub);
		cxlf(((TCollection_BaseSequence*)_this), Index, ((TCollection_BaseSequence*)Sub));
	}

	/// <summary>
	/// Append for surface purpose members. When the first field is shared, ddxm runs before the
	/// base append.
	/// </summary>
	internal static unsafe void chsq(StepElement_SequenceOfSurfaceElementPurposeMember* _this,
		StepElement_SequenceOfSurfaceElementPurposeMember* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			ddxm(_this, S);
		}

		cxlc(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Prepend counterpart of chsq, with the same guard.
	/// </summary>
	internal static unsafe void chsr(StepElement_SequenceOfSurfaceElementPurposeMember* _this,
		StepElement_SequenceOfSurfaceElementPurposeMember* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			ddxm(_this, S);
		}

		cxld(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Insert at Index. dgsz is applied to Sub first.
	/// </summary>
	internal static unsafe void chsu(StepElement_SequenceOfSurfaceElementPurposeMember* _this,
		int Index, StepElement_SequenceOfSurfaceElementPurposeMember* Sub)
	{
		dgsz(Sub);
		cxlf(((TCollection_BaseSequence*)_this), Index, ((TCollection_BaseSequence*)Sub));
	}

	internal static unsafe void* chyh(StepGeom_Array1OfBoundaryCurve* _this, uint A_0)
	{
		chxz(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* chzg(StepGeom_Array1OfCartesianPoint* _this, uint A_0)
	{
		chyy(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* ciae(StepGeom_Array1OfCompositeCurveSegment* _this, uint A_0)
	{
		chzw(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cibe(StepGeom_Array1OfCurve* _this, uint A_0)
	{
		ciaw(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cica(StepGeom_Array1OfPcurveOrSurface* _this, uint A_0)
	{
		cibu(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cicw(StepGeom_Array1OfSurfaceBoundary* _this, uint A_0)
	{
		cicq(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cids(StepGeom_Array1OfTrimmingSelect* _this, uint A_0)
	{
		cidm(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cieq(StepGeom_Array2OfCartesianPoint* _this, uint A_0)
	{
		dgvf(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cifo(StepGeom_Array2OfSurfacePatch* _this, uint A_0)
	{
		dgvj(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

#if VELRENEX_REPEAT // repeat of Module1.ckik; the built copy is in Module1.8.cs
	internal static unsafe void* ckik(StepRepr_Array1OfMaterialPropertyRepresentation* _this, uint A_0)
	{
		ckic(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.ckji; the built copy is in Module1.8.cs
	internal static unsafe void* ckji(StepRepr_Array1OfPropertyDefinitionRepresentation* _this, uint A_0)
	{
		ckja(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.ckkg; the built copy is in Module1.8.cs
	internal static unsafe void* ckkg(StepRepr_Array1OfRepresentationItem* _this, uint A_0)
	{
		ckjy(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
	[SpecialName]
	internal static unsafe StepRepr_SequenceOfMaterialPropertyRepresentation* ckwm(
		StepRepr_SequenceOfMaterialPropertyRepresentation* _this,
		StepRepr_SequenceOfMaterialPropertyRepresentation* Other)
	{
		// The base-sequence routine runs first, then dhnl. clms and clmt reuse dhnl for the
		// shared-first-field case.
		cwny(((TCollection_BaseSequence*)_this));
		dhnl(_this, Other);
		return _this;
	}

	/// <summary>
	/// CopyContents : Copies the contents of Other in me.
	/// </summary>
	[SpecialName]
	internal static unsafe StepRepr_SequenceOfRepresentationItem* ckxk(
		StepRepr_SequenceOfRepresentationItem* _this, StepRepr_SequenceOfRepresentationItem* Other)
	{
		// The base-sequence routine runs first, then dhnn. clnk and clnl reuse dhnn.
		cwny(((TCollection_BaseSequence*)_this));
		dhnn(_this, Other);
		return _this;
	}

	/// <summary>
	/// Append for material property representations. If the first 8 bytes of _this and S match,
	/// dhnl runs before the base append.
	/// </summary>
	internal static unsafe void clms(StepRepr_SequenceOfMaterialPropertyRepresentation* _this,
		StepRepr_SequenceOfMaterialPropertyRepresentation* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dhnl(_this, S);
		}

		cxlc(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Prepend counterpart of clms.
	/// </summary>
	internal static unsafe void clmt(StepRepr_SequenceOfMaterialPropertyRepresentation* _this,
		StepRepr_SequenceOfMaterialPropertyRepresentation* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dhnl(_this, S);
		}

		cxld(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Insert at Index. dhnk is applied to Sub before cxlf.
	/// </summary>
	internal static unsafe void clmw(StepRepr_SequenceOfMaterialPropertyRepresentation* _this,
		int Index, StepRepr_SequenceOfMaterialPropertyRepresentation* Sub)
	{
		dhnk(Sub);
		cxlf(((TCollection_BaseSequence*)_this), Index, ((TCollection_BaseSequence*)Sub));
	}

	/// <summary>
	/// Append for representation items. If the first 8 bytes of _this and S match, dhnn runs before
	/// the base append.
	/// </summary>
	internal static unsafe void clnk(StepRepr_SequenceOfRepresentationItem* _this,
		StepRepr_SequenceOfRepresentationItem* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dhnn(_this, S);
		}

		cxlc(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Prepend counterpart of clnk.
	/// </summary>
	internal static unsafe void clnl(StepRepr_SequenceOfRepresentationItem* _this,
		StepRepr_SequenceOfRepresentationItem* S)
	{
		if (*(long*)_this == *(long*)S)
		{
			dhnn(_this, S);
		}

		cxld(((TCollection_BaseSequence*)_this), ((TCollection_BaseSequence*)S));
	}

	/// <summary>
	/// Insert at Index. dhnm is applied to Sub before cxlf.
	/// </summary>
	internal static unsafe void clno(StepRepr_SequenceOfRepresentationItem* _this, int Index,
		StepRepr_SequenceOfRepresentationItem* Sub)
	{
		dhnm(Sub);
		cxlf(((TCollection_BaseSequence*)_this), Index, ((TCollection_BaseSequence*)Sub));
	}

	internal static unsafe void* cmaw(StepShape_Array1OfConnectedEdgeSet* _this, uint A_0)
	{
		cmao(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmbu(StepShape_Array1OfConnectedFaceSet* _this, uint A_0)
	{
		cmbm(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmcs(StepShape_Array1OfEdge* _this, uint A_0)
	{
		cmck(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmdq(StepShape_Array1OfFace* _this, uint A_0)
	{
		cmdi(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmeo(StepShape_Array1OfFaceBound* _this, uint A_0)
	{
		cmeg(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmfk(StepShape_Array1OfGeometricSetSelect* _this, uint A_0)
	{
		cmfe(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmgi(StepShape_Array1OfOrientedClosedShell* _this, uint A_0)
	{
		cmga(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmhg(StepShape_Array1OfOrientedEdge* _this, uint A_0)
	{
		cmgy(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmic(StepShape_Array1OfShell* _this, uint A_0)
	{
		cmhw(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmiy(StepShape_Array1OfValueQualifier* _this, uint A_0)
	{
		cmis(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	/// <summary>
	/// Select-type objects are destroyed the same way: teardown always, and a free only when bit 0
	/// of A_0 is set.
	/// </summary>
	internal static unsafe void* cmkc(StepShape_BooleanOperand* _this, uint A_0)
	{
		cmkd(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

	internal static unsafe void* cmrl(StepShape_CsgSelect* _this, uint A_0)
	{
		cmrm(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}

#if VELRENEX_REPEAT // repeat of Module1.cpnt; the built copy is in Module1.9.cs
	internal static unsafe void* cpnt(StepVisual_Array1OfBoxCharacteristicSelect* _this, uint A_0)
	{
		cpnl(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cpos; the built copy is in Module1.9.cs
	internal static unsafe void* cpos(StepVisual_Array1OfCurveStyleFontPattern* _this, uint A_0)
	{
		cpok(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cppt; the built copy is in Module1.9.cs
	internal static unsafe void* cppt(StepVisual_Array1OfDirectionCountSelect* _this, uint A_0)
	{
		cppl(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cpqp; the built copy is in Module1.9.cs
	internal static unsafe void* cpqp(StepVisual_Array1OfFillStyleSelect* _this, uint A_0)
	{
		cpqj(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cprl; the built copy is in Module1.9.cs
	internal static unsafe void* cprl(StepVisual_Array1OfInvisibleItem* _this, uint A_0)
	{
		cprf(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cpsh; the built copy is in Module1.9.cs
	internal static unsafe void* cpsh(StepVisual_Array1OfLayeredItem* _this, uint A_0)
	{
		cpsb(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cptf; the built copy is in Module1.9.cs
	internal static unsafe void* cptf(StepVisual_Array1OfPresentationStyleAssignment* _this, uint A_0)
	{
		cpsx(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cpub; the built copy is in Module1.9.cs
	internal static unsafe void* cpub(StepVisual_Array1OfPresentationStyleSelect* _this, uint A_0)
	{
		cptv(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cpux; the built copy is in Module1.9.cs
	internal static unsafe void* cpux(StepVisual_Array1OfStyleContextSelect* _this, uint A_0)
	{
		cpur(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cpvt; the built copy is in Module1.9.cs
	internal static unsafe void* cpvt(StepVisual_Array1OfSurfaceStyleElementSelect* _this, uint A_0)
	{
		cpvn(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.cpwp; the built copy is in Module1.9.cs
	internal static unsafe void* cpwp(StepVisual_Array1OfTextOrCharacter* _this, uint A_0)
	{
		cpwj(_this);
		if ((A_0 & 1U) != 0U)
		{
			cwnt(_this);
		}

		var result = _this;
		return result;
	}
#endif
}
