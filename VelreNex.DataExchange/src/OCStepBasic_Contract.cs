/*
 * Managed wrapper, derived from OCMMgt_TShared, around a native Handle_StepBasic_Contract. The two
 * pointer constructors build a separate 8-byte native copy of the handle the caller points at.
 * They allocate the slot, copy 8 bytes into it, call the reference-count increment on it and keep
 * the slot as NativeHandle. The OCDummy constructor attaches nothing. A throw before construction
 * completes triggers base.Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStepBasic_Contract : OCMMgt_TShared
    {
        // Constructor
        /// <summary>
        /// constructor OCStepBasic_Contract 
        /// </summary>	
        public OCStepBasic_Contract(void* handle)
          : base((OCDummy)null)
        {
            // Set to true only after NativeHandle and _isOwner are stored. Any earlier throw
            // leaves it false, and the finally disposes through the base class.
            bool constructingFully = false;
            try
            {
                // Ends up as the filled slot, or as null when Malloc returned null.
                global::Handle_StepBasic_Contract* __func__;
                {
                    global::Handle_StepBasic_Contract* __tmp__ = (global::Handle_StepBasic_Contract*)global::Module1.Malloc(8ul);
                    // Until this is set, the finally block deletes the fresh slot, so a throw from
                    // the copy or increment does not leak it.
                    bool __releaseFunc__ = false;
                    try
                    {
                        if (__tmp__ != null)
                        {
                            *(long*)__tmp__ = *(long*)handle;
                            // Increments on the copy in the new slot, after the 8-byte copy, with
                            // the slot read as a Handle_Standard_Transient pointer.
                            global::Module1.Handle_Standard_Transient_IncrementRefCounter((global::Handle_Standard_Transient*)__tmp__);
                            __func__ = __tmp__;
                        }
                        else
                        {
                            __func__ = null;
                        }
                        __releaseFunc__ = true;
                    }
                    finally
                    {
                        if (!__releaseFunc__)
                        {
                            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.Delete), (void*)__tmp__);
                        }
                    }
                }
                // NativeHandle receives the slot rather than handle, so later GetHandle calls
                // return the slot, not the caller's pointer.
                this.NativeHandle = (void*)__func__;
                this._isOwner = true;
                constructingFully = true;
            }
            finally
            {
                if (!constructingFully)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// constructor OCStepBasic_Contract 
        /// </summary>	
        public OCStepBasic_Contract(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
          : base((OCDummy)null)
        {
            // Same steps as the one-argument constructor; the only difference is that _isOwner
            // comes from the caller.
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_Contract* __func__;
                {
                    global::Handle_StepBasic_Contract* __tmp__ = (global::Handle_StepBasic_Contract*)global::Module1.Malloc(8ul);
                    bool __releaseFunc__ = false;
                    try
                    {
                        if (__tmp__ != null)
                        {
                            *(long*)__tmp__ = *(long*)handle;
                            global::Module1.Handle_Standard_Transient_IncrementRefCounter((global::Handle_Standard_Transient*)__tmp__);
                            __func__ = __tmp__;
                        }
                        else
                        {
                            __func__ = null;
                        }
                        __releaseFunc__ = true;
                    }
                    finally
                    {
                        if (!__releaseFunc__)
                        {
                            // Frees the slot through the unwind helper with Module1.Delete when
                            // the copy or increment threw before __releaseFunc__ was set.
                            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.Delete), (void*)__tmp__);
                        }
                    }
                }
                this.NativeHandle = (void*)__func__;
                this._isOwner = isOwner;
                constructingFully = true;
            }
            finally
            {
                if (!constructingFully)
                {
                    base.Dispose(true);
                }
            }
        }

        public OCStepBasic_Contract(OCDummy dummy)
          : base(dummy)
        {
            bool constructingFully = false;
            try
            {
                // A dummy-built Contract carries no native slot, so its GetHandle returns null.
                this.NativeHandle = null;
                constructingFully = true;
            }
            finally
            {
                if (!constructingFully)
                {
                    base.Dispose(true);
                }
            }
        }

        #region Declaration OCDispFactory
        [EditorBrowsable(EditorBrowsableState.Never)]
        public global::Handle_StepBasic_Contract* GetHandle()
        {
            // A cast only, with no check, so it returns null for a dummy-built wrapper or one
            // where Malloc returned null.
            return (global::Handle_StepBasic_Contract*)NativeHandle;
        }
        #endregion
    }
}
