/*
 * Exposes a native persistent sequence to managed code through thin forwarding methods. Each
 * method gets the handle block from `GetHandle`, reads its first 64-bit word and passes that word,
 * with any indices unchanged, to a `Module1` entry point. `IsEmpty` maps the native truth value
 * through `OCConverter.StandardBooleanToBoolean`. The only constructor leaves `NativeHandle` null,
 * so a derived class must assign a handle before these methods are called.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    //
    //Binding class for ObjMgt_PSeqOfExtRef
    //
    public class OCObjMgt_PSeqOfExtRef : OCStandard_Persistent
    {
        //
        //Constructor
        //
        public OCObjMgt_PSeqOfExtRef(OCDummy dummy):base(dummy)
        {
            // `flag` guards the finally block, which disposes the base part only if the assignment
            // below throws.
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
        //Bindings for method IsEmpty
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEmpty()
        {
            bool result = false;
            bool result4;
            unsafe
            {
                Handle_ObjMgt_PSeqOfExtRef* ptr = GetHandle();
                // The native answer arrives as a `uint` and is turned into a `bool` by
                // `OCConverter`; the `U1` return attribute marshals it as one byte to native
                // callers.
                uint num = Module1.azsn(*(long*)ptr);

                bool flag = OCConverter.StandardBooleanToBoolean(num);
                result4 = flag;

                result = result4;
            }
            return result;
        }
        
        //
        //Bindings for method Length
        //
        public int Length()
        {
            int result = 0;
            int result6;
            unsafe
            {
                Handle_ObjMgt_PSeqOfExtRef* ptr = GetHandle();
                // The count is returned exactly as `azso` reports it; `num2` and `result6` only
                // copy it.
                int num = Module1.azso(*(long*)ptr);
                int num2 = num;
                result6 = num2;

                result = result6;
            }
            return result;
        }
        
        //
        //Bindings for method Clear
        //
        public void Clear()
        {
            unsafe
            {
                Handle_ObjMgt_PSeqOfExtRef* num = GetHandle();
                // The word stored in the handle, not the handle block's address, identifies the
                // sequence to `azsr`; every method here does the same.
                Module1.azsr(*(long*)num);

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
                Handle_ObjMgt_PSeqOfExtRef* num = GetHandle();
                Module1.azsu(*(long*)num);

            }
            return;
        }
        //
        //Bindings for method Exchange
        //
        public void Exchange(int I, int J)
        {
            unsafe
            {
                int num = I;
                int num2 = J;

                Handle_ObjMgt_PSeqOfExtRef* num3 = GetHandle();
                // `I` and `J` reach `azsx` unchanged; no bounds check happens on the managed side.
                Module1.azsx(*(long*)num3, num, num2);

            }
            return;
        }
        //
        //Bindings for method Remove
        //
        public void Remove(int FromIndex, int ToIndex)
        {
            unsafe
            {
                int num = FromIndex;
                int num2 = ToIndex;

                Handle_ObjMgt_PSeqOfExtRef* num3 = GetHandle();
                // Both `Remove` overloads call `azte`, told apart by argument count; this form
                // passes both bounds.
                Module1.azte(*(long*)num3, num, num2);

            }
            return;
        }
        //
        //Bindings for method Remove
        //
        public void Remove(int Index)
        {
            unsafe
            {
                int num = Index;

                Handle_ObjMgt_PSeqOfExtRef* num2 = GetHandle();
                // The single-index form forwards only `Index`.
                Module1.azte(*(long*)num2, num);

            }
            return;
        }
        
        /// <summary>
        /// Cast of `NativeHandle` without a check; it is null until a handle is assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ObjMgt_PSeqOfExtRef* GetHandle()
        {
            Handle_ObjMgt_PSeqOfExtRef* result = default(Handle_ObjMgt_PSeqOfExtRef*);
            unsafe
            {
                result = (Handle_ObjMgt_PSeqOfExtRef*)NativeHandle;
            }
            return result;
        }
    }
}
