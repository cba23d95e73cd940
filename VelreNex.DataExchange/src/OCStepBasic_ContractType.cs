/*
 * Gives managed code a Handle_StepBasic_ContractType wrapper derived from OCMMgt_TShared. For a
 * pointer argument, a constructor allocates an 8-byte native slot and copies into it the 8-byte
 * handle value stored at the pointer. It then calls the reference-count increment on that slot and
 * keeps the slot as NativeHandle. The OCDummy constructor leaves NativeHandle null. A constructor
 * that fails partway disposes through the base.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStepBasic_ContractType : OCMMgt_TShared
    {
        // Constructor
        /// <summary>
        /// constructor OCStepBasic_ContractType 
        /// </summary>	
        public OCStepBasic_ContractType(void* handle)
          : base((OCDummy)null)
        {
            // Guards the whole constructor. It turns true only as the final statement, so any
            // throw above leaves it false and triggers base.Dispose(true).
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ContractType* __func__;
                {
                    global::Handle_StepBasic_ContractType* __tmp__ = (global::Handle_StepBasic_ContractType*)global::Module1.Malloc(8ul);
                    // Until this is set, the inner finally frees the slot, so a throw from the
                    // copy or increment does not leave it allocated.
                    bool __releaseFunc__ = false;
                    try
                    {
                        // The copy and increment run only when Malloc succeeded; otherwise
                        // NativeHandle becomes null while _isOwner is still set.
                        if (__tmp__ != null)
                        {
                            *(long*)__tmp__ = *(long*)handle;
                            // Runs after the copy, on the slot treated as a
                            // Handle_Standard_Transient.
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
                            // Reached only on a throw between the allocation and __releaseFunc__ =
                            // true.
                            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.Delete), (void*)__tmp__);
                        }
                    }
                }
                // The stored value is the new slot's address, so GetHandle returns that slot
                // rather than handle.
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
        /// constructor OCStepBasic_ContractType 
        /// </summary>	
        public OCStepBasic_ContractType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
          : base((OCDummy)null)
        {
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ContractType* __func__;
                {
                    global::Handle_StepBasic_ContractType* __tmp__ = (global::Handle_StepBasic_ContractType*)global::Module1.Malloc(8ul);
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
                            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.Delete), (void*)__tmp__);
                        }
                    }
                }
                this.NativeHandle = (void*)__func__;
                // The caller's isOwner sets only this flag; the allocation and increment above run
                // either way.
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

        public OCStepBasic_ContractType(OCDummy dummy)
          : base(dummy)
        {
            bool constructingFully = false;
            try
            {
                // No slot is made, so GetHandle returns null for this object.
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
        public global::Handle_StepBasic_ContractType* GetHandle()
        {
            return (global::Handle_StepBasic_ContractType*)NativeHandle;
        }

        #endregion
    }
}
