/*
 * Wraps a Handle_StepBasic_ApprovalPersonOrganization in a private 8-byte slot. The pointer-taking
 * constructors allocate the slot, copy the caller's handle bytes into it, pass it to
 * NativeMethods.BeginScope and store it as NativeHandle. An inner finally deletes the slot if the
 * copy or BeginScope throws. An outer finally disposes the base object if the constructor body
 * does not finish. The OCDummy constructor allocates nothing.
 */
using System;
using System.Runtime.InteropServices;
namespace VelreNex
{

    unsafe public class OCStepBasic_ApprovalPersonOrganization : VelreNex.OCMMgt_TShared
    {
        /// <summary>
        /// Reads 8 bytes at handle with no null check, so handle must be valid. The wrapper is
        /// marked as owner.
        /// </summary>
        public OCStepBasic_ApprovalPersonOrganization(void* handle) : base((OCDummy)null)
        {
            bool success = false;
            try
            {
                // One Int64-sized slot is allocated. A null return gives a zero handle rather than
                // an exception.
                Handle_StepBasic_ApprovalPersonOrganization* fooAsHandleAsCxx = (Handle_StepBasic_ApprovalPersonOrganization*)NativeMethods.Allocate(8UL);
                bool doJump = false;
                Handle_StepBasic_ApprovalPersonOrganization* ifBlockAns;
                try
                {
                    // A null slot skips both the copy and BeginScope, so nothing is written
                    // through null.
                    if (fooAsHandleAsCxx != null)
                    {
                        *(Int64*)fooAsHandleAsCxx = *(Int64*)handle;
                        // Receives the slot only after the 8 bytes have been copied into it.
                        NativeMethods.BeginScope((Handle_Standard_Transient*)fooAsHandleAsCxx);
                        ifBlockAns = fooAsHandleAsCxx;
                    }
                    else
                        ifBlockAns = (Handle_StepBasic_ApprovalPersonOrganization*)0;
                    // This flag is set only after a clean run of the block above, and the finally
                    // below checks it.
                    doJump = true;
                }
                finally
                {
                     // Frees the slot through DeleteHandle when the copy or BeginScope threw,
                     // before the exception reaches the outer guard.
                     if (!doJump)
                         NativeMethods.___CxxCallUnwindDelDtor((delegate*<void*, void>)&NativeMethods.DeleteHandle, (void*)fooAsHandleAsCxx);
                }
                NativeHandle =  (void*)ifBlockAns;
                _isOwner = true;
                success = true;
            }
            finally
            {
                // Disposes the base object if success was never set, so the failed constructor
                // leaves nothing half built.
                if (!success)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Same allocation, copy and BeginScope steps as the one-argument form. The caller's
        /// isOwner is stored, and the copy happens either way.
        /// </summary>
        public OCStepBasic_ApprovalPersonOrganization(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool success = false;
            try
            {
                Handle_StepBasic_ApprovalPersonOrganization* fooAsHandleAsCxx = (Handle_StepBasic_ApprovalPersonOrganization*)NativeMethods.Allocate(8UL);
                bool doJump = false;
                Handle_StepBasic_ApprovalPersonOrganization* ifBlockAns;
                try
                {
                    if (fooAsHandleAsCxx != null)
                    {
                        *(Int64*)fooAsHandleAsCxx = *(Int64*)handle;
                        NativeMethods.BeginScope((Handle_Standard_Transient*)fooAsHandleAsCxx);
                        ifBlockAns = fooAsHandleAsCxx;
                    }
                    else
                        ifBlockAns = (Handle_StepBasic_ApprovalPersonOrganization*)0;
                    doJump = true;
                }
                finally
                {
                     if (!doJump)
                         NativeMethods.___CxxCallUnwindDelDtor((delegate*<void*, void>)&NativeMethods.DeleteHandle, (void*)fooAsHandleAsCxx);
                }
                NativeHandle =  (void*)ifBlockAns;
                _isOwner = isOwner;
                success = true;
            }
            finally
            {
                if (!success)
                    base.Dispose(true);
            }
        }
        /// <summary>
        /// Leaves the handle zero. There is no slot, and GetHandle returns null.
        /// </summary>
        public OCStepBasic_ApprovalPersonOrganization(OCDummy dummy) : base(dummy)
        {
            bool success = false;
            try
            {
                NativeHandle = (void*)0;

                success = true;
            }
            finally
            {
                if (!success)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns this wrapper's slot, which is a separate 8-byte copy of what the constructor's
        /// pointer referred to.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        unsafe public Handle_StepBasic_ApprovalPersonOrganization* GetHandle()
        {
            Handle_StepBasic_ApprovalPersonOrganization* resultAsVoidStar;
            resultAsVoidStar = (Handle_StepBasic_ApprovalPersonOrganization*)NativeHandle;

            return resultAsVoidStar;

        }

    }
}
