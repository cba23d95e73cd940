using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// This class is the mother of all the projectors of
    ///              presentations to be used in different contexts in view of optimization.
    /// </summary>
    /// <remarks>
    /// Defines the 3D transformation to be applied to a presentation to be displayed
    ///             in the 3D view.
    /// This class is the base class for all the 3D transformations to be applied
    ///             to a presentation so that it will be displayed in the 3D view. It can be
    ///             used whenever a 3D presentation should be "projected" onto the 3D view.
    /// The most common transformation is the projection of a 3D presentation along a
    ///             parallel projection line (view direction) and with respect to a viewing
    ///             distance. The resulting 3D presentation can then positioned with respect to
    ///             view and viewport coordinate systems.
    /// Another transformation is the projection of a presentation so that it is
    ///             centered with respect to the 3D view.
    /// All the presentations projected in the 3D view are collected in the same 3D
    ///             group object which is defined with respect to a structure manager.
    /// However, note that a presentation may be transformed by more than one
    ///             projector. This allows defining a hierarchy of projections such that it is
    ///             possible to replicate the same presentation content in different 3D view
    ///             coordinate systems. A typical hierachy of projections is the one where a first
    ///             projector defines a projection onto the 3D view plane, and a second one
    ///             moves this projection away from the view plane so that it can be displayed
    ///             e.g. along a given border of the 3D view.
    /// Coordinate systems that can be defined with respect to the resulting projected
    ///             and transformed presentation are:
    /// -   W - the world coordinate system where the presentation is initialy defined
    /// -   P - the projected coordinate system where the presentation is first
    /// transformed and rotated with respect to its inital content, the projection
    ///             point and the view direction
    /// -   V - the view coordinate system where the resulting presentation is translated
    /// away from the view plane
    /// -   T - the coordinate system where the 3D view content is displayed on its border
    /// -   S - the window border screen coordinate system potentially including the view
    /// background
    /// -   D - the device independent coordinate system where all 3D presentations
    /// temporarily live.
    /// Coordinate transformation functions are available from the Standard_Transform
    ///             header file.
    /// You can create Projector objects in a C++ program. 
    /// </remarks>
    public class OCPrs3d_Projector : OCMMgt_TShared
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCPrs3d_Projector(void* handle)
            : base((OCDummy)null)
        {
            // The base was constructed through the dummy path, so this constructor makes the
            // object's only native block. The flag records that every step finished; while it is
            // false, the finally block disposes the object.
            bool armed = false;
            try
            {
                // The block holds exactly one handle. A handle is one 64-bit value, as the 8-byte
                // handle structs show, so eight bytes is the whole allocation.
                Handle_Prs3d_Projector *tmpHandle = (Handle_Prs3d_Projector *)Module1.wpu(8);

                try
                {
                    // When no block was obtained, the copy and wps are both skipped, NativeHandle
                    // is stored as null, and the wrapper still counts as owner.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // Precondition: handle is non-null and points to a valid handle, because
                        // its first eight bytes are read directly. The copy is followed by wps,
                        // the same pairing a handle copy constructor uses.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // NativeHandle does not point at the block yet, so Dispose could not reach it.
                    // The block goes to the unwind helper here, and the exception is then rethrown
                    // unchanged.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                // Stored only after the copy succeeded, so NativeHandle never refers to an
                // unfilled block.
                NativeHandle = tmpHandle;
                // The one-argument overload always takes ownership.
                _isOwner = true;
                
                // Must stay the last statement of the try, or a later failure would leave a
                // half-built object undisposed.
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }


        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCPrs3d_Projector(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_Prs3d_Projector *tmpHandle = (Handle_Prs3d_Projector *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // Unlike the one-argument overload, ownership follows the caller's flag.
                _isOwner = isOwner;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// INTERNAL USE ONLY.
        /// Empty construtor of the C# object. Used only in check of inheritance.
        /// </summary>
        public unsafe OCPrs3d_Projector(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // No native block is made here; every wrapper constructor chains through this path
                // so only the most-derived one allocates.
                NativeHandle = null;
                
                armed = true;
            }
            finally
            {
                if (!armed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns an handle used to pass C# object to a C++ method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Prs3d_Projector * GetHandle()
        {
            // Null for projectors built through the dummy constructor.
            return (Handle_Prs3d_Projector *)NativeHandle;
        }
    }
}
