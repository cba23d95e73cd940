/*
 * Gives managed code an OCTDF_Attribute wrapper around a native Handle_TObj_TIntSparseArray. Each
 * handle constructor takes a block from Module1.aoft(8UL) and copies into it the 64-bit value that
 * the caller's pointer points at. It passes that block to Module1.aofr and stores it in
 * NativeHandle. GetHandle later returns the same block as a typed pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCTObj_TIntSparseArray : OCTDF_Attribute
    {
        /// <summary>
        /// The null OCDummy selects the base constructor that takes a dummy, so this body sets
        /// NativeHandle itself. handle is dereferenced without a null check, so it must point at 8
        /// readable bytes.
        /// </summary>
        public unsafe OCTObj_TIntSparseArray(void* handle) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TIntSparseArray* native = (Handle_TObj_TIntSparseArray*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        // If aoft returns null, nothing is copied and NativeHandle is left null.
                        if (native != null)
                        {
                            *(long*)native = *(long*)handle;
                            // This call comes after the 8-byte copy, so aofr receives the filled
                            // block and not uninitialised memory.
                            Module1.aofr((Handle_Standard_Transient*)native);
                            NativeHandle = native;
                        }
                        else NativeHandle = null;
                    }
                    catch
                    {
                        // If the copy or aofr throws, the block from aoft goes to this unwind call
                        // together with Module1.ugk, and then the exception continues outward.
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                // The one-argument form always marks the wrapper as owner. The two-argument
                // constructor below takes the flag from the caller instead.
                _isOwner = true;
            }
            catch
            {
                // Any failure, inner or outer, disposes the partly built base object and then
                // rethrows the same exception.
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTObj_TIntSparseArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
        {
            try
            {
                Handle_TObj_TIntSparseArray* native = (Handle_TObj_TIntSparseArray*)Module1.aoft(8UL);
                unsafe
                {
                    try
                    {
                        if (native != null)
                        {
                            *(long*)native = *(long*)handle;
                            Module1.aofr((Handle_Standard_Transient*)native);
                            NativeHandle = native;
                        }
                        else NativeHandle = null;
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.ugk, native);
                        throw;
                    }
                }
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTObj_TIntSparseArray(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hides the base GetHandle with new and only reinterprets NativeHandle. It returns null
        /// after the OCDummy constructor, or when aoft returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe new Handle_TObj_TIntSparseArray* GetHandle()
        {
            Handle_TObj_TIntSparseArray* ptr = (Handle_TObj_TIntSparseArray*)(NativeHandle);
            return ptr;
        }

    }
}
