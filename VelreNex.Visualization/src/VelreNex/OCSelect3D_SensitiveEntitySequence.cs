namespace VelreNex
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSelect3D_SensitiveEntitySequence : OCTCollection_BaseSequence
    {
        /// <summary>
        /// Constructs a Sensitive Sequence.
        /// </summary>
        public unsafe OCSelect3D_SensitiveEntitySequence(void* handle)
            : base( (OCDummy)null)
        {
            bool success = false;
            try
            {
                // The single-argument form always takes ownership, so this wrapper may release the
                // native sequence when it is disposed. It must not be used for a pointer owned
                // elsewhere.
                NativeHandle = handle;
                _isOwner = true;
                success = true;
            }
            finally
            {
                if (success == false)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Constructs a Sensitive Sequence.
        /// </summary>
        public unsafe OCSelect3D_SensitiveEntitySequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base( (OCDummy)null)
        {
            bool success = false;
            try
            {
                NativeHandle = handle;
                // isOwner decides whether disposal frees the native sequence. Pass false for views
                // into memory that another object keeps alive.
                _isOwner = isOwner;
                success = true;
            }
            finally
            {
                if (success == false)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Constructs a SensitiveEntitySequence.
        /// </summary>
        public unsafe OCSelect3D_SensitiveEntitySequence(OCDummy dummy)
            : base( dummy)
        {
            bool success = false;
            try
            {
                // This is a wrapper with a zero handle. Every member casts NativeHandle straight
                // to a native pointer, so a real sequence must be attached first.
                NativeHandle = null;

                success = true;
            }
            finally
            {
                if (success == false)
                {
                    Dispose(true);
                }
            }
        }



        /// <summary>
        /// Clears the content of the Sensitive Sequence <me>.
        /// </summary>
        /// <returns>void</returns>
        public void Clear ()
        {




            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                // Unlike the other classes, the sequence is a plain native object rather than a
                // handle, so GetHandle is passed directly without any unwrapping call.
                Module1.aapz(GetHandle());
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Constructs the Sensitive Sequence <me> empty and then
        /// assigns the contents of Sensitive Sequence <Other> to this empty sequence.
        /// </summary>
        /// <returns>Returns a new instance of OCSelect3D_SensitiveEntitySequence</returns>
        public OCSelect3D_SensitiveEntitySequence Assign (OCSelect3D_SensitiveEntitySequence Other)
        {
            OCSelect3D_SensitiveEntitySequence __retVal;
            // BEGIN AUTO-GENERATED CODE COMPUTE_RETURN_VALUE
            OCSelect3D_SensitiveEntitySequence _result_ = null;
            unsafe
            {
                // Other must wrap a live sequence, since its handle is used without a null check.
                var _Other = (global::Select3D_SensitiveEntitySequence*)Other.NativeHandle;
                var ___result_ = Module1.aaqa(GetHandle(), _Other);
                // The result is wrapped with isOwner false. It refers to the sequence returned by
                // the native assignment and must not outlive it.
                _result_ = new OCSelect3D_SensitiveEntitySequence((void*)___result_, false);
            }
            __retVal = _result_;
            // END AUTO-GENERATED CODE COMPUTE_RETURN_VALUE
            return __retVal;
        }
        /// <summary>
        /// Appends the Sensitive Sequence <S> to the last element of the Sensitive Sequence <me>.
        /// </summary>
        /// <returns>void</returns>
        public unsafe void Append (OCSelect3D_SensitiveEntitySequence S)
        {

            // The pointer is read before the unsafe block. S must be non-null here, or a
            // NullReferenceException is thrown before any native call.
            var _S = (global::Select3D_SensitiveEntitySequence*)S.NativeHandle;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.sxa(GetHandle(), _S);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Inserts the Sensitive Sequence <S> at the beginning of the Sensitive Sequence <me>.
        /// </summary>
        /// <returns>void</returns>
        public unsafe void Prepend (OCSelect3D_SensitiveEntitySequence S)
        {

            var _S = (global::Select3D_SensitiveEntitySequence*)S.NativeHandle;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.sxb(GetHandle(), _S);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Adds the Sensitive Sequence <S> into Sensitive Sequence <me> at the position specified by <Index>.
        /// </summary>
        /// <returns>void</returns>
        public unsafe void InsertBefore (int Index, OCSelect3D_SensitiveEntitySequence S)
        {

            var _Index = Index;
            // Index is passed unchecked to the native sequence.
            var _S = (global::Select3D_SensitiveEntitySequence*)S.NativeHandle;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.sxc(GetHandle(), _Index, _S);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Inserts the Sensitive Sequence
        /// <S> into the Sensitive Sequence <me> at the position after <Index>, where <Index> refers to the elements of
        /// <me> which were present before it.
        /// </summary>
        /// <returns>void</returns>
        public unsafe void InsertAfter (int Index, OCSelect3D_SensitiveEntitySequence S)
        {

            var _Index = Index;
            // Index counts the elements that were in this sequence before the insert. For example,
            // with 3 elements and Index 3, S goes at the end.
            var _S = (global::Select3D_SensitiveEntitySequence*)S.NativeHandle;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.sxd(GetHandle(), _Index, _S);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Splits the Sensitive Sequence <me> at position <Index>.
        /// Keeps in Sensitive Sequence <me> the elements of <me> before <index> included,
        /// and returns in Sensitive Sequence <S> the elements of <me> after <Index>.
        /// </summary>
        /// <returns>void</returns>
        public unsafe void Split (int Index, OCSelect3D_SensitiveEntitySequence S)
        {

            var _Index = Index;
            // S receives the elements after Index. For example, splitting 5 elements at Index 2
            // keeps 2 here and moves 3 into S.
            var _S = (global::Select3D_SensitiveEntitySequence*)S.NativeHandle;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.sxe(GetHandle(), _Index, _S);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Removes the elements from <FromIndex> to <ToIndex>
        /// from the Sensitive Sequence <me>.
        /// </summary>
        /// <returns>void</returns>
        public void Remove (int FromIndex, int ToIndex)
        {

            var _FromIndex = FromIndex;
            var _ToIndex = ToIndex;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                // The range from FromIndex to ToIndex is passed unchecked. For example, removing 2
                // to 4 from 5 elements leaves 2.
                Module1.aaqg(GetHandle(), _FromIndex, _ToIndex);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Removes the element of index <Index>
        /// from the Sensitive Sequence <me>.
        /// </summary>
        /// <returns>void</returns>
        public void Remove (int Index)
        {

            var _Index = Index;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                // This uses the same native entry point as the range overload, with a single
                // index.
                Module1.aaqg(GetHandle(), _Index);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// auto generated by script - Returns the actual handle
        /// </summary>
        /// <returns>Returns the actual handle</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Select3D_SensitiveEntitySequence* GetHandle()
        {
            var __handle = ((global::Select3D_SensitiveEntitySequence*)(NativeHandle));
            return __handle;
        }
    }
}
