/*
 * Wraps a native rectangular-grid handle for use from managed code. The constructors that take a
 * pointer use CreateHandle to copy the 8-byte value it points to into a fresh allocation, store
 * that copy in NativeHandle and set the ownership flag. The dummy constructor leaves NativeHandle
 * zero. GetHandle hands the stored pointer back as a typed handle.
 */
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
    public class OCAspect_RectangularGrid : OCAspect_Grid
    {
 
        #region Constructors
        unsafe public OCAspect_RectangularGrid(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // An instance built this way holds a null pointer, so GetHandle returns null for
                // it.
                NativeHandle = (void*)0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        unsafe public OCAspect_RectangularGrid(void* handle)
            :base((OCDummy)null)
        {
            try
            {
                 NativeHandle = (void*)CreateHandle(handle);
                _isOwner = true;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Same as the single-argument constructor, except the caller chooses whether this instance
        /// counts as the owner of the copied handle.
        /// </summary>
        unsafe public OCAspect_RectangularGrid(void* handle, bool isOwner)
            :base((OCDummy)null)
        {
            try
            {
                 NativeHandle = (void*)CreateHandle(handle);
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        #endregion
        
        #region Native methods prototypes

        #endregion

        /// <summary>
        /// Returns null, not an exception, when Module1.Allocate yields null. If the copy or
        /// Module1.BeginScope throws, the 8-byte block is freed before rethrowing, so a failed call
        /// leaves no allocation behind.
        /// </summary>
        unsafe private static Handle_Aspect_RectangularGrid* CreateHandle(void* handle)
        {
            Handle_Aspect_RectangularGrid* newHandle = (Handle_Aspect_RectangularGrid*)Module1.Allocate(8);
            if (newHandle == null)
                return null;
            try
            {
                *(long*)newHandle = *(long*)handle;
                Module1.BeginScope((Handle_Standard_Transient*)newHandle);
            }
            catch
            {
                Module1.Free((void*)newHandle);
                throw;
            }
            return newHandle;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        unsafe public Handle_Aspect_RectangularGrid* GetHandle()
        {
            return (Handle_Aspect_RectangularGrid*) NativeHandle ;
        }

    }
}
