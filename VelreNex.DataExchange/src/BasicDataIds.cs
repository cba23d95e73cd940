using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// The OCStepBasic_PersonAndOrganizationAssignment is an implementation of the OCMMgt_TShared based on StepBasic_PersonAndOrganizationAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_PersonAndOrganizationAssignment; the built copy is in OCStepBasic_PersonAndOrganizationAssignment.cs
	public class OCStepBasic_PersonAndOrganizationAssignment : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_PersonAndOrganizationAssignment* GetHandle()
		{
			// The cast reinterprets NativeHandle as a
			// Handle_StepBasic_PersonAndOrganizationAssignment pointer and checks nothing. A C#
			// pointer cast makes no runtime type check, so this is correct only if the wrapped
			// native object really is this handle type or one derived from it.
			Handle_StepBasic_PersonAndOrganizationAssignment* ptr = (Handle_StepBasic_PersonAndOrganizationAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP203_CcDesignPersonAndOrganizationAssignment is an implementation of the OCStepBasic_PersonAndOrganizationAssignment based on StepAP203_CcDesignPersonAndOrganizationAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_CcDesignPersonAndOrganizationAssignment; the built copy is in OCStepAP203_CcDesignPersonAndOrganizationAssignment.cs
	public class OCStepAP203_CcDesignPersonAndOrganizationAssignment : OCStepBasic_PersonAndOrganizationAssignment
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP203_CcDesignPersonAndOrganizationAssignment* GetHandle()
		{
			// This method hides the base class GetHandle rather than overriding it, because
			// GetHandle is not virtual. Which pointer type a caller gets depends on the static
			// type of its reference. Held as OCStepBasic_PersonAndOrganizationAssignment, the same
			// object yields the base handle type instead.
			Handle_StepAP203_CcDesignPersonAndOrganizationAssignment* ptr = (Handle_StepAP203_CcDesignPersonAndOrganizationAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_SecurityClassificationAssignment is an implementation of the OCMMgt_TShared based on StepBasic_SecurityClassificationAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_SecurityClassificationAssignment; the built copy is in OCStepBasic_SecurityClassificationAssignment.cs
	public class OCStepBasic_SecurityClassificationAssignment : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_SecurityClassificationAssignment* GetHandle()
		{
			// The address returned is NativeHandle itself; only the declared pointee type changes.
			// A zero NativeHandle passes through as a null pointer, so callers must test for null
			// before dereferencing it.
			Handle_StepBasic_SecurityClassificationAssignment* ptr = (Handle_StepBasic_SecurityClassificationAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP203_CcDesignSecurityClassification is an implementation of the OCStepBasic_SecurityClassificationAssignment based on StepAP203_CcDesignSecurityClassification
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_CcDesignSecurityClassification; the built copy is in OCStepAP203_CcDesignSecurityClassification.cs
	public class OCStepAP203_CcDesignSecurityClassification : OCStepBasic_SecurityClassificationAssignment
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP203_CcDesignSecurityClassification* GetHandle()
		{
			// This shadows OCStepBasic_SecurityClassificationAssignment.GetHandle. A call through
			// a base-typed variable runs that method and returns the base handle type for the same
			// address.
			Handle_StepAP203_CcDesignSecurityClassification* ptr = (Handle_StepAP203_CcDesignSecurityClassification*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_DocumentReference is an implementation of the OCMMgt_TShared based on StepBasic_DocumentReference
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_DocumentReference; the built copy is in OCStepBasic_DocumentReference.cs
	public class OCStepBasic_DocumentReference : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_DocumentReference* GetHandle()
		{
			// The pointer cast is unchecked. It is correct only when the wrapper was built around
			// a native StepBasic_DocumentReference handle or one derived from it. Because the
			// method is unsafe, callers need an unsafe context to receive the pointer.
			Handle_StepBasic_DocumentReference* ptr = (Handle_StepBasic_DocumentReference*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP203_CcDesignSpecificationReference is an implementation of the OCStepBasic_DocumentReference based on StepAP203_CcDesignSpecificationReference
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_CcDesignSpecificationReference; the built copy is in OCStepAP203_CcDesignSpecificationReference.cs
	public class OCStepAP203_CcDesignSpecificationReference : OCStepBasic_DocumentReference
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP203_CcDesignSpecificationReference* GetHandle()
		{
			// This hides OCStepBasic_DocumentReference.GetHandle. The two methods return one
			// address typed differently, so the result depends on the reference type used at the
			// call site.
			Handle_StepAP203_CcDesignSpecificationReference* ptr = (Handle_StepAP203_CcDesignSpecificationReference*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ActionAssignment is an implementation of the OCMMgt_TShared based on StepBasic_ActionAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ActionAssignment; the built copy is in OCStepBasic_ActionAssignment.cs
	public class OCStepBasic_ActionAssignment : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ActionAssignment* GetHandle()
		{
			// The cast makes no runtime check. If NativeHandle refers to a different native type,
			// code that dereferences the result reads the wrong layout.
			Handle_StepBasic_ActionAssignment* ptr = (Handle_StepBasic_ActionAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP203_Change is an implementation of the OCStepBasic_ActionAssignment based on StepAP203_Change
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_Change; the built copy is in BasicExtensions.cs
	public class OCStepAP203_Change : OCStepBasic_ActionAssignment
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP203_Change* GetHandle()
		{
			// This shadows the OCStepBasic_ActionAssignment method of the same name. An
			// OCStepAP203_Change held as OCStepBasic_ActionAssignment returns
			// Handle_StepBasic_ActionAssignment* for the same address.
			Handle_StepAP203_Change* ptr = (Handle_StepAP203_Change*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ActionRequestAssignment is an implementation of the OCMMgt_TShared based on StepBasic_ActionRequestAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ActionRequestAssignment; the built copy is in BasicExtensions.cs
	public class OCStepBasic_ActionRequestAssignment : OCMMgt_TShared
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ActionRequestAssignment* GetHandle()
		{
			// The cast is unchecked; NativeHandle is reinterpreted as this handle type. A zero
			// NativeHandle yields a null pointer.
			Handle_StepBasic_ActionRequestAssignment* ptr = (Handle_StepBasic_ActionRequestAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP203_ChangeRequest is an implementation of the OCStepBasic_ActionRequestAssignment based on StepAP203_ChangeRequest
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_ChangeRequest; the built copy is in BasicExtensions.cs
	public class OCStepAP203_ChangeRequest : OCStepBasic_ActionRequestAssignment
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP203_ChangeRequest* GetHandle()
		{
			// This hides the base GetHandle; the static type of the reference picks which version
			// runs. It returns the same address as the base version, typed as
			// Handle_StepAP203_ChangeRequest*.
			Handle_StepAP203_ChangeRequest* ptr = (Handle_StepAP203_ChangeRequest*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP203_StartRequest is an implementation of the OCStepBasic_ActionRequestAssignment based on StepAP203_StartRequest
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_StartRequest; the built copy is in BasicExtensions.cs
	public class OCStepAP203_StartRequest : OCStepBasic_ActionRequestAssignment
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP203_StartRequest* GetHandle()
		{
			// Like OCStepAP203_ChangeRequest, this shadows
			// OCStepBasic_ActionRequestAssignment.GetHandle. The pointer is the same under either
			// type.
			Handle_StepAP203_StartRequest* ptr = (Handle_StepAP203_StartRequest*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP203_StartWork is an implementation of the OCStepBasic_ActionAssignment based on StepAP203_StartWork
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP203_StartWork; the built copy is in BasicExtensions.cs
	public class OCStepAP203_StartWork : OCStepBasic_ActionAssignment
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP203_StartWork* GetHandle()
		{
			// This hides OCStepBasic_ActionAssignment.GetHandle. Calls through a base-typed
			// reference get the base handle type.
			Handle_StepAP203_StartWork* ptr = (Handle_StepAP203_StartWork*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP214_AppliedApprovalAssignment is an implementation of the OCStepBasic_ApprovalAssignment based on StepAP214_AppliedApprovalAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_AppliedApprovalAssignment; the built copy is in BasicExtensions.cs
	public class OCStepAP214_AppliedApprovalAssignment : OCStepBasic_ApprovalAssignment
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedApprovalAssignment* GetHandle()
		{
			// This shadows the base GetHandle of OCStepBasic_ApprovalAssignment. The cast is valid
			// only if the wrapped object is an applied approval assignment handle.
			Handle_StepAP214_AppliedApprovalAssignment* ptr = (Handle_StepAP214_AppliedApprovalAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP214_AppliedDateAndTimeAssignment is an implementation of the OCStepBasic_DateAndTimeAssignment based on StepAP214_AppliedDateAndTimeAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_AppliedDateAndTimeAssignment; the built copy is in BasicExtensions.cs
	public class OCStepAP214_AppliedDateAndTimeAssignment : OCStepBasic_DateAndTimeAssignment
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedDateAndTimeAssignment* GetHandle()
		{
			// This hides the OCStepBasic_DateAndTimeAssignment GetHandle. The cast is unchecked,
			// so a mismatched native object is misread rather than rejected.
			Handle_StepAP214_AppliedDateAndTimeAssignment* ptr = (Handle_StepAP214_AppliedDateAndTimeAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_DateAssignment is an implementation of the OCMMgt_TShared based on StepBasic_DateAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_DateAssignment; the built copy is in OCStepBasic_DateAssignment.cs
	public class OCStepBasic_DateAssignment : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_DateAssignment* GetHandle()
		{
			// This reinterprets NativeHandle with no type check. Subclasses below hide this
			// method, so a base-typed reference always reaches this version.
			Handle_StepBasic_DateAssignment* ptr = (Handle_StepBasic_DateAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP214_AppliedDateAssignment is an implementation of the OCStepBasic_DateAssignment based on StepAP214_AppliedDateAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_AppliedDateAssignment; the built copy is in OCStepAP214_AppliedDateAssignment.cs
	public class OCStepAP214_AppliedDateAssignment : OCStepBasic_DateAssignment
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedDateAssignment* GetHandle()
		{
			// This shadows OCStepBasic_DateAssignment.GetHandle. It returns the same address under
			// the derived handle type.
			Handle_StepAP214_AppliedDateAssignment* ptr = (Handle_StepAP214_AppliedDateAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP214_AppliedDocumentReference is an implementation of the OCStepBasic_DocumentReference based on StepAP214_AppliedDocumentReference
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_AppliedDocumentReference; the built copy is in OCStepAP214_AppliedDocumentReference.cs
	public class OCStepAP214_AppliedDocumentReference : OCStepBasic_DocumentReference
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedDocumentReference* GetHandle()
		{
			// This hides OCStepBasic_DocumentReference.GetHandle. The cast does not verify the
			// native type.
			Handle_StepAP214_AppliedDocumentReference* ptr = (Handle_StepAP214_AppliedDocumentReference*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_IdentificationAssignment is an implementation of the OCMMgt_TShared based on StepBasic_IdentificationAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_IdentificationAssignment; the built copy is in OCStepBasic_IdentificationAssignment.cs
	public class OCStepBasic_IdentificationAssignment : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_IdentificationAssignment* GetHandle()
		{
			// This reinterprets NativeHandle with no check. It is hidden in turn by
			// OCStepBasic_ExternalIdentificationAssignment and its subclass.
			Handle_StepBasic_IdentificationAssignment* ptr = (Handle_StepBasic_IdentificationAssignment*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ExternalIdentificationAssignment is an implementation of the OCStepBasic_IdentificationAssignment based on StepBasic_ExternalIdentificationAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ExternalIdentificationAssignment; the built copy is in OCStepBasic_ExternalIdentificationAssignment.cs
	public class OCStepBasic_ExternalIdentificationAssignment : OCStepBasic_IdentificationAssignment
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ExternalIdentificationAssignment* GetHandle()
		{
			// This shadows the base GetHandle and is itself shadowed by
			// OCStepAP214_AppliedExternalIdentificationAssignment. All three versions return one
			// address.
			Handle_StepBasic_ExternalIdentificationAssignment* ptr = (Handle_StepBasic_ExternalIdentificationAssignment*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepAP214_AppliedExternalIdentificationAssignment is an implementation of the OCStepBasic_ExternalIdentificationAssignment based on StepAP214_AppliedExternalIdentificationAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_AppliedExternalIdentificationAssignment; the built copy is in OCStepAP214_AppliedExternalIdentificationAssignment.cs
	public class OCStepAP214_AppliedExternalIdentificationAssignment : OCStepBasic_ExternalIdentificationAssignment
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedExternalIdentificationAssignment* GetHandle()
		{
			// This is the third level of hiding in this chain. The static type at the call site
			// picks among three pointer types for the same object.
			Handle_StepAP214_AppliedExternalIdentificationAssignment* ptr = (Handle_StepAP214_AppliedExternalIdentificationAssignment*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_GroupAssignment is an implementation of the OCMMgt_TShared based on StepBasic_GroupAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_GroupAssignment; the built copy is in OCStepBasic_GroupAssignment.cs
	public class OCStepBasic_GroupAssignment : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_GroupAssignment* GetHandle()
		{
			// The cast is unchecked. A zero NativeHandle gives a null pointer that callers must
			// test.
			Handle_StepBasic_GroupAssignment* ptr = (Handle_StepBasic_GroupAssignment*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepAP214_AppliedGroupAssignment is an implementation of the OCStepBasic_GroupAssignment based on StepAP214_AppliedGroupAssignment
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_AppliedGroupAssignment; the built copy is in OCStepAP214_AppliedGroupAssignment.cs
	public class OCStepAP214_AppliedGroupAssignment : OCStepBasic_GroupAssignment
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedGroupAssignment* GetHandle()
		{
			// This hides OCStepBasic_GroupAssignment.GetHandle; the address is unchanged.
			Handle_StepAP214_AppliedGroupAssignment* ptr = (Handle_StepAP214_AppliedGroupAssignment*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_OrganizationAssignment is an implementation of the OCMMgt_TShared based on StepBasic_OrganizationAssignment
	/// </summary>
	public class OCStepBasic_OrganizationAssignment : OCMMgt_TShared
	{
		public OCStepBasic_OrganizationAssignment(OCDummy dummy) : base(dummy) { }


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_OrganizationAssignment* GetHandle()
		{
			// This reinterprets NativeHandle as Handle_StepBasic_OrganizationAssignment* with no
			// runtime verification.
			Handle_StepBasic_OrganizationAssignment* ptr = (Handle_StepBasic_OrganizationAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AppliedOrganizationAssignment is an implementation of the OCStepBasic_OrganizationAssignment based on StepAP214_AppliedOrganizationAssignment
	/// </summary>
	public class OCStepAP214_AppliedOrganizationAssignment : OCStepBasic_OrganizationAssignment
	{
		public OCStepAP214_AppliedOrganizationAssignment(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedOrganizationAssignment* GetHandle()
		{
			// This shadows the base GetHandle. A base-typed reference returns the base handle
			// type.
			Handle_StepAP214_AppliedOrganizationAssignment* ptr = (Handle_StepAP214_AppliedOrganizationAssignment*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_AppliedPersonAndOrganizationAssignment is an implementation of the OCStepBasic_PersonAndOrganizationAssignment based on StepAP214_AppliedPersonAndOrganizationAssignment
	/// </summary>
	public class OCStepAP214_AppliedPersonAndOrganizationAssignment : OCStepBasic_PersonAndOrganizationAssignment
	{
		public OCStepAP214_AppliedPersonAndOrganizationAssignment(OCDummy dummy) : base(dummy) { }


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedPersonAndOrganizationAssignment* GetHandle()
		{
			// This hides OCStepBasic_PersonAndOrganizationAssignment.GetHandle. The cast is
			// correct only for the matching native type.
			Handle_StepAP214_AppliedPersonAndOrganizationAssignment* ptr = (Handle_StepAP214_AppliedPersonAndOrganizationAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepVisual_PresentedItem is an implementation of the OCMMgt_TShared based on StepVisual_PresentedItem
	/// </summary>
	public class OCStepVisual_PresentedItem : OCMMgt_TShared
	{
		public OCStepVisual_PresentedItem(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepVisual_PresentedItem* GetHandle()
		{
			// The cast is unchecked, and derived wrappers hide this method.
			Handle_StepVisual_PresentedItem* ptr = (Handle_StepVisual_PresentedItem*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_AppliedPresentedItem is an implementation of the OCStepVisual_PresentedItem based on StepAP214_AppliedPresentedItem
	/// </summary>
	public class OCStepAP214_AppliedPresentedItem : OCStepVisual_PresentedItem
	{
		public OCStepAP214_AppliedPresentedItem(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedPresentedItem* GetHandle()
		{
			// This shadows OCStepVisual_PresentedItem.GetHandle and returns the same address.
			Handle_StepAP214_AppliedPresentedItem* ptr = (Handle_StepAP214_AppliedPresentedItem*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_AppliedSecurityClassificationAssignment is an implementation of the OCStepBasic_SecurityClassificationAssignment based on StepAP214_AppliedSecurityClassificationAssignment
	/// </summary>
	public class OCStepAP214_AppliedSecurityClassificationAssignment : OCStepBasic_SecurityClassificationAssignment
	{
		public OCStepAP214_AppliedSecurityClassificationAssignment(OCDummy dummy) : base(dummy) { }


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AppliedSecurityClassificationAssignment* GetHandle()
		{
			// This hides the base GetHandle. The pointer type depends on the reference's static
			// type.
			Handle_StepAP214_AppliedSecurityClassificationAssignment* ptr = (Handle_StepAP214_AppliedSecurityClassificationAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignActualDateAndTimeAssignment is an implementation of the OCStepBasic_DateAndTimeAssignment based on StepAP214_AutoDesignActualDateAndTimeAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignActualDateAndTimeAssignment : OCStepBasic_DateAndTimeAssignment
	{
		public OCStepAP214_AutoDesignActualDateAndTimeAssignment(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignActualDateAndTimeAssignment* GetHandle()
		{
			// This shadows OCStepBasic_DateAndTimeAssignment.GetHandle. The cast is not checked.
			Handle_StepAP214_AutoDesignActualDateAndTimeAssignment* ptr = (Handle_StepAP214_AutoDesignActualDateAndTimeAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignActualDateAssignment is an implementation of the OCStepBasic_DateAssignment based on StepAP214_AutoDesignActualDateAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignActualDateAssignment : OCStepBasic_DateAssignment
	{
		public OCStepAP214_AutoDesignActualDateAssignment(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignActualDateAssignment* GetHandle()
		{
			// This hides OCStepBasic_DateAssignment.GetHandle; the same address is returned under
			// a derived type.
			Handle_StepAP214_AutoDesignActualDateAssignment* ptr = (Handle_StepAP214_AutoDesignActualDateAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignApprovalAssignment is an implementation of the OCStepBasic_ApprovalAssignment based on StepAP214_AutoDesignApprovalAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignApprovalAssignment : OCStepBasic_ApprovalAssignment
	{
		public OCStepAP214_AutoDesignApprovalAssignment(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignApprovalAssignment* GetHandle()
		{
			// This shadows the OCStepBasic_ApprovalAssignment method. The cast makes no type
			// check.
			Handle_StepAP214_AutoDesignApprovalAssignment* ptr = (Handle_StepAP214_AutoDesignApprovalAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignDateAndPersonAssignment is an implementation of the OCStepBasic_PersonAndOrganizationAssignment based on StepAP214_AutoDesignDateAndPersonAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignDateAndPersonAssignment : OCStepBasic_PersonAndOrganizationAssignment
	{
		public OCStepAP214_AutoDesignDateAndPersonAssignment(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignDateAndPersonAssignment* GetHandle()
		{
			// This hides OCStepBasic_PersonAndOrganizationAssignment.GetHandle. The returned
			// address equals the base version's.
			Handle_StepAP214_AutoDesignDateAndPersonAssignment* ptr = (Handle_StepAP214_AutoDesignDateAndPersonAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignDocumentReference is an implementation of the OCStepBasic_DocumentReference based on StepAP214_AutoDesignDocumentReference
	/// </summary>
	public class OCStepAP214_AutoDesignDocumentReference : OCStepBasic_DocumentReference
	{
		public OCStepAP214_AutoDesignDocumentReference(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignDocumentReference* GetHandle()
		{
			// This shadows OCStepBasic_DocumentReference.GetHandle with an unchecked cast.
			Handle_StepAP214_AutoDesignDocumentReference* ptr = (Handle_StepAP214_AutoDesignDocumentReference*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_AutoDesignGroupAssignment is an implementation of the OCStepBasic_GroupAssignment based on StepAP214_AutoDesignGroupAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignGroupAssignment : OCStepBasic_GroupAssignment
	{
		public OCStepAP214_AutoDesignGroupAssignment(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignGroupAssignment* GetHandle()
		{
			// This hides OCStepBasic_GroupAssignment.GetHandle; the static type selects the
			// version.
			Handle_StepAP214_AutoDesignGroupAssignment* ptr = (Handle_StepAP214_AutoDesignGroupAssignment*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_AutoDesignNominalDateAndTimeAssignment is an implementation of the OCStepBasic_DateAndTimeAssignment based on StepAP214_AutoDesignNominalDateAndTimeAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignNominalDateAndTimeAssignment : OCStepBasic_DateAndTimeAssignment
	{
		public OCStepAP214_AutoDesignNominalDateAndTimeAssignment(OCDummy dummy) : base(dummy) { }
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignNominalDateAndTimeAssignment* GetHandle()
		{
			// This shadows the date-and-time base method. A zero NativeHandle yields null.
			Handle_StepAP214_AutoDesignNominalDateAndTimeAssignment* ptr = (Handle_StepAP214_AutoDesignNominalDateAndTimeAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignNominalDateAssignment is an implementation of the OCStepBasic_DateAssignment based on StepAP214_AutoDesignNominalDateAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignNominalDateAssignment : OCStepBasic_DateAssignment
	{
		public OCStepAP214_AutoDesignNominalDateAssignment(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignNominalDateAssignment* GetHandle()
		{
			// This hides OCStepBasic_DateAssignment.GetHandle with an unchecked reinterpretation.
			Handle_StepAP214_AutoDesignNominalDateAssignment* ptr = (Handle_StepAP214_AutoDesignNominalDateAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignOrganizationAssignment is an implementation of the OCStepBasic_OrganizationAssignment based on StepAP214_AutoDesignOrganizationAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignOrganizationAssignment : OCStepBasic_OrganizationAssignment
	{
		public OCStepAP214_AutoDesignOrganizationAssignment(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignOrganizationAssignment* GetHandle()
		{
			// This shadows OCStepBasic_OrganizationAssignment.GetHandle; the address is unchanged.
			Handle_StepAP214_AutoDesignOrganizationAssignment* ptr = (Handle_StepAP214_AutoDesignOrganizationAssignment*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_AutoDesignPersonAndOrganizationAssignment is an implementation of the OCStepBasic_PersonAndOrganizationAssignment based on StepAP214_AutoDesignPersonAndOrganizationAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignPersonAndOrganizationAssignment : OCStepBasic_PersonAndOrganizationAssignment
	{
		public OCStepAP214_AutoDesignPersonAndOrganizationAssignment(OCDummy dummy) : base(dummy) { }


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignPersonAndOrganizationAssignment* GetHandle()
		{
			// This hides the base GetHandle. The cast is valid only for the matching native type.
			Handle_StepAP214_AutoDesignPersonAndOrganizationAssignment* ptr = (Handle_StepAP214_AutoDesignPersonAndOrganizationAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_AutoDesignPresentedItem is an implementation of the OCStepVisual_PresentedItem based on StepAP214_AutoDesignPresentedItem
	/// </summary>
	public class OCStepAP214_AutoDesignPresentedItem : OCStepVisual_PresentedItem
	{
		public OCStepAP214_AutoDesignPresentedItem(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignPresentedItem* GetHandle()
		{
			// This shadows OCStepVisual_PresentedItem.GetHandle.
			Handle_StepAP214_AutoDesignPresentedItem* ptr = (Handle_StepAP214_AutoDesignPresentedItem*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_AutoDesignSecurityClassificationAssignment is an implementation of the OCStepBasic_SecurityClassificationAssignment based on StepAP214_AutoDesignSecurityClassificationAssignment
	/// </summary>
	public class OCStepAP214_AutoDesignSecurityClassificationAssignment : OCStepBasic_SecurityClassificationAssignment
	{
		public OCStepAP214_AutoDesignSecurityClassificationAssignment(OCDummy dummy) : base(dummy) { }


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_AutoDesignSecurityClassificationAssignment* GetHandle()
		{
			// This hides OCStepBasic_SecurityClassificationAssignment.GetHandle with an unchecked
			// cast.
			Handle_StepAP214_AutoDesignSecurityClassificationAssignment* ptr = (Handle_StepAP214_AutoDesignSecurityClassificationAssignment*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepBasic_Group is an implementation of the OCMMgt_TShared based on StepBasic_Group
	/// </summary>
	public class OCStepBasic_Group : OCMMgt_TShared
	{
		public OCStepBasic_Group(OCDummy dummy) : base(dummy) { }


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_Group* GetHandle()
		{
			// The cast is unchecked. OCStepAP214_Class and OCStepAP214_RepItemGroup hide this
			// method.
			Handle_StepBasic_Group* ptr = (Handle_StepBasic_Group*) NativeHandle;
			return ptr;
		}



	}

	/// <summary>
	/// The OCStepAP214_Class is an implementation of the OCStepBasic_Group based on StepAP214_Class
	/// </summary>
	public class OCStepAP214_Class : OCStepBasic_Group
	{
		public OCStepAP214_Class(OCDummy dummy) : base(dummy) { }

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_Class* GetHandle()
		{
			// This shadows OCStepBasic_Group.GetHandle and is itself hidden by
			// OCStepAP214_ExternallyDefinedClass.
			Handle_StepAP214_Class* ptr = (Handle_StepAP214_Class*) NativeHandle;
			return ptr;
		}




	}

	/// <summary>
	/// The OCStepAP214_ExternallyDefinedClass is an implementation of the OCStepAP214_Class based on StepAP214_ExternallyDefinedClass
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_ExternallyDefinedClass; the built copy is in OCStepAP214_ExternallyDefinedClass.cs
	public class OCStepAP214_ExternallyDefinedClass : OCStepAP214_Class
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_ExternallyDefinedClass* GetHandle()
		{
			// This is the third level of hiding. The same address is typed three ways depending on
			// the reference.
			Handle_StepAP214_ExternallyDefinedClass* ptr = (Handle_StepAP214_ExternallyDefinedClass*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_GeneralProperty is an implementation of the OCMMgt_TShared based on StepBasic_GeneralProperty
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_GeneralProperty; the built copy is in OCStepBasic_GeneralProperty.cs
	public class OCStepBasic_GeneralProperty : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_GeneralProperty* GetHandle()
		{
			// This reinterprets NativeHandle with no check.
			Handle_StepBasic_GeneralProperty* ptr = (Handle_StepBasic_GeneralProperty*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepAP214_ExternallyDefinedGeneralProperty is an implementation of the OCStepBasic_GeneralProperty based on StepAP214_ExternallyDefinedGeneralProperty
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_ExternallyDefinedGeneralProperty; the built copy is in OCStepAP214_ExternallyDefinedGeneralProperty.cs
	public class OCStepAP214_ExternallyDefinedGeneralProperty : OCStepBasic_GeneralProperty
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_ExternallyDefinedGeneralProperty* GetHandle()
		{
			// This hides OCStepBasic_GeneralProperty.GetHandle.
			Handle_StepAP214_ExternallyDefinedGeneralProperty* ptr = (Handle_StepAP214_ExternallyDefinedGeneralProperty*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepAP214_RepItemGroup is an implementation of the OCStepBasic_Group based on StepAP214_RepItemGroup
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepAP214_RepItemGroup; the built copy is in OCStepAP214_RepItemGroup.cs
	public class OCStepAP214_RepItemGroup : OCStepBasic_Group
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepAP214_RepItemGroup* GetHandle()
		{
			// This shadows OCStepBasic_Group.GetHandle alongside OCStepAP214_Class.
			Handle_StepAP214_RepItemGroup* ptr = (Handle_StepAP214_RepItemGroup*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_Action is an implementation of the OCMMgt_TShared based on StepBasic_Action
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_Action; the built copy is in OCStepBasic_Action.cs
	public class OCStepBasic_Action : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_Action* GetHandle()
		{
			// The cast is unchecked. A zero NativeHandle yields a null pointer.
			Handle_StepBasic_Action* ptr = (Handle_StepBasic_Action*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ActionMethod is an implementation of the OCMMgt_TShared based on StepBasic_ActionMethod
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ActionMethod; the built copy is in OCStepBasic_ActionMethod.cs
	public class OCStepBasic_ActionMethod : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ActionMethod* GetHandle()
		{
			// This reinterprets NativeHandle as Handle_StepBasic_ActionMethod* with no
			// verification.
			Handle_StepBasic_ActionMethod* ptr = (Handle_StepBasic_ActionMethod*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ActionRequestSolution is an implementation of the OCMMgt_TShared based on StepBasic_ActionRequestSolution
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ActionRequestSolution; the built copy is in OCStepBasic_ActionRequestSolution.cs
	public class OCStepBasic_ActionRequestSolution : OCMMgt_TShared
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ActionRequestSolution* GetHandle()
		{
			// The cast is unchecked; callers need an unsafe context.
			Handle_StepBasic_ActionRequestSolution* ptr = (Handle_StepBasic_ActionRequestSolution*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_Address is an implementation of the OCMMgt_TShared based on StepBasic_Address
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_Address; the built copy is in OCStepBasic_Address.cs
	public class OCStepBasic_Address : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_Address* GetHandle()
		{
			// This reinterprets NativeHandle with no type check.
			Handle_StepBasic_Address* ptr = (Handle_StepBasic_Address*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ApplicationContext is an implementation of the OCMMgt_TShared based on StepBasic_ApplicationContext
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApplicationContext; the built copy is in OCStepBasic_ApplicationContext.cs
	public class OCStepBasic_ApplicationContext : OCMMgt_TShared
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApplicationContext* GetHandle()
		{
			// The cast is unchecked. A zero NativeHandle passes through as null.
			Handle_StepBasic_ApplicationContext* ptr = (Handle_StepBasic_ApplicationContext*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ApplicationContextElement is an implementation of the OCMMgt_TShared based on StepBasic_ApplicationContextElement
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApplicationContextElement; the built copy is in OCStepBasic_ApplicationContextElement.cs
	public class OCStepBasic_ApplicationContextElement : OCMMgt_TShared
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApplicationContextElement* GetHandle()
		{
			// This reinterprets NativeHandle without verification.
			Handle_StepBasic_ApplicationContextElement* ptr = (Handle_StepBasic_ApplicationContextElement*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ApplicationProtocolDefinition is an implementation of the OCMMgt_TShared based on StepBasic_ApplicationProtocolDefinition
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApplicationProtocolDefinition; the built copy is in OCStepBasic_ApplicationProtocolDefinition.cs
	public class OCStepBasic_ApplicationProtocolDefinition : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApplicationProtocolDefinition* GetHandle()
		{
			// The cast is unchecked.
			Handle_StepBasic_ApplicationProtocolDefinition* ptr = (Handle_StepBasic_ApplicationProtocolDefinition*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_Approval is an implementation of the OCMMgt_TShared based on StepBasic_Approval
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_Approval; the built copy is in OCStepBasic_Approval.cs
	public class OCStepBasic_Approval : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_Approval* GetHandle()
		{
			// This reinterprets NativeHandle as Handle_StepBasic_Approval* with no runtime check.
			Handle_StepBasic_Approval* ptr = (Handle_StepBasic_Approval*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ApprovalDateTime is an implementation of the OCMMgt_TShared based on StepBasic_ApprovalDateTime
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApprovalDateTime; the built copy is in OCStepBasic_ApprovalDateTime.cs
	public class OCStepBasic_ApprovalDateTime : OCMMgt_TShared
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApprovalDateTime* GetHandle()
		{
			// The cast is unchecked.
			Handle_StepBasic_ApprovalDateTime* ptr = (Handle_StepBasic_ApprovalDateTime*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ApprovalPersonOrganization is an implementation of the OCMMgt_TShared based on StepBasic_ApprovalPersonOrganization
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApprovalPersonOrganization; the built copy is in OCStepBasic_ApprovalPersonOrganization.cs
	public class OCStepBasic_ApprovalPersonOrganization : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApprovalPersonOrganization* GetHandle()
		{
			// This reinterprets NativeHandle without verification.
			Handle_StepBasic_ApprovalPersonOrganization* ptr = (Handle_StepBasic_ApprovalPersonOrganization*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ApprovalRelationship is an implementation of the OCMMgt_TShared based on StepBasic_ApprovalRelationship
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApprovalRelationship; the built copy is in OCStepBasic_ApprovalRelationship.cs
	public class OCStepBasic_ApprovalRelationship : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApprovalRelationship* GetHandle()
		{
			// The cast is unchecked.
			Handle_StepBasic_ApprovalRelationship* ptr = (Handle_StepBasic_ApprovalRelationship*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ApprovalRole is an implementation of the OCMMgt_TShared based on StepBasic_ApprovalRole
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApprovalRole; the built copy is in OCStepBasic_ApprovalRole.cs
	public class OCStepBasic_ApprovalRole : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApprovalRole* GetHandle()
		{
			// This reinterprets NativeHandle with no check.
			Handle_StepBasic_ApprovalRole* ptr = (Handle_StepBasic_ApprovalRole*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ApprovalStatus is an implementation of the OCMMgt_TShared based on StepBasic_ApprovalStatus
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ApprovalStatus; the built copy is in OCStepBasic_ApprovalStatus.cs
	public class OCStepBasic_ApprovalStatus : OCMMgt_TShared
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ApprovalStatus* GetHandle()
		{
			// The cast is unchecked.
			Handle_StepBasic_ApprovalStatus* ptr = (Handle_StepBasic_ApprovalStatus*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_Date is an implementation of the OCMMgt_TShared based on StepBasic_Date
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_Date; the built copy is in OCStepBasic_Date.cs
	public class OCStepBasic_Date : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_Date* GetHandle()
		{
			// The cast is unchecked. OCStepBasic_CalendarDate hides this method.
			Handle_StepBasic_Date* ptr = (Handle_StepBasic_Date*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_CalendarDate is an implementation of the OCStepBasic_Date based on StepBasic_CalendarDate
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_CalendarDate; the built copy is in OCStepBasic_CalendarDate.cs
	public class OCStepBasic_CalendarDate : OCStepBasic_Date
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_CalendarDate* GetHandle()
		{
			// This shadows OCStepBasic_Date.GetHandle; the address is unchanged.
			Handle_StepBasic_CalendarDate* ptr = (Handle_StepBasic_CalendarDate*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_Certification is an implementation of the OCMMgt_TShared based on StepBasic_Certification
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_Certification; the built copy is in OCStepBasic_Certification.cs
	public class OCStepBasic_Certification : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_Certification* GetHandle()
		{
			// The cast is unchecked.
			Handle_StepBasic_Certification* ptr = (Handle_StepBasic_Certification*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_CertificationType is an implementation of the OCMMgt_TShared based on StepBasic_CertificationType
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_CertificationType; the built copy is in OCStepBasic_CertificationType.cs
	public class OCStepBasic_CertificationType : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_CertificationType* GetHandle()
		{
			// This reinterprets NativeHandle with no type check.
			Handle_StepBasic_CertificationType* ptr = (Handle_StepBasic_CertificationType*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_CharacterizedObject is an implementation of the OCMMgt_TShared based on StepBasic_CharacterizedObject
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_CharacterizedObject; the built copy is in OCStepBasic_CharacterizedObject.cs
	public class OCStepBasic_CharacterizedObject : OCMMgt_TShared
	{

		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_CharacterizedObject* GetHandle()
		{
			// The cast is unchecked.
			Handle_StepBasic_CharacterizedObject* ptr = (Handle_StepBasic_CharacterizedObject*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_Contract is an implementation of the OCMMgt_TShared based on StepBasic_Contract
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_Contract; the built copy is in OCStepBasic_Contract.cs
	public class OCStepBasic_Contract : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_Contract* GetHandle()
		{
			// This reinterprets NativeHandle without verification.
			Handle_StepBasic_Contract* ptr = (Handle_StepBasic_Contract*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ContractType is an implementation of the OCMMgt_TShared based on StepBasic_ContractType
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ContractType; the built copy is in OCStepBasic_ContractType.cs
	public class OCStepBasic_ContractType : OCMMgt_TShared
	{
		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ContractType* GetHandle()
		{
			// The cast is unchecked.
			Handle_StepBasic_ContractType* ptr = (Handle_StepBasic_ContractType*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_NamedUnit is an implementation of the OCMMgt_TShared based on StepBasic_NamedUnit
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_NamedUnit; the built copy is in OCStepBasic_NamedUnit.cs
	public class OCStepBasic_NamedUnit : OCMMgt_TShared
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_NamedUnit* GetHandle()
		{
			// The cast is unchecked. Three levels of unit wrappers below hide this method.
			Handle_StepBasic_NamedUnit* ptr = (Handle_StepBasic_NamedUnit*) NativeHandle;
			return ptr;
		}




	}
#endif

	/// <summary>
	/// The OCStepBasic_ConversionBasedUnit is an implementation of the OCStepBasic_NamedUnit based on StepBasic_ConversionBasedUnit
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ConversionBasedUnit; the built copy is in OCStepBasic_ConversionBasedUnit.cs
	public class OCStepBasic_ConversionBasedUnit : OCStepBasic_NamedUnit
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ConversionBasedUnit* GetHandle()
		{
			// This shadows OCStepBasic_NamedUnit.GetHandle and is hidden by the area and length
			// unit wrappers.
			Handle_StepBasic_ConversionBasedUnit* ptr = (Handle_StepBasic_ConversionBasedUnit*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ConversionBasedUnitAndAreaUnit is an implementation of the OCStepBasic_ConversionBasedUnit based on StepBasic_ConversionBasedUnitAndAreaUnit
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ConversionBasedUnitAndAreaUnit; the built copy is in OCStepBasic_ConversionBasedUnitAndAreaUnit.cs
	public class OCStepBasic_ConversionBasedUnitAndAreaUnit : OCStepBasic_ConversionBasedUnit
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ConversionBasedUnitAndAreaUnit* GetHandle()
		{
			// This is the third level of hiding. A reference typed as OCStepBasic_NamedUnit
			// returns the named-unit handle type for the same object.
			Handle_StepBasic_ConversionBasedUnitAndAreaUnit* ptr = (Handle_StepBasic_ConversionBasedUnitAndAreaUnit*) NativeHandle;
			return ptr;
		}



	}
#endif

	/// <summary>
	/// The OCStepBasic_ConversionBasedUnitAndLengthUnit is an implementation of the OCStepBasic_ConversionBasedUnit based on StepBasic_ConversionBasedUnitAndLengthUnit
	/// </summary>
#if VELRENEX_REPEAT // repeat of class OCStepBasic_ConversionBasedUnitAndLengthUnit; the built copy is in OCStepBasic_ConversionBasedUnitAndLengthUnit.cs
	public class OCStepBasic_ConversionBasedUnitAndLengthUnit : OCStepBasic_ConversionBasedUnit
	{


		/// <summary>
		/// Internal method - mainly for use by code working with the C# bindings in this package
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public unsafe Handle_StepBasic_ConversionBasedUnitAndLengthUnit* GetHandle()
		{
			// This hides OCStepBasic_ConversionBasedUnit.GetHandle, as the area unit wrapper does.
			// The cast is unchecked.
			Handle_StepBasic_ConversionBasedUnitAndLengthUnit* ptr = (Handle_StepBasic_ConversionBasedUnitAndLengthUnit*) NativeHandle;
			return ptr;
		}



	}
#endif
}
