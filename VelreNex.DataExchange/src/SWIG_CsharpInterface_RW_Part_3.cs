namespace VelreNex {
    public partial class OCRWStepBasic_RWDateTimeRole : System.IDisposable {
        /// <summary>
        /// EditorBrowsable Never only hides NativeHandle from editor completion lists. The field
        /// stays public and can be read or overwritten by any code compiled with unsafe enabled.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True when this wrapper is responsible for the native object behind NativeHandle. Only
        /// the constructors shown here assign it. It is protected, so derived classes can read or
        /// change it.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDateTimeRole._isOwner; the built copy is in STEP_RW_StepBasic_RWDateTimeRole._ocdotnet.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Assumes ownership: any handle passed here is recorded as owned by this wrapper. The
        /// pointer is stored as given, with no null check, and the native object is not copied. Two
        /// wrappers built from the same handle this way would therefore both claim it.
        /// </summary>
        public unsafe OCRWStepBasic_RWDateTimeRole(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Use this form with false for a handle whose native object something else keeps owning.
        /// MarshalAs U1 describes the flag as one byte, the size of a C++ bool, instead of the
        /// four-byte BOOL that a bool marshals to by default. It only has effect when the
        /// constructor is reached through interop.
        /// </summary>
        public unsafe OCRWStepBasic_RWDateTimeRole(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDerivedUnit : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDerivedUnit._isOwner; the built copy is in STEP_RW_StepBasic_RWDerivedUnit._ocdotnet.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Claims ownership of the handle. For a native object owned elsewhere, use the
        /// two-argument form with false.
        /// </summary>
        public unsafe OCRWStepBasic_RWDerivedUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWDerivedUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDerivedUnitElement : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDerivedUnitElement._isOwner; the built copy is in STEP_RW_StepBasic_RWDerivedUnitElement._ocdotnet.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Ownership defaults to true here. A null handle is stored as is.
        /// </summary>
        public unsafe OCRWStepBasic_RWDerivedUnitElement(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWDerivedUnitElement(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDimensionalExponents : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Marks the handle as owned. Pass false through the overload below when it is only
        /// borrowed.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDimensionalExponents..ctor; the built copy is in OCRWStepBasic_RWDimensionalExponents.cs
        public unsafe OCRWStepBasic_RWDimensionalExponents(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWDimensionalExponents(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocument : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocument..ctor; the built copy is in OCRWStepBasic_RWDocument.cs
        public unsafe OCRWStepBasic_RWDocument(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// The pointer is kept, not copied, so this wrapper and the caller share one native object.
        /// </summary>
        public unsafe OCRWStepBasic_RWDocument(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocumentFile : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Ownership defaults to true. Borrowed handles need the two-argument constructor.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentFile..ctor; the built copy is in OCRWStepBasic_RWDocumentFile.cs
        public unsafe OCRWStepBasic_RWDocumentFile(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWDocumentFile(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocumentProductAssociation : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Claims the handle. Use the other overload with false if another holder keeps owning it.
        /// </summary>
        public unsafe OCRWStepBasic_RWDocumentProductAssociation(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductAssociation..ctor; the built copy is in OCRWStepBasic_RWDocumentProductAssociation.cs
        public unsafe OCRWStepBasic_RWDocumentProductAssociation(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocumentProductEquivalence : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentProductEquivalence..ctor; the built copy is in OCRWStepBasic_RWDocumentProductEquivalence.cs
        public unsafe OCRWStepBasic_RWDocumentProductEquivalence(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// The handle is stored without validation. Ownership follows the flag exactly.
        /// </summary>
        public unsafe OCRWStepBasic_RWDocumentProductEquivalence(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocumentRelationship : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Defaults to owning the handle. Wrapping one handle twice this way gives two owners.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRelationship..ctor; the built copy is in OCRWStepBasic_RWDocumentRelationship.cs
        public unsafe OCRWStepBasic_RWDocumentRelationship(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWDocumentRelationship(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocumentRepresentationType : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRepresentationType._isOwner; the built copy is in OCRWStepBasic_RWDocumentRepresentationType.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Claims ownership. The native object behind the pointer is shared, not duplicated.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWDocumentRepresentationType..ctor; the built copy is in OCRWStepBasic_RWDocumentRepresentationType.cs
        public unsafe OCRWStepBasic_RWDocumentRepresentationType(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWDocumentRepresentationType(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocumentType : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCRWStepBasic_RWDocumentType(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// For borrowed handles pass false. The flag crosses interop as a single byte.
        /// </summary>
        public unsafe OCRWStepBasic_RWDocumentType(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWDocumentUsageConstraint : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Owns the handle by default. Null is accepted and stored unchanged.
        /// </summary>
        public unsafe OCRWStepBasic_RWDocumentUsageConstraint(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWDocumentUsageConstraint(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWEffectivity : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Ownership defaults to true. Use the two-argument form for handles held elsewhere.
        /// </summary>
        public unsafe OCRWStepBasic_RWEffectivity(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWEffectivity(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWEffectivityAssignment : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCRWStepBasic_RWEffectivityAssignment(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Only this form can create a non-owning wrapper.
        /// </summary>
        public unsafe OCRWStepBasic_RWEffectivityAssignment(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWEulerAngles : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Claims the handle as owned. The pointer is not checked or copied.
        /// </summary>
        public unsafe OCRWStepBasic_RWEulerAngles(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWEulerAngles(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWExternalIdentificationAssignment : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalIdentificationAssignment._isOwner; the built copy is in OCRWStepBasic_RWExternalIdentificationAssignment.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Defaults to ownership. Borrowed handles belong in the overload below with false.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWExternalIdentificationAssignment..ctor; the built copy is in OCRWStepBasic_RWExternalIdentificationAssignment.cs
        public unsafe OCRWStepBasic_RWExternalIdentificationAssignment(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWExternalIdentificationAssignment(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWExternallyDefinedItem : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCRWStepBasic_RWExternallyDefinedItem(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Ownership is taken exactly from the flag. The handle itself is stored unchanged.
        /// </summary>
        public unsafe OCRWStepBasic_RWExternallyDefinedItem(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWExternalSource : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Marks the handle as owned by this wrapper.
        /// </summary>
        public unsafe OCRWStepBasic_RWExternalSource(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWExternalSource(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWGeneralProperty : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Claims ownership. Two wrappers created this way from one handle both count as owner.
        /// </summary>
        public unsafe OCRWStepBasic_RWGeneralProperty(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWGeneralProperty(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWGroup : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCRWStepBasic_RWGroup(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Pass false when the native object stays owned by another holder.
        /// </summary>
        public unsafe OCRWStepBasic_RWGroup(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWGroupAssignment : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWGroupAssignment._isOwner; the built copy is in OCRWStepBasic_RWGroupAssignment.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Ownership defaults to true. Null is stored without complaint.
        /// </summary>
        public unsafe OCRWStepBasic_RWGroupAssignment(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWGroupAssignment(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWGroupRelationship : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Claims the handle. Use the two-argument form for a borrowed pointer.
        /// </summary>
        public unsafe OCRWStepBasic_RWGroupRelationship(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWGroupRelationship(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWIdentificationAssignment : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCRWStepBasic_RWIdentificationAssignment(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// The flag alone decides ownership. The pointer is shared, not copied.
        /// </summary>
        public unsafe OCRWStepBasic_RWIdentificationAssignment(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWIdentificationRole : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Defaults to owning the handle.
        /// </summary>
        public unsafe OCRWStepBasic_RWIdentificationRole(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWIdentificationRole(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWLengthMeasureWithUnit : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthMeasureWithUnit._isOwner; the built copy is in OCRWStepBasic_RWLengthMeasureWithUnit.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Claims ownership. The handle is stored without any check.
        /// </summary>
        public unsafe OCRWStepBasic_RWLengthMeasureWithUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCRWStepBasic_RWLengthMeasureWithUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWLengthUnit : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLengthUnit._isOwner; the built copy is in OCRWStepBasic_RWLengthUnit.cs
        protected bool _isOwner;
#endif

        public unsafe OCRWStepBasic_RWLengthUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Only this overload can record that the wrapper does not own its handle.
        /// </summary>
        public unsafe OCRWStepBasic_RWLengthUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWLocalTime : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Ownership defaults to true. Borrowed handles need the overload below.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWLocalTime..ctor; the built copy is in OCRWStepBasic_RWLocalTime.cs
        public unsafe OCRWStepBasic_RWLocalTime(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWLocalTime(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWMassMeasureWithUnit : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Claims the handle as owned. The native object is shared, not copied.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassMeasureWithUnit..ctor; the built copy is in OCRWStepBasic_RWMassMeasureWithUnit.cs
        public unsafe OCRWStepBasic_RWMassMeasureWithUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWMassMeasureWithUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWMassUnit : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMassUnit..ctor; the built copy is in OCRWStepBasic_RWMassUnit.cs
        public unsafe OCRWStepBasic_RWMassUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// Pass false for a handle owned elsewhere. The flag marshals as one byte.
        /// </summary>
        public unsafe OCRWStepBasic_RWMassUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWMeasureWithUnit : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Defaults to ownership. Null is accepted.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMeasureWithUnit..ctor; the built copy is in OCRWStepBasic_RWMeasureWithUnit.cs
        public unsafe OCRWStepBasic_RWMeasureWithUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWMeasureWithUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWMechanicalContext : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMechanicalContext._isOwner; the built copy is in OCRWStepBasic_RWMechanicalContext.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Claims the handle. Wrapping it again this way produces a second owner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWMechanicalContext..ctor; the built copy is in OCRWStepBasic_RWMechanicalContext.cs
        public unsafe OCRWStepBasic_RWMechanicalContext(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWMechanicalContext(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWNameAssignment : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNameAssignment..ctor; the built copy is in OCRWStepBasic_RWNameAssignment.cs
        public unsafe OCRWStepBasic_RWNameAssignment(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// Ownership follows the flag. The pointer is kept unchanged.
        /// </summary>
        public unsafe OCRWStepBasic_RWNameAssignment(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWNamedUnit : System.IDisposable {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNamedUnit._isOwner; the built copy is in OCRWStepBasic_RWNamedUnit.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Marks the handle as owned.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWNamedUnit..ctor; the built copy is in OCRWStepBasic_RWNamedUnit.cs
        public unsafe OCRWStepBasic_RWNamedUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        public unsafe OCRWStepBasic_RWNamedUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWObjectRole : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWObjectRole.NativeHandle; the built copy is in DataExchange.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Claims ownership. For borrowed handles use the two-argument constructor with false.
        /// </summary>
        public unsafe OCRWStepBasic_RWObjectRole(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWObjectRole..ctor; the built copy is in DataExchange.cs
        public unsafe OCRWStepBasic_RWObjectRole(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWOrdinalDate : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrdinalDate.NativeHandle; the built copy is in DataExchange.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        public unsafe OCRWStepBasic_RWOrdinalDate(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Only this form records a non-owning wrapper.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrdinalDate..ctor; the built copy is in DataExchange.cs
        public unsafe OCRWStepBasic_RWOrdinalDate(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWOrganization : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganization.NativeHandle; the built copy is in DataExchange.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Defaults to owning the handle. Null is stored as is.
        /// </summary>
        public unsafe OCRWStepBasic_RWOrganization(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganization..ctor; the built copy is in DataExchange.cs
        public unsafe OCRWStepBasic_RWOrganization(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWOrganizationalAddress : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationalAddress.NativeHandle; the built copy is in DataExchange.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Claims the handle. The pointer is shared with the caller, not copied.
        /// </summary>
        public unsafe OCRWStepBasic_RWOrganizationalAddress(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationalAddress..ctor; the built copy is in DataExchange.cs
        public unsafe OCRWStepBasic_RWOrganizationalAddress(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWOrganizationRole : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationRole.NativeHandle; the built copy is in DataExchange.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        public unsafe OCRWStepBasic_RWOrganizationRole(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Pass false when another holder keeps ownership of the native object.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWOrganizationRole..ctor; the built copy is in DataExchange.cs
        public unsafe OCRWStepBasic_RWOrganizationRole(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWPerson : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPerson.NativeHandle; the built copy is in DataExchange.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Ownership defaults to true.
        /// </summary>
        public unsafe OCRWStepBasic_RWPerson(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPerson..ctor; the built copy is in DataExchange.cs
        public unsafe OCRWStepBasic_RWPerson(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWPersonalAddress : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonalAddress.NativeHandle; the built copy is in DataExchange.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Claims the handle. The two-argument form is needed for borrowed pointers.
        /// </summary>
        public unsafe OCRWStepBasic_RWPersonalAddress(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonalAddress..ctor; the built copy is in DataExchange.cs
        public unsafe OCRWStepBasic_RWPersonalAddress(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWPersonAndOrganization : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganization.NativeHandle; the built copy is in OCRWStepBasic_RWPersonAndOrganization.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganization._isOwner; the built copy is in OCRWStepBasic_RWPersonAndOrganization.cs
        protected bool _isOwner;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganization..ctor; the built copy is in OCRWStepBasic_RWPersonAndOrganization.cs
        public unsafe OCRWStepBasic_RWPersonAndOrganization(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// The flag alone sets ownership. The handle is stored without validation.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganization..ctor; the built copy is in OCRWStepBasic_RWPersonAndOrganization.cs
        public unsafe OCRWStepBasic_RWPersonAndOrganization(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWPersonAndOrganizationRole : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganizationRole.NativeHandle; the built copy is in OCRWStepBasic_RWPersonAndOrganizationRole.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganizationRole._isOwner; the built copy is in OCRWStepBasic_RWPersonAndOrganizationRole.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Defaults to ownership. Two such wrappers on one handle both count as owner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganizationRole..ctor; the built copy is in OCRWStepBasic_RWPersonAndOrganizationRole.cs
        public unsafe OCRWStepBasic_RWPersonAndOrganizationRole(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPersonAndOrganizationRole..ctor; the built copy is in OCRWStepBasic_RWPersonAndOrganizationRole.cs
        public unsafe OCRWStepBasic_RWPersonAndOrganizationRole(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWPlaneAngleMeasureWithUnit : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleMeasureWithUnit.NativeHandle; the built copy is in OCRWStepBasic_RWPlaneAngleMeasureWithUnit.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleMeasureWithUnit._isOwner; the built copy is in OCRWStepBasic_RWPlaneAngleMeasureWithUnit.cs
        protected bool _isOwner;
#endif

        /// <summary>
        /// Claims the handle as owned.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleMeasureWithUnit..ctor; the built copy is in OCRWStepBasic_RWPlaneAngleMeasureWithUnit.cs
        public unsafe OCRWStepBasic_RWPlaneAngleMeasureWithUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleMeasureWithUnit..ctor; the built copy is in OCRWStepBasic_RWPlaneAngleMeasureWithUnit.cs
        public unsafe OCRWStepBasic_RWPlaneAngleMeasureWithUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWPlaneAngleUnit : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleUnit.NativeHandle; the built copy is in OCRWStepBasic_RWPlaneAngleUnit.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleUnit._isOwner; the built copy is in OCRWStepBasic_RWPlaneAngleUnit.cs
        protected bool _isOwner;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleUnit..ctor; the built copy is in OCRWStepBasic_RWPlaneAngleUnit.cs
        public unsafe OCRWStepBasic_RWPlaneAngleUnit(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif

        /// <summary>
        /// Pass false for a borrowed handle. The flag crosses interop as one byte.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWPlaneAngleUnit..ctor; the built copy is in OCRWStepBasic_RWPlaneAngleUnit.cs
        public unsafe OCRWStepBasic_RWPlaneAngleUnit(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWProduct : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProduct.NativeHandle; the built copy is in OCRWStepBasic_RWProduct.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Defaults to owning the handle. Null is accepted unchanged.
        /// </summary>
        public unsafe OCRWStepBasic_RWProduct(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProduct..ctor; the built copy is in OCRWStepBasic_RWProduct.cs
        public unsafe OCRWStepBasic_RWProduct(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWProductCategory : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategory.NativeHandle; the built copy is in OCRWStepBasic_RWProductCategory.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Claims ownership. The native object is referenced, not copied.
        /// </summary>
        public unsafe OCRWStepBasic_RWProductCategory(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategory..ctor; the built copy is in OCRWStepBasic_RWProductCategory.cs
        public unsafe OCRWStepBasic_RWProductCategory(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}

namespace VelreNex {
    public partial class OCRWStepBasic_RWProductCategoryRelationship : System.IDisposable {
#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategoryRelationship.NativeHandle; the built copy is in OCRWStepBasic_RWProductCategoryRelationship.cs
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;

        /// <summary>
        /// Marks the handle as owned. Use the overload below with false for a borrowed one.
        /// </summary>
        public unsafe OCRWStepBasic_RWProductCategoryRelationship(void *handle) {
            NativeHandle = handle;
            _isOwner = true;
        }

#if VELRENEX_REPEAT // repeat of OCRWStepBasic_RWProductCategoryRelationship..ctor; the built copy is in OCRWStepBasic_RWProductCategoryRelationship.cs
        public unsafe OCRWStepBasic_RWProductCategoryRelationship(void *handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
}
