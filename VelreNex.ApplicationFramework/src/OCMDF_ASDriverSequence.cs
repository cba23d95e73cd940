/*
 * Wraps a native MDF_ASDriverSequence pointer held in NativeHandle and forwards each sequence
 * operation to a Module1 function. Each call gets this wrapper's pointer and, where a second
 * sequence is involved, that sequence's pointer too. The constructors set the pointer and decide
 * whether the wrapper owns it, and Assign returns a new non-owning wrapper around the pointer the
 * native call gives back. Splicing, inserting and splitting cast the pointers to
 * TCollection_BaseSequence, while Clear, Remove and Assign use the MDF_ASDriverSequence type.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Security;

    public class OCMDF_ASDriverSequence : OCTCollection_BaseSequence
    {
        /// <summary>
        /// Marks the wrapper as owner of handle. flag turns true only after both fields are set, so
        /// the finally block calls Dispose(true) only when an exception left construction
        /// unfinished.
        /// </summary>
        public unsafe OCMDF_ASDriverSequence(void* handle) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Uses the same guarded setup as the one-argument constructor, but the caller chooses
        /// ownership; Assign passes false here.
        /// </summary>
        public unsafe OCMDF_ASDriverSequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null and each operation on this instance
        /// passes a null pointer to Module1.
        /// </summary>
        public unsafe OCMDF_ASDriverSequence(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Split applies this same Module1.bcym call to its S argument before splitting.
        /// </summary>
        public unsafe void Clear()
        {
            Module1.bcym(this.GetHandle());
        }

        /// <summary>
        /// Both pointers go to bcoh, the call Append and Prepend also make when S is this sequence.
        /// The result is wrapped with isOwner false, so each call returns a distinct wrapper that
        /// does not own its pointer.
        /// </summary>
        public unsafe OCMDF_ASDriverSequence Assign(OCMDF_ASDriverSequence Other)
        {
            OCMDF_ASDriverSequence sequence = null;
            OCMDF_ASDriverSequence sequence2;
            void* thisPtr = (void*) this.NativeHandle;
            void* otherPtr = (void*) Other.NativeHandle;
            void* dst = Module1.bcoh((MDF_ASDriverSequence*) thisPtr, (MDF_ASDriverSequence*) otherPtr);
            sequence = new OCMDF_ASDriverSequence(dst, false);
            sequence2 = sequence;
            return sequence2;
        }

        public unsafe void Append(OCMDF_ASDriverSequence S)
        {
            void* otherPtr = (void*) S.NativeHandle;
            void* handle = this.GetHandle();
            // The two native object addresses are compared here, so the copy runs only when both
            // are the same object; the splice call follows on every path.
            if ((void*) handle == otherPtr)
            {
                Module1.bcoh((MDF_ASDriverSequence*) handle, (MDF_ASDriverSequence*) otherPtr);
            }
            Module1.baxh((TCollection_BaseSequence*) handle, (TCollection_BaseSequence*) otherPtr);
        }

        public unsafe void InsertAfter(int Index, OCMDF_ASDriverSequence S)
        {
            int index = Index;
            void* otherPtr = (void*) S.NativeHandle;
            void* handle = this.GetHandle();
            // Index is forwarded unchanged; InsertBefore shares this native call and only shifts
            // the index.
            Module1.baxj((TCollection_BaseSequence*) handle, index, (TCollection_BaseSequence*) otherPtr);
        }

        public unsafe void InsertBefore(int Index, OCMDF_ASDriverSequence S)
        {
            // InsertBefore(3, S) passes 2, which makes it the same native call as InsertAfter(2,
            // S).
            int index = Index - 1;
            void* otherPtr = (void*) S.NativeHandle;
            void* handle = this.GetHandle();
            Module1.baxj((TCollection_BaseSequence*) handle, index, (TCollection_BaseSequence*) otherPtr);
        }

        public unsafe void Prepend(OCMDF_ASDriverSequence S)
        {
            void* otherPtr = (void*) S.NativeHandle;
            void* handle = this.GetHandle();
            // This is the same self-check as in Append; only the call that follows differs, baxi
            // instead of baxh.
            if ((void*) handle == otherPtr)
            {
                Module1.bcoh((MDF_ASDriverSequence*) handle, (MDF_ASDriverSequence*) otherPtr);
            }
            Module1.baxi((TCollection_BaseSequence*) handle, (TCollection_BaseSequence*) otherPtr);
        }

        public unsafe void Remove(int Index)
        {
            int index = Index;
            // Reads NativeHandle directly rather than through GetHandle; both yield the same
            // pointer.
            Module1.bcze((MDF_ASDriverSequence*) this.NativeHandle, index);
        }

        public unsafe void Remove(int FromIndex, int ToIndex)
        {
            int fromIndex = FromIndex;
            int toIndex = ToIndex;
            // Both bounds go, in order, to the bcze native name that the single-index overload
            // also calls.
            Module1.bcze((MDF_ASDriverSequence*) this.NativeHandle, fromIndex, toIndex);
        }

        public unsafe void Split(int Index, OCMDF_ASDriverSequence S)
        {
            int index = Index;
            void* otherPtr = (void*) S.NativeHandle;
            void* handle = this.GetHandle();
            // S goes through the call Clear makes on a sequence before baxk receives it. Its prior
            // contents are therefore treated exactly as S.Clear() would treat them, followed by
            // the split.
            Module1.bcym((MDF_ASDriverSequence*) otherPtr);
            Module1.baxk((TCollection_BaseSequence*) handle, index, (TCollection_BaseSequence*) otherPtr);
        }

        /// <summary>
        /// Hidden from editor completion. It returns NativeHandle cast to the native type with no
        /// check, so an instance built with the OCDummy constructor yields null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe MDF_ASDriverSequence* GetHandle()
        {
            MDF_ASDriverSequence* sequence = (MDF_ASDriverSequence*) ((void*) this.NativeHandle);
            return sequence;
        }
    }
}
