/*
 * Wraps three native collection types: a data map node, a double map, and an iterator over that
 * double map. Each class has the same three constructor shapes, which differ in how the pointer is
 * stored and who owns it, plus a GetHandle that reinterprets the stored pointer. The map offers
 * assign, resize and clear, and Initialize points the iterator at a map by passing in that map's
 * stored pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCPTColStd_DataMapNodeOfTransientPersistentMap : OCTCollection_MapNode
    {
        public unsafe OCPTColStd_DataMapNodeOfTransientPersistentMap(void* handle) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                // Unlike the other classes here, this one first wraps the raw pointer in a
                // Handle_PTColStd_DataMapNodeOfTransientPersistentMap, and NativeHandle receives
                // what its GetObject returns rather than the pointer passed in.
                NativeHandle = new Handle_PTColStd_DataMapNodeOfTransientPersistentMap(handle).GetObject();
                _isOwner = true;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same as the constructor above, except that ownership comes from isOwner.
        /// </summary>
        public unsafe OCPTColStd_DataMapNodeOfTransientPersistentMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                NativeHandle = new Handle_PTColStd_DataMapNodeOfTransientPersistentMap(handle).GetObject();
                _isOwner = isOwner;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCPTColStd_DataMapNodeOfTransientPersistentMap(OCDummy dummy) : base(dummy)
        {
            bool __success = false;
            try
            {
                // Stores a null pointer, leaving no native node attached.
                NativeHandle = IntPtr.Zero.ToPointer();
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Casts NativeHandle, which holds the GetObject result, to the node handle pointer type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTColStd_DataMapNodeOfTransientPersistentMap* GetHandle()
        {
            unsafe
            {
                var value = NativeHandle;
                return (Handle_PTColStd_DataMapNodeOfTransientPersistentMap*)value;
            }
        }
    }
    public class OCPTColStd_DoubleMapOfTransientPersistent : OCTCollection_BasicMap
    {
        public unsafe OCPTColStd_DoubleMapOfTransientPersistent(void* handle) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                // The map constructors keep the given pointer as it is; this one marks the wrapper
                // as owner, and the two-argument one below takes the caller's flag instead.
                NativeHandle = handle;
                _isOwner = true;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCPTColStd_DoubleMapOfTransientPersistent(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCPTColStd_DoubleMapOfTransientPersistent(OCDummy dummy) : base(dummy)
        {
            bool __success = false;
            try
            {
                NativeHandle = IntPtr.Zero.ToPointer();
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }

        public OCPTColStd_DoubleMapOfTransientPersistent Assign(OCPTColStd_DoubleMapOfTransientPersistent Other)
        {
            unsafe
            {
                OCPTColStd_DoubleMapOfTransientPersistent __result = null;
                // Other.NativeHandle is read directly, so a null Other throws
                // NullReferenceException before the native call; this map goes in through
                // GetHandle.
                var __handle4 = Other.NativeHandle;
                var __result0 = PTColStd_DoubleMapOfTransientPersistentExport.PTColStd_DoubleMapOfTransientPersistent_Assign(GetHandle(), (PTColStd_DoubleMapOfTransientPersistent*)__handle4);
                // The pointer the export returns is wrapped with isOwner false, so the caller gets
                // a new wrapper that does not own it, not this instance.
                __result = new OCPTColStd_DoubleMapOfTransientPersistent(__result0, false);
                return __result;
            }
        }
        public void ReSize(int NbBuckets)
        {
            unsafe
            {
                // NbBuckets goes to the native resize unchanged; no check for zero or negative
                // counts is made here.
                var __arg0 = NbBuckets;
                PTColStd_DoubleMapOfTransientPersistentExport.PTColStd_DoubleMapOfTransientPersistent_ReSize(GetHandle(),__arg0);
                
            }
        }
        public void Clear()
        {
            unsafe
            {
                // GetHandle makes no null check, so clearing a map built with the dummy
                // constructor passes a null pointer to the native export.
                var __arg0 = GetHandle();
                PTColStd_DoubleMapOfTransientPersistentExport.PTColStd_DoubleMapOfTransientPersistent_Clear(__arg0);
                
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PTColStd_DoubleMapOfTransientPersistent* GetHandle()
        {
            unsafe
            {
                var value = NativeHandle;
                return (PTColStd_DoubleMapOfTransientPersistent*)value;
            }
        }
    }
    public class OCPTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent : OCTCollection_BasicMapIterator
    {
        public unsafe OCPTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent(void* handle) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                // The iterator keeps the given pointer directly and owns it; the next constructor
                // takes its ownership flag from the caller.
                NativeHandle = handle;
                _isOwner = true;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCPTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCPTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent(OCDummy dummy) : base(dummy)
        {
            bool __success = false;
            try
            {
                // Stores a null pointer, so Initialize on an iterator made this way passes null as
                // the iterator argument.
                NativeHandle = IntPtr.Zero.ToPointer();
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }

        public void Initialize(OCPTColStd_DoubleMapOfTransientPersistent aMap)
        {
            unsafe
            {
                // aMap is not checked for null, so a null map throws NullReferenceException here,
                // and a map built with the dummy constructor passes a null pointer to the native
                // side.
                var __handle0 = aMap.NativeHandle;
                PTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistentExport.PTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent_Initialize(GetHandle(),(PTColStd_DoubleMapOfTransientPersistent*)__handle0);
                
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent* GetHandle()
        {
            unsafe
            {
                // Reinterprets the stored pointer as the iterator type; the attribute hides the
                // method from editor completion.
                var value = NativeHandle;
                return (PTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistent*)value;
            }
        }
    }
}
