using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCRWStepFEA_RWFeaAxis2Placement3d : IDisposable
	{
		/// <summary>
		/// Raw native pointer for this wrapper. EditorBrowsable(Never) only hides it from
		/// IntelliSense; the field stays public and writable.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaAxis2Placement3d.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

		/// <summary>
		/// True when this wrapper owns the native object, false when it only borrows a pointer held
		/// elsewhere. It is protected, so subclasses can read and change it.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaAxis2Placement3d._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// This constructor always takes ownership. Use the two-argument form for a pointer the
		/// wrapper must not own. The handle is stored as given with no null check, so null produces
		/// a wrapper whose NativeHandle is null.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaAxis2Placement3d..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaAxis2Placement3d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// MarshalAs(U1) makes the flag a one-byte boolean when this constructor is reached through
		/// interop. Managed callers just pass a normal bool.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaAxis2Placement3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaCurveSectionGeometricRelationship : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaCurveSectionGeometricRelationship.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaCurveSectionGeometricRelationship._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Sets ownership to true unconditionally.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaCurveSectionGeometricRelationship..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaCurveSectionGeometricRelationship(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Pass isOwner false when the native object belongs to another owner.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaCurveSectionGeometricRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaGroup : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaGroup.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

		/// <summary>
		/// False means this wrapper only borrows the pointer.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaGroup._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Takes ownership by default. A null handle is kept unchecked.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaGroup..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaGroup(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Both fields are copied exactly as passed.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaGroup(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaLinearElasticity : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaLinearElasticity.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaLinearElasticity._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Assumes ownership of the handle it receives.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaLinearElasticity..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaLinearElasticity(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Through interop, the flag is marshalled as a single byte.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaLinearElasticity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaMassDensity : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMassDensity.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMassDensity._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Takes ownership by default. Use the overload to borrow a pointer instead.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMassDensity..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaMassDensity(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// isOwner false leaves the pointer owned elsewhere.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaMassDensity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaMaterialPropertyRepresentation : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentation.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentation._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Always records ownership. The pointer is not validated.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentation..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentation(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Lets the caller decide ownership explicitly.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Treats the incoming pointer as owned by this wrapper.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// The U1 marshalling keeps the flag one byte wide across interop.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaModel : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Ownership defaults to true for this constructor.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaModel(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// The caller decides whether this wrapper owns the pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaModel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaModel3d : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel3d.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel3d._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Takes ownership. Null is accepted and stored as is.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel3d..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaModel3d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Pass false to wrap a pointer without owning it.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaModel3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaModelDefinition : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModelDefinition.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModelDefinition._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// This single-argument form always owns the handle.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModelDefinition..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaModelDefinition(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Ownership here follows the isOwner argument, not the default.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaModelDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaMoistureAbsorption : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMoistureAbsorption.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMoistureAbsorption._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Takes ownership of the given pointer.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMoistureAbsorption..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaMoistureAbsorption(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// isOwner false marks a borrowed pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaMoistureAbsorption(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaParametricPoint : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaParametricPoint.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaParametricPoint._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Takes ownership with no check on the handle value.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaParametricPoint..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaParametricPoint(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// The flag is marshalled as one byte.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaParametricPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaRepresentationItem : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaRepresentationItem.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaRepresentationItem._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Always owning.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaRepresentationItem..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaRepresentationItem(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Use false for pointers whose lifetime another object controls.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Ownership is set to true regardless of the handle.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Explicit ownership overload.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaShellBendingStiffness : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellBendingStiffness.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellBendingStiffness._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Takes ownership of the pointer by default.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellBendingStiffness..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaShellBendingStiffness(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// Pass false when wrapping a pointer that is only borrowed.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaShellBendingStiffness(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness.NativeHandle; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness._isOwner; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Ownership defaults to true.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness..ctor; the built copy is in VelreNex.DataExchange.RWStepFEA.cs
		public unsafe OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif

		/// <summary>
		/// The flag is marshalled as one byte when this is called through interop.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaShellMembraneStiffness : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Owns the handle, and null is not rejected.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaShellMembraneStiffness(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Explicit ownership form.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaShellMembraneStiffness(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaShellShearStiffness : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes ownership by default.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaShellShearStiffness(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// isOwner false means this wrapper does not own the pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaShellShearStiffness(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaSurfaceSectionGeometricRelationship : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Always records this wrapper as owner.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaSurfaceSectionGeometricRelationship(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// The caller chooses ownership.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaSurfaceSectionGeometricRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFeaTangentialCoefficientOfLinearThermalExpansion : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Ownership defaults to true.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaTangentialCoefficientOfLinearThermalExpansion(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Pass false for borrowed pointers.
		/// </summary>
		public unsafe OCRWStepFEA_RWFeaTangentialCoefficientOfLinearThermalExpansion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFreedomAndCoefficient : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes ownership of the incoming pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWFreedomAndCoefficient(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// The U1 attribute fixes the flag at one byte for interop.
		/// </summary>
		public unsafe OCRWStepFEA_RWFreedomAndCoefficient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWFreedomsList : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Always owning, with no validation of the pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWFreedomsList(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Explicit ownership overload.
		/// </summary>
		public unsafe OCRWStepFEA_RWFreedomsList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWGeometricNode : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Ownership defaults to true.
		/// </summary>
		public unsafe OCRWStepFEA_RWGeometricNode(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Use false to avoid owning a shared pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWGeometricNode(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWNode : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes ownership of the handle.
		/// </summary>
		public unsafe OCRWStepFEA_RWNode(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// The caller decides ownership.
		/// </summary>
		public unsafe OCRWStepFEA_RWNode(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWNodeDefinition : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Ownership is set to true unconditionally.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeDefinition(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// isOwner false leaves ownership with someone else.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWNodeGroup : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes ownership by default.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeGroup(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// The flag is marshalled as a one-byte boolean.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeGroup(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWNodeRepresentation : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Always owning, and a null handle is stored.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeRepresentation(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Explicit ownership form.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWNodeSet : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Ownership defaults to true.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeSet(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Pass false to borrow the pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWNodeWithSolutionCoordinateSystem : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes ownership of the given handle.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeWithSolutionCoordinateSystem(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// The caller chooses ownership.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeWithSolutionCoordinateSystem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWNodeWithVector : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Always records ownership.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeWithVector(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// isOwner false marks the pointer as borrowed.
		/// </summary>
		public unsafe OCRWStepFEA_RWNodeWithVector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWParametricCurve3dElementCoordinateDirection : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Ownership defaults to true.
		/// </summary>
		public unsafe OCRWStepFEA_RWParametricCurve3dElementCoordinateDirection(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Explicit ownership overload.
		/// </summary>
		public unsafe OCRWStepFEA_RWParametricCurve3dElementCoordinateDirection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWParametricCurve3dElementCoordinateSystem : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes ownership without checking the pointer.
		/// </summary>
		public unsafe OCRWStepFEA_RWParametricCurve3dElementCoordinateSystem(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Pass false for a pointer owned elsewhere.
		/// </summary>
		public unsafe OCRWStepFEA_RWParametricCurve3dElementCoordinateSystem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWParametricSurface3dElementCoordinateSystem : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Ownership defaults to true.
		/// </summary>
		public unsafe OCRWStepFEA_RWParametricSurface3dElementCoordinateSystem(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// The caller decides ownership.
		/// </summary>
		public unsafe OCRWStepFEA_RWParametricSurface3dElementCoordinateSystem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWSurface3dElementRepresentation : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Takes ownership of the handle.
		/// </summary>
		public unsafe OCRWStepFEA_RWSurface3dElementRepresentation(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// The flag is marshalled as one byte.
		/// </summary>
		public unsafe OCRWStepFEA_RWSurface3dElementRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepFEA_RWVolume3dElementRepresentation : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Always owning.
		/// </summary>
		public unsafe OCRWStepFEA_RWVolume3dElementRepresentation(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Pass false to wrap the pointer without owning it.
		/// </summary>
		public unsafe OCRWStepFEA_RWVolume3dElementRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}
}
