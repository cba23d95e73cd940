/*
 * Wraps a native Graphic3d_GroupDefinitionError handle, built on the OCStandard_OutOfRange
 * wrapper. Each pointer-taking constructor reserves an 8-byte slot via Module1.wpu, copies the
 * 8-byte value stored at the argument into it, passes the slot to Module1.wps, and records it in
 * NativeHandle along with an ownership flag. The OCDummy constructor records null, and GetHandle
 * returns NativeHandle typed as the handle pointer.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_GroupDefinitionError : OCStandard_OutOfRange
    {
        /// <summary>
        /// The argument is dereferenced as a long, so it must not be null; the wrapper marks itself
        /// as owner.
        /// </summary>
        public unsafe OCGraphic3d_GroupDefinitionError(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_GroupDefinitionError* ptr = (Handle_Graphic3d_GroupDefinitionError*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_GroupDefinitionError* result;
                Handle_Graphic3d_GroupDefinitionError* result2;
                try
                {
                    // When the slot is null, the copy is skipped, giving a null NativeHandle.
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        // The slot is cast to the base handle type for this call. An exception
                        // here leaves flag false and triggers the inner cleanup of ptr.
                        Module1.wps((Handle_Standard_Transient*)ptr);
                        result = ptr;
                    }
                    else
                    {
                        result = null;
                    }
                    result2 = result;
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.lgb), (void*)ptr);
                    }
                }
                NativeHandle = (void*)result2;
                _isOwner = true;
                _ToCleanUp = true;
            }
            finally
            {
                // _ToCleanUp becomes true only as the final step, so base.Dispose(true) runs for
                // any exception thrown earlier, and the exception still propagates.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same construction as the one-argument form, with ownership supplied by isOwner.
        /// </summary>
        public unsafe OCGraphic3d_GroupDefinitionError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_GroupDefinitionError* ptr = (Handle_Graphic3d_GroupDefinitionError*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_GroupDefinitionError* result;
                Handle_Graphic3d_GroupDefinitionError* result2;
                try
                {
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        Module1.wps((Handle_Standard_Transient*)ptr);
                        result = ptr;
                    }
                    else
                    {
                        result = null;
                    }
                    result2 = result;
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.lgb), (void*)ptr);
                    }
                }
                NativeHandle = (void*)result2;
                _isOwner = isOwner;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hands the dummy to the base and sets NativeHandle to null without creating a slot.
        /// </summary>
        public unsafe OCGraphic3d_GroupDefinitionError(OCDummy dummy)
            : base(dummy)
        {
            bool _ToCleanUp = false;
            try
            {
                NativeHandle = null;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns NativeHandle without checking it; a dummy-built instance yields null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Graphic3d_GroupDefinitionError* GetHandle()
        {
            Handle_Graphic3d_GroupDefinitionError* result = (Handle_Graphic3d_GroupDefinitionError*)NativeHandle;
            return result;
        }
    }
}
