/*
 * Managed wrapper for a native Handle_StepBasic_ConversionBasedUnitAndLengthUnit, built on
 * OCStepBasic_ConversionBasedUnit and through it OCStepBasic_NamedUnit. Passing an OCDummy up
 * means the ancestors attach nothing, since their OCDummy constructors only null NativeHandle. The
 * pointer constructors here allocate an 8-byte slot, copy in the handle value read at the given
 * pointer, call the reference-count increment on it and store it. A failure mid-construction
 * disposes through base.Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStepBasic_ConversionBasedUnitAndLengthUnit : OCStepBasic_ConversionBasedUnit
    {
        // Constructor
        /// <summary>
        /// constructor OCStepBasic_ConversionBasedUnitAndLengthUnit 
        /// </summary>	
        public OCStepBasic_ConversionBasedUnitAndLengthUnit(void* handle)
          : base((OCDummy)null)
        {
            // Becomes true only after NativeHandle and _isOwner are both stored, so a throw at any
            // earlier step disposes the partial object in the finally.
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit* __func__;
                {
                    // Eight bytes, the width of the long copied in from handle; the caller's
                    // memory is only read.
                    global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit* __tmp__ = (global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit*)global::Module1.Malloc(8ul);
                    // Until this is set, a throw from the copy or increment deletes the slot
                    // rather than leaking it.
                    bool __releaseFunc__ = false;
                    try
                    {
                        // When Malloc returns null, the copy and increment are skipped. The
                        // wrapper then ends with a null NativeHandle but _isOwner true.
                        if (__tmp__ != null)
                        {
                            *(long*)__tmp__ = *(long*)handle;
                            // The slot is passed as a Handle_Standard_Transient pointer, after the
                            // copy, so the increment acts on the copied value.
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
                // Overwrites the null left by the ancestors' OCDummy constructors.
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
        /// constructor OCStepBasic_ConversionBasedUnitAndLengthUnit 
        /// </summary>	
        public OCStepBasic_ConversionBasedUnitAndLengthUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
          : base((OCDummy)null)
        {
            // Repeats the one-argument path step for step; only the assignment of _isOwner from
            // the parameter differs.
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit* __func__;
                {
                    global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit* __tmp__ = (global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit*)global::Module1.Malloc(8ul);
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
                            // Reached only if the copy or increment threw; the slot goes with
                            // Module1.Delete to the unwind helper.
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

        public OCStepBasic_ConversionBasedUnitAndLengthUnit(OCDummy dummy)
          : base(dummy)
        {
            bool constructingFully = false;
            try
            {
                // Dummy-built objects own no slot, so GetHandle returns null for them.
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
        public global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit* GetHandle()
        {
            return (global::Handle_StepBasic_ConversionBasedUnitAndLengthUnit*)NativeHandle;
        }

        #endregion
    }
}
