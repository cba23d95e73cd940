/*
 * Wraps a native Handle_StepBasic_CharacterizedObject for managed code, on top of OCMMgt_TShared.
 * Each pointer constructor allocates its own 8-byte native slot and copies the 8 bytes at the
 * given pointer into it. It then calls Handle_Standard_Transient_IncrementRefCounter on the slot
 * and stores the slot as NativeHandle. The OCDummy constructor skips all of this and leaves
 * NativeHandle null. If any constructor throws partway, the partly built object is disposed via
 * base.Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCStepBasic_CharacterizedObject : OCMMgt_TShared
    {
        // Constructor
        /// <summary>
        /// constructor OCStepBasic_CharacterizedObject 
        /// </summary>	
        public OCStepBasic_CharacterizedObject(void* handle)
          : base((OCDummy)null)
        {
            // Stays false until the last step. If the allocation, copy or increment throws, the
            // outer finally calls base.Dispose(true) on the half-built object, then the exception
            // propagates.
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_CharacterizedObject* __func__;
                {
                    // Eight bytes is exactly the width copied from handle below. The slot
                    // therefore holds its own copy of the caller's handle value instead of
                    // pointing at the caller's storage.
                    global::Handle_StepBasic_CharacterizedObject* __tmp__ = (global::Handle_StepBasic_CharacterizedObject*)global::Module1.Malloc(8ul);
                    // Set only after the copy and increment finish. Until then the finally block
                    // deletes the slot, so a throw cannot leak it.
                    bool __releaseFunc__ = false;
                    try
                    {
                        // If Malloc returns null, the copy and increment are skipped: NativeHandle
                        // ends up null while _isOwner is still set to true.
                        if (__tmp__ != null)
                        {
                            *(long*)__tmp__ = *(long*)handle;
                            // Runs on the new slot after its 8 bytes are filled, with the slot
                            // read as a Handle_Standard_Transient. The memory at handle is only
                            // read, never written.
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
                            // Reached only when the copy or increment threw; the slot is passed
                            // with Module1.Delete to the unwind helper.
                            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.Delete), (void*)__tmp__);
                        }
                    }
                }
                // The wrapper stores its own slot's address, so GetHandle later returns that slot,
                // never the pointer passed in.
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
        /// constructor OCStepBasic_CharacterizedObject 
        /// </summary>	
        public OCStepBasic_CharacterizedObject(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
          : base((OCDummy)null)
        {
            bool constructingFully = false;
            try
            {
                global::Handle_StepBasic_CharacterizedObject* __func__;
                {
                    global::Handle_StepBasic_CharacterizedObject* __tmp__ = (global::Handle_StepBasic_CharacterizedObject*)global::Module1.Malloc(8ul);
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
                // isOwner only sets the flag; the slot, the copy and the increment happen whatever
                // its value.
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

        public OCStepBasic_CharacterizedObject(OCDummy dummy)
          : base(dummy)
        {
            bool constructingFully = false;
            try
            {
                // No slot is allocated for a dummy-built object, so GetHandle returns null for it.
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
        public global::Handle_StepBasic_CharacterizedObject* GetHandle()
        {
            return (global::Handle_StepBasic_CharacterizedObject*)NativeHandle;
        }

        #endregion
    }
}
