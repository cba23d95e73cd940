/*
 * Wraps a native Handle_Law_Function through a private 8-byte copy of the handle rather than the
 * caller's pointer. The copy is kept in the NativeHandle inherited from OCMMgt_TShared and
 * returned typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCLaw_Function : OCMMgt_TShared
    {
        public OCLaw_Function(void* handle) : base((OCDummy)null)
		{
            try
            {
                // Module1.bzye(8ul) supplies the block for the copy and may return null.
                var _nativeAux = (Handle_Law_Function*)Module1.bzye(8ul);
                try
                {
                    // The handle is copied by value, and Module1.bzyc is called on it, only when
                    // the block exists.
                    if (_nativeAux != null)
                    {
                        (*_nativeAux) = (*((Handle_Law_Function*) handle));
                        Module1.bzyc((Handle_Standard_Transient*)_nativeAux); 
                    }
                    // A null block gives a null NativeHandle, even when the input handle was
                    // valid.
                    NativeHandle = (_nativeAux != null) ? (Handle_Law_Function*) (_nativeAux) : null;
                }
                catch
                {
                    // On failure, the block goes to Module1.akeo and the exception is rethrown to
                    // the outer catch, which then runs base.Dispose(true).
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


        public OCLaw_Function(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
            try
            {
                // Repeats that copy; only _isOwner differs.
                var _nativeAux = (Handle_Law_Function*)Module1.bzye(8ul);
                try
                {
                    if (_nativeAux != null)
                    {
                        (*_nativeAux) = (*((Handle_Law_Function*) handle));
                        Module1.bzyc((Handle_Standard_Transient*)_nativeAux); 
                    }
                    NativeHandle = (_nativeAux != null) ? (Handle_Law_Function*) (_nativeAux) : null;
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


        public OCLaw_Function(OCDummy dummy) : base (dummy)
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
        /// Returns the copy's address, not the pointer originally passed in.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public Handle_Law_Function* GetHandle()
        {
            return (Handle_Law_Function*)NativeHandle;
        }

   }
}
