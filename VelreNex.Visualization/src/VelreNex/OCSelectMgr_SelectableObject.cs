using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// Defines a framework to store an object to be selected in viewer.
    ///              This class is provided for the  advanced OCC programmer . Application developers use Ais_InteractiveObject from AIS.
    /// </summary>
    /// <remarks>
    ///             The selectable object is the framework to   store an object to be selected in the viewer.
    ///             Each selectable object is a list of selection  (SelectMgr_Selection )
    ///             in wich is stored a list of result of the intersection of the sensitive primitives
    ///             with the view volume. Each selection has got a mode defined in the selection manager.
    ///             
    /// </remarks>
    public class OCSelectMgr_SelectableObject : OCPrsMgr_PresentableObject
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCSelectMgr_SelectableObject(void* handle)
            : base((OCDummy)null)
        {
            // Stays false until the handle is stored. If anything throws first, the finally block
            // disposes the object so no half-built wrapper survives.
            bool armed = false;
            try
            {
                // One handle is a single 64-bit value, hence the eight-byte block.
                Handle_SelectMgr_SelectableObject *tmpHandle = (Handle_SelectMgr_SelectableObject *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle is dereferenced unchecked and must point to a valid handle. The
                        // copy then goes through wps, mirroring a handle copy constructor.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // The block is passed to the unwind helper here because NativeHandle does not
                    // point at it yet.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                // Set only after the copy succeeded, so NativeHandle never refers to an unfilled
                // block.
                NativeHandle = tmpHandle;
                _isOwner = true;
                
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
        public unsafe OCSelectMgr_SelectableObject(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_SelectMgr_SelectableObject *tmpHandle = (Handle_SelectMgr_SelectableObject *)Module1.wpu(8);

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
                // Ownership follows the caller's flag, unlike the one-argument overload, which
                // always owns.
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
        public unsafe OCSelectMgr_SelectableObject(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // No native block here. The most-derived constructor makes the single handle,
                // which is why every wrapper constructor chains through this path.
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
        public unsafe Handle_SelectMgr_SelectableObject * GetHandle()
        {
            // Null for dummy-constructed objects.
            return (Handle_SelectMgr_SelectableObject *)NativeHandle;
        }
    }
}
