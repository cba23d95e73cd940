/*
 * Defines two kinds of wrapper over native math objects. OCmath_NotSquare and
 * OCmath_SingularMatrix derive from OCStandard_DimensionError and OCStandard_Failure and hold a
 * copy of a native handle. Their constructors copy the caller's handle value into a block from
 * NativeModule.OperatorNew, pass it to NativeModule.BeginScope and store it in NativeHandle,
 * cleaning up if that fails. The other seven classes are standalone IDisposable wrappers that keep
 * the caller's pointer directly along with an _isOwner flag. They run __OCCleanUp__ from the
 * finalizer and from Dispose.
 */
namespace VelreNex
{
    /// <summary>
    /// Derives from OCStandard_DimensionError rather than OCMMgt_TShared but builds its handle the
    /// same way. The base is entered with a null OCDummy, so it does not receive handle.
    /// </summary>
    public class OCmath_NotSquare : OCStandard_DimensionError
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_math_NotSquare* GetHandle()
        {
            // Returns NativeHandle as Handle_math_NotSquare* without checking. It is null after
            // the OCDummy constructor or when OperatorNew gave no block.
            var __result__ = ((Handle_math_NotSquare*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_NotSquare(void* handle)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                // The caller's handle value is duplicated into this new block. NativeHandle ends
                // up pointing at the block, never at handle itself.
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_math_NotSquare*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    if (___result___ != null)
                    {
                        *(Handle_math_NotSquare*)___result___ = *(Handle_math_NotSquare*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    // If the copy or BeginScope threw, the block is freed here and the exception
                    // continues to the outer finally.
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                _isOwner = true;
                __throw = true;
            }
            finally
            {
                // Example: a throw from BeginScope leaves __throw false, so after OperatorDelete
                // has run, the wrapper also gets Dispose(true).
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCmath_NotSquare(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_math_NotSquare*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    if (___result___ != null)
                    {
                        *(Handle_math_NotSquare*)___result___ = *(Handle_math_NotSquare*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                // Ownership is taken from the caller; otherwise this matches the one-argument
                // constructor.
                _isOwner = isOwner;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCmath_NotSquare(OCDummy dummy)
            : base(dummy)
        {
            bool __throw = false;
            try
            {
                NativeHandle = (void*)0;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
    }
    public partial class OCmath_Powell : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to the native math_Powell, stored exactly as passed to the constructor; the
        /// wrapper makes no copy of it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set true by the one-argument constructor, taken from the caller by the two-argument one,
        /// and left false by the OCDummy one.
        /// </summary>
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe math_Powell* GetHandle()
        {
            var __result__ = ((math_Powell*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_Powell(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public unsafe OCmath_Powell(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public unsafe OCmath_Powell(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        ~OCmath_Powell()
        {
            // Runs __OCCleanUp__ only for objects that were never disposed, since Dispose()
            // suppresses finalization.
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // Both branches call __OCCleanUp__, so explicit disposal and finalization reach the
            // same cleanup.
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    public partial class OCmath_PSOParticlesPool : global::System.IDisposable
    {
        /// <summary>
        /// Raw math_PSOParticlesPool pointer; the constructors store it without allocating or
        /// copying anything.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe math_PSOParticlesPool* GetHandle()
        {
            var __result__ = ((math_PSOParticlesPool*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_PSOParticlesPool(void* handle)
        {
            // Ownership defaults to true here; pass isOwner to the two-argument form to record
            // false instead.
            NativeHandle = handle;
            _isOwner = true;
        }
        public unsafe OCmath_PSOParticlesPool(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public unsafe OCmath_PSOParticlesPool(OCDummy dummy)
        {
            // _isOwner is not assigned on this path and keeps its default of false.
            NativeHandle = (void*)0;
        }
        ~OCmath_PSOParticlesPool()
        {
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            // Dispose(true) runs __OCCleanUp__ first, and SuppressFinalize afterwards stops the
            // finalizer from repeating it.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    public partial class OCmath_PSO : global::System.IDisposable
    {
        /// <summary>
        /// The math_PSO pointer given to a constructor is kept as is, and GetHandle returns this
        /// same address.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe math_PSO* GetHandle()
        {
            var __result__ = ((math_PSO*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_PSO(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public unsafe OCmath_PSO(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            // The U1 attribute makes isOwner marshal as a single byte when this constructor is
            // reached through interop.
            _isOwner = isOwner;
        }
        public unsafe OCmath_PSO(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        ~OCmath_PSO()
        {
            // Runs __OCCleanUp__ when the garbage collector finalizes an object that was never
            // disposed.
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            // Nothing here tracks earlier disposal, so each call invokes __OCCleanUp__ again.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    public partial class OCmath_QuickSortOfValueAndWeight : global::System.IDisposable
    {
        /// <summary>
        /// Address of the native math_QuickSortOfValueAndWeight as passed in; null when built with
        /// OCDummy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe math_QuickSortOfValueAndWeight* GetHandle()
        {
            // A plain reinterpretation of NativeHandle; no ownership or null check is applied.
            var __result__ = ((math_QuickSortOfValueAndWeight*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_QuickSortOfValueAndWeight(void* handle)
        {
            NativeHandle = handle;
            // The single-argument constructor marks the object as owner.
            _isOwner = true;
        }
        public unsafe OCmath_QuickSortOfValueAndWeight(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public unsafe OCmath_QuickSortOfValueAndWeight(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        ~OCmath_QuickSortOfValueAndWeight()
        {
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // A_0 is true when called from Dispose(), but either value leads to the same call to
            // __OCCleanUp__.
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Uses the same copy-on-construct scheme as OCmath_NotSquare but derives from
    /// OCStandard_Failure; the two classes differ only in base and handle type.
    /// </summary>
    public class OCmath_SingularMatrix : OCStandard_Failure
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_math_SingularMatrix* GetHandle()
        {
            var __result__ = ((Handle_math_SingularMatrix*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_SingularMatrix(void* handle)
            : base((OCDummy)null)
        {
            // __throw is flipped at the end of the try, so the finally calls Dispose(true) only
            // when allocation, the copy or BeginScope threw.
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_math_SingularMatrix*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    // When OperatorNew yields null, the copy and BeginScope are skipped and
                    // NativeHandle is stored as null without an error.
                    if (___result___ != null)
                    {
                        *(Handle_math_SingularMatrix*)___result___ = *(Handle_math_SingularMatrix*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    // Frees the fresh block when the copy or BeginScope failed, before the
                    // exception moves on to the outer finally.
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                _isOwner = true;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCmath_SingularMatrix(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool __throw = false;
            try
            {
                var _ptr_handle_ = NativeModule.OperatorNew(8ul);
                var ___result___ = (Handle_math_SingularMatrix*)_ptr_handle_;
                bool __copied = false;
                try
                {
                    // handle must point to a valid Handle_math_SingularMatrix; it is read once and
                    // not stored.
                    if (___result___ != null)
                    {
                        *(Handle_math_SingularMatrix*)___result___ = *(Handle_math_SingularMatrix*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)___result___);
                    }
                    __copied = true;
                }
                finally
                {
                    if (!__copied)
                    {
                        NativeModule.OperatorDelete((void*)___result___);
                    }
                }
                var __ret = ___result___;
                NativeHandle = __ret;
                _isOwner = isOwner;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCmath_SingularMatrix(OCDummy dummy)
            : base(dummy)
        {
            bool __throw = false;
            try
            {
                // Only a field store runs inside the try, so Dispose(true) is not reached from
                // here.
                NativeHandle = (void*)0;
                __throw = true;
            }
            finally
            {
                if (!__throw)
                {
                    Dispose(true);
                }
            }
        }
    }
    public partial class OCmath_SVD : global::System.IDisposable
    {
        /// <summary>
        /// Pointer to a native math_SVD, kept exactly as given; after the OCDummy constructor it is
        /// null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe math_SVD* GetHandle()
        {
            // Returns the stored address typed as math_SVD* with no check.
            var __result__ = ((math_SVD*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_SVD(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public unsafe OCmath_SVD(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            // The caller decides _isOwner; the pointer itself is stored unchanged.
            _isOwner = isOwner;
        }
        public unsafe OCmath_SVD(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        ~OCmath_SVD()
        {
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // Disposal and finalization both reduce to __OCCleanUp__, whatever value A_0 has.
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            // SuppressFinalize follows the cleanup so the finalizer will not call __OCCleanUp__
            // for this object later.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    public partial class OCmath_TrigonometricFunctionRoots : global::System.IDisposable
    {
        /// <summary>
        /// Address of the native math_TrigonometricFunctionRoots, held without copying.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True from the one-argument constructor, the caller's value from the two-argument one,
        /// and false by default from the OCDummy one.
        /// </summary>
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe math_TrigonometricFunctionRoots* GetHandle()
        {
            var __result__ = ((math_TrigonometricFunctionRoots*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_TrigonometricFunctionRoots(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public unsafe OCmath_TrigonometricFunctionRoots(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public unsafe OCmath_TrigonometricFunctionRoots(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        ~OCmath_TrigonometricFunctionRoots()
        {
            // Cleanup for objects that were never disposed; Dispose() removes the object from
            // finalization.
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            // Order matters: cleanup runs first, so if __OCCleanUp__ throws, SuppressFinalize is
            // skipped and the finalizer stays registered.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    public partial class OCmath_Uzawa : global::System.IDisposable
    {
        /// <summary>
        /// math_Uzawa pointer, stored unchanged from the constructor argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe math_Uzawa* GetHandle()
        {
            // Typed view of NativeHandle; null if the object came from the OCDummy constructor.
            var __result__ = ((math_Uzawa*)NativeHandle);
            return __result__;
        }
        public unsafe OCmath_Uzawa(void* handle)
        {
            // Marks the wrapper as owner by default.
            NativeHandle = handle;
            _isOwner = true;
        }
        public unsafe OCmath_Uzawa(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public unsafe OCmath_Uzawa(OCDummy dummy)
        {
            // Only NativeHandle is set, so _isOwner keeps its default of false.
            NativeHandle = (void*)0;
        }
        ~OCmath_Uzawa()
        {
            __OCCleanUp__();
        }
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // A_0 is true when reached from Dispose(), but either value leads to __OCCleanUp__.
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            // Runs the cleanup, then removes the object from the finalization queue so the
            // finalizer does not repeat __OCCleanUp__.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
