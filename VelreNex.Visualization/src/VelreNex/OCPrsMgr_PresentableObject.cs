using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// A framework to Store the graphical attributes of an Ais Object.
    ///              This class is provided for the  advanced OCC programmer . Application developers use Ais_InteractiveObject.
    /// </summary>
    /// <remarks>
    ///             The PresentableObject is the framework to store the graphical attributes of Object to be presented.
    ///             if the flag IsMutable is True the Object is explicitly updated by the Application in control of the visualisation.
    ///             if the flag IsMutable is False the Object is automatically updated Before any visualisation of the Viewer.
    ///                 An Object is Hilighted by changing the Color  for the selected entities.
    ///                 An Object is Diplayed   in WireFrame by Changing the Display Mode.
    ///                 This is done by the PrsMgr_PresentationManager class.
    ///                 
    /// </remarks>
    public class OCPrsMgr_PresentableObject : OCMMgt_TShared
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCPrsMgr_PresentableObject(void* handle)
            : base((OCDummy)null)
        {
            // The base was built through the dummy constructor, so no other native block exists
            // yet. This flag stays false until every step succeeds; on any earlier exception the
            // finally block disposes the object.
            bool armed = false;
            try
            {
                // Eight bytes holds exactly one handle, which is a single 64-bit value, as the
                // 8-byte handle structs show.
                Handle_PrsMgr_PresentableObject *tmpHandle = (Handle_PrsMgr_PresentableObject *)Module1.wpu(8);

                try
                {
                    // If no block was obtained, the copy is skipped and NativeHandle ends up null
                    // while the wrapper still counts as owner.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle is read without a null check, so it must point to a valid handle.
                        // The copy is followed by wps, the same pairing a handle copy constructor
                        // uses.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // NativeHandle is not set yet, so Dispose cannot reach this block; it goes to
                    // the unwind helper before the rethrow.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // This overload always takes ownership.
                _isOwner = true;
                
                // Keep this as the last statement of the try.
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
        public unsafe OCPrsMgr_PresentableObject(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_PrsMgr_PresentableObject *tmpHandle = (Handle_PrsMgr_PresentableObject *)Module1.wpu(8);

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
                // Unlike the one-argument overload, ownership here follows the caller's flag.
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
        public unsafe OCPrsMgr_PresentableObject(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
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
        public unsafe Handle_PrsMgr_PresentableObject * GetHandle()
        {
            // Null when the object was built through the dummy constructor.
            return (Handle_PrsMgr_PresentableObject *)NativeHandle;
        }
    }
}
