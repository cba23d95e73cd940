/*
 * Wraps a native Handle_Blend_SequenceNodeOfSequenceOfPoint by keeping its own 8-byte copy of the
 * handle instead of the caller's pointer. NativeHandle points at that copy, and GetHandle returns
 * it typed.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlend_SequenceNodeOfSequenceOfPoint : OCTCollection_SeqNode
    {
        public OCBlend_SequenceNodeOfSequenceOfPoint(void* handle) : base((OCDummy)null)
		{
            try
            {
                // Asks Module1.bzye for 8 bytes to hold the copy; the result may be null.
                var _nativeAux = (Handle_Blend_SequenceNodeOfSequenceOfPoint*)Module1.bzye(8ul);
                try
                {
                    // Only when the block is non-null is the caller's handle copied into it by
                    // value and passed to Module1.bzyc as a Handle_Standard_Transient.
                    if (_nativeAux != null)
                    {
                        (*_nativeAux) = (*((Handle_Blend_SequenceNodeOfSequenceOfPoint*) handle));
                        Module1.bzyc((Handle_Standard_Transient*)_nativeAux); 
                    }
                    // Stays null when bzye returned null, so GetHandle can give null even for a
                    // valid input handle.
                    NativeHandle = (_nativeAux != null) ? (Handle_Blend_SequenceNodeOfSequenceOfPoint*) (_nativeAux) : null;
                }
                catch
                {
                    // If the copy or bzyc throws, the block goes to Module1.akeo and the exception
                    // is rethrown, so _isOwner is never set.
                    Module1.akeo((void*) _nativeAux);
                    throw;
                }
                                _isOwner = true;
                            } catch
			{
				base.Dispose(true);
				throw;
			}

		}


        public OCBlend_SequenceNodeOfSequenceOfPoint(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
            try
            {
                // Same copy sequence, with _isOwner taken from the caller.
                var _nativeAux = (Handle_Blend_SequenceNodeOfSequenceOfPoint*)Module1.bzye(8ul);
                try
                {
                    if (_nativeAux != null)
                    {
                        (*_nativeAux) = (*((Handle_Blend_SequenceNodeOfSequenceOfPoint*) handle));
                        Module1.bzyc((Handle_Standard_Transient*)_nativeAux); 
                    }
                    NativeHandle = (_nativeAux != null) ? (Handle_Blend_SequenceNodeOfSequenceOfPoint*) (_nativeAux) : null;
                }
                catch
                {
                    Module1.akeo((void*) _nativeAux);
                    throw;
                }
                _isOwner = isOwner;
                			} catch
			{
				base.Dispose(true);
				throw;
			}

		}


        public OCBlend_SequenceNodeOfSequenceOfPoint(OCDummy dummy) : base (dummy)
		{
        	try
        	{
                NativeHandle = null;
                        		}
        	catch
        	{
        		base.Dispose(true);
        		throw;
        	}

		}
		
        /// <summary>
        /// Returns the address of the copy, not the pointer that was passed in.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public Handle_Blend_SequenceNodeOfSequenceOfPoint* GetHandle()
        {
            return (Handle_Blend_SequenceNodeOfSequenceOfPoint*)NativeHandle;
        }

   }
}
