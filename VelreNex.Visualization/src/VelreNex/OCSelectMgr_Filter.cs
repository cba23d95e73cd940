using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// An abstract clas to manage filters to reduce a list of entities detected.
    ///              This class is provided for the  advanced OCC programmer . Application developers use EntityFilters such as AIS_RubberBand and AIS_ShapeFilter.
    /// </summary>
    /// <remarks>
    ///             This class is to be inherited. It allows you to set filters to reduce the
    ///             list of entities detected by a dectector. Filters are particularly
    ///             useful when you want to make sub-entity selections.
    ///             For example, if you want to select vertices on a shape,
    ///             you can set a filter to remove detected edges and faces from the list.
    ///             ColorFilters are ANDeable: it is possible to fix at the same time the colors filter
    ///             and types to reject.
    ///             IsOK Answers to True if at least one filter validate the selection.
    ///             
    /// </remarks>
    public class OCSelectMgr_Filter : OCMMgt_TShared
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCSelectMgr_Filter(void* handle)
            : base((OCDummy)null)
        {
            // The flag is set only as the last step. If anything throws earlier, the finally block
            // disposes this partly built filter.
            bool armed = false;
            try
            {
                // Eight bytes is the size of one handle, a single 64-bit value.
                Handle_SelectMgr_Filter *tmpHandle = (Handle_SelectMgr_Filter *)Module1.wpu(8);

                try
                {
                    // When no block was obtained, nothing is copied, and NativeHandle is stored as
                    // null with ownership still claimed.
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle is dereferenced without a check and must point to a valid handle.
                        // The copy is followed by wps, matching a handle copy constructor.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // Because NativeHandle is still unset, this block is passed to the unwind
                    // helper before the exception is rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                // Assigned only once the copy has completed.
                NativeHandle = tmpHandle;
                // This overload always takes ownership.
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
        public unsafe OCSelectMgr_Filter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_SelectMgr_Filter *tmpHandle = (Handle_SelectMgr_Filter *)Module1.wpu(8);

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
                // Ownership follows the caller's flag.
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
        public unsafe OCSelectMgr_Filter(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // No native block is made here. The most-derived constructor creates the only one,
                // so every level chains through this path.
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
        public unsafe Handle_SelectMgr_Filter * GetHandle()
        {
            // Null when the filter was built through the dummy constructor.
            return (Handle_SelectMgr_Filter *)NativeHandle;
        }
    }
}
