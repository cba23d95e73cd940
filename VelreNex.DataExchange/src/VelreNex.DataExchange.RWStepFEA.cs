using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Security;
using System.ComponentModel;

namespace VelreNex {

	/// <summary>
	/// RWStepFEA_RWFeaAreaDensity.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaAreaDensity : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaAreaDensity_RWStepFEA_RWFeaAreaDensity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		/// <summary>
		/// Set only by the constructors here. The dummy constructor leaves it at its default of
		/// false, so a wrapper made that way starts out owning nothing.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaAreaDensity(void* handle)
		{
			// This overload always marks the wrapper as owner, so give it only a pointer whose
			// lifetime the wrapper may end. A pointer still owned elsewhere belongs in the
			// two-argument overload with isOwner set to false.
			NativeHandle = (void*)handle;
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
		public unsafe OCRWStepFEA_RWFeaAreaDensity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			// The pointer is stored as given, without a null check, so a null handle yields a
			// wrapper whose GetHandle returns null. The MarshalAs attribute describes isOwner as a
			// single byte, the size of a C++ bool, for any marshalled call.
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaAreaDensity(OCDummy dummy)
		{
			// _isOwner is not assigned here and stays false. GetHandle on an instance built this
			// way returns a null pointer, so callers must test the result before dereferencing it.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaAreaDensity_RWStepFEA_RWFeaAreaDensity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaAreaDensity* GetHandle()
		{
			// The cast checks neither null nor the real type behind the pointer. It is only
			// correct if the handle passed in pointed to a RWStepFEA_RWFeaAreaDensity.
			return (global::RWStepFEA_RWFeaAreaDensity*)NativeHandle;
		}
		
		
		
		/// <summary>
		/// The destroy and finalize paths both route to the same cleanup, so release behaviour only
		/// has to change in __OCCleanUp__.
		/// </summary>
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// The flag does not change the outcome: cleanup runs the same way from Dispose() and
			// from a finalizer in a subclass. The attribute on this method lets it observe
			// corrupted-state exceptions such as access violations, which .NET 4.0 otherwise keeps
			// from managed catch blocks.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Cleanup runs before SuppressFinalize, so if it throws, the object stays registered
			// for finalization. Every call reaches __OCCleanUp__, including a second Dispose on
			// the same instance.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaAxis2Placement3d.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaAxis2Placement3d : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaAxis2Placement3d_RWStepFEA_RWFeaAxis2Placement3d.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaAxis2Placement3d(void* handle)
		{
			NativeHandle = (void*)handle;
			// This overload always takes ownership. For a pointer that something else will free,
			// use the two-argument overload with isOwner false.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaAxis2Placement3d..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaAxis2Placement3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaAxis2Placement3d(OCDummy dummy)
		{
			// With no handle and _isOwner left at false, this instance owns nothing, and GetHandle
			// returns null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaAxis2Placement3d_RWStepFEA_RWFeaAxis2Placement3d.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaAxis2Placement3d* GetHandle()
		{
			// Unchecked cast: null comes back as null, and a pointer to any other native type is
			// reinterpreted without error.
			return (global::RWStepFEA_RWFeaAxis2Placement3d*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both branches run the same cleanup, so disposing and finalizing release the native
			// side the same way.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize follows the cleanup, so a cleanup that throws leaves finalization
			// in place.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaCurveSectionGeometricRelationship.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaCurveSectionGeometricRelationship : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaCurveSectionGeometricRelationship_RWStepFEA_RWFeaCurveSectionGeometricRelationship.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaCurveSectionGeometricRelationship(void* handle)
		{
			NativeHandle = (void*)handle;
			// Ownership is assumed here. Wrapping a borrowed pointer with this overload hands its
			// release to this wrapper.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaCurveSectionGeometricRelationship..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaCurveSectionGeometricRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaCurveSectionGeometricRelationship(OCDummy dummy)
		{
			// Ownership stays false by default. Test GetHandle for null before using an instance
			// made this way.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaCurveSectionGeometricRelationship_RWStepFEA_RWFeaCurveSectionGeometricRelationship.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaCurveSectionGeometricRelationship* GetHandle()
		{
			// No null or type check is made; the result is only as valid as the handle given to
			// the constructor.
			return (global::RWStepFEA_RWFeaCurveSectionGeometricRelationship*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// disposing does not select different work; both paths call __OCCleanUp__.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// If Dispose(true) throws, SuppressFinalize is skipped and the finalizer path can
			// still release the object.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaGroup.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaGroup : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaGroup_RWStepFEA_RWFeaGroup.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaGroup(void* handle)
		{
			NativeHandle = (void*)handle;
			// The wrapper is made owner unconditionally; borrowed pointers need the overload that
			// takes isOwner.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaGroup..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaGroup(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaGroup(OCDummy dummy)
		{
			// This constructor leaves _isOwner false and the handle null, so GetHandle yields
			// null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaGroup_RWStepFEA_RWFeaGroup.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaGroup* GetHandle()
		{
			// The pointer is cast as is, so a null or mistyped handle passes through unchanged.
			return (global::RWStepFEA_RWFeaGroup*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// The same cleanup runs on both branches, whichever path reaches this method.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// The order matters: finalization is only suppressed once cleanup has returned
			// normally.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaLinearElasticity.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaLinearElasticity : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaLinearElasticity_RWStepFEA_RWFeaLinearElasticity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaLinearElasticity(void* handle)
		{
			NativeHandle = (void*)handle;
			// This overload always claims ownership of the pointer it is given.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaLinearElasticity..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaLinearElasticity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaLinearElasticity(OCDummy dummy)
		{
			// An instance built here has a null handle and does not own anything; GetHandle
			// returns null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaLinearElasticity_RWStepFEA_RWFeaLinearElasticity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaLinearElasticity* GetHandle()
		{
			// No check is made on the pointer; callers rely on the constructor having received a
			// RWStepFEA_RWFeaLinearElasticity or null.
			return (global::RWStepFEA_RWFeaLinearElasticity*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both values of disposing lead to the same cleanup call.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize runs only after cleanup completes without throwing.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaMassDensity.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaMassDensity : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaMassDensity_RWStepFEA_RWFeaMassDensity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaMassDensity(void* handle)
		{
			NativeHandle = (void*)handle;
			// Ownership is taken by default; pass isOwner false through the other overload for
			// pointers freed elsewhere.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMassDensity..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaMassDensity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaMassDensity(OCDummy dummy)
		{
			// _isOwner keeps its default of false here, and GetHandle returns null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaMassDensity_RWStepFEA_RWFeaMassDensity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaMassDensity* GetHandle()
		{
			// The cast does not validate the pointer; a null handle is returned as null.
			return (global::RWStepFEA_RWFeaMassDensity*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Cleanup is the same whether called from Dispose() or a finalizer.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Cleanup comes first, so an exception there leaves the finalizer registered.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaMaterialPropertyRepresentation.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaMaterialPropertyRepresentation : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaMaterialPropertyRepresentation_RWStepFEA_RWFeaMaterialPropertyRepresentation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentation(void* handle)
		{
			NativeHandle = (void*)handle;
			// Always owner with this overload; use the two-argument form for a pointer the wrapper
			// must not release.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentation..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentation(OCDummy dummy)
		{
			// No handle and no ownership: GetHandle returns null for this instance.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaMaterialPropertyRepresentation_RWStepFEA_RWFeaMaterialPropertyRepresentation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaMaterialPropertyRepresentation* GetHandle()
		{
			// The pointer passes through unchecked, null included.
			return (global::RWStepFEA_RWFeaMaterialPropertyRepresentation*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both branches call the same cleanup.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Finalization is suppressed only after a successful cleanup.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaMaterialPropertyRepresentationItem.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaMaterialPropertyRepresentationItem_RWStepFEA_RWFeaMaterialPropertyRepresentationItem.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem(void* handle)
		{
			NativeHandle = (void*)handle;
			// This overload marks the wrapper as owner regardless of where the pointer came from.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaMaterialPropertyRepresentationItem(OCDummy dummy)
		{
			// The handle is null and _isOwner stays false; check GetHandle before use.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaMaterialPropertyRepresentationItem_RWStepFEA_RWFeaMaterialPropertyRepresentationItem.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaMaterialPropertyRepresentationItem* GetHandle()
		{
			// No null or type check; the value is only as good as the handle given at
			// construction.
			return (global::RWStepFEA_RWFeaMaterialPropertyRepresentationItem*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// The branch taken does not change what is released.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// A cleanup that throws skips SuppressFinalize, keeping the finalizer path open.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaModel.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaModel : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaModel_RWStepFEA_RWFeaModel.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaModel(void* handle)
		{
			NativeHandle = (void*)handle;
			// Ownership is assumed; borrowed pointers need isOwner false via the other
			// constructor.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaModel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaModel(OCDummy dummy)
		{
			// This leaves a wrapper without a native object, and GetHandle returns null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaModel_RWStepFEA_RWFeaModel.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaModel* GetHandle()
		{
			// The cast is unchecked, so a null handle comes back null.
			return (global::RWStepFEA_RWFeaModel*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Same cleanup on both branches.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Cleanup must finish before finalization is suppressed.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaModel3d.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaModel3d : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaModel3d_RWStepFEA_RWFeaModel3d.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaModel3d(void* handle)
		{
			NativeHandle = (void*)handle;
			// This overload always takes ownership of the pointer.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModel3d..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaModel3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaModel3d(OCDummy dummy)
		{
			// _isOwner defaults to false, and the handle is null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaModel3d_RWStepFEA_RWFeaModel3d.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaModel3d* GetHandle()
		{
			// Unchecked cast of the stored pointer; null stays null.
			return (global::RWStepFEA_RWFeaModel3d*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both values of disposing run the same cleanup.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize follows cleanup, so a failure there leaves finalization in place.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaModelDefinition.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaModelDefinition : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaModelDefinition_RWStepFEA_RWFeaModelDefinition.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaModelDefinition(void* handle)
		{
			NativeHandle = (void*)handle;
			// Owner by default; use the two-argument overload for pointers released elsewhere.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaModelDefinition..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaModelDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaModelDefinition(OCDummy dummy)
		{
			// Null handle and no ownership; GetHandle returns null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaModelDefinition_RWStepFEA_RWFeaModelDefinition.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaModelDefinition* GetHandle()
		{
			// No validation of the pointer takes place.
			return (global::RWStepFEA_RWFeaModelDefinition*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// The flag does not change the work done.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Finalization stays registered if cleanup throws.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaMoistureAbsorption.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaMoistureAbsorption : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaMoistureAbsorption_RWStepFEA_RWFeaMoistureAbsorption.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaMoistureAbsorption(void* handle)
		{
			NativeHandle = (void*)handle;
			// This constructor always sets the wrapper as owner.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaMoistureAbsorption..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaMoistureAbsorption(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaMoistureAbsorption(OCDummy dummy)
		{
			// The handle is null and _isOwner is left false.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaMoistureAbsorption_RWStepFEA_RWFeaMoistureAbsorption.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaMoistureAbsorption* GetHandle()
		{
			// The pointer is returned unchecked; it may be null.
			return (global::RWStepFEA_RWFeaMoistureAbsorption*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Identical cleanup on both paths.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Cleanup runs before SuppressFinalize for the same reason as in the other wrappers.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaParametricPoint.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaParametricPoint : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaParametricPoint_RWStepFEA_RWFeaParametricPoint.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaParametricPoint(void* handle)
		{
			NativeHandle = (void*)handle;
			// Ownership is assumed for any pointer passed to this overload.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaParametricPoint..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaParametricPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaParametricPoint(OCDummy dummy)
		{
			// GetHandle returns null for an instance built here.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaParametricPoint_RWStepFEA_RWFeaParametricPoint.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaParametricPoint* GetHandle()
		{
			// No type or null check is made on the pointer.
			return (global::RWStepFEA_RWFeaParametricPoint*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both branches release through the same call.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// An exception in cleanup skips SuppressFinalize.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaRepresentationItem.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaRepresentationItem : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaRepresentationItem_RWStepFEA_RWFeaRepresentationItem.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaRepresentationItem(void* handle)
		{
			NativeHandle = (void*)handle;
			// Always owner; borrowed pointers need the isOwner overload.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaRepresentationItem..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaRepresentationItem(OCDummy dummy)
		{
			// No native object is attached, and ownership stays false.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaRepresentationItem_RWStepFEA_RWFeaRepresentationItem.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaRepresentationItem* GetHandle()
		{
			// The cast passes null and mistyped pointers through unchanged.
			return (global::RWStepFEA_RWFeaRepresentationItem*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// The flag has no effect on what is cleaned up.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize is reached only if cleanup returns.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion_RWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion(void* handle)
		{
			NativeHandle = (void*)handle;
			// This overload takes ownership unconditionally.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion(OCDummy dummy)
		{
			// _isOwner stays false, and GetHandle returns null.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion_RWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion* GetHandle()
		{
			// Unchecked cast; the result may be null.
			return (global::RWStepFEA_RWFeaSecantCoefficientOfLinearThermalExpansion*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both branches run the same cleanup.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Cleanup precedes SuppressFinalize so a failure keeps finalization.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaShellBendingStiffness.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaShellBendingStiffness : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaShellBendingStiffness_RWStepFEA_RWFeaShellBendingStiffness.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaShellBendingStiffness(void* handle)
		{
			NativeHandle = (void*)handle;
			// This wrapper becomes owner whatever the pointer's origin.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellBendingStiffness..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaShellBendingStiffness(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaShellBendingStiffness(OCDummy dummy)
		{
			// Null handle, no ownership.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaShellBendingStiffness_RWStepFEA_RWFeaShellBendingStiffness.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaShellBendingStiffness* GetHandle()
		{
			// No check is made on the stored pointer.
			return (global::RWStepFEA_RWFeaShellBendingStiffness*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Same cleanup either way.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize runs after cleanup succeeds.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// RWStepFEA_RWFeaShellMembraneBendingCouplingStiffness.
	/// </summary>
	public partial class OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness : IDisposable {
	
		/// <summary>
		/// Pointer to native RWStepFEA_RWFeaShellMembraneBendingCouplingStiffness_RWStepFEA_RWFeaShellMembraneBendingCouplingStiffness.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		public unsafe OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness(void* handle)
		{
			NativeHandle = (void*)handle;
			// Ownership is taken by default with this overload.
			_isOwner = true;// at start we always own
		}

		/// <summary>
		/// Wraps a pointer event to a C++ class, using the specified ownership. Use this to integrate OC objects into .Net.
		/// </summary>
		/// <param name="handle">The handle to the C++ event</param
		/// <param name="isOwner">if set to <c>true</c> the .Net instance will destroy the underlying C++ instance when being disposed; otherwise no cleanup occurs at all.</param>
#if VELRENEX_REPEAT // repeat of OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness..ctor; the built copy is in StepFEA_2.cs
		public unsafe OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = (void*)handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// Creates an instance without a native handle.
		/// </summary>
		/// <param name="dummy">The dummy instance</param>
		public unsafe OCRWStepFEA_RWFeaShellMembraneBendingCouplingStiffness(OCDummy dummy)
		{
			// GetHandle returns null here, and _isOwner stays false.
			NativeHandle = null; 
		}
		

		/// <summary>
		/// Returns the handle of the object as a typed pointer to RWStepFEA_RWFeaShellMembraneBendingCouplingStiffness_RWStepFEA_RWFeaShellMembraneBendingCouplingStiffness.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::RWStepFEA_RWFeaShellMembraneBendingCouplingStiffness* GetHandle()
		{
			// The pointer is cast without validation.
			return (global::RWStepFEA_RWFeaShellMembraneBendingCouplingStiffness*)NativeHandle;
		}
		
		
		
		private void OnDestroy(){__OCCleanUp__();}
		private void OnFinalize(){__OCCleanUp__();}
	
		/// <summary>
		/// Actual dispose method that cleans up unmanaged resources.</summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both values of disposing lead to one cleanup.
			if (disposing) 
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			} 
		}


		/// <summary>
		/// Disposes of the underlying native resources.
		/// </summary>
		public void Dispose()
		{
			// Finalization is suppressed only after cleanup completes.
			Dispose(true);
			// Use SupressFinalize in case a subclass of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}


}
