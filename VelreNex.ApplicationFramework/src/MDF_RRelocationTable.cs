/*
 * Wraps a native MDF_RRelocationTable reference through an 8-byte block that holds the native
 * handle value, with NativeHandle pointing at the block. There is no default constructor: a
 * wrapper is built either from an existing handle slot, whose value is copied and passed to
 * Handle_Standard_Transient_BeginScope, or by the OCDummy constructor with a null NativeHandle.
 * The self-relocation setters and getter convert between bool and the native uint status with
 * OCConverter. AttributeTable and OtherTable wrap the native PTColStd_PersistentTransientMap
 * pointers they receive. Every method dereferences the block, so each needs an instance built from
 * a handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// generated from C++ class MDF_RRelocationTable
    /// - base class => MMgt_TShared
    /// - is abstract => False
    /// - default ctor => False
    /// - has finalize => False
    /// </summary>
    public class OCMDF_RRelocationTable : OCMMgt_TShared
    {
        #region constructor override
        /// <summary>
        /// Initializes a new instance of MDF_RRelocationTable.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_RRelocationTable(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Room for one 64-bit handle value.
                Handle_MDF_RRelocationTable* native = (Handle_MDF_RRelocationTable*)NativeMethods.OperatorNew((ulong)8);
                if (native != null)
                {
                    // The value stored at handle is copied into the block; the wrapper keeps no
                    // reference to handle itself.
                    try
                    {
                        *(long*)native = *(long*)handle;
                        NativeMethods.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*)native);
                    }
                    catch
                    {
                        // Frees the block if BeginScope throws; the outer catch then disposes the
                        // object and rethrows.
                        NativeMethods.OperatorDelete((void*)native);
                        throw;
                    }
                }
                NativeHandle = native;
                // Always recorded as true here; the two-argument overload lets the caller pass
                // false.
                _isOwner = true;
            }
            catch
            {
                // Runs for a failed allocation and for a rethrown BeginScope failure alike.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_RRelocationTable.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_RRelocationTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                Handle_MDF_RRelocationTable* native = (Handle_MDF_RRelocationTable*)NativeMethods.OperatorNew((ulong)8);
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
                // Caller-supplied ownership; otherwise identical to the single-argument
                // constructor.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Initializes a new instance of MDF_RRelocationTable.Ctor.Unknown.
        /// </summary>
        public unsafe OCMDF_RRelocationTable(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No block is allocated; every method below dereferences the block, so an instance
                // built only this way needs NativeHandle set before use.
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
                Handle_MDF_RRelocationTable* __this = GetHandle();
                // Passes the fixed status 1u straight to the native setter, skipping the
                // OCConverter step that the bool overload uses.
                NativeMethods.MDF_RRelocationTable_SetSelfRelocation(*(long*)__this, 1u);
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
                // Turns the managed bool into the uint status that the native setter takes.
                __status = OCConverter.BooleanToStandardBoolean(theStatus);
                Handle_MDF_RRelocationTable* __this = GetHandle();
                NativeMethods.MDF_RRelocationTable_SetSelfRelocation(*(long*)__this, __status);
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
                Handle_MDF_RRelocationTable* __this = GetHandle();
                bool __result = default(bool);
                uint __status;
                // The native getter returns a uint status, which StandardBooleanToBoolean turns
                // back into a bool.
                __status = NativeMethods.MDF_RRelocationTable_IsSelfRelocation(*(long*)__this);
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
        /// <returns>Type PTColStd_PersistentTransientMap.</returns>
        public unsafe OCPTColStd_PersistentTransientMap AttributeTable()
        {
            try
            {
                Handle_MDF_RRelocationTable* __this = GetHandle();
                OCPTColStd_PersistentTransientMap __result = default(OCPTColStd_PersistentTransientMap);
                PTColStd_PersistentTransientMap* __result1;
                // Receives a native pointer to the attribute table from the wrapped object.
                __result1 = NativeMethods.MDF_RRelocationTable_AttributeTable(*(long*)__this);
                // Each call builds a new wrapper around that pointer with false as its second
                // argument, so two calls give two distinct wrapper objects.
                __result = new OCPTColStd_PersistentTransientMap((void*)__result1, false);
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
        /// <returns>Type PTColStd_PersistentTransientMap.</returns>
        public unsafe OCPTColStd_PersistentTransientMap OtherTable()
        {
            try
            {
                Handle_MDF_RRelocationTable* __this = GetHandle();
                OCPTColStd_PersistentTransientMap __result = default(OCPTColStd_PersistentTransientMap);
                PTColStd_PersistentTransientMap* __result1;
                // Same steps as AttributeTable, but through the native OtherTable accessor.
                __result1 = NativeMethods.MDF_RRelocationTable_OtherTable(*(long*)__this);
                __result = new OCPTColStd_PersistentTransientMap((void*)__result1, false);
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
        /// Gets the Handle_MDF_RRelocationTable nativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MDF_RRelocationTable* GetHandle()
        {
            // Returns the block address; methods here read *(long*) of it to get the handle value.
            return (Handle_MDF_RRelocationTable*)NativeHandle;
        }
        #endregion
    }
}
