/*
 * Wraps native handles in managed objects. Each OCStepBasic_* class keeps its handle in the
 * NativeHandle it inherits. Its constructors that take a handle copy the pointer-sized word behind
 * the caller's handle into a fresh 8-byte slot from Module1.cwns, pass that slot to Module1.cwnp,
 * and store the slot, so the wrapper keeps its own slot and not the caller's. Each OCRWStepBasic_*
 * class stores the given pointer unchanged in its own NativeHandle field and runs __OCCleanUp__
 * from both Dispose paths. GetHandle in both families only casts NativeHandle, and the OCDummy
 * constructors leave it zero.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    
    
    /// <summary>
    /// Managed wrapper whose handle lives in the inherited NativeHandle and _isOwner. Every
    /// constructor chains to the base's OCDummy overload and then sets those fields itself.
    /// </summary>
    public class OCStepBasic_SiUnitAndRatioUnit : OCStepBasic_SiUnit
    {
        /// <summary>
        /// Hidden from IntelliSense. Reads the inherited NativeHandle as this class's handle type
        /// without any check, so it returns null after the dummy constructor or when the slot
        /// request in a handle constructor returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_SiUnitAndRatioUnit* GetHandle()
        {
            {
                var __ret = (Handle_StepBasic_SiUnitAndRatioUnit*)base.NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Takes a pointer to an existing handle and marks this wrapper as owner (_isOwner = true).
        /// The handle is never stored directly: only the word it points to is copied into a new
        /// slot. Use the two-argument overload to set ownership explicitly.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndRatioUnit(void* handle): base(((OCDummy)(null)))
        {
            try
            {
                // The argument 8 matches the handle size given in the inline note. The slot must
                // hold exactly the one long written below, so a different handle layout would need
                // a different size here and in the copy.
                var native = (Handle_StepBasic_SiUnitAndRatioUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndRatioUnit) */);
                Handle_StepBasic_SiUnitAndRatioUnit* __ret;
                {
                    try
                    {
                        // When Module1.cwns returns null, the caller's handle is never
                        // dereferenced and the wrapper ends up with a null NativeHandle instead of
                        // throwing. Otherwise the 8 bytes behind handle are copied into the new
                        // slot as one long, so handle must be non-null and point to at least 8
                        // readable bytes.
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            // The copied slot goes to Module1.cwnp typed as
                            // Handle_Standard_Transient before it is published. Only after this
                            // call returns is the slot assigned to __ret.
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        // If the copy or the Module1.cwnp call throws, the half-built slot and
                        // Module1.avnj are handed to Module1.___CxxCallUnwindDelDtor. The
                        // exception is then rethrown, so NativeHandle is never assigned this slot.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                // Publishing happens only after the inner block succeeds. That way NativeHandle
                // never points at a slot that is still being unwound.
                NativeHandle = __ret;
                // Ownership is set last. If anything above throws, _isOwner keeps whatever value
                // the base constructor left.
                _isOwner = true;
            }
            catch
            {
                // Any failure, including one rethrown from the inner catch, runs the base's
                // Dispose(true) on this partly built object before the exception propagates. No
                // half-initialised wrapper escapes the constructor.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same copy sequence as the one-argument overload. The only difference is that the
        /// caller's isOwner is stored instead of true.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndRatioUnit(void* handle, bool isOwner): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndRatioUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndRatioUnit) */);
                Handle_StepBasic_SiUnitAndRatioUnit* __ret;
                {
                    try
                    {
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                // isOwner is stored as given and is not checked against the slot. A null __ret
                // still gets whatever flag the caller passed.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable enable
        /// <summary>
        /// Passes dummy through to the base and sets NativeHandle to zero. No slot is requested and
        /// Module1 is never called, so GetHandle returns null until NativeHandle is assigned.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndRatioUnit(OCDummy? dummy): base(dummy)
        {
            try
            {
                // Explicit zero, so the handle stays null whatever the base constructor may have
                // stored. _isOwner is left untouched here.
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable restore
    }
    
    public partial class OCRWStepBasic_RWSiUnitAndRatioUnit : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native object, public but hidden from IntelliSense. Unlike the
        /// OCStepBasic_* wrappers, this class stores the caller's pointer itself, not a copied
        /// slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Ownership flag set by the constructors. It is true for the one-argument overload, the
        /// caller's value for the two-argument one, and false (the field default) after the dummy
        /// constructor.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Casts NativeHandle to the typed pointer with no null check. The result is null after the
        /// dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWSiUnitAndRatioUnit* GetHandle()
        {
            {
                var __ret = (RWStepBasic_RWSiUnitAndRatioUnit*)NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Stores handle as is, with no copy, no null check and no Module1 call, and claims
        /// ownership.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndRatioUnit(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Same as the one-argument overload, but the caller decides ownership.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndRatioUnit(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#nullable enable
        /// <summary>
        /// The dummy argument is ignored. NativeHandle is zero and _isOwner keeps its default
        /// false.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndRatioUnit(OCDummy? dummy)
        {
            NativeHandle = (void*)0;
        }
#nullable restore
        
        /// <summary>
        /// Both branches call __OCCleanUp__, so explicit disposal and a call with disposing = false
        /// run the same cleanup. Code that must act only on explicit disposal has to go in the true
        /// branch.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Runs the cleanup path with disposing = true. It then tells the garbage collector to skip
        /// finalization for this object, so cleanup is not requested a second time by finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Same wrapper shape as OCStepBasic_SiUnitAndRatioUnit, built on the OCStepBasic_SiUnit base
    /// and typed for the solid-angle SI-unit handle.
    /// </summary>
    public class OCStepBasic_SiUnitAndSolidAngleUnit : OCStepBasic_SiUnit
    {
        /// <summary>
        /// Typed view of the inherited NativeHandle. It is null when built through the dummy
        /// overload or when Module1.cwns returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_SiUnitAndSolidAngleUnit* GetHandle()
        {
            {
                var __ret = (Handle_StepBasic_SiUnitAndSolidAngleUnit*)base.NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Copies the word behind handle into a new slot and owns the result. The caller's handle
        /// pointer itself is not retained.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndSolidAngleUnit(void* handle): base(((OCDummy)(null)))
        {
            try
            {
                // The size argument 8 is one pointer-sized word, and it must match the single long
                // copied into the slot below.
                var native = (Handle_StepBasic_SiUnitAndSolidAngleUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndSolidAngleUnit) */);
                Handle_StepBasic_SiUnitAndSolidAngleUnit* __ret;
                {
                    try
                    {
                        // A null slot skips the copy and leaves __ret null. A non-null slot
                        // receives the caller's 8 bytes and is then passed to Module1.cwnp.
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        // Unwinds the partly built slot through Module1.___CxxCallUnwindDelDtor
                        // with Module1.avnj before the exception is rethrown.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = true;
            }
            catch
            {
                // Runs the base cleanup before rethrowing, so a failed construction does not leave
                // a partly built wrapper behind.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Two-argument form of the copy constructor. The slot handling is identical, and only the
        /// stored ownership flag comes from isOwner.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndSolidAngleUnit(void* handle, bool isOwner): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndSolidAngleUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndSolidAngleUnit) */);
                Handle_StepBasic_SiUnitAndSolidAngleUnit* __ret;
                {
                    try
                    {
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                // Ownership is recorded after NativeHandle, so an exception above leaves the flag
                // as the base set it.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable enable
        /// <summary>
        /// Dummy path: passes dummy to the base, then forces NativeHandle to zero without
        /// requesting a slot.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndSolidAngleUnit(OCDummy? dummy): base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable restore
    }
    
    public partial class OCRWStepBasic_RWSiUnitAndSolidAngleUnit : IDisposable
    {
        /// <summary>
        /// Stores the native pointer directly. This wrapper never copies or passes it to Module1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// True, caller-chosen or false depending on which constructor ran.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Returns NativeHandle cast to the typed pointer, without checks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWSiUnitAndSolidAngleUnit* GetHandle()
        {
            {
                var __ret = (RWStepBasic_RWSiUnitAndSolidAngleUnit*)NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Keeps handle unchanged and takes ownership.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndSolidAngleUnit(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Keeps handle unchanged with the ownership the caller chooses.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndSolidAngleUnit(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#nullable enable
        /// <summary>
        /// Leaves NativeHandle null and _isOwner false.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndSolidAngleUnit(OCDummy? dummy)
        {
            NativeHandle = (void*)0;
        }
#nullable restore
        
        /// <summary>
        /// The disposing flag does not change behaviour: both branches run __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleanup first, then finalization is suppressed, so explicit disposal is the last cleanup
        /// request for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Thermodynamic-temperature counterpart of the SI-unit wrappers above. Its constructors follow
    /// the same copy, register and publish sequence into the inherited NativeHandle.
    /// </summary>
    public class OCStepBasic_SiUnitAndThermodynamicTemperatureUnit : OCStepBasic_SiUnit
    {
        /// <summary>
        /// Reinterprets base.NativeHandle. It is null after the dummy overload or a null slot from
        /// Module1.cwns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit* GetHandle()
        {
            {
                var __ret = (Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit*)base.NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Owning construction from a pointer to an existing handle. The pointed-to word is
        /// duplicated into a fresh slot.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndThermodynamicTemperatureUnit(void* handle): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit) */);
                Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit* __ret;
                {
                    try
                    {
                        // handle is read only when the slot exists. The copy is one long, so
                        // exactly the first 8 bytes of the caller's handle are taken.
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        // Failure inside the copy block releases the slot through
                        // Module1.___CxxCallUnwindDelDtor and Module1.avnj, then rethrows to the
                        // outer catch.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = true;
            }
            catch
            {
                // The outer catch then disposes through the base before the exception leaves the
                // constructor.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Identical slot handling. Ownership follows isOwner instead of defaulting to true.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndThermodynamicTemperatureUnit(void* handle, bool isOwner): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit) */);
                Handle_StepBasic_SiUnitAndThermodynamicTemperatureUnit* __ret;
                {
                    try
                    {
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable enable
        /// <summary>
        /// No slot is requested. NativeHandle is set to zero after the base has run with the given
        /// dummy.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndThermodynamicTemperatureUnit(OCDummy? dummy): base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable restore
    }
    
    public partial class OCRWStepBasic_RWSiUnitAndThermodynamicTemperatureUnit : IDisposable
    {
        /// <summary>
        /// Caller-supplied native pointer, kept exactly as passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// The dummy overload leaves this false, because it never assigns the field.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Unchecked cast of NativeHandle. Callers must handle a null result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWSiUnitAndThermodynamicTemperatureUnit* GetHandle()
        {
            {
                var __ret = (RWStepBasic_RWSiUnitAndThermodynamicTemperatureUnit*)NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Direct store of handle with ownership. Null is accepted and simply stored.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndThermodynamicTemperatureUnit(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Direct store, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndThermodynamicTemperatureUnit(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#nullable enable
        /// <summary>
        /// Null handle and non-owning state.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndThermodynamicTemperatureUnit(OCDummy? dummy)
        {
            NativeHandle = (void*)0;
        }
#nullable restore
        
        /// <summary>
        /// Same cleanup whether disposing is true or false, because both branches call
        /// __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Explicit disposal runs cleanup, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Time-unit member of the same SI-unit wrapper family. It holds its handle in a slot copied at
    /// construction.
    /// </summary>
    public class OCStepBasic_SiUnitAndTimeUnit : OCStepBasic_SiUnit
    {
        /// <summary>
        /// Typed read of base.NativeHandle. There is no null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_SiUnitAndTimeUnit* GetHandle()
        {
            {
                var __ret = (Handle_StepBasic_SiUnitAndTimeUnit*)base.NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Takes ownership of a freshly copied slot. The caller's own handle memory is left as it
        /// was.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndTimeUnit(void* handle): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndTimeUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndTimeUnit) */);
                Handle_StepBasic_SiUnitAndTimeUnit* __ret;
                {
                    try
                    {
                        // A null slot yields a null NativeHandle and no exception. A non-null slot
                        // gets the caller's 8 bytes and then goes to Module1.cwnp.
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        // The unwind call receives the slot and Module1.avnj before the exception
                        // continues outward.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = true;
            }
            catch
            {
                // Base Dispose(true) runs on any constructor failure before the rethrow.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The slot is built the same way, and isOwner is stored as given.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndTimeUnit(void* handle, bool isOwner): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndTimeUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndTimeUnit) */);
                Handle_StepBasic_SiUnitAndTimeUnit* __ret;
                {
                    try
                    {
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable enable
        /// <summary>
        /// Sets NativeHandle to zero once the base has handled dummy. Nothing is requested from
        /// Module1.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndTimeUnit(OCDummy? dummy): base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable restore
    }
    
    public partial class OCRWStepBasic_RWSiUnitAndTimeUnit : IDisposable
    {
        /// <summary>
        /// Stored pointer, never copied or passed to Module1 by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Records whether this wrapper was constructed as owner.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Casts the stored pointer to the typed handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWSiUnitAndTimeUnit* GetHandle()
        {
            {
                var __ret = (RWStepBasic_RWSiUnitAndTimeUnit*)NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Keeps handle as is and owns it.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndTimeUnit(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Keeps handle as is, and ownership is chosen by the caller.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndTimeUnit(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#nullable enable
        /// <summary>
        /// Starts empty: a null pointer and no ownership.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndTimeUnit(OCDummy? dummy)
        {
            NativeHandle = (void*)0;
        }
#nullable restore
        
        /// <summary>
        /// Both branches run __OCCleanUp__, so cleanup does not depend on disposing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleanup runs before finalization is suppressed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Volume-unit wrapper on the OCStepBasic_SiUnit base. Its construction and disposal rules
    /// match the other SI-unit wrappers here.
    /// </summary>
    public class OCStepBasic_SiUnitAndVolumeUnit : OCStepBasic_SiUnit
    {
        /// <summary>
        /// Reinterprets base.NativeHandle as the volume-unit handle pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_SiUnitAndVolumeUnit* GetHandle()
        {
            {
                var __ret = (Handle_StepBasic_SiUnitAndVolumeUnit*)base.NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Owning constructor. The word behind handle is copied into a new slot before anything is
        /// stored.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndVolumeUnit(void* handle): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndVolumeUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndVolumeUnit) */);
                Handle_StepBasic_SiUnitAndVolumeUnit* __ret;
                {
                    try
                    {
                        // Reads handle only after the slot request succeeded. A failed request
                        // leaves NativeHandle null.
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        // Releases the slot through the unwind call with Module1.avnj, then
                        // rethrows.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = true;
            }
            catch
            {
                // Runs base cleanup on failure, then rethrows.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same slot sequence, with ownership from isOwner.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndVolumeUnit(void* handle, bool isOwner): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SiUnitAndVolumeUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SiUnitAndVolumeUnit) */);
                Handle_StepBasic_SiUnitAndVolumeUnit* __ret;
                {
                    try
                    {
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable enable
        /// <summary>
        /// Dummy construction: no slot and a zero NativeHandle.
        /// </summary>
        public unsafe OCStepBasic_SiUnitAndVolumeUnit(OCDummy? dummy): base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable restore
    }
    
    public partial class OCRWStepBasic_RWSiUnitAndVolumeUnit : IDisposable
    {
        /// <summary>
        /// Native pointer stored directly from the constructor argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Ownership recorded at construction.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Unchecked typed view of NativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWSiUnitAndVolumeUnit* GetHandle()
        {
            {
                var __ret = (RWStepBasic_RWSiUnitAndVolumeUnit*)NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Direct store of handle, owned.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndVolumeUnit(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Direct store of handle, ownership as passed.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndVolumeUnit(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#nullable enable
        /// <summary>
        /// NativeHandle stays zero and _isOwner stays false.
        /// </summary>
        public unsafe OCRWStepBasic_RWSiUnitAndVolumeUnit(OCDummy? dummy)
        {
            NativeHandle = (void*)0;
        }
#nullable restore
        
        /// <summary>
        /// Cleanup is the same for both values of disposing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Runs cleanup with disposing = true, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Unlike the SI-unit wrappers, this one derives from OCStepBasic_MeasureWithUnit. The slot
    /// copy and ownership rules are still the same.
    /// </summary>
    public class OCStepBasic_SolidAngleMeasureWithUnit : OCStepBasic_MeasureWithUnit
    {
        /// <summary>
        /// Reinterprets base.NativeHandle as the solid-angle measure handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_SolidAngleMeasureWithUnit* GetHandle()
        {
            {
                var __ret = (Handle_StepBasic_SolidAngleMeasureWithUnit*)base.NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Owning constructor that copies the word behind handle into its own slot.
        /// </summary>
        public unsafe OCStepBasic_SolidAngleMeasureWithUnit(void* handle): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SolidAngleMeasureWithUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SolidAngleMeasureWithUnit) */);
                Handle_StepBasic_SolidAngleMeasureWithUnit* __ret;
                {
                    try
                    {
                        // Null from Module1.cwns skips the copy. Otherwise the 8 bytes are copied
                        // and the slot goes to Module1.cwnp.
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        // Failure in the copy or registration unwinds the slot through
                        // Module1.avnj and rethrows.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = true;
            }
            catch
            {
                // Disposes through the base before the exception leaves the constructor.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same as the one-argument form, but ownership comes from isOwner.
        /// </summary>
        public unsafe OCStepBasic_SolidAngleMeasureWithUnit(void* handle, bool isOwner): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SolidAngleMeasureWithUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SolidAngleMeasureWithUnit) */);
                Handle_StepBasic_SolidAngleMeasureWithUnit* __ret;
                {
                    try
                    {
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable enable
        /// <summary>
        /// Zeroes NativeHandle after the base has handled dummy. No slot is created.
        /// </summary>
        public unsafe OCStepBasic_SolidAngleMeasureWithUnit(OCDummy? dummy): base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable restore
    }
    
    public partial class OCRWStepBasic_RWSolidAngleMeasureWithUnit : IDisposable
    {
        /// <summary>
        /// Stores the pointer given to the constructor, unmodified.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        
        /// <summary>
        /// Ownership flag, false when built through the dummy overload.
        /// </summary>
        protected bool _isOwner;
        
        /// <summary>
        /// Cast of NativeHandle with no validation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWSolidAngleMeasureWithUnit* GetHandle()
        {
            {
                var __ret = (RWStepBasic_RWSolidAngleMeasureWithUnit*)NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Stores handle and marks it as owned.
        /// </summary>
        public unsafe OCRWStepBasic_RWSolidAngleMeasureWithUnit(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores handle with caller-chosen ownership.
        /// </summary>
        public unsafe OCRWStepBasic_RWSolidAngleMeasureWithUnit(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#nullable enable
        /// <summary>
        /// Empty wrapper with a null pointer.
        /// </summary>
        public unsafe OCRWStepBasic_RWSolidAngleMeasureWithUnit(OCDummy? dummy)
        {
            NativeHandle = (void*)0;
        }
#nullable restore
        
        /// <summary>
        /// Both paths run __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleanup, then suppression of finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Derives from OCStepBasic_NamedUnit rather than the SI-unit base. Its handle is still a slot
    /// that the constructors copy and pass to Module1.cwnp.
    /// </summary>
    public class OCStepBasic_SolidAngleUnit : OCStepBasic_NamedUnit
    {
        /// <summary>
        /// Typed read of base.NativeHandle. It is null after the dummy overload or a failed slot
        /// request.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_SolidAngleUnit* GetHandle()
        {
            {
                var __ret = (Handle_StepBasic_SolidAngleUnit*)base.NativeHandle;
                return __ret;
            }
        }

        /// <summary>
        /// Owning constructor. Only the word behind handle is kept, in a new slot.
        /// </summary>
        public unsafe OCStepBasic_SolidAngleUnit(void* handle): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SolidAngleUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SolidAngleUnit) */);
                Handle_StepBasic_SolidAngleUnit* __ret;
                {
                    try
                    {
                        // The copy happens only for a non-null slot. A null slot leaves the
                        // wrapper with a null handle.
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        // The unwind call takes the slot and Module1.avnj, then the exception
                        // continues.
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                _isOwner = true;
            }
            catch
            {
                // Base cleanup runs before any construction failure propagates.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Same slot sequence, with ownership from isOwner.
        /// </summary>
        public unsafe OCStepBasic_SolidAngleUnit(void* handle, bool isOwner): base(((OCDummy)(null)))
        {
            try
            {
                var native = (Handle_StepBasic_SolidAngleUnit*)Module1.cwns(8ul /* sizeof(Handle_StepBasic_SolidAngleUnit) */);
                Handle_StepBasic_SolidAngleUnit* __ret;
                {
                    try
                    {
                        if ((native != null))
                        {
                            *((long*)(native)) = *((long*)(handle));
                            Module1.cwnp(((Handle_Standard_Transient*)(native)));
                            __ret = native;
                        }
                        else
                        {
                            __ret = null;
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&Module1.avnj)), native);
                        throw;
                    }
                }
                NativeHandle = __ret;
                // Ownership is stored last, after the slot has been published.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable enable
        /// <summary>
        /// Dummy constructor: no native slot is requested.
        /// </summary>
        public unsafe OCStepBasic_SolidAngleUnit(OCDummy? dummy): base(dummy)
        {
            try
            {
                // Forces a zero handle, whatever the base constructor set.
                NativeHandle = (void*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
#nullable restore
    }
}
