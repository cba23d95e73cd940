using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Class for OCTDataXtd_Shape.
    /// </summary>
    public class OCTDataXtd_Shape : VelreNex.OCTDF_Attribute
    {
        /// <summary>
        /// Constructor taking a native TDataXtd_Shape handle.
        /// </summary>
        /// <param name='handle'>The native TDataXtd_Shape handle.</param>
        public unsafe OCTDataXtd_Shape(void* handle) : base((OCDummy)null)
        {
            // Construction follows a fixed order: allocate the slot, copy the handle, register it,
            // publish it to NativeHandle, then set ownership. Each later step assumes the earlier
            // ones have completed.
            unsafe {
            bool initialized = false;
            try {
                // Allocates an 8-byte native slot to hold this wrapper's own copy of the handle,
                // so the wrapper's lifetime does not depend on the caller's handle object.
                Handle_TDataXtd_Shape* native = (Handle_TDataXtd_Shape*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    // When the allocation returns null the wrapper is left with a null
                    // NativeHandle, not an exception, so later calls must expect that null.
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Registers the copied handle as a holder of the transient object.
                        // Skipping this call while the slot is still deleted later would release a
                        // reference that was never taken.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    // Set only after the copy and registration both finish, so that the finally
                    // block below can tell a completed copy from an interrupted one.
                    copied = true;
                }
                finally  {
                    // Frees the slot only when something threw before copied was set, so a
                    // half-built slot is not leaked and a finished one is not freed twice.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // The handle is always copied into a slot allocated here, so this overload marks
                // the wrapper as owner of that slot.
                _isOwner = true;
                initialized = true;
            } finally {
                    // If anything above threw, the partly built object is disposed through the
                    // base class before the exception propagates, because the caller never
                    // receives a reference it could dispose.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDataXtd_Shape handle.
        /// </summary>
        /// <param name='handle'>The native TDataXtd_Shape handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDataXtd_Shape(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same copy-and-register sequence as the single-argument constructor. Only the
                // ownership flag differs.
                Handle_TDataXtd_Shape* native = (Handle_TDataXtd_Shape*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Registration is required before the slot is published, for the same
                        // reason as in the constructor above.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Releases the slot only if the copy did not finish.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // Even though this wrapper always allocates a fresh slot, ownership follows the
                // caller's flag. With false, the cleanup of this slot is decided by isOwner, not
                // by the allocation.
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    // Disposes the partly built instance if construction failed, since no caller
                    // will ever hold it.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDataXtd_Shape_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDataXtd_Shape(OCDummy dummy) : base(dummy) {
            // The dummy constructor gives a wrapper with no native object. A derived class or a
            // factory is expected to fill in NativeHandle afterwards.
            unsafe {
            bool initialized = false;
            try {
                // A null handle marks the instance as empty. GetHandle then returns null.
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe Handle_TDataXtd_Shape* GetHandle() {			
          // Returns the wrapper's own slot, not the pointer the caller passed in, so the result
          // stays valid only as long as this wrapper does.
          Handle_TDataXtd_Shape* ret = (Handle_TDataXtd_Shape*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF.
    /// </summary>
    public partial class OCTDF : System.IDisposable
    {
        /// <summary>
        /// Public raw pointer used by the other wrappers. Replacing it does not release whatever it
        /// held before.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Decides whether cleanup destroys the native instance. When false, the native side stays
        /// responsible for its lifetime.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Constructor taking a native TDF handle.
        /// </summary>
        /// <param name='handle'>The native TDF handle.</param>
        public unsafe OCTDF(void* handle)
        {
        
            // Stores the caller's pointer directly with no copy, so the native object must outlive
            // this wrapper or be owned by it.
            NativeHandle = handle;
            // The single-argument form always takes ownership, so the caller must not free the
            // pointer itself.
            _isOwner = true;
        }
    
        /// <summary>
        /// Constructor taking a native TDF handle.
        /// </summary>
        /// <param name='handle'>The native TDF handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF(void* handle, bool isOwner)
        {
        
            // Stores the pointer as given. isOwner tells whether cleanup may destroy it.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    
        
        /// <summary>
        /// Constructor OCTDF_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public unsafe OCTDF(OCDummy dummy)
        {
            // _isOwner keeps its default of false here, so an empty wrapper never claims
            // ownership.
            NativeHandle=null;
        }
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public TDF* GetHandle() {			
          // Plain reinterpretation of NativeHandle. It returns null for dummy-built or empty
          // instances.
          TDF* ret = (TDF*) NativeHandle;
          return ret;
        }
    	
        /// <summary>
        /// Release the native instance of the current object.
        /// </summary>
        /// <param name='disposing'>Is false if the method is called by the Garbage collector</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches run the same cleanup, so explicit disposal and finalization release
            // the native side the same way.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
            // Also runs on the finalizer path, where other managed objects may already have been
            // collected. The cleanup therefore touches only native state.
            __OCCleanUp__();
            }
        }
        /// <summary>
        /// Standard dispose pattern: release now and skip finalization so the native object is not
        /// released a second time.
        /// </summary>
        unsafe public void Dispose()
        {
            Dispose(true);
            // Called after cleanup, so the finalizer is still pending if the cleanup throws.
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Class for OCTDF_DeltaOnAddition.
    /// </summary>
    public class OCTDF_DeltaOnAddition : VelreNex.OCTDF_AttributeDelta
    {
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnAddition handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnAddition handle.</param>
        public unsafe OCTDF_DeltaOnAddition(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same 8-byte slot allocation as the shape wrapper. This gives the delta wrapper
                // its own registered copy of the handle.
                Handle_TDF_DeltaOnAddition* native = (Handle_TDF_DeltaOnAddition*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Takes a reference through the copied slot so that the slot's later
                        // deletion is balanced.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    // Marks the slot as complete. After this point the finally block below leaves
                    // it alone.
                    copied = true;
                }
                finally  {
                    // Releases the slot only after a failure during the copy.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // This overload always owns the slot it allocated.
                _isOwner = true;
                initialized = true;
            } finally {
                    // Disposes through the base class when construction fails partway.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnAddition handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnAddition handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_DeltaOnAddition(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same allocation and copy sequence as the constructor above. Only the ownership
                // flag comes from the caller.
                Handle_TDF_DeltaOnAddition* native = (Handle_TDF_DeltaOnAddition*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Registration must come before the slot is published, for the same reason
                        // as in the shape wrapper.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Frees the slot only when the copy did not complete.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // Ownership follows the caller, even though the slot was allocated here.
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    // Failure cleanup for the partly built object.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_DeltaOnAddition_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_DeltaOnAddition(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                // Produces an empty delta wrapper with a null handle.
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe Handle_TDF_DeltaOnAddition* GetHandle() {			
          // Returns this wrapper's own slot, which stays valid only while the wrapper is alive.
          Handle_TDF_DeltaOnAddition* ret = (Handle_TDF_DeltaOnAddition*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_DeltaOnForget.
    /// </summary>
    public class OCTDF_DeltaOnForget : VelreNex.OCTDF_AttributeDelta
    {
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnForget handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnForget handle.</param>
        public unsafe OCTDF_DeltaOnForget(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same slot-copy pattern. The wrapper keeps its own registered reference to the
                // forget delta.
                Handle_TDF_DeltaOnForget* native = (Handle_TDF_DeltaOnForget*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Takes a reference through the copied slot.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Frees the slot only if the copy was interrupted.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // This overload always owns the allocated slot.
                _isOwner = true;
                initialized = true;
            } finally {
                    // Disposes the partly built object when construction fails.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnForget handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnForget handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_DeltaOnForget(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same sequence as the constructor above, with ownership chosen by the caller.
                Handle_TDF_DeltaOnForget* native = (Handle_TDF_DeltaOnForget*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Registration comes before the slot is published.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Frees the slot only after a failed copy.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // Ownership flag taken from the caller.
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_DeltaOnForget_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_DeltaOnForget(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                // Empty wrapper with a null handle.
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe Handle_TDF_DeltaOnForget* GetHandle() {			
          Handle_TDF_DeltaOnForget* ret = (Handle_TDF_DeltaOnForget*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_DeltaOnResume.
    /// </summary>
    public class OCTDF_DeltaOnResume : VelreNex.OCTDF_AttributeDelta
    {
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnResume handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnResume handle.</param>
        public unsafe OCTDF_DeltaOnResume(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same slot-copy pattern, applied to the resume delta.
                Handle_TDF_DeltaOnResume* native = (Handle_TDF_DeltaOnResume*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Takes a reference through the copied slot.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Frees the slot only on failure.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // Always the owner in this overload.
                _isOwner = true;
                initialized = true;
            } finally {
                    // Failure cleanup for the partly built object.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnResume handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnResume handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_DeltaOnResume(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same sequence as above, with caller-chosen ownership.
                Handle_TDF_DeltaOnResume* native = (Handle_TDF_DeltaOnResume*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Registration comes before the slot is published.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Frees the slot only on failure.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // Ownership follows the caller's flag.
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_DeltaOnResume_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_DeltaOnResume(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                // Empty wrapper with a null handle.
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe Handle_TDF_DeltaOnResume* GetHandle() {			
          Handle_TDF_DeltaOnResume* ret = (Handle_TDF_DeltaOnResume*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_DeltaOnRemoval.
    /// </summary>
    public class OCTDF_DeltaOnRemoval : VelreNex.OCTDF_AttributeDelta
    {
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnRemoval handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnRemoval handle.</param>
        public unsafe OCTDF_DeltaOnRemoval(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same slot-copy pattern, applied to the removal delta.
                Handle_TDF_DeltaOnRemoval* native = (Handle_TDF_DeltaOnRemoval*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Takes a reference through the copied slot.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Frees the slot only on failure.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // Always the owner in this overload.
                _isOwner = true;
                initialized = true;
            } finally {
                    // Failure cleanup for the partly built object.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_DeltaOnRemoval handle.
        /// </summary>
        /// <param name='handle'>The native TDF_DeltaOnRemoval handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_DeltaOnRemoval(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Same sequence as above, with caller-chosen ownership.
                Handle_TDF_DeltaOnRemoval* native = (Handle_TDF_DeltaOnRemoval*)Module1.NativeNew(8ul);
                bool copied = false;
                try {
                    if (native != null)
                    {
                        *(long*)native = *(long*)handle;
                        // Registration comes before the slot is published.
                        Module1.HandleBeginScope((Handle_Standard_Transient*)native);
                        NativeHandle = (void*)native;
                    }
                    else
                        NativeHandle = null;
                    copied = true;
                }
                finally  {
                    // Frees the slot only on failure.
                    if (!copied)
                        Module1.DeleteHandle((void*)native);
                }
                // Ownership follows the caller's flag.
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_DeltaOnRemoval_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_DeltaOnRemoval(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                // Empty wrapper with a null handle.
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe Handle_TDF_DeltaOnRemoval* GetHandle() {			
          Handle_TDF_DeltaOnRemoval* ret = (Handle_TDF_DeltaOnRemoval*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_IDFilter.
    /// </summary>
    public partial class OCTDF_IDFilter : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Constructor taking a native TDF_IDFilter handle.
        /// </summary>
        /// <param name='handle'>The native TDF_IDFilter handle.</param>
        public unsafe OCTDF_IDFilter(void* handle)
        {
        
            // Wraps the filter pointer directly with no copy, and takes ownership of it.
            NativeHandle = handle;
            _isOwner = true;
        }
    
        /// <summary>
        /// Constructor taking a native TDF_IDFilter handle.
        /// </summary>
        /// <param name='handle'>The native TDF_IDFilter handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_IDFilter(void* handle, bool isOwner)
        {
        
            // Direct wrap of the filter pointer. isOwner controls whether cleanup destroys it.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    
        
        /// <summary>
        /// Constructor OCTDF_IDFilter_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public unsafe OCTDF_IDFilter(OCDummy dummy)
        {
            // Ownership stays false, so cleanup has nothing to destroy.
            NativeHandle=null;
        }
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public TDF_IDFilter* GetHandle() {			
          TDF_IDFilter* ret = (TDF_IDFilter*) NativeHandle;
          return ret;
        }
    	
        /// <summary>
        /// Release the native instance of the current object.
        /// </summary>
        /// <param name='disposing'>Is false if the method is called by the Garbage collector</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches clean up in the same way.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
            __OCCleanUp__();
            }
        }
        /// <summary>
        /// Standard dispose pattern. Suppressing finalization prevents a second release of the
        /// native object.
        /// </summary>
        unsafe public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeIndexedMap.
    /// </summary>
    public class OCTDF_AttributeIndexedMap : VelreNex.OCTCollection_BasicMap
    {
        /// <summary>
        /// Constructor taking a native TDF_AttributeIndexedMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeIndexedMap handle.</param>
        public unsafe OCTDF_AttributeIndexedMap(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Unlike the handle-based wrappers, value-type collections are wrapped by pointer
                // with no copy and no registration.
                NativeHandle = handle;
                // Taking ownership here means disposal destroys the caller's map, so the caller
                // must not use it afterwards.
                _isOwner = true;
                initialized = true;
            } finally {
                    // Base disposal on a failed constructor, matching the other wrappers.
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeIndexedMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeIndexedMap handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeIndexedMap(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the map pointer with caller-chosen ownership.
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeIndexedMap_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_AttributeIndexedMap(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                // Empty map wrapper with a null handle.
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe TDF_AttributeIndexedMap* GetHandle() {			
          TDF_AttributeIndexedMap* ret = (TDF_AttributeIndexedMap*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeArray1.
    /// </summary>
    public partial class OCTDF_AttributeArray1 : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Constructor taking a native TDF_AttributeArray1 handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeArray1 handle.</param>
        public unsafe OCTDF_AttributeArray1(void* handle)
        {
        
            // The array pointer is stored as given and owned by this wrapper.
            NativeHandle = handle;
            _isOwner = true;
        }
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeArray1 handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeArray1 handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeArray1(void* handle, bool isOwner)
        {
        
            // Direct wrap of the array pointer. isOwner controls whether cleanup destroys it.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeArray1_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public unsafe OCTDF_AttributeArray1(OCDummy dummy)
        {
            NativeHandle=null;
        }
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public TDF_AttributeArray1* GetHandle() {			
          TDF_AttributeArray1* ret = (TDF_AttributeArray1*) NativeHandle;
          return ret;
        }
    	
        /// <summary>
        /// Release the native instance of the current object.
        /// </summary>
        /// <param name='disposing'>Is false if the method is called by the Garbage collector</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches clean up in the same way.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
            __OCCleanUp__();
            }
        }
        unsafe public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeDataMap.
    /// </summary>
    public class OCTDF_AttributeDataMap : VelreNex.OCTCollection_BasicMap
    {
        /// <summary>
        /// Constructor taking a native TDF_AttributeDataMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeDataMap handle.</param>
        public unsafe OCTDF_AttributeDataMap(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the data map pointer, owned by this wrapper.
                NativeHandle = handle;
                _isOwner = true;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeDataMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeDataMap handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeDataMap(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the data map pointer with caller-chosen ownership.
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeDataMap_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_AttributeDataMap(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe TDF_AttributeDataMap* GetHandle() {			
          TDF_AttributeDataMap* ret = (TDF_AttributeDataMap*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_ListIteratorOfAttributeDeltaList.
    /// </summary>
    public partial class OCTDF_ListIteratorOfAttributeDeltaList : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Constructor taking a native TDF_ListIteratorOfAttributeDeltaList handle.
        /// </summary>
        /// <param name='handle'>The native TDF_ListIteratorOfAttributeDeltaList handle.</param>
        public unsafe OCTDF_ListIteratorOfAttributeDeltaList(void* handle)
        {
        
            // The iterator is wrapped and owned directly. The list it walks must outlive it.
            NativeHandle = handle;
            _isOwner = true;
        }
    
        /// <summary>
        /// Constructor taking a native TDF_ListIteratorOfAttributeDeltaList handle.
        /// </summary>
        /// <param name='handle'>The native TDF_ListIteratorOfAttributeDeltaList handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_ListIteratorOfAttributeDeltaList(void* handle, bool isOwner)
        {
        
            // Direct wrap of the iterator with caller-chosen ownership.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    
        
        /// <summary>
        /// Constructor OCTDF_ListIteratorOfAttributeDeltaList_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public unsafe OCTDF_ListIteratorOfAttributeDeltaList(OCDummy dummy)
        {
            NativeHandle=null;
        }
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public TDF_ListIteratorOfAttributeDeltaList* GetHandle() {			
          TDF_ListIteratorOfAttributeDeltaList* ret = (TDF_ListIteratorOfAttributeDeltaList*) NativeHandle;
          return ret;
        }
    	
        /// <summary>
        /// Release the native instance of the current object.
        /// </summary>
        /// <param name='disposing'>Is false if the method is called by the Garbage collector</param>
        [HandleProcessCorruptedStateExceptions]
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
        unsafe public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeDeltaList.
    /// </summary>
    public partial class OCTDF_AttributeDeltaList : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Constructor taking a native TDF_AttributeDeltaList handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeDeltaList handle.</param>
        public unsafe OCTDF_AttributeDeltaList(void* handle)
        {
        
            // Direct wrap of the delta list, owned by this wrapper.
            NativeHandle = handle;
            _isOwner = true;
        }
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeDeltaList handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeDeltaList handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeDeltaList(void* handle, bool isOwner)
        {
        
            // Direct wrap of the delta list with caller-chosen ownership.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeDeltaList_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public unsafe OCTDF_AttributeDeltaList(OCDummy dummy)
        {
            NativeHandle=null;
        }
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public TDF_AttributeDeltaList* GetHandle() {			
          TDF_AttributeDeltaList* ret = (TDF_AttributeDeltaList*) NativeHandle;
          return ret;
        }
    	
        /// <summary>
        /// Release the native instance of the current object.
        /// </summary>
        /// <param name='disposing'>Is false if the method is called by the Garbage collector</param>
        [HandleProcessCorruptedStateExceptions]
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
        unsafe public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeDoubleMap.
    /// </summary>
    public class OCTDF_AttributeDoubleMap : VelreNex.OCTCollection_BasicMap
    {
        /// <summary>
        /// Constructor taking a native TDF_AttributeDoubleMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeDoubleMap handle.</param>
        public unsafe OCTDF_AttributeDoubleMap(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the double map, owned by this wrapper.
                NativeHandle = handle;
                _isOwner = true;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeDoubleMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeDoubleMap handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeDoubleMap(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the double map with caller-chosen ownership.
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeDoubleMap_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_AttributeDoubleMap(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe TDF_AttributeDoubleMap* GetHandle() {			
          TDF_AttributeDoubleMap* ret = (TDF_AttributeDoubleMap*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeIterator.
    /// </summary>
    public partial class OCTDF_AttributeIterator : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Constructor taking a native TDF_AttributeIterator handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeIterator handle.</param>
        public unsafe OCTDF_AttributeIterator(void* handle)
        {
        
            // Direct wrap of the attribute iterator, owned by this wrapper.
            NativeHandle = handle;
            _isOwner = true;
        }
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeIterator handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeIterator handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeIterator(void* handle, bool isOwner)
        {
        
            // Direct wrap of the attribute iterator with caller-chosen ownership.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeIterator_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public unsafe OCTDF_AttributeIterator(OCDummy dummy)
        {
            NativeHandle=null;
        }
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public TDF_AttributeIterator* GetHandle() {			
          TDF_AttributeIterator* ret = (TDF_AttributeIterator*) NativeHandle;
          return ret;
        }
    	
        /// <summary>
        /// Release the native instance of the current object.
        /// </summary>
        /// <param name='disposing'>Is false if the method is called by the Garbage collector</param>
        [HandleProcessCorruptedStateExceptions]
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
        unsafe public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Class for OCTDF_ListIteratorOfAttributeList.
    /// </summary>
    public partial class OCTDF_ListIteratorOfAttributeList : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Constructor taking a native TDF_ListIteratorOfAttributeList handle.
        /// </summary>
        /// <param name='handle'>The native TDF_ListIteratorOfAttributeList handle.</param>
        public unsafe OCTDF_ListIteratorOfAttributeList(void* handle)
        {
        
            // Direct wrap of the list iterator, owned by this wrapper.
            NativeHandle = handle;
            _isOwner = true;
        }
    
        /// <summary>
        /// Constructor taking a native TDF_ListIteratorOfAttributeList handle.
        /// </summary>
        /// <param name='handle'>The native TDF_ListIteratorOfAttributeList handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_ListIteratorOfAttributeList(void* handle, bool isOwner)
        {
        
            // Direct wrap of the list iterator with caller-chosen ownership.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
    
        
        /// <summary>
        /// Constructor OCTDF_ListIteratorOfAttributeList_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public unsafe OCTDF_ListIteratorOfAttributeList(OCDummy dummy)
        {
            NativeHandle=null;
        }
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public TDF_ListIteratorOfAttributeList* GetHandle() {			
          TDF_ListIteratorOfAttributeList* ret = (TDF_ListIteratorOfAttributeList*) NativeHandle;
          return ret;
        }
    	
        /// <summary>
        /// Release the native instance of the current object.
        /// </summary>
        /// <param name='disposing'>Is false if the method is called by the Garbage collector</param>
        [HandleProcessCorruptedStateExceptions]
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
        unsafe public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeMap.
    /// </summary>
    public class OCTDF_AttributeMap : VelreNex.OCTCollection_BasicMap
    {
        /// <summary>
        /// Constructor taking a native TDF_AttributeMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeMap handle.</param>
        public unsafe OCTDF_AttributeMap(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the attribute map, owned by this wrapper.
                NativeHandle = handle;
                _isOwner = true;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeMap handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeMap handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeMap(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the attribute map with caller-chosen ownership.
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeMap_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_AttributeMap(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe TDF_AttributeMap* GetHandle() {			
          TDF_AttributeMap* ret = (TDF_AttributeMap*) NativeHandle;
          return ret;
        }
    }
    /// <summary>
    /// Class for OCTDF_AttributeSequence.
    /// </summary>
    public class OCTDF_AttributeSequence : VelreNex.OCTCollection_BaseSequence
    {
        /// <summary>
        /// Constructor taking a native TDF_AttributeSequence handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeSequence handle.</param>
        public unsafe OCTDF_AttributeSequence(void* handle) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the sequence, owned by this wrapper.
                NativeHandle = handle;
                _isOwner = true;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        /// <summary>
        /// Constructor taking a native TDF_AttributeSequence handle.
        /// </summary>
        /// <param name='handle'>The native TDF_AttributeSequence handle.</param>
        /// <param name='isOwner'> Ownership of the native instance. It will be destroyed when this instance will be released if true, otherwise no.</param>
        public unsafe OCTDF_AttributeSequence(void* handle, bool isOwner) : base((OCDummy)null)
        {
            unsafe {
            bool initialized = false;
            try {
                // Direct wrap of the sequence with caller-chosen ownership.
                NativeHandle = handle;
                _isOwner = isOwner;
                initialized = true;
            } finally {
                    if(!initialized) {
                        base.Dispose(true);
                    }
            }
        }} 
            
    
        
        /// <summary>
        /// Constructor OCTDF_AttributeSequence_handle with a dummy parameter.
        /// </summary>
        /// <param name='dummy'></param>
        public OCTDF_AttributeSequence(OCDummy dummy) : base(dummy) {
            unsafe {
            bool initialized = false;
            try {
                // Empty sequence wrapper with a null handle.
                NativeHandle=null;
                initialized = true;
            } finally {
                if(!initialized) {
                    base.Dispose(true);
                }
            }
        }}
    
        /// <summary>
        /// Gets the native handle.
        /// <para>
        /// </para>
        /// </summary>
        /// <returns>The native handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe TDF_AttributeSequence* GetHandle() {			
          TDF_AttributeSequence* ret = (TDF_AttributeSequence*) NativeHandle;
          return ret;
        }
    }
}
