using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Map node wrapper: unlike the map and iterator, it holds a reference-counted handle, so each
    /// wrapper keeps its own counted copy.
    /// </summary>
    public class OCShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal : OCTCollection_MapNode
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocates an 8-byte slot for this wrapper's own handle copy.
                var temp0 = (Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal*)Module1.bzye(8);
                Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal* temp2;
                try
                {
                    Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal* temp1;
                    // A failed allocation leaves a null handle instead of a write through null.
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        // Registers the copied pointer as an extra reference; otherwise one
                        // release could free a node still reached through the other handle.
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    // Frees the slot if taking the reference throws, then rethrows.
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = true;
            }
            catch
            {
                // Disposes a partly built node wrapper before the exception leaves the
                // constructor.
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The caller decides whether disposal releases this wrapper's handle copy.
        /// </summary>
        public unsafe OCShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var temp0 = (Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal*)Module1.bzye(8);
                Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal* temp2;
                try
                {
                    Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Do not call this - internal constructor to block public ctor. Calling this may cause memory leaks and if this function is not called it is guaranteed to cause a memory leak.
        /// </summary>
        public unsafe OCShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = (void*) 0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Used to get a pointer to the underlying native C++ class that is wrapped by this .NET wrapper class.
        /// Do not call this unless you understand what you are doing because if you modify the
        /// underlying object pointed to inside the Handle then the .NET wrapper functionality will break.
        /// </summary>
        /// <returns>A pointer to the underlying native C++ Handle instance of this object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal* GetHandle()
        {
            Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal* result_ = (Handle_ShapeAnalysis_DataMapNodeOfDataMapOfShapeListOfReal*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
