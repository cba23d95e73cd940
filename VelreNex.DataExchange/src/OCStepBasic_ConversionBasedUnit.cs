/*
 * Wraps a native Handle_StepBasic_ConversionBasedUnit as a subclass of OCStepBasic_NamedUnit. Each
 * constructor passes an OCDummy to the base, whose OCDummy constructor sets NativeHandle to null
 * without allocating. Only this class fills NativeHandle. For a pointer argument it allocates an
 * 8-byte slot, copies in the handle value at the pointer, calls the reference-count increment on
 * the slot and stores it. A throw before completion disposes via base.Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStepBasic_ConversionBasedUnit : OCStepBasic_NamedUnit
    {
        // Constructor
        /// <summary>
        /// constructor OCStepBasic_ConversionBasedUnit 
        /// </summary>	
        public OCStepBasic_ConversionBasedUnit(void* handle)
          : base((OCDummy)null)
        {
            // Set as the last statement of the try. Any earlier throw leaves it false, so the
            // finally disposes the partly built object.
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ConversionBasedUnit* __func__;
                {
                    // The slot is 8 bytes, matching the long copied into it from handle.
                    global::Handle_StepBasic_ConversionBasedUnit* __tmp__ = (global::Handle_StepBasic_ConversionBasedUnit*)global::Module1.Malloc(8ul);
                    // Set after the copy and increment. Until then the finally block deletes the
                    // slot, so a throw cannot leak it.
                    bool __releaseFunc__ = false;
                    try
                    {
                        // A null from Malloc leaves NativeHandle null but still marks the wrapper
                        // as owner.
                        if (__tmp__ != null)
                        {
                            *(long*)__tmp__ = *(long*)handle;
                            // Increments on the slot's copy, typed as a Handle_Standard_Transient,
                            // once the copy is in place.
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
                // Replaces the null set by the base's OCDummy constructor with the new slot.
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
        /// constructor OCStepBasic_ConversionBasedUnit 
        /// </summary>	
        public OCStepBasic_ConversionBasedUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
          : base((OCDummy)null)
        {
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ConversionBasedUnit* __func__;
                {
                    global::Handle_StepBasic_ConversionBasedUnit* __tmp__ = (global::Handle_StepBasic_ConversionBasedUnit*)global::Module1.Malloc(8ul);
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
                // Ownership comes from the caller, but the slot and increment above are made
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

        /// <summary>
        /// Passes the dummy to OCStepBasic_NamedUnit's OCDummy constructor, which also only nulls
        /// NativeHandle, so neither level allocates anything.
        /// </summary>
        public OCStepBasic_ConversionBasedUnit(OCDummy dummy)
          : base(dummy)
        {
            bool constructingFully = false;
            try
            {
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
        public global::Handle_StepBasic_ConversionBasedUnit* GetHandle()
        {
            // Reads the same inherited NativeHandle that OCStepBasic_NamedUnit's GetHandle reads,
            // only cast to the more specific handle type.
            return (global::Handle_StepBasic_ConversionBasedUnit*)NativeHandle;
        }

        #endregion
    }
}
