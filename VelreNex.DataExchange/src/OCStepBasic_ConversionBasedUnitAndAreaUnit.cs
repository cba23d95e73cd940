/*
 * Wraps a native Handle_StepBasic_ConversionBasedUnitAndAreaUnit, two levels below
 * OCStepBasic_NamedUnit through OCStepBasic_ConversionBasedUnit. Its constructors hand an OCDummy
 * up the chain, and the OCDummy constructors of both ancestors only set NativeHandle to null. The
 * one native slot is therefore made here: 8 bytes are allocated, the handle value at the given
 * pointer is copied in, the reference-count increment is called on it, and the slot becomes
 * NativeHandle.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStepBasic_ConversionBasedUnitAndAreaUnit : OCStepBasic_ConversionBasedUnit
    {
        // Constructor
        /// <summary>
        /// constructor OCStepBasic_ConversionBasedUnitAndAreaUnit 
        /// </summary>	
        public OCStepBasic_ConversionBasedUnitAndAreaUnit(void* handle)
          : base((OCDummy)null)
        {
            // The final statement of the try. Anything that throws before it leaves it false, and
            // the finally runs base.Dispose(true).
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit* __func__;
                {
                    global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit* __tmp__ = (global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit*)global::Module1.Malloc(8ul);
                    // Until this is set, the inner finally frees the slot, so a throw from the
                    // copy or increment does not leak it.
                    bool __releaseFunc__ = false;
                    try
                    {
                        // The copy and increment are skipped when Malloc returns null, leaving
                        // NativeHandle null with _isOwner true.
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
                            // Runs only after a throw between the allocation and __releaseFunc__ =
                            // true, handing the slot and Module1.Delete to the unwind helper.
                            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.Delete), (void*)__tmp__);
                        }
                    }
                }
                // Replaces the null left by the ancestors' OCDummy constructors with this class's
                // own slot.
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
        /// constructor OCStepBasic_ConversionBasedUnitAndAreaUnit 
        /// </summary>	
        public OCStepBasic_ConversionBasedUnitAndAreaUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
          : base((OCDummy)null)
        {
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit* __func__;
                {
                    global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit* __tmp__ = (global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit*)global::Module1.Malloc(8ul);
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
                // Only this flag follows isOwner; the slot and increment are created regardless.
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
        /// Chains to OCStepBasic_ConversionBasedUnit's OCDummy constructor and then to
        /// OCStepBasic_NamedUnit's; each of them only nulls NativeHandle.
        /// </summary>
        public OCStepBasic_ConversionBasedUnitAndAreaUnit(OCDummy dummy)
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
        public global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit* GetHandle()
        {
            // Returns null for dummy-built objects, and otherwise this wrapper's slot.
            return (global::Handle_StepBasic_ConversionBasedUnitAndAreaUnit*)NativeHandle;
        }

        #endregion
    }
}
