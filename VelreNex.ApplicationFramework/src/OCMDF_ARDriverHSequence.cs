/*
 * Wraps a native handle-sequence object for managed code. Constructors copy the 64-bit word that
 * `handle` points to into a new 8-byte block, pass that block to `Module1.azgo` and keep it in
 * `NativeHandle`. Each list operation reads the word back through `GetHandle` and hands it to a
 * `Module1` entry point. `Sequence` and `ChangeSequence` expose the inner sequence at a fixed
 * 16-byte offset as a non-owning `OCMDF_ARDriverSequence`. Instances built with `OCDummy` keep a
 * null `NativeHandle`, so the operations need an instance built from a handle.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    //
    //Binding class for MDF_ARDriverHSequence
    //
    public class OCMDF_ARDriverHSequence : OCMMgt_TShared
    {
        //
        //Constructor
        //
        public unsafe OCMDF_ARDriverHSequence(void* handle) : base((OCDummy)null)
        {
            // `flag` becomes true only after every step has succeeded; the finally block relies on
            // it to dispose the base part when the constructor throws partway.
            bool flag = false;
            try
            {
                unsafe
                {
                    // The block holds one 64-bit word, the copy of `*handle`, which matches the
                    // size 8 passed to `azgq`.
                    Handle_MDF_ARDriverHSequence* ptr = (Handle_MDF_ARDriverHSequence*)Module1.azgq(8ul);
                    try
                    {
                        // A null block skips the copy and the `azgo` call, yet `NativeHandle` is
                        // still set to that null pointer below.
                        if (ptr != null)
                        {
                            *(long*)ptr = *(long*)handle;
                            Module1.azgo((Handle_Standard_Transient*)ptr);
                        }
                    }
                    catch
                    {
                        // If the copy or `azgo` throws, the block is handed with `Module1.zsk` to
                        // `___CxxCallUnwindDelDtor` before the exception is rethrown, so it is
                        // never stored in this wrapper.
                        Module1.___CxxCallUnwindDelDtor(&Module1.zsk, (void*)ptr);
                        throw;
                    }
                    NativeHandle = ptr;
                    // This overload always marks the wrapper as owner of the new block.
                    _isOwner = true;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Runs only when an exception escaped before `flag` was set; that exception
                    // still propagates after this call.
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same steps as the one-argument constructor, except that ownership comes from `isOwner`
        /// instead of being fixed to true.
        /// </summary>
        public unsafe OCMDF_ARDriverHSequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                unsafe
                {
                    Handle_MDF_ARDriverHSequence* ptr = (Handle_MDF_ARDriverHSequence*)Module1.azgq(8ul);
                    try
                    {
                        if (ptr != null)
                        {
                            *(long*)ptr = *(long*)handle;
                            Module1.azgo((Handle_Standard_Transient*)ptr);
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.zsk, (void*)ptr);
                        throw;
                    }
                    NativeHandle = ptr;
                    _isOwner = isOwner;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// For derived classes: no native block is made, so `NativeHandle` stays null.
        /// </summary>
        public OCMDF_ARDriverHSequence(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                unsafe
                {
                    NativeHandle = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }
        
        //
        //Bindings for method Clear
        //
        public void Clear()
        {
            unsafe
            {
                Handle_MDF_ARDriverHSequence* num = GetHandle();
                // `Module1` receives the first word stored in the handle block, not the block's
                // own address; every method below follows the same pattern.
                Module1.bcxe(*(long*)num);

            }
            return;
        }
        //
        //Bindings for method Reverse
        //
        public void Reverse()
        {
            unsafe
            {
                Handle_MDF_ARDriverHSequence* num = GetHandle();
                Module1.bcxh(*(long*)num);

            }
            return;
        }
        //
        //Bindings for method Exchange
        //
        public void Exchange(int anIndex, int anOtherIndex)
        {
            unsafe
            {
                int num = anIndex;
                int num2 = anOtherIndex;

                Handle_MDF_ARDriverHSequence* num3 = GetHandle();
                // Both indices are forwarded as given, with no bounds check on the managed side.
                Module1.bcxk(*(long*)num3, num, num2);

            }
            return;
        }
        //
        //Bindings for method Remove
        //
        public void Remove(int fromIndex, int toIndex)
        {
            unsafe
            {
                int num = fromIndex;
                int num2 = toIndex;

                Handle_MDF_ARDriverHSequence* num3 = GetHandle();
                // Both `Remove` overloads call `bcxp`, told apart by the number of arguments; this
                // one passes both bounds.
                Module1.bcxp(*(long*)num3, num, num2);

            }
            return;
        }
        //
        //Bindings for method Remove
        //
        public void Remove(int anIndex)
        {
            unsafe
            {
                int num = anIndex;

                Handle_MDF_ARDriverHSequence* num2 = GetHandle();
                Module1.bcxp(*(long*)num2, num);

            }
            return;
        }
        
        //
        //Bindings for method Sequence
        //
        public OCMDF_ARDriverSequence Sequence()
        {
            OCMDF_ARDriverSequence ocmdF_ARDriverSequence = null;
            OCMDF_ARDriverSequence result = null;
            unsafe
            {
                Handle_MDF_ARDriverHSequence* ptr = GetHandle();
                // The inner sequence lies 16 bytes past the address stored in the handle; if the
                // handle word holds 0x1000, `ptr2` is 0x1010.
                MDF_ARDriverSequence* ptr2 = (MDF_ARDriverSequence*)(*(long*)ptr + 16L);

                // `isOwner` is false because the pointer aims inside the native object; the
                // wrapper is only usable while that object lives.
                ocmdF_ARDriverSequence = new OCMDF_ARDriverSequence((void*)ptr2, false);
                result = ocmdF_ARDriverSequence;
            }
            return result;
        }
        
        //
        //Bindings for method ChangeSequence
        //
        public OCMDF_ARDriverSequence ChangeSequence()
        {
            OCMDF_ARDriverSequence ocmdF_ARDriverSequence = null;
            OCMDF_ARDriverSequence result = null;
            unsafe
            {
                Handle_MDF_ARDriverHSequence* ptr = GetHandle();
                // Same address computation as `Sequence`, so both methods wrap the same inner
                // sequence.
                MDF_ARDriverSequence* ptr2 = (MDF_ARDriverSequence*)(*(long*)ptr + 16L);

                ocmdF_ARDriverSequence = new OCMDF_ARDriverSequence((void*)ptr2, false);
                result = ocmdF_ARDriverSequence;
            }
            return result;
        }
        
        /// <summary>
        /// Returns the stored block unchecked; it is null for instances built with `OCDummy`.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MDF_ARDriverHSequence* GetHandle()
        {
            Handle_MDF_ARDriverHSequence* result = default(Handle_MDF_ARDriverHSequence*);
            unsafe
            {
                result = (Handle_MDF_ARDriverHSequence*)NativeHandle;
            }
            return result;
        }
    }
}
