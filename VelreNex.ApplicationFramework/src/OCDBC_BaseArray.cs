/*
 * Wraps native array objects in disposable managed classes. Each class holds a raw pointer in
 * NativeHandle and an ownership flag in _isOwner. The array wrappers for character, extended
 * character, integer and real derive from OCDBC_BaseArray and pass Resize, Assign and element
 * reads to matching Module1 functions, casting the pointer to the native type each time. The node
 * wrappers derive from OCPStandard_ArrayNode, and the TNode wrappers write one element value
 * straight into native memory. Building any wrapper from an OCDummy leaves NativeHandle null, so
 * no method that dereferences it may run until a real pointer is stored. Finalizers and Dispose
 * both reach __OCCleanUp__.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCDBC_BaseArray : IDisposable
    {
        /// <summary>
        /// Raw address of the native array that every method here casts and dereferences. It is
        /// public so that derived wrappers and other wrappers can read it directly, as Assign does
        /// with its argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Records whether this wrapper was told it owns the native object. The constructors set
        /// it; the dummy constructor leaves it at its default of false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Adopts an existing native pointer and marks this wrapper as its owner. The pointer is
        /// stored as given and null is not rejected.
        /// </summary>
        public unsafe OCDBC_BaseArray(void* handle)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = true;
        }

        /// <summary>
        /// Same as the single-argument form, but the caller chooses ownership. Pass false when the
        /// native object belongs to someone else.
        /// </summary>
        public unsafe OCDBC_BaseArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Creates an empty shell with a null pointer. Derived constructors call this first and
        /// then store their own pointer, so the base never sees the real handle during
        /// construction.
        /// </summary>
        public unsafe OCDBC_BaseArray(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Calls the native unlock routine on this array. It needs a non-null NativeHandle, because
        /// the pointer is dereferenced and passed straight on with no check.
        /// </summary>
        public unsafe void Unlock()
        {
            global::Module1.DBC_BaseArray_Unlock(&(*(global::DBC_BaseArray*)(void*)(this.NativeHandle)));
        }

        /// <summary>
        /// Returns the stored pointer typed as the native base array, without copying it or
        /// checking it for null. Derived classes hide this with their own GetHandle that returns
        /// their native type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_BaseArray* GetHandle()
        {
            global::DBC_BaseArray* ctObjandle;
            ctObjandle = (global::DBC_BaseArray*)this.NativeHandle;
            return ctObjandle;
        }

        /// <summary>
        /// The finalizer runs only if Dispose was not called, because Dispose suppresses
        /// finalization. Both paths release through __OCCleanUp__.
        /// </summary>
        ~OCDBC_BaseArray()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Runs the cleanup and then tells the GC to skip the finalizer, so the finalizer does not
        /// clean up a second time later.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets this method observe corrupted-state
        /// exceptions raised while native memory is released, on runtimes that honour the
        /// attribute.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool nativeOnly)
        {
            // The flag does not change behaviour here: both values of nativeOnly reach
            // __OCCleanUp__. Overrides can branch on it.
            if (nativeOnly)
                this.__OCCleanUp__();
            else
                this.__OCCleanUp__();
        }
    }
    /// <summary>
    /// Managed node type for a variable array of characters. The only construction path shown is
    /// the dummy one, so the native pointer has to be stored through NativeHandle afterwards.
    /// </summary>
    public class OCDBC_VArrayNodeOfVArrayOfCharacter : OCPStandard_ArrayNode
    {
        /// <summary>
        /// The base is built from the dummy first, and then the pointer is nulled again here.
        /// </summary>
        public unsafe OCDBC_VArrayNodeOfVArrayOfCharacter(OCDummy dummy) :
            base(dummy)
        {
            // The flag turns true only after the assignment succeeds. If anything before it
            // throws, the finally block disposes the partly built base so no half-initialized
            // native state is left behind.
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                // Runs only on the exceptional path; after a normal return the flag is true and
                // nothing is disposed.
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base GetHandle so that callers get the pointer typed as the character node
        /// handle. No conversion happens, only a cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_DBC_VArrayNodeOfVArrayOfCharacter* GetHandle()
        {
            global::Handle_DBC_VArrayNodeOfVArrayOfCharacter* ctObjandle;
            ctObjandle = (global::Handle_DBC_VArrayNodeOfVArrayOfCharacter*)this.NativeHandle;
            return ctObjandle;
        }
    }
    /// <summary>
    /// Extended-character counterpart of the character node wrapper, with the same dummy
    /// construction and typed GetHandle.
    /// </summary>
    public class OCDBC_VArrayNodeOfVArrayOfExtCharacter : OCPStandard_ArrayNode
    {
        public unsafe OCDBC_VArrayNodeOfVArrayOfExtCharacter(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_DBC_VArrayNodeOfVArrayOfExtCharacter* GetHandle()
        {
            global::Handle_DBC_VArrayNodeOfVArrayOfExtCharacter* ctObjandle;
            ctObjandle = (global::Handle_DBC_VArrayNodeOfVArrayOfExtCharacter*)this.NativeHandle;
            return ctObjandle;
        }
    }
    /// <summary>
    /// Integer counterpart of the node wrappers; construction and handle access follow the
    /// character node exactly.
    /// </summary>
    public class OCDBC_VArrayNodeOfVArrayOfInteger : OCPStandard_ArrayNode
    {
        public unsafe OCDBC_VArrayNodeOfVArrayOfInteger(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_DBC_VArrayNodeOfVArrayOfInteger* GetHandle()
        {
            global::Handle_DBC_VArrayNodeOfVArrayOfInteger* ctObjandle;
            ctObjandle = (global::Handle_DBC_VArrayNodeOfVArrayOfInteger*)this.NativeHandle;
            return ctObjandle;
        }
    }
    /// <summary>
    /// Real-number counterpart of the node wrappers, differing only in the handle type that
    /// GetHandle casts to.
    /// </summary>
    public class OCDBC_VArrayNodeOfVArrayOfReal : OCPStandard_ArrayNode
    {
        public unsafe OCDBC_VArrayNodeOfVArrayOfReal(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_DBC_VArrayNodeOfVArrayOfReal* GetHandle()
        {
            global::Handle_DBC_VArrayNodeOfVArrayOfReal* ctObjandle;
            ctObjandle = (global::Handle_DBC_VArrayNodeOfVArrayOfReal*)this.NativeHandle;
            return ctObjandle;
        }
    }
    /// <summary>
    /// Managed view of a native variable-length character array. Its elements are read as bytes and
    /// Resize and Assign are passed to native code.
    /// </summary>
    public class OCDBC_VArrayOfCharacter : OCDBC_BaseArray
    {
        /// <summary>
        /// Starts from the base dummy constructor, which nulls the pointer, then stores the given
        /// handle and takes ownership.
        /// </summary>
        public unsafe OCDBC_VArrayOfCharacter(void* handle) :
            base((OCDummy)null)
        {
            // Guards the assignments. If they throw, the finally block disposes the base so the
            // base does not keep a half-set handle.
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = true;
                fromCopyConstructor = true;
            }
            finally
            {
                // Cleanup is skipped on success because the flag was set after the last
                // assignment.
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Same as the single-handle constructor, but ownership comes from the caller instead of
        /// always being true.
        /// </summary>
        public unsafe OCDBC_VArrayOfCharacter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = isOwner;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Leaves the wrapper with a null pointer. Resize, Assign and Value dereference
        /// NativeHandle, so they must not run until a real handle is stored.
        /// </summary>
        public unsafe OCDBC_VArrayOfCharacter(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Passes the new size to the native resize on this array. The size reaches native code
        /// unchanged, with no range check here.
        /// </summary>
        public unsafe void Resize(int Size)
        {
            int param2;
            param2 = (int)(Size);
            global::Module1.DBC_VArrayOfCharacter_Resize(&(*(global::DBC_VArrayOfCharacter*)(void*)(this.NativeHandle)), (int)(param2));
        }

        /// <summary>
        /// Copies the contents of Other into this array through the native assign. Other must not
        /// be null, because its NativeHandle is read directly, and both wrappers need live
        /// pointers.
        /// </summary>
        public unsafe void Assign(OCDBC_VArrayOfCharacter Other)
        {
            global::DBC_VArrayOfCharacter* ptr2;
            // Reads the raw pointer of the source wrapper and retypes it as the native character
            // array. Nothing is copied at this step.
            ptr2 = (global::DBC_VArrayOfCharacter*)Other.NativeHandle;
            global::Module1.DBC_VArrayOfCharacter_Assign(&(*(global::DBC_VArrayOfCharacter*)(void*)(this.NativeHandle)), &(*(global::DBC_VArrayOfCharacter*)(ptr2)));
        }

        /// <summary>
        /// Reads the element at Index through a native call that returns a pointer to it. The
        /// element is then dereferenced and reinterpreted as an unsigned byte.
        /// </summary>
        public unsafe byte Value(int Index)
        {
            byte ctObjretVal_4;
            sbyte __unaryplus_exp_result_1;
            int param2;
            param2 = (int)(Index);
            // The native element is a signed byte, read through the returned pointer.
            __unaryplus_exp_result_1 = *global::Module1.DBC_VArrayOfCharacter_Value(&(*(global::DBC_VArrayOfCharacter*)(void*)(this.NativeHandle)), (int)(param2));
            // The cast to byte keeps the bit pattern, so a stored -1 comes back as 255 and -128
            // comes back as 128.
            ctObjretVal_4 = (byte)__unaryplus_exp_result_1;
            return ctObjretVal_4;
        }

        /// <summary>
        /// SpecialName marks this as an operator-style member. It gives the same result as Value,
        /// using the same native call and the same sign conversion.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe byte op_FunctionCall(int Index)
        {
            byte ctObjretVal_4;
            sbyte __unaryplus_exp_result_1;
            int param2;
            param2 = (int)(Index);
            __unaryplus_exp_result_1 = *global::Module1.DBC_VArrayOfCharacter_Value(&(*(global::DBC_VArrayOfCharacter*)(void*)(this.NativeHandle)), (int)(param2));
            ctObjretVal_4 = (byte)__unaryplus_exp_result_1;
            return ctObjretVal_4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayOfCharacter* GetHandle()
        {
            global::DBC_VArrayOfCharacter* ctObjandle;
            ctObjandle = (global::DBC_VArrayOfCharacter*)this.NativeHandle;
            return ctObjandle;
        }
    }
    /// <summary>
    /// Wrapper for a native array of 16-bit extended characters, with the same construction,
    /// ownership and forwarding pattern as the character array.
    /// </summary>
    public class OCDBC_VArrayOfExtCharacter : OCDBC_BaseArray
    {
        public unsafe OCDBC_VArrayOfExtCharacter(void* handle) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = true;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe OCDBC_VArrayOfExtCharacter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = isOwner;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe OCDBC_VArrayOfExtCharacter(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe void Resize(int Size)
        {
            int param2;
            param2 = (int)(Size);
            global::Module1.DBC_VArrayOfExtCharacter_Resize(&(*(global::DBC_VArrayOfExtCharacter*)(void*)(this.NativeHandle)), (int)(param2));
        }

        public unsafe void Assign(OCDBC_VArrayOfExtCharacter Other)
        {
            global::DBC_VArrayOfExtCharacter* ptr2;
            ptr2 = (global::DBC_VArrayOfExtCharacter*)Other.NativeHandle;
            global::Module1.DBC_VArrayOfExtCharacter_Assign(&(*(global::DBC_VArrayOfExtCharacter*)(void*)(this.NativeHandle)), &(*(global::DBC_VArrayOfExtCharacter*)(ptr2)));
        }

        /// <summary>
        /// Reads one 16-bit element through the pointer the native call returns. The short cast
        /// does not change the value, so no sign conversion happens here, unlike the character
        /// array.
        /// </summary>
        public unsafe short Value(int Index)
        {
            short __unaryplus_exp_result_4;
            short ctObjretVal_5;
            int param2;
            param2 = (int)(Index);
            __unaryplus_exp_result_4 = *global::Module1.DBC_VArrayOfExtCharacter_Value(&(*(global::DBC_VArrayOfExtCharacter*)(void*)(this.NativeHandle)), (int)(param2));
            ctObjretVal_5 = (short)__unaryplus_exp_result_4;
            return ctObjretVal_5;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe short op_FunctionCall(int Index)
        {
            short __unaryplus_exp_result_4;
            short ctObjretVal_5;
            int param2;
            param2 = (int)(Index);
            __unaryplus_exp_result_4 = *global::Module1.DBC_VArrayOfExtCharacter_Value(&(*(global::DBC_VArrayOfExtCharacter*)(void*)(this.NativeHandle)), (int)(param2));
            ctObjretVal_5 = (short)__unaryplus_exp_result_4;
            return ctObjretVal_5;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayOfExtCharacter* GetHandle()
        {
            global::DBC_VArrayOfExtCharacter* ctObjandle;
            ctObjandle = (global::DBC_VArrayOfExtCharacter*)this.NativeHandle;
            return ctObjandle;
        }
    }
    /// <summary>
    /// Wrapper for a native array of 32-bit integers, with the same constructors and forwarding as
    /// the other array wrappers.
    /// </summary>
    public class OCDBC_VArrayOfInteger : OCDBC_BaseArray
    {
        public unsafe OCDBC_VArrayOfInteger(void* handle) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = true;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe OCDBC_VArrayOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = isOwner;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe OCDBC_VArrayOfInteger(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe void Resize(int Size)
        {
            int param2;
            param2 = (int)(Size);
            global::Module1.DBC_VArrayOfInteger_Resize(&(*(global::DBC_VArrayOfInteger*)(void*)(this.NativeHandle)), (int)(param2));
        }

        public unsafe void Assign(OCDBC_VArrayOfInteger Other)
        {
            global::DBC_VArrayOfInteger* ptr2;
            ptr2 = (global::DBC_VArrayOfInteger*)Other.NativeHandle;
            global::Module1.DBC_VArrayOfInteger_Assign(&(*(global::DBC_VArrayOfInteger*)(void*)(this.NativeHandle)), &(*(global::DBC_VArrayOfInteger*)(ptr2)));
        }

        /// <summary>
        /// Dereferences the native element pointer for Index and returns the int as is. Index is
        /// not checked here.
        /// </summary>
        public unsafe int Value(int Index)
        {
            int __unaryplus_exp_result_4;
            int ctObjretVal_5;
            int param2;
            param2 = (int)(Index);
            __unaryplus_exp_result_4 = *global::Module1.DBC_VArrayOfInteger_Value(&(*(global::DBC_VArrayOfInteger*)(void*)(this.NativeHandle)), (int)(param2));
            ctObjretVal_5 = (int)__unaryplus_exp_result_4;
            return ctObjretVal_5;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe int op_FunctionCall(int Index)
        {
            int __unaryplus_exp_result_4;
            int ctObjretVal_5;
            int param2;
            param2 = (int)(Index);
            __unaryplus_exp_result_4 = *global::Module1.DBC_VArrayOfInteger_Value(&(*(global::DBC_VArrayOfInteger*)(void*)(this.NativeHandle)), (int)(param2));
            ctObjretVal_5 = (int)__unaryplus_exp_result_4;
            return ctObjretVal_5;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayOfInteger* GetHandle()
        {
            global::DBC_VArrayOfInteger* ctObjandle;
            ctObjandle = (global::DBC_VArrayOfInteger*)this.NativeHandle;
            return ctObjandle;
        }
    }
    /// <summary>
    /// Wrapper for a native array of doubles, with the same constructors, Resize, Assign and
    /// GetHandle pattern as the other arrays.
    /// </summary>
    public class OCDBC_VArrayOfReal : OCDBC_BaseArray
    {
        public unsafe OCDBC_VArrayOfReal(void* handle) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = true;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe OCDBC_VArrayOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                this.NativeHandle = (void*)(handle);
                this._isOwner = isOwner;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe OCDBC_VArrayOfReal(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        public unsafe void Resize(int Size)
        {
            int param2;
            param2 = (int)(Size);
            global::Module1.DBC_VArrayOfReal_Resize(&(*(global::DBC_VArrayOfReal*)(void*)(this.NativeHandle)), (int)(param2));
        }

        public unsafe void Assign(OCDBC_VArrayOfReal Other)
        {
            global::DBC_VArrayOfReal* ptr2;
            ptr2 = (global::DBC_VArrayOfReal*)Other.NativeHandle;
            global::Module1.DBC_VArrayOfReal_Assign(&(*(global::DBC_VArrayOfReal*)(void*)(this.NativeHandle)), &(*(global::DBC_VArrayOfReal*)(ptr2)));
        }

        /// <summary>
        /// Returns the double stored at Index by dereferencing the pointer the native call returns.
        /// Value and op_FunctionCall give the same result.
        /// </summary>
        public unsafe double Value(int Index)
        {
            double __unaryplus_exp_result_4;
            double ctObjretVal_5;
            int param2;
            param2 = (int)(Index);
            __unaryplus_exp_result_4 = *global::Module1.DBC_VArrayOfReal_Value(&(*(global::DBC_VArrayOfReal*)(void*)(this.NativeHandle)), (int)(param2));
            ctObjretVal_5 = (double)__unaryplus_exp_result_4;
            return ctObjretVal_5;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe double op_FunctionCall(int Index)
        {
            double __unaryplus_exp_result_4;
            double ctObjretVal_5;
            int param2;
            param2 = (int)(Index);
            __unaryplus_exp_result_4 = *global::Module1.DBC_VArrayOfReal_Value(&(*(global::DBC_VArrayOfReal*)(void*)(this.NativeHandle)), (int)(param2));
            ctObjretVal_5 = (double)__unaryplus_exp_result_4;
            return ctObjretVal_5;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayOfReal* GetHandle()
        {
            global::DBC_VArrayOfReal* ctObjandle;
            ctObjandle = (global::DBC_VArrayOfReal*)this.NativeHandle;
            return ctObjandle;
        }
    }
    public partial class OCDBC_VArrayTNodeOfVArrayOfCharacter : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native node. SetValue treats its first bytes as the stored element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Ownership flag supplied at construction. The dummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCDBC_VArrayTNodeOfVArrayOfCharacter(void* handle)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = true;
        }

        public unsafe OCDBC_VArrayTNodeOfVArrayOfCharacter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Produces a node wrapper with no native memory. SetValue must not be called on it,
        /// because it writes through the pointer.
        /// </summary>
        public unsafe OCDBC_VArrayTNodeOfVArrayOfCharacter(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Stores one character into the node by writing directly to the address in NativeHandle,
        /// with no native call in between.
        /// </summary>
        public unsafe void SetValue(byte aValue)
        {
            sbyte param2;
            // Narrows the byte to a signed byte keeping the bits, so 200 is stored as -56 and
            // reads back as 200 through the array's Value.
            param2 = (sbyte)(aValue);
            *(sbyte*)(void*)(this.NativeHandle) = (sbyte)(param2);
        }

        /// <summary>
        /// Returns the node pointer retyped as the native character node, without copying it or
        /// checking it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayTNodeOfVArrayOfCharacter* GetHandle()
        {
            global::DBC_VArrayTNodeOfVArrayOfCharacter* ctObjandle;
            ctObjandle = (global::DBC_VArrayTNodeOfVArrayOfCharacter*)this.NativeHandle;
            return ctObjandle;
        }

        /// <summary>
        /// Releases through __OCCleanUp__ unless Dispose already ran and suppressed finalization.
        /// </summary>
        ~OCDBC_VArrayTNodeOfVArrayOfCharacter()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Cleans up now and suppresses the finalizer, so the release runs through one path only.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both branches release through __OCCleanUp__; the flag only matters to overrides.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool nativeOnly)
        {
            if (nativeOnly)
                this.__OCCleanUp__();
            else
                this.__OCCleanUp__();
        }
    }
    public partial class OCDBC_VArrayTNodeOfVArrayOfExtCharacter : IDisposable
    {
        /// <summary>
        /// Pointer to a native extended-character node. SetValue writes a 16-bit value at its
        /// start.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCDBC_VArrayTNodeOfVArrayOfExtCharacter(void* handle)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = true;
        }

        public unsafe OCDBC_VArrayTNodeOfVArrayOfExtCharacter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = isOwner;
        }

        public unsafe OCDBC_VArrayTNodeOfVArrayOfExtCharacter(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Writes the 16-bit value straight into the first two bytes of the node. NativeHandle must
        /// point to valid memory.
        /// </summary>
        public unsafe void SetValue(short aValue)
        {
            short param2;
            param2 = (short)(aValue);
            *(short*)(void*)(this.NativeHandle) = (short)(param2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayTNodeOfVArrayOfExtCharacter* GetHandle()
        {
            global::DBC_VArrayTNodeOfVArrayOfExtCharacter* ctObjandle;
            ctObjandle = (global::DBC_VArrayTNodeOfVArrayOfExtCharacter*)this.NativeHandle;
            return ctObjandle;
        }

        ~OCDBC_VArrayTNodeOfVArrayOfExtCharacter()
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool nativeOnly)
        {
            if (nativeOnly)
                this.__OCCleanUp__();
            else
                this.__OCCleanUp__();
        }
    }
    public partial class OCDBC_VArrayTNodeOfVArrayOfInteger : IDisposable
    {
        /// <summary>
        /// Pointer to a native integer node. Its first four bytes receive SetValue's argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCDBC_VArrayTNodeOfVArrayOfInteger(void* handle)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = true;
        }

        public unsafe OCDBC_VArrayTNodeOfVArrayOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = isOwner;
        }

        public unsafe OCDBC_VArrayTNodeOfVArrayOfInteger(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Writes the int directly at NativeHandle, replacing whatever four bytes were there
        /// before.
        /// </summary>
        public unsafe void SetValue(int aValue)
        {
            int param2;
            param2 = (int)(aValue);
            *(int*)(void*)(this.NativeHandle) = (int)(param2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayTNodeOfVArrayOfInteger* GetHandle()
        {
            global::DBC_VArrayTNodeOfVArrayOfInteger* ctObjandle;
            ctObjandle = (global::DBC_VArrayTNodeOfVArrayOfInteger*)this.NativeHandle;
            return ctObjandle;
        }

        ~OCDBC_VArrayTNodeOfVArrayOfInteger()
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool nativeOnly)
        {
            if (nativeOnly)
                this.__OCCleanUp__();
            else
                this.__OCCleanUp__();
        }
    }
    public partial class OCDBC_VArrayTNodeOfVArrayOfReal : IDisposable
    {
        /// <summary>
        /// Pointer to a native real node. SetValue writes an eight-byte double at its start.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCDBC_VArrayTNodeOfVArrayOfReal(void* handle)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = true;
        }

        public unsafe OCDBC_VArrayTNodeOfVArrayOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = isOwner;
        }

        public unsafe OCDBC_VArrayTNodeOfVArrayOfReal(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Stores the double at NativeHandle with no conversion. A dummy-built wrapper would
        /// dereference null here.
        /// </summary>
        public unsafe void SetValue(double aValue)
        {
            double param2;
            param2 = (double)(aValue);
            *(double*)(void*)(this.NativeHandle) = (double)(param2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::DBC_VArrayTNodeOfVArrayOfReal* GetHandle()
        {
            global::DBC_VArrayTNodeOfVArrayOfReal* ctObjandle;
            ctObjandle = (global::DBC_VArrayTNodeOfVArrayOfReal*)this.NativeHandle;
            return ctObjandle;
        }

        ~OCDBC_VArrayTNodeOfVArrayOfReal()
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Same cleanup routing as the other node wrappers: either flag value ends in
        /// __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool nativeOnly)
        {
            if (nativeOnly)
                this.__OCCleanUp__();
            else
                this.__OCCleanUp__();
        }
    }
}
