/*
 * Wraps a native Handle_StepBasic_NamedUnit on top of OCMMgt_TShared, and is the base of
 * OCStepBasic_ConversionBasedUnit. Its pointer constructors give the wrapper a separate 8-byte
 * native slot holding a copy of the handle value at the given pointer. They then call the
 * reference-count increment on that slot and store it as NativeHandle. The OCDummy constructor
 * only nulls NativeHandle; subclass constructors call it and then allocate their own slot. Any
 * throw during construction disposes through base.Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStepBasic_NamedUnit : OCMMgt_TShared
    {
        // Constructor
        /// <summary>
        /// constructor OCStepBasic_NamedUnit 
        /// </summary>	
        public OCStepBasic_NamedUnit(void* handle)
          : base((OCDummy)null)
        {
            // Turns true as the last step. If anything above throws, the finally calls
            // base.Dispose(true) before the exception continues.
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_NamedUnit* __func__;
                {
                    // An 8-byte slot, the size of the long copied into it from handle.
                    global::Handle_StepBasic_NamedUnit* __tmp__ = (global::Handle_StepBasic_NamedUnit*)global::Module1.Malloc(8ul);
                    // Until this is set, a throw from the copy or increment deletes the slot in
                    // the finally block.
                    bool __releaseFunc__ = false;
                    try
                    {
                        // A null from Malloc skips both the copy and the increment. NativeHandle
                        // then becomes null while _isOwner is still true.
                        if (__tmp__ != null)
                        {
                            *(long*)__tmp__ = *(long*)handle;
                            // Increments on the slot, reinterpreted as a
                            // Handle_Standard_Transient, once the copied value is in it.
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
                // Stores the wrapper's own slot, not handle.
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
        /// constructor OCStepBasic_NamedUnit 
        /// </summary>	
        public OCStepBasic_NamedUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
          : base((OCDummy)null)
        {
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_NamedUnit* __func__;
                {
                    global::Handle_StepBasic_NamedUnit* __tmp__ = (global::Handle_StepBasic_NamedUnit*)global::Module1.Malloc(8ul);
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
                // isOwner sets only this flag; the slot and increment above are made either way.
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

        public OCStepBasic_NamedUnit(OCDummy dummy)
          : base(dummy)
        {
            bool constructingFully = false;
            try
            {
                // OCStepBasic_ConversionBasedUnit and its subclasses reach this constructor
                // through base((OCDummy)null), and it allocates nothing.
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
        public global::Handle_StepBasic_NamedUnit* GetHandle()
        {
            // A cast only: null for dummy-built wrappers or when Malloc returned null, and
            // otherwise this wrapper's slot.
            return (global::Handle_StepBasic_NamedUnit*)NativeHandle;
        }

        #endregion
    }
}
