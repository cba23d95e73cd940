/*
 * Exposes a native edge-checking object to managed code. The instance holds a raw pointer, and
 * calling it as a function with an edge passes that edge's own native pointer to the native call.
 * GetHandle returns the same pointer with its native type. Whether the instance owns the pointer
 * is recorded at construction, and both disposal paths go through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
public unsafe partial class OCBRepMesh_EdgeChecker: IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void* NativeHandle;
    /// <summary>
    /// Stays false in the OCDummy constructor, so that instance neither owns a handle nor points at
    /// anything.
    /// </summary>
    protected bool _isOwner = false;
    public OCBRepMesh_EdgeChecker(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }
    public OCBRepMesh_EdgeChecker(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }
    public OCBRepMesh_EdgeChecker(OCDummy dummy)
    {
        NativeHandle = null;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void op_FunctionCall(OCTopoDS_Edge theEdge)
    {
        // Reads theEdge.NativeHandle directly, so a null theEdge throws NullReferenceException
        // before any native call.
        global::TopoDS_Edge* theEdgevar = (global::TopoDS_Edge*) theEdge.NativeHandle;
        global::Module1.bozq((global::BRepMesh_EdgeChecker*)NativeHandle,theEdgevar);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public global::BRepMesh_EdgeChecker* GetHandle()
    {
        global::BRepMesh_EdgeChecker* __result0;
        __result0 = (global::BRepMesh_EdgeChecker*)NativeHandle;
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
        // Both branches run the same cleanup, so disposal does the same work whatever A_0 is.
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
