/*
 * Exposes a native face-checking object to managed code in the same way the edge checker does.
 * Invoking the instance as a function with a face passes that face's raw pointer, together with
 * this object's NativeHandle, to a single native call. The ownership flag comes from the
 * constructor used, and Dispose and the finalizer path both end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
public unsafe partial class OCBRepMesh_FaceChecker: IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void* NativeHandle;
    /// <summary>
    /// False unless a handle constructor sets it; the single-argument constructor always claims
    /// ownership.
    /// </summary>
    protected bool _isOwner = false;
    public OCBRepMesh_FaceChecker(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }
    public OCBRepMesh_FaceChecker(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }
    public OCBRepMesh_FaceChecker(OCDummy dummy)
    {
        NativeHandle = null;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void op_FunctionCall(OCTopoDS_Face theFace)
    {
        // Only the pointer is handed on, so theFace must hold a live handle, and a null theFace
        // throws NullReferenceException here.
        global::TopoDS_Face* theFacevar = (global::TopoDS_Face*) theFace.NativeHandle;
        global::Module1.bpdl((global::BRepMesh_FaceChecker*)NativeHandle,theFacevar);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public global::BRepMesh_FaceChecker* GetHandle()
    {
        global::BRepMesh_FaceChecker* __result0;
        __result0 = (global::BRepMesh_FaceChecker*)NativeHandle;
        return __result0;
    }
    void ReleaseOnDispose()
    {
        this.__OCCleanUp__();
    }
    void ReleaseOnFinalize()
    {
        this.__OCCleanUp__();
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Either value of A_0 reaches the same __OCCleanUp__ call.
        if (A_0)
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
        System.GC.SuppressFinalize(this);
    }
}
}
