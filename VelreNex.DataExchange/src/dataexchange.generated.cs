using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    #region classes
    public partial class OCStepToGeom_MakeCylindricalSurface : System.IDisposable
    {
        /// <summary>
        /// NativeHandle is hidden from IntelliSense but stays public and writable. Code that
        /// assigns a new pointer to it leaves _isOwner unchanged, so the ownership flag then
        /// describes a different object than the one it was set for.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// _isOwner records whether this wrapper owns the native object. In this code only the
        /// constructors set it; nothing changes it afterwards.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// The one-argument form always takes ownership. Use it only for a handle no other wrapper
        /// owns, or two wrappers will both claim the same native object.
        /// </summary>
        public unsafe OCStepToGeom_MakeCylindricalSurface(void* handle)
        {
            // The handle is stored as given, with no null check and no copy of the native object.
            // A null or dangling handle is accepted here and only goes wrong when something later
            // dereferences it.
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// The U1 attribute marshals isOwner as a single byte. Native callers therefore pass 0 or 1
        /// in one byte rather than a four-byte value.
        /// </summary>
        public unsafe OCStepToGeom_MakeCylindricalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            // isOwner is stored unchanged, so false leaves the native object's lifetime to whoever
            // created it.
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeDirection : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        /// <summary>
        /// Same rules as the cylindrical-surface wrapper: the handle is stored unchecked and
        /// ownership is always taken.
        /// </summary>
        public unsafe OCStepToGeom_MakeDirection(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// Pass false for a handle owned elsewhere, for example one obtained from another wrapper's
        /// NativeHandle.
        /// </summary>
        public unsafe OCStepToGeom_MakeDirection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeDirection2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeDirection2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeDirection2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeElementarySurface : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeElementarySurface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeElementarySurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeEllipse : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeEllipse(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeEllipse(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeEllipse2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeEllipse2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeEllipse2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeHyperbola : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeHyperbola(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeHyperbola(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeHyperbola2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeHyperbola2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeHyperbola2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeLine : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeLine(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeLine(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeLine2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeLine2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeLine2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeParabola : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeParabola(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeParabola(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeParabola2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakeParabola2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakeParabola2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakePlane : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakePlane(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakePlane(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_Root : System.IDisposable
    {
        /// <summary>
        /// This wrapper keeps the same single-owner rule as the others: at most one wrapper should
        /// hold _isOwner true for a given handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_Root(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_Root(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakePolyline2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepToGeom_MakePolyline2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepToGeom_MakePolyline2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepToGeom_MakeRectangularTrimmedSurface : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeRectangularTrimmedSurface.NativeHandle; the built copy is in OCStepToGeom_MakeRectangularTrimmedSurface.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeRectangularTrimmedSurface._isOwner; the built copy is in OCStepToGeom_MakeRectangularTrimmedSurface.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeRectangularTrimmedSurface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeRectangularTrimmedSurface..ctor; the built copy is in OCStepToGeom_MakeRectangularTrimmedSurface.cs
        public unsafe OCStepToGeom_MakeRectangularTrimmedSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeSphericalSurface : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSphericalSurface.NativeHandle; the built copy is in OCStepToGeom_MakeSphericalSurface.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSphericalSurface._isOwner; the built copy is in OCStepToGeom_MakeSphericalSurface.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeSphericalSurface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSphericalSurface..ctor; the built copy is in OCStepToGeom_MakeSphericalSurface.cs
        public unsafe OCStepToGeom_MakeSphericalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeSurface : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurface.NativeHandle; the built copy is in OCStepToGeom_MakeSurface.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurface._isOwner; the built copy is in OCStepToGeom_MakeSurface.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeSurface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurface..ctor; the built copy is in OCStepToGeom_MakeSurface.cs
        public unsafe OCStepToGeom_MakeSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeSurfaceOfLinearExtrusion : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfLinearExtrusion._isOwner; the built copy is in OCStepToGeom_MakeSurfaceOfLinearExtrusion.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeSurfaceOfLinearExtrusion(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfLinearExtrusion..ctor; the built copy is in OCStepToGeom_MakeSurfaceOfLinearExtrusion.cs
        public unsafe OCStepToGeom_MakeSurfaceOfLinearExtrusion(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeSurfaceOfRevolution : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfRevolution.NativeHandle; the built copy is in OCStepToGeom_MakeSurfaceOfRevolution.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfRevolution._isOwner; the built copy is in OCStepToGeom_MakeSurfaceOfRevolution.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeSurfaceOfRevolution(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSurfaceOfRevolution..ctor; the built copy is in OCStepToGeom_MakeSurfaceOfRevolution.cs
        public unsafe OCStepToGeom_MakeSurfaceOfRevolution(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeSweptSurface : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSweptSurface.NativeHandle; the built copy is in OCStepToGeom_MakeSweptSurface.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSweptSurface._isOwner; the built copy is in OCStepToGeom_MakeSweptSurface.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeSweptSurface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeSweptSurface..ctor; the built copy is in OCStepToGeom_MakeSweptSurface.cs
        public unsafe OCStepToGeom_MakeSweptSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeToroidalSurface : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeToroidalSurface._isOwner; the built copy is in OCStepToGeom_MakeToroidalSurface.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeToroidalSurface(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeToroidalSurface..ctor; the built copy is in OCStepToGeom_MakeToroidalSurface.cs
        public unsafe OCStepToGeom_MakeToroidalSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeTransformation2d : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation2d._isOwner; the built copy is in OCStepToGeom_MakeTransformation2d.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeTransformation2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation2d..ctor; the built copy is in OCStepToGeom_MakeTransformation2d.cs
        public unsafe OCStepToGeom_MakeTransformation2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeTransformation3d : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation3d.NativeHandle; the built copy is in OCStepToGeom_MakeTransformation3d.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation3d._isOwner; the built copy is in OCStepToGeom_MakeTransformation3d.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeTransformation3d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTransformation3d..ctor; the built copy is in OCStepToGeom_MakeTransformation3d.cs
        public unsafe OCStepToGeom_MakeTransformation3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeTrimmedCurve : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve.NativeHandle; the built copy is in OCStepToGeom_MakeTrimmedCurve.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve._isOwner; the built copy is in OCStepToGeom_MakeTrimmedCurve.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeTrimmedCurve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve..ctor; the built copy is in OCStepToGeom_MakeTrimmedCurve.cs
        public unsafe OCStepToGeom_MakeTrimmedCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeTrimmedCurve2d : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve2d.NativeHandle; the built copy is in OCStepToGeom_MakeTrimmedCurve2d.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve2d._isOwner; the built copy is in OCStepToGeom_MakeTrimmedCurve2d.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeTrimmedCurve2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeTrimmedCurve2d..ctor; the built copy is in OCStepToGeom_MakeTrimmedCurve2d.cs
        public unsafe OCStepToGeom_MakeTrimmedCurve2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeVectorWithMagnitude : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude.NativeHandle; the built copy is in OCStepToGeom_MakeVectorWithMagnitude.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude._isOwner; the built copy is in OCStepToGeom_MakeVectorWithMagnitude.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeVectorWithMagnitude(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude..ctor; the built copy is in OCStepToGeom_MakeVectorWithMagnitude.cs
        public unsafe OCStepToGeom_MakeVectorWithMagnitude(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepToGeom_MakeVectorWithMagnitude2d : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude2d.NativeHandle; the built copy is in OCStepToGeom_MakeVectorWithMagnitude2d.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude2d._isOwner; the built copy is in OCStepToGeom_MakeVectorWithMagnitude2d.cs
        protected bool _isOwner;
#endif
        public unsafe OCStepToGeom_MakeVectorWithMagnitude2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
#if VELRENEX_REPEAT // repeat of OCStepToGeom_MakeVectorWithMagnitude2d..ctor; the built copy is in OCStepToGeom_MakeVectorWithMagnitude2d.cs
        public unsafe OCStepToGeom_MakeVectorWithMagnitude2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStepVisual_BoxCharacteristicSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_BoxCharacteristicSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_BoxCharacteristicSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfBoxCharacteristicSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfBoxCharacteristicSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfBoxCharacteristicSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfCurveStyleFontPattern : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfCurveStyleFontPattern(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfCurveStyleFontPattern(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_DirectionCountSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_DirectionCountSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_DirectionCountSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfDirectionCountSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfDirectionCountSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfDirectionCountSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfFillStyleSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfFillStyleSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfFillStyleSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfInvisibleItem : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfInvisibleItem(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfInvisibleItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfLayeredItem : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfLayeredItem(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfLayeredItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfPresentationStyleAssignment : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfPresentationStyleAssignment(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfPresentationStyleAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfPresentationStyleSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfPresentationStyleSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfPresentationStyleSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfStyleContextSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfStyleContextSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfStyleContextSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfSurfaceStyleElementSelect : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfSurfaceStyleElementSelect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfSurfaceStyleElementSelect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStepVisual_Array1OfTextOrCharacter : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStepVisual_Array1OfTextOrCharacter(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStepVisual_Array1OfTextOrCharacter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    public partial class OCStlAPI : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStlAPI.NativeHandle; the built copy is in OCStlAPI.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStlAPI._isOwner; the built copy is in OCStlAPI.cs
        protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCStlAPI..ctor; the built copy is in OCStlAPI.cs
        public unsafe OCStlAPI(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
        
#if VELRENEX_REPEAT // repeat of OCStlAPI..ctor; the built copy is in OCStlAPI.cs
        public unsafe OCStlAPI(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStlAPI_Reader : System.IDisposable
    {
        /// <summary>
        /// As with the writer, the handle is stored without any check of its native type.
        /// Everything that later casts NativeHandle relies on the caller having passed the right
        /// kind of object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCStlAPI_Reader._isOwner; the built copy is in OCStlAPI_Reader.cs
        protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCStlAPI_Reader..ctor; the built copy is in OCStlAPI_Reader.cs
        public unsafe OCStlAPI_Reader(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
        
        /// <summary>
        /// Pass false when this reader wraps an object another wrapper already owns.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCStlAPI_Reader..ctor; the built copy is in OCStlAPI_Reader.cs
        public unsafe OCStlAPI_Reader(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStlAPI_Writer : System.IDisposable
    {
        /// <summary>
        /// ASCIIMode below treats NativeHandle as a StlAPI_Writer. Build this wrapper only around a
        /// handle to that native type, because neither void* constructor checks what the pointer
        /// refers to.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCStlAPI_Writer.NativeHandle; the built copy is in OCStlAPI_Writer.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStlAPI_Writer._isOwner; the built copy is in OCStlAPI_Writer.cs
        protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCStlAPI_Writer..ctor; the built copy is in OCStlAPI_Writer.cs
        public unsafe OCStlAPI_Writer(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
        
        /// <summary>
        /// isOwner is stored exactly as passed. Pass false when the writer belongs to another
        /// wrapper or to native code, so that only one side claims it.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCStlAPI_Writer..ctor; the built copy is in OCStlAPI_Writer.cs
        public unsafe OCStlAPI_Writer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
        
        // ASCIIMode is a property of type OCStandard_Boolean.
        // OCStandard_Boolean is a scalar type (logical) maps to bool.
        public unsafe bool ASCIIMode
        {
            // The getter's result is marshaled as a one-byte bool, the same U1 convention the
            // constructors use for isOwner. The property has no setter, so the mode can only be
            // read through this wrapper, not changed.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The handle is cast to StlAPI_Writer* and passed to Module1.dims, and the int at
                // the returned address is read directly. NativeHandle must therefore be non-null
                // and point to a live StlAPI_Writer, or this read is undefined. Nothing is cached,
                // so every get reads native memory again and sees changes made on the native side.
                var __ret = OCConverter.StandardBooleanToBoolean((uint)(*(int*)global::Module1.dims((global::StlAPI_Writer*) NativeHandle)));
                return __ret;
            }
        }
        
    }
    
    public partial class OCStlMesh : System.IDisposable
    {
        /// <summary>
        /// Same ownership convention as the other wrappers: the one-argument constructor claims the
        /// native object, and the two-argument one lets the caller decide.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCStlMesh.NativeHandle; the built copy is in OCStlMesh.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStlMesh._isOwner; the built copy is in OCStlMesh.cs
        protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCStlMesh..ctor; the built copy is in OCStlMesh.cs
        public unsafe OCStlMesh(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
        
#if VELRENEX_REPEAT // repeat of OCStlMesh..ctor; the built copy is in OCStlMesh.cs
        public unsafe OCStlMesh(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStlMesh_MeshExplorer : System.IDisposable
    {
#if VELRENEX_REPEAT // repeat of OCStlMesh_MeshExplorer.NativeHandle; the built copy is in OCStlMesh_MeshExplorer.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCStlMesh_MeshExplorer._isOwner; the built copy is in OCStlMesh_MeshExplorer.cs
        protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCStlMesh_MeshExplorer..ctor; the built copy is in OCStlMesh_MeshExplorer.cs
        public unsafe OCStlMesh_MeshExplorer(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
        
#if VELRENEX_REPEAT // repeat of OCStlMesh_MeshExplorer..ctor; the built copy is in OCStlMesh_MeshExplorer.cs
        public unsafe OCStlMesh_MeshExplorer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
    }
    
    public partial class OCStlTransfer : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCStlTransfer(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCStlTransfer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    }
    
    
    #endregion
}
