/*
 * Wraps native naming objects, shape maps and their iterators in managed classes that each hold a
 * raw pointer in NativeHandle. Three patterns appear. Standalone IDisposable classes keep the
 * incoming pointer and an _isOwner flag. Classes on OCTCollection_BasicMap or
 * OCTCollection_BasicMapIterator also keep the incoming pointer, but build their base from a null
 * OCDummy. Classes on OCMMgt_TShared or OCTCollection_MapNode read a Handle_ struct through the
 * pointer and store what occoft returns, so the same void* handle argument means a different thing
 * depending on the class; every GetHandle is only a cast of NativeHandle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VelreNex;
using static Module1;

namespace VelreNex
{
    /// declaration for TNaming
    public unsafe partial class OCTNaming : IDisposable
    {
        /// <summary>
        /// Public, so callers can read or replace the pointer directly; it starts as whatever the
        /// constructor was given, with no validation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        /// <summary>
        /// Left at its default false by the OCDummy constructor, which assigns only NativeHandle.
        /// </summary>
        protected bool  _isOwner;

        /// <summary>
        /// Keeps handle as it is and takes ownership; a null handle is accepted and simply stored.
        /// </summary>
        public OCTNaming(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Ownership comes from the caller; with U1 the flag crosses interop as one byte.
        /// </summary>
        public OCTNaming(void* handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTNaming( OCDummy dummy)
        {
            NativeHandle = null;
        }


        /// <summary>
        /// Plain cast of NativeHandle to TNaming*, with no null check, so it returns null after the
        /// OCDummy constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe TNaming* GetHandle()
        {
            var ret = ((TNaming*)NativeHandle);
            return ret;
        }
        
        /// <summary>
        /// Cleanup and FinalCleanup are identical forwarders to __OCCleanUp__, matching what
        /// Dispose does on both branches.
        /// </summary>
        private void Cleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        private void FinalCleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        /// <summary>
        /// Both values of disposing lead to the same single __OCCleanUp__ call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            // Runs the cleanup first and only then suppresses finalization, so an exception from
            // __OCCleanUp__ leaves finalization enabled.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// declaration for TNaming_Builder
    public unsafe partial class OCTNaming_Builder : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool  _isOwner;

        /// <summary>
        /// Same raw-pointer pattern as OCTNaming: handle is stored unchanged and this wrapper owns
        /// it.
        /// </summary>
        public OCTNaming_Builder(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTNaming_Builder(void* handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Produces an empty builder wrapper whose NativeHandle is null and whose _isOwner stays
        /// false.
        /// </summary>
        public OCTNaming_Builder( OCDummy dummy)
        {
            NativeHandle = null;
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe TNaming_Builder* GetHandle()
        {
            var ret = ((TNaming_Builder*)NativeHandle);
            return ret;
        }
        
        private void Cleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        private void FinalCleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        /// <summary>
        /// As in the other standalone wrappers, both branches call __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// declaration for TNaming_TranslateTool
    public unsafe partial class OCTNaming_TranslateTool : OCMMgt_TShared
    {    
        
        /// <summary>
        /// Here handle is not the native object itself: it must point to a
        /// Handle_TNaming_TranslateTool, whose value is copied out and passed to occoft; the result
        /// becomes NativeHandle and the wrapper takes ownership.
        /// </summary>
        public OCTNaming_TranslateTool(void* handle) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TNaming_TranslateTool*)handle);
                _isOwner = true;
            }
            catch
            {
                // If occoft throws, the partial object is disposed before the original exception
                // is rethrown.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Ownership comes from the caller; handle is processed exactly as in the one-argument
        /// form.
        /// </summary>
        public OCTNaming_TranslateTool(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TNaming_TranslateTool*)handle);
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// base(dummy) forwards the dummy to OCMMgt_TShared and NativeHandle is cleared, so nothing
        /// is read through a pointer.
        /// </summary>
        public OCTNaming_TranslateTool( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// new hides the inherited GetHandle so the Handle_TNaming_TranslateTool pointer type is
        /// exposed; the value is occoft's result cast, not the pointer passed to the constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TNaming_TranslateTool* GetHandle()
        {
            var ret = ((Handle_TNaming_TranslateTool*)NativeHandle);
            return ret;
        }
    }
    
    /// declaration for TNaming_CopyShape
    public unsafe partial class OCTNaming_CopyShape : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool  _isOwner;

        /// <summary>
        /// Stores handle directly and becomes owner, like the other standalone naming wrappers.
        /// </summary>
        public OCTNaming_CopyShape(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTNaming_CopyShape(void* handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTNaming_CopyShape( OCDummy dummy)
        {
            NativeHandle = null;
        }


        /// <summary>
        /// Cast only; returns null for a wrapper built with OCDummy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe TNaming_CopyShape* GetHandle()
        {
            var ret = ((TNaming_CopyShape*)NativeHandle);
            return ret;
        }
        
        private void Cleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        private void FinalCleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        /// <summary>
        /// Makes the same single cleanup call whichever value disposing has.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// Class declaration for TNaming_DataMapOfShapePtrRefShape
    public unsafe class OCTNaming_DataMapOfShapePtrRefShape : OCTCollection_BasicMap
    {
        /// <summary>
        /// Unlike the Handle_ wrappers, the map pointer is stored directly with no occoft call; the
        /// base is built from a null OCDummy first, and then the wrapper takes ownership.
        /// </summary>
        public OCTNaming_DataMapOfShapePtrRefShape(void* handle) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Stores the map pointer as given, with ownership chosen by the caller.
        /// </summary>
        public OCTNaming_DataMapOfShapePtrRefShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// base(dummy) and a null NativeHandle give an empty map wrapper that points at nothing.
        /// </summary>
        public OCTNaming_DataMapOfShapePtrRefShape( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hides the base GetHandle and returns NativeHandle as a
        /// TNaming_DataMapOfShapePtrRefShape*, the same pointer the constructor received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe TNaming_DataMapOfShapePtrRefShape* GetHandle()
        {
            var ret = ((TNaming_DataMapOfShapePtrRefShape*)NativeHandle);
            return ret;
        }
    }
    
    /// declaration for TNaming_RefShape
    public unsafe partial class OCTNaming_RefShape : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool  _isOwner;

        /// <summary>
        /// Stores handle unchanged and takes ownership.
        /// </summary>
        public OCTNaming_RefShape(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTNaming_RefShape(void* handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTNaming_RefShape( OCDummy dummy)
        {
            NativeHandle = null;
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe TNaming_RefShape* GetHandle()
        {
            var ret = ((TNaming_RefShape*)NativeHandle);
            return ret;
        }
        
        private void Cleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        private void FinalCleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        /// <summary>
        /// Both branches call __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// Class declaration for TNaming_DataMapIteratorOfDataMapOfShapePtrRefShape
    public unsafe class OCTNaming_DataMapIteratorOfDataMapOfShapePtrRefShape : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// The iterator pointer is kept raw on the OCTCollection_BasicMapIterator base, matching
        /// the map wrapper rather than the occoft-based classes.
        /// </summary>
        public OCTNaming_DataMapIteratorOfDataMapOfShapePtrRefShape(void* handle) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        public OCTNaming_DataMapIteratorOfDataMapOfShapePtrRefShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Empty iterator wrapper: NativeHandle is null.
        /// </summary>
        public OCTNaming_DataMapIteratorOfDataMapOfShapePtrRefShape( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the stored iterator pointer cast to its concrete type, or null for the OCDummy
        /// form.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe TNaming_DataMapIteratorOfDataMapOfShapePtrRefShape* GetHandle()
        {
            var ret = ((TNaming_DataMapIteratorOfDataMapOfShapePtrRefShape*)NativeHandle);
            return ret;
        }
    }
    
    /// declaration for TNaming_DataMapOfShapeShapesSet
    public unsafe class OCTNaming_DataMapOfShapeShapesSet : OCTCollection_BasicMap
    {
        /// <summary>
        /// Same raw-pointer pattern as OCTNaming_DataMapOfShapePtrRefShape: handle is stored
        /// unchanged after the base is built from a null OCDummy.
        /// </summary>
        public OCTNaming_DataMapOfShapeShapesSet(void* handle) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        public OCTNaming_DataMapOfShapeShapesSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        public OCTNaming_DataMapOfShapeShapesSet( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Cast of NativeHandle to TNaming_DataMapOfShapeShapesSet*, with no null check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe TNaming_DataMapOfShapeShapesSet* GetHandle()
        {
            var ret = ((TNaming_DataMapOfShapeShapesSet*)NativeHandle);
            return ret;
        }
    }
    
    /// declaration for TNaming_ShapesSet
    public unsafe partial class OCTNaming_ShapesSet : IDisposable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool  _isOwner;

        /// <summary>
        /// Stores handle directly and takes ownership, like the other standalone naming wrappers.
        /// </summary>
        public OCTNaming_ShapesSet(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTNaming_ShapesSet(void* handle,[MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTNaming_ShapesSet( OCDummy dummy)
        {
            NativeHandle = null;
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe TNaming_ShapesSet* GetHandle()
        {
            var ret = ((TNaming_ShapesSet*)NativeHandle);
            return ret;
        }
        
        private void Cleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        private void FinalCleanup()
        {
            this.__OCCleanUp__() ;
        }
        
        /// <summary>
        /// disposing does not change what happens: __OCCleanUp__ runs either way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// Class declaration for TNaming_DataMapIteratorOfDataMapOfShapeShapesSet
    public unsafe class OCTNaming_DataMapIteratorOfDataMapOfShapeShapesSet : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Keeps the iterator pointer raw with ownership set to true, as the other map iterator
        /// wrapper does.
        /// </summary>
        public OCTNaming_DataMapIteratorOfDataMapOfShapeShapesSet(void* handle) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        public OCTNaming_DataMapIteratorOfDataMapOfShapeShapesSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                
                
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        public OCTNaming_DataMapIteratorOfDataMapOfShapeShapesSet( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns NativeHandle as a TNaming_DataMapIteratorOfDataMapOfShapeShapesSet*, unchanged
        /// from the constructor argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe TNaming_DataMapIteratorOfDataMapOfShapeShapesSet* GetHandle()
        {
            var ret = ((TNaming_DataMapIteratorOfDataMapOfShapeShapesSet*)NativeHandle);
            return ret;
        }
    }
    
    /// Class declaration for TNaming_DataMapNodeOfDataMapOfShapePtrRefShape
    public unsafe partial class OCTNaming_DataMapNodeOfDataMapOfShapePtrRefShape : OCTCollection_MapNode
    {    
        
        /// <summary>
        /// Map nodes follow the occoft pattern, not the raw one used by the maps and iterators:
        /// handle must point to a Handle_TNaming_DataMapNodeOfDataMapOfShapePtrRefShape, whose
        /// value is passed to occoft, and the wrapper becomes owner.
        /// </summary>
        public OCTNaming_DataMapNodeOfDataMapOfShapePtrRefShape(void* handle) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TNaming_DataMapNodeOfDataMapOfShapePtrRefShape*)handle);
                _isOwner = true;
            }
            catch
            {
                // If occoft fails, disposes the partial node wrapper and rethrows the same
                // exception.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// The caller picks ownership; handle is read and converted exactly as in the one-argument
        /// form.
        /// </summary>
        public OCTNaming_DataMapNodeOfDataMapOfShapePtrRefShape(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            try
            {
                NativeHandle = occoft(*(Handle_TNaming_DataMapNodeOfDataMapOfShapePtrRefShape*)handle);
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Empty node wrapper: the base receives the dummy and nothing is dereferenced.
        /// </summary>
        public OCTNaming_DataMapNodeOfDataMapOfShapePtrRefShape( OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The returned pointer is occoft's result cast to the node handle type; it is null after
        /// the OCDummy constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new unsafe Handle_TNaming_DataMapNodeOfDataMapOfShapePtrRefShape* GetHandle()
        {
            var ret = ((Handle_TNaming_DataMapNodeOfDataMapOfShapePtrRefShape*)NativeHandle);
            return ret;
        }
    }
    

}
