/*
 * Wraps a native Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool on top of
 * OCTCollection_MapNode. The pointer constructors do not store the caller's pointer. Each one
 * allocates a new 8-byte block through Module1.AllocateMemory and copies the 8 bytes found at the
 * given address into it. It then passes the block to Module1.BeginScope and keeps that block as
 * NativeHandle. GetHandle therefore returns the new block, not the address the caller passed in.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace VelreNex
{
    public class OCBRepTopAdaptor_DataMapNodeOfMapOfShapeTool : OCTCollection_MapNode
    {
        public unsafe OCBRepTopAdaptor_DataMapNodeOfMapOfShapeTool(void* handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // Asks for 8 bytes, the size of one long; handle must be non-null and point to at
                // least 8 readable bytes for the copy below.
                global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool* transient = (global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool*)global::Module1.AllocateMemory(8UL);
                global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool* result;
                // Stays false if the copy or BeginScope throws, so the finally block frees the new
                // block instead of leaving it allocated.
                bool copied = false;
                try
                {
                    // If allocation returns null, nothing is copied, BeginScope is skipped and
                    // NativeHandle ends up null.
                    if (transient != null)
                    {
                        *(long*)transient = *(long*)handle;
                        // Runs only after the 8 bytes are in place, so it sees the copied value.
                        // For example, if handle points at a value V, transient now holds V too
                        // and is passed here cast as Handle_Standard_Transient.
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)transient);
                        result = transient;
                    }
                    else
                    {
                        result = null;
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.FreeMemory((void*)transient);
                    }
                }

                // Stores the new block, not handle, so the caller's memory is not kept by this
                // wrapper.
                this.NativeHandle = (void*)result;
                this._isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same allocation, copy and BeginScope steps as the one-argument constructor, with the
        /// same free-on-failure guard. The only difference is that the ownership flag is stored as
        /// the caller gives it.
        /// </summary>
        public unsafe OCBRepTopAdaptor_DataMapNodeOfMapOfShapeTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool* transient = (global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool*)global::Module1.AllocateMemory(8UL);
                global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool* result;
                bool copied = false;
                try
                {
                    if (transient != null)
                    {
                        *(long*)transient = *(long*)handle;
                        global::Module1.BeginScope((global::Handle_Standard_Transient*)transient);
                        result = transient;
                    }
                    else
                    {
                        result = null;
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.FreeMemory((void*)transient);
                    }
                }

                this.NativeHandle = (void*)result;
                this._isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No allocation here: NativeHandle is simply null, so GetHandle returns null.
        /// </summary>
        public unsafe OCBRepTopAdaptor_DataMapNodeOfMapOfShapeTool(OCDummy dummy)
            : base(dummy)
        {
            bool constructed = false;
            try
            {
                this.NativeHandle = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Gives a typed view of the copied 8-byte block, not of the pointer the constructor
        /// received.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool* GetHandle()
        {
            return (global::Handle_BRepTopAdaptor_DataMapNodeOfMapOfShapeTool*)this.NativeHandle;
        }
    }
}
