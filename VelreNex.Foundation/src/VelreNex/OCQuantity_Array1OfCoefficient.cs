/*
 * Keeps a native Quantity_Array1OfCoefficient pointer with an ownership flag. The object can be
 * disposed explicitly or left to the finalizer, and either route calls __OCCleanUp__.
 */
using System;

namespace VelreNex
{
    public partial class OCQuantity_Array1OfCoefficient : IDisposable
    {
        /// <summary>
        /// This is a public field that any code can read and write; the attribute only hides it
        /// from editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe void* NativeHandle;
            protected bool _isOwner;
            /// <summary>
            /// The single-argument form sets _isOwner true.
            /// </summary>
            public unsafe OCQuantity_Array1OfCoefficient(void* handle)
            {
                NativeHandle = handle;
                _isOwner = true;
            }

            public unsafe OCQuantity_Array1OfCoefficient(void* handle, bool isOwner)
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }

            public unsafe OCQuantity_Array1OfCoefficient(OCDummy dummy)
            {
                NativeHandle = null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe Quantity_Array1OfCoefficient* GetHandle()
            {
                // Returns null for a wrapper built from OCDummy.
                Quantity_Array1OfCoefficient* tmp = (Quantity_Array1OfCoefficient*)NativeHandle;
                return tmp;
            }
            #region IDisposable Members
            ~OCQuantity_Array1OfCoefficient() { Dispose(false); } 

            /// <summary>
            /// Called with true from Dispose and with false from the finalizer; the argument does
            /// not change the work done.
            /// </summary>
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

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion

        }
}
