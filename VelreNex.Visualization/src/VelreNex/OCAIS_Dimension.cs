using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    /// <summary>
    /// The mother class of dimensions employing
    /// the extremely powerful  AIS_Dimension framework.
    /// Various dimension objects are  available so that you can build dimensional constraints of many different types.
    /// </summary>
    public class OCAIS_Dimension : OCAIS_InteractiveObject
    {
        /// <summary>
        /// Constructor of the C# object.
        /// The unmanaged instance is kept alive until 
        /// the C# object is destroyed.
        /// Never use this constructor, use the handle one.
        /// </summary>
        public unsafe OCAIS_Dimension(void* handle)
            : base((OCDummy)null)
        {
            // Any exception thrown before this becomes true makes the finally block dispose the
            // object.
            bool armed = false;
            try
            {
                // Eight bytes, because the handle is one 64-bit value.
                Handle_AIS_Dimension *tmpHandle = (Handle_AIS_Dimension *)Module1.wpu(8);

                try
                {
                    if (tmpHandle != null)
                    {
                        *(long*)tmpHandle = *(long*)handle;
                        // handle is read without a null check and must refer to a valid handle.
                        // The copy is paired with wps, the same way a handle copy constructor does
                        // it.
                        Module1.wps((Handle_Standard_Transient *)tmpHandle);
                    }
                }
                catch
                {
                    // NativeHandle is still unset, so the block is given to the unwind helper here
                    // before the rethrow.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.lgb, tmpHandle);
                    throw;
                }

                NativeHandle = tmpHandle;
                // The one-argument overload always marks the wrapper as owner.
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
        public unsafe OCAIS_Dimension(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
            : base((OCDummy)null)
        {
            bool armed = false;
            try
            {
                Handle_AIS_Dimension *tmpHandle = (Handle_AIS_Dimension *)Module1.wpu(8);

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
                // In the two-argument overload, ownership is whatever the caller passes.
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
        public unsafe OCAIS_Dimension(OCDummy dummy)
            : base(dummy)
        {
            bool armed = false;
            try
            {
                // Allocation is left to the most-derived constructor, which keeps one native block
                // per object.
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
        public unsafe Handle_AIS_Dimension * GetHandle()
        {
            // Null after the dummy constructor.
            return (Handle_AIS_Dimension *)NativeHandle;
        }
    }
}
