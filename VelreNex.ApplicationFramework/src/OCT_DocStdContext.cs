using System;
using System.Linq;

namespace VelreNex
{
    /// <summary>
    /// Defines a specialized context for a TDocStd_Document.
    /// </summary>
    public partial class OCTDocStd_Context : System.IDisposable
    {
        /// <summary>
        /// Returns the handle of the native instance for P-Invoke.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Decides whether disposal releases the wrapped native instance. It is set by every
        /// constructor except the dummy one, which leaves it false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_Context(void* handle
            )
        {
            // The pointer is kept without taking a reference, so the native context must outlive
            // this wrapper unless the wrapper owns it.
            NativeHandle = handle;
            // The single-argument constructor always claims ownership, so disposing this wrapper
            // is expected to release the native context.
            _isOwner = true;
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_Context(void* handle, bool isOwner
            )
        {
            NativeHandle = handle;
            // Pass false when the native context belongs to another object, so that disposal
            // leaves it alone.
            _isOwner = isOwner;
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_Context(OCDummy dummy
            )
        {
            // The dummy path leaves the handle null and _isOwner at its default of false.
            NativeHandle = (void*)0;
            
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::TDocStd_Context* GetHandle()
        {
            // Reinterprets the stored pointer without any check. It is null after dummy
            // construction.
            global::TDocStd_Context* ret = (global::TDocStd_Context*)NativeHandle;
            return ret;
        }

        /// <summary>
        /// Releases the unmanaged resources allocated for the instance.
        /// 
        /// </summary>
        private void DestroyInstance()
        {
            // Shares the same cleanup routine as disposal and finalization.
            this.__OCCleanUp__();
        }

        /// <summary>
        /// <para>Release the unmanaged resources allocated for the instance if the managed instance is owner of the instance.</para><para> </para><para>If the managed instance is not the owner of the wrapped instance, this function does nothing.</para><para> </para><para>Should never be explicitly called by an finalizer or an explicit call from user.</para>
        /// </summary>
        private void FinalizeInstance()
        {
            // Runs the same cleanup as disposal. Ownership is expected to be checked inside that
            // routine.
            this.__OCCleanUp__();
        }
        /// <summary>
        /// <para>If disposeManagedResource true, this function should be called by the Dispose function or a finalizer.</para><para> </para><para> If disposeManagedResource false, this function shouldn't call any functions on managed or reference types except a finalizer.</para><para> </para><para>If an OCC instance is not the owner of another OCC instance, for example a face is the owner of a surface and technically correct to desturct this surface, 
        /// however the constructor of this surface might not be called before, which will cause a crash. Another use case is: the OCC instance might be build on a memeory pointer managed outside OCC (in case of managed / unmanaged). 
        /// Therefore all these occ instances are not the owners of any child instance which is constructed from or just return a pointer to the child instance, and can't both implements IDisposable. In this case, the baseclass function Dispose cannot called in this derived class.</para>
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposeManagedResource)
        {
            // Both branches run the same cleanup, so disposing explicitly and finalizing release
            // the same native resources.
            if (disposeManagedResource)
            {
                // dispose managed resources
                this.__OCCleanUp__();

            }
            else
            {
                // The finalizer path goes through here. The cleanup routine is expected to touch
                // only native state.
                this.__OCCleanUp__();
            }
        }

        /// <summary>
        /// <para>Release the unmanaged resources allocated for the instance if the managed instance is owner of the instance.</para><para> </para><para>If the managed instance is not the owner of the wrapped instance, this function does nothing.</para><para> </para><para> Call the Dispose(true) and GC.SuppressFinalize(this).</para>
        /// </summary>
        public void Dispose()
        {
            // Call the virtual function;
            Dispose(true);
            // but not call the finalizer
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Wraps the native map by raw pointer instead of by handle.
    /// </summary>
    public class OCTDocStd_LabelIDMapDataMap : OCTCollection_BasicMap
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_LabelIDMapDataMap(void* handle
            )
            : base((OCDummy)null)
        {
            // The map is stored by raw pointer with no handle copy, so the caller's pointer must
            // stay valid for as long as this wrapper is used.
            try
            {
                // No reference is taken here. Lifetime depends only on the caller and on the
                // ownership flag.
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                // Runs the base cleanup before rethrowing, so a failed constructor does not leave
                // the wrapper to the finalizer.
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_LabelIDMapDataMap(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                // The raw pointer is stored as given. With isOwner false, disposal is expected to
                // leave the map alone.
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_LabelIDMapDataMap(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                // Dummy construction leaves the handle null until a subclass assigns it.
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::TDocStd_LabelIDMapDataMap* GetHandle()
        {
            // Returns the stored pointer reinterpreted as the map type. No type check is done, so
            // the pointer must really point to that type.
            global::TDocStd_LabelIDMapDataMap* ret = (global::TDocStd_LabelIDMapDataMap*)NativeHandle;
            return ret;
        }
    }

    /// <summary>
    /// Defines an Iterator  to explore the content of a DataMap.
    /// 
    /// </summary>
    public class OCTDocStd_DataMapIteratorOfLabelIDMapDataMap : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_DataMapIteratorOfLabelIDMapDataMap(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // The iterator is stored by raw pointer. It must not outlive the map it iterates.
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_DataMapIteratorOfLabelIDMapDataMap(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                // Ownership comes from the caller. With isOwner false, the caller keeps
                // responsibility for the native iterator.
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_DataMapIteratorOfLabelIDMapDataMap(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::TDocStd_DataMapIteratorOfLabelIDMapDataMap* GetHandle()
        {
            // Reinterprets the stored pointer without checking its type.
            global::TDocStd_DataMapIteratorOfLabelIDMapDataMap* ret = (global::TDocStd_DataMapIteratorOfLabelIDMapDataMap*)NativeHandle;
            return ret;
        }
    }

    /// <summary>
    /// Wraps the native map node through a handle slot that holds its own reference.
    /// </summary>
    public class OCTDocStd_DataMapNodeOfLabelIDMapDataMap : OCTCollection_MapNode
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_DataMapNodeOfLabelIDMapDataMap(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // Allocates an 8-byte native slot for a fresh handle object instead of storing the
                // caller's pointer, so this wrapper's handle has its own lifetime, separate from
                // the handle it was given. The size matches the single 8-byte pointer copied
                // below.
                global::Handle_TDocStd_DataMapNodeOfLabelIDMapDataMap* n = (global::Handle_TDocStd_DataMapNodeOfLabelIDMapDataMap*)global::NativeModule.OperatorNew(8ul);
                // If the allocation returns null, the copy and the scope call are skipped and
                // NativeHandle ends up null, so GetHandle then returns null.
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Copies the raw 8-byte pointer out of the caller's handle, then opens a
                    // handle scope on the new slot so it holds its own reference to the native
                    // object. The order matters: the scope must see the copied pointer, not
                    // uninitialised memory.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                // NativeHandle points at the newly allocated handle slot, not at the caller's
                // handle, so the caller may release its own handle without invalidating this one.
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                // Construction failed part way, so the base cleanup runs before the exception is
                // rethrown, rather than leaving a half-built wrapper for the finalizer.
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_DataMapNodeOfLabelIDMapDataMap(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                // Same copy-and-scope sequence as the single-argument constructor. Only the
                // ownership flag comes from the caller.
                global::Handle_TDocStd_DataMapNodeOfLabelIDMapDataMap* n = (global::Handle_TDocStd_DataMapNodeOfLabelIDMapDataMap*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                // With isOwner false, disposal is expected to leave the wrapped native instance
                // alone, although the handle slot above is still allocated here.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_DataMapNodeOfLabelIDMapDataMap(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                // The dummy path leaves no native object attached. It is only for subclasses that
                // set their own handle afterwards.
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_DataMapNodeOfLabelIDMapDataMap* GetHandle()
        {
            global::Handle_TDocStd_DataMapNodeOfLabelIDMapDataMap* ret = (global::Handle_TDocStd_DataMapNodeOfLabelIDMapDataMap*)NativeHandle;
            // Returns the handle slot owned by this wrapper, not the caller's original handle.
            return ret;
        }
    }

    /// <summary>
    /// Attribute wrapper that holds its own handle reference.
    /// </summary>
    public class OCTDocStd_Modified : OCTDF_Attribute
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_Modified(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // Same 8-byte handle copy and scope pattern as the other handle-based wrappers,
                // giving this attribute wrapper its own reference.
                global::Handle_TDocStd_Modified* n = (global::Handle_TDocStd_Modified*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Takes this wrapper's reference on the attribute. The matching release is
                    // part of the shared cleanup.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                // A null slot from a failed allocation is stored as-is.
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_Modified(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_TDocStd_Modified* n = (global::Handle_TDocStd_Modified*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_Modified(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_Modified* GetHandle()
        {
            global::Handle_TDocStd_Modified* ret = (global::Handle_TDocStd_Modified*)NativeHandle;
            // Returns this wrapper's own handle slot. It is null if the allocation failed.
            return ret;
        }
    }

    /// <summary>
    /// Instantiation of a sequence for storing Handles to ApplicationDelta.
    /// </summary>
    public class OCTDocStd_SequenceOfApplicationDelta : OCTCollection_BaseSequence
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_SequenceOfApplicationDelta(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // The sequence is wrapped by raw pointer with no added reference.
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_SequenceOfApplicationDelta(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                // The raw pointer is stored as given. Ownership comes from the caller.
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_SequenceOfApplicationDelta(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::TDocStd_SequenceOfApplicationDelta* GetHandle()
        {
            // Reinterprets the stored pointer as the sequence type.
            global::TDocStd_SequenceOfApplicationDelta* ret = (global::TDocStd_SequenceOfApplicationDelta*)NativeHandle;
            return ret;
        }
    }

    /// <summary>
    /// Wraps the transaction manager through a handle slot that holds its own reference.
    /// </summary>
    public class OCTDocStd_MultiTransactionManager : OCMMgt_TShared
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_MultiTransactionManager(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // The transaction manager is reference-counted natively, so it is wrapped through
                // a separate handle slot rather than a raw pointer.
                global::Handle_TDocStd_MultiTransactionManager* n = (global::Handle_TDocStd_MultiTransactionManager*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Takes this wrapper's reference on the transaction manager.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_MultiTransactionManager(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_TDocStd_MultiTransactionManager* n = (global::Handle_TDocStd_MultiTransactionManager*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_MultiTransactionManager(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_MultiTransactionManager* GetHandle()
        {
            global::Handle_TDocStd_MultiTransactionManager* ret = (global::Handle_TDocStd_MultiTransactionManager*)NativeHandle;
            // Returns this wrapper's own handle slot for the transaction manager.
            return ret;
        }
    }

    /// <summary>
    /// Provides the inforamtion about ownership of document&lt;br&gt;
    /// by counting the number of opened / non closed documents within session.&lt;br&gt;
    /// &lt;br&gt;
    /// It is responsibility of application to keep Session filled with Document ownership attributes, &lt;br&gt;
    /// especially when may be more than one session used in application.&lt;br&gt;
    /// &lt;br&gt;
    /// Alarm. Session must not have any owner attribute under any condition,&lt;br&gt;
    /// when capturing it as user data so using of owner on theSession&lt;br&gt;
    /// is *strongly* not recommended.
    /// </summary>
    public class OCTDocStd_Owner : OCTDF_Attribute
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_Owner(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // Copies the owner attribute's handle into a new slot so this wrapper keeps its
                // own reference.
                global::Handle_TDocStd_Owner* n = (global::Handle_TDocStd_Owner*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Takes this wrapper's reference on the owner attribute.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_Owner(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_TDocStd_Owner* n = (global::Handle_TDocStd_Owner*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_Owner(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_Owner* GetHandle()
        {
            global::Handle_TDocStd_Owner* ret = (global::Handle_TDocStd_Owner*)NativeHandle;
            // Returns this wrapper's own handle slot for the owner attribute.
            return ret;
        }
    }

    /// <summary>
    /// Decompose path into Volume-host and split nested entries into atom components.
    /// 
    /// This object could be reused for parsing multiple paths.
    /// However, it initializes reusable internals on first call
    /// and then reuse already-allocated memory (holds unallocated data until next calls and deallocated on destruction).
    /// </summary>
    public partial class OCTDocStd_PathParser : System.IDisposable
    {
        /// <summary>
        /// Returns the handle of the native instance for P-Invoke.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Decides whether disposal releases the native parser.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_PathParser(void* handle
            )
        {
            // The single-argument constructor claims ownership of the parser.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_PathParser(void* handle, bool isOwner
            )
        {
            // Pass false when another object owns the native parser.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_PathParser(OCDummy dummy
            )
        {
            // Null handle with no ownership. Only for subclasses that assign a handle later.
            NativeHandle = (void*)0;
            
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::TDocStd_PathParser* GetHandle()
        {
            // Returns the pointer as stored. It is null after dummy construction.
            global::TDocStd_PathParser* ret = (global::TDocStd_PathParser*)NativeHandle;
            return ret;
        }

        /// <summary>
        /// Releases the unmanaged resources allocated for the instance.
        /// 
        /// </summary>
        private void DestroyInstance()
        {
            // Same cleanup as the disposal path.
            this.__OCCleanUp__();
        }

        /// <summary>
        /// <para>Release the unmanaged resources allocated for the instance if the managed instance is owner of the instance.</para><para> </para><para>If the managed instance is not the owner of the wrapped instance, this function does nothing.</para><para> </para><para>Should never be explicitly called by an finalizer or an explicit call from user.</para>
        /// </summary>
        private void FinalizeInstance()
        {
            // Same cleanup as the disposal path.
            this.__OCCleanUp__();
        }
        /// <summary>
        /// <para>If disposeManagedResource true, this function should be called by the Dispose function or a finalizer.</para><para> </para><para> If disposeManagedResource false, this function shouldn't call any functions on managed or reference types except a finalizer.</para><para> </para><para>If an OCC instance is not the owner of another OCC instance, for example a face is the owner of a surface and technically correct to desturct this surface, 
        /// however the constructor of this surface might not be called before, which will cause a crash. Another use case is: the OCC instance might be build on a memeory pointer managed outside OCC (in case of managed / unmanaged). 
        /// Therefore all these occ instances are not the owners of any child instance which is constructed from or just return a pointer to the child instance, and can't both implements IDisposable. In this case, the baseclass function Dispose cannot called in this derived class.</para>
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposeManagedResource)
        {
            // Both branches run the same cleanup, so explicit disposal and finalization act alike.
            if (disposeManagedResource)
            {
                // dispose managed resources
                this.__OCCleanUp__();

            }
            else
            {
                // Finalizer path.
                this.__OCCleanUp__();
            }
        }

        /// <summary>
        /// <para>Release the unmanaged resources allocated for the instance if the managed instance is owner of the instance.</para><para> </para><para>If the managed instance is not the owner of the wrapped instance, this function does nothing.</para><para> </para><para> Call the Dispose(true) and GC.SuppressFinalize(this).</para>
        /// </summary>
        public void Dispose()
        {
            // Call the virtual function;
            Dispose(true);
            // but not call the finalizer
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handle-based wrapper for a sequence node.
    /// </summary>
    public class OCTDocStd_SequenceNodeOfSequenceOfApplicationDelta : OCTCollection_SeqNode
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_SequenceNodeOfSequenceOfApplicationDelta(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // Sequence nodes are handle-managed, unlike the sequence itself, which is wrapped
                // by raw pointer.
                global::Handle_TDocStd_SequenceNodeOfSequenceOfApplicationDelta* n = (global::Handle_TDocStd_SequenceNodeOfSequenceOfApplicationDelta*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Takes this wrapper's reference on the sequence node.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_SequenceNodeOfSequenceOfApplicationDelta(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_TDocStd_SequenceNodeOfSequenceOfApplicationDelta* n = (global::Handle_TDocStd_SequenceNodeOfSequenceOfApplicationDelta*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_SequenceNodeOfSequenceOfApplicationDelta(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_SequenceNodeOfSequenceOfApplicationDelta* GetHandle()
        {
            global::Handle_TDocStd_SequenceNodeOfSequenceOfApplicationDelta* ret = (global::Handle_TDocStd_SequenceNodeOfSequenceOfApplicationDelta*)NativeHandle;
            // Returns this wrapper's own handle slot.
            return ret;
        }
    }

    /// <summary>
    /// Handle-based wrapper for a document sequence node.
    /// </summary>
    public class OCTDocStd_SequenceNodeOfSequenceOfDocument : OCTCollection_SeqNode
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_SequenceNodeOfSequenceOfDocument(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // Same handle copy as the other sequence node wrapper.
                global::Handle_TDocStd_SequenceNodeOfSequenceOfDocument* n = (global::Handle_TDocStd_SequenceNodeOfSequenceOfDocument*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Takes this wrapper's reference on the document sequence node.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_SequenceNodeOfSequenceOfDocument(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_TDocStd_SequenceNodeOfSequenceOfDocument* n = (global::Handle_TDocStd_SequenceNodeOfSequenceOfDocument*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_SequenceNodeOfSequenceOfDocument(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_SequenceNodeOfSequenceOfDocument* GetHandle()
        {
            global::Handle_TDocStd_SequenceNodeOfSequenceOfDocument* ret = (global::Handle_TDocStd_SequenceNodeOfSequenceOfDocument*)NativeHandle;
            // Returns this wrapper's own handle slot.
            return ret;
        }
    }

    /// <summary>
    /// &lt;br&gt;
    /// An attribute storing the link to an external object of an Object document.
    /// </summary>
    public class OCTDocStd_XLink : OCTDF_Attribute
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_XLink(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // Copies the link attribute's handle into a new slot.
                global::Handle_TDocStd_XLink* n = (global::Handle_TDocStd_XLink*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Takes this wrapper's reference on the link attribute.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_XLink(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_TDocStd_XLink* n = (global::Handle_TDocStd_XLink*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_XLink(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_XLink* GetHandle()
        {
            global::Handle_TDocStd_XLink* ret = (global::Handle_TDocStd_XLink*)NativeHandle;
            // Returns this wrapper's own handle slot for the link.
            return ret;
        }
    }

    /// <summary>
    /// Defines a link iterator to explore all links in a label. &lt;br&gt;
    /// links list is represented as a number of subsequent attributes&lt;br&gt;
    /// having the same ID as first attribute stored in corresponding label.
    /// </summary>
    public partial class OCTDocStd_XLinkIterator : System.IDisposable
    {
        /// <summary>
        /// Returns the handle of the native instance for P-Invoke.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Decides whether disposal releases the native iterator.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_XLinkIterator(void* handle
            )
        {
            // The single-argument constructor claims ownership of the iterator.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_XLinkIterator(void* handle, bool isOwner
            )
        {
            // Pass false when another object owns the native iterator.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_XLinkIterator(OCDummy dummy
            )
        {
            // Null handle with no ownership.
            NativeHandle = (void*)0;
            
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::TDocStd_XLinkIterator* GetHandle()
        {
            // Returns the pointer as stored. It is null after dummy construction.
            global::TDocStd_XLinkIterator* ret = (global::TDocStd_XLinkIterator*)NativeHandle;
            return ret;
        }

        /// <summary>
        /// Releases the unmanaged resources allocated for the instance.
        /// 
        /// </summary>
        private void DestroyInstance()
        {
            // Same cleanup as the disposal path.
            this.__OCCleanUp__();
        }

        /// <summary>
        /// <para>Release the unmanaged resources allocated for the instance if the managed instance is owner of the instance.</para><para> </para><para>If the managed instance is not the owner of the wrapped instance, this function does nothing.</para><para> </para><para>Should never be explicitly called by an finalizer or an explicit call from user.</para>
        /// </summary>
        private void FinalizeInstance()
        {
            // Same cleanup as the disposal path.
            this.__OCCleanUp__();
        }
        /// <summary>
        /// <para>If disposeManagedResource true, this function should be called by the Dispose function or a finalizer.</para><para> </para><para> If disposeManagedResource false, this function shouldn't call any functions on managed or reference types except a finalizer.</para><para> </para><para>If an OCC instance is not the owner of another OCC instance, for example a face is the owner of a surface and technically correct to desturct this surface, 
        /// however the constructor of this surface might not be called before, which will cause a crash. Another use case is: the OCC instance might be build on a memeory pointer managed outside OCC (in case of managed / unmanaged). 
        /// Therefore all these occ instances are not the owners of any child instance which is constructed from or just return a pointer to the child instance, and can't both implements IDisposable. In this case, the baseclass function Dispose cannot called in this derived class.</para>
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposeManagedResource)
        {
            // Both branches run the same cleanup.
            if (disposeManagedResource)
            {
                // dispose managed resources
                this.__OCCleanUp__();

            }
            else
            {
                // Finalizer path.
                this.__OCCleanUp__();
            }
        }

        /// <summary>
        /// <para>Release the unmanaged resources allocated for the instance if the managed instance is owner of the instance.</para><para> </para><para>If the managed instance is not the owner of the wrapped instance, this function does nothing.</para><para> </para><para> Call the Dispose(true) and GC.SuppressFinalize(this).</para>
        /// </summary>
        public void Dispose()
        {
            // Call the virtual function;
            Dispose(true);
            // but not call the finalizer
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// &lt;br&gt;
    /// Defines fisrt link attribute in the label.
    /// </summary>
    public class OCTDocStd_XLinkRoot : OCTDF_Attribute
    {
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// </summary>
        public unsafe OCTDocStd_XLinkRoot(void* handle
            )
            : base((OCDummy)null)
        {
            try
            {
                // Copies the root link attribute's handle into a new slot.
                global::Handle_TDocStd_XLinkRoot* n = (global::Handle_TDocStd_XLinkRoot*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    // Takes this wrapper's reference on the root link attribute.
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Initializes a new instance of this class.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// handle
        /// The native handle to the instance.
        /// 
        /// isOwner
        /// False if the managed instance doesn't own the lifetime of the instance it is wrapping.
        /// </summary>
        public unsafe OCTDocStd_XLinkRoot(void* handle, bool isOwner
            )
            : base((OCDummy)null)
        {
            try
            {
                global::Handle_TDocStd_XLinkRoot* n = (global::Handle_TDocStd_XLinkRoot*)global::NativeModule.OperatorNew(8ul);
                if (n != null)
                {
                    *(long*)n = *(long*)handle;
                    global::NativeModule.HandleBeginScope((global::Handle_Standard_Transient*)n);
                }
                NativeHandle = n;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// OCC instances cannot be created without a handle.
        ///
        ///
        /// There is a virtual function defined in the instance's class definition of the TKernel.
        ///
        ///
        /// 
        /// Parameters:
        /// 
        /// dummy
        /// 
        /// </summary>
        public unsafe OCTDocStd_XLinkRoot(OCDummy dummy
            )
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)0;
                
            }catch{
                base.Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// Returns the underlying native type reference for the subclasses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Handle_TDocStd_XLinkRoot* GetHandle()
        {
            global::Handle_TDocStd_XLinkRoot* ret = (global::Handle_TDocStd_XLinkRoot*)NativeHandle;
            // Returns this wrapper's own handle slot for the root link.
            return ret;
        }
    }
}
