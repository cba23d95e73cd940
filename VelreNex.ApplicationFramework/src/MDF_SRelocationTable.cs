/*
 * Wraps a native MDF_SRelocationTable reference through an 8-byte block that holds the native
 * handle value, and NativeHandle points at the block. Instances come either from an existing
 * handle slot, whose value is copied and given to Handle_Standard_Transient_BeginScope, or from
 * the OCDummy constructor, which leaves NativeHandle null. The self-relocation flag crosses to
 * native code as a uint status converted with OCConverter. AttributeTable and OtherTable wrap the
 * native PTColStd_TransientPersistentMap pointers they return. Each method reads the handle value
 * from the block, so each needs a wrapper built from a handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDF_SRelocationTable
    /// - base class => MMgt_TShared
    /// - is abstract => False
    /// - default ctor => False
    /// - has finalize => False
    /// </summary>
    public class OCMDF_SRelocationTable : OCMMgt_TShared
    {
        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDF_SRelocationTable.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_SRelocationTable(void* handle) : base((OCDummy)null)
        {
            try
            {
                // One 64-bit slot for the handle value.
                Handle_MDF_SRelocationTable* native = (Handle_MDF_SRelocationTable*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // Copies the value at handle, not the pointer, then runs BeginScope on this
                    // wrapper's own block.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // On a BeginScope failure the block is freed here; NativeHandle has not
                        // been pointed at it.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // This overload always records ownership as true.
                _isOwner = true;
            }
            catch
            {
                // Disposes the partly built object through the base class and rethrows the same
                // exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_SRelocationTable.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_SRelocationTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDF_SRelocationTable* native = (Handle_MDF_SRelocationTable*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // Ownership follows the caller's flag; allocation, copy and cleanup match the
                // single-argument form.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_SRelocationTable.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_SRelocationTable(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Allocates nothing; the methods below need NativeHandle set to a block before
                // they are called.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion

        #region method override
        /// <summary>
        /// Method: SetSelfRelocation.
        /// </summary>
        public unsafe void SetSelfRelocation()
        {
            try
            {
                Handle_MDF_SRelocationTable* __this = GetHandle();
                // Sends the constant status 1u directly, while the bool overload derives its value
                // through OCConverter.
                NativeMethods.MDF_SRelocationTable_SetSelfRelocation(*(long*)__this, 1u);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method: SetSelfRelocation.
        /// </summary>
        /// <param name="theStatus">An const parameter Boolean.</param>
        public unsafe void SetSelfRelocation([MarshalAs(UnmanagedType.U1)] bool theStatus)
        {
            try
            {
                uint __status;
                // Converts the bool into the native uint status.
                __status = OCConverter.BooleanToStandardBoolean(theStatus);
                Handle_MDF_SRelocationTable* __this = GetHandle();
                NativeMethods.MDF_SRelocationTable_SetSelfRelocation(*(long*)__this, __status);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method: IsSelfRelocation.
        /// </summary>
        /// <returns>Type Boolean.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSelfRelocation()
        {
            try
            {
                Handle_MDF_SRelocationTable* __this = GetHandle();
                bool __result = default(bool);
                uint __status;
                // The uint result is converted back to bool by
                // OCConverter.StandardBooleanToBoolean.
                __status = NativeMethods.MDF_SRelocationTable_IsSelfRelocation(*(long*)__this);
                __result = OCConverter.StandardBooleanToBoolean(__status);
                return __result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method: AttributeTable.
        /// </summary>
        /// <returns>Type PTColStd_TransientPersistentMap.</returns>
        public unsafe OCPTColStd_TransientPersistentMap AttributeTable()
        {
            try
            {
                Handle_MDF_SRelocationTable* __this = GetHandle();
                OCPTColStd_TransientPersistentMap __result = default(OCPTColStd_TransientPersistentMap);
                PTColStd_TransientPersistentMap* __result1;
                // Native pointer to the table held by the wrapped object.
                __result1 = NativeMethods.MDF_SRelocationTable_AttributeTable(*(long*)__this);
                // A new wrapper is created on every call, with false as its second argument.
                __result = new OCPTColStd_TransientPersistentMap((void*)__result1, false);
                return __result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method: OtherTable.
        /// </summary>
        /// <returns>Type PTColStd_TransientPersistentMap.</returns>
        public unsafe OCPTColStd_TransientPersistentMap OtherTable()
        {
            try
            {
                Handle_MDF_SRelocationTable* __this = GetHandle();
                OCPTColStd_TransientPersistentMap __result = default(OCPTColStd_TransientPersistentMap);
                PTColStd_TransientPersistentMap* __result1;
                // Same pattern as AttributeTable, using the native OtherTable accessor.
                __result1 = NativeMethods.MDF_SRelocationTable_OtherTable(*(long*)__this);
                __result = new OCPTColStd_TransientPersistentMap((void*)__result1, false);
                return __result;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region handle
        /// <summary>
        /// Gets the Handle_MDF_SRelocationTable nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MDF_SRelocationTable* GetHandle()
        {
            // The block address, from which callers read the handle value as a long.
            return (Handle_MDF_SRelocationTable*)NativeHandle;
        }
        #endregion
    }
}
