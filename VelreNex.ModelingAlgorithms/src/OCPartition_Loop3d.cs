/*
 * Drives a native loop-building object from managed code. Faces are passed in through
 * AddConstFaces and AddSectionFaces. MakeShells then asks the native object for shells, passing it
 * a map of faces to avoid, and returns the result as a managed list. Every method casts the one
 * shared NativeHandle to the native type and passes each argument only as its raw pointer, so the
 * argument wrappers must hold live handles when called.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
public unsafe partial class OCPartition_Loop3d: IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void* NativeHandle;
    /// <summary>
    /// Left false by the OCDummy constructor, which also sets NativeHandle to null.
    /// </summary>
    protected bool _isOwner = false;
    public OCPartition_Loop3d(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }
    public OCPartition_Loop3d(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }
    public OCPartition_Loop3d(OCDummy dummy)
    {
        NativeHandle = null;
    }
    public void AddConstFaces(OCTopoDS_Shape S)
    {
        // A null S throws NullReferenceException here; otherwise only its pointer goes to the
        // native call.
        global::TopoDS_Shape* Svar = (global::TopoDS_Shape*) S.NativeHandle;
        global::Module1.ceou((global::Partition_Loop3d*)NativeHandle,Svar);
    }
    public void AddSectionFaces(OCTopoDS_Shape S)
    {
        global::TopoDS_Shape* Svar = (global::TopoDS_Shape*) S.NativeHandle;
        global::Module1.ceov((global::Partition_Loop3d*)NativeHandle,Svar);
    }
    public OCTopTools_ListOfShape MakeShells(OCTopTools_MapOfOrientedShape AvoidFacesMap)
    {
        global::TopTools_MapOfOrientedShape* AvoidFacesMapvar = (global::TopTools_MapOfOrientedShape*) AvoidFacesMap.NativeHandle;
        // The map goes in by pointer, and a native list pointer comes back.
        global::TopTools_ListOfShape* __flatresult = global::Module1.ceow((global::Partition_Loop3d*)NativeHandle,AvoidFacesMapvar);
        // The list is wrapped with false as its second argument, the position that takes isOwner
        // in this file's constructors.
        return new OCTopTools_ListOfShape(__flatresult, false);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public global::Partition_Loop3d* GetHandle()
    {
        global::Partition_Loop3d* __result0;
        __result0 = (global::Partition_Loop3d*)NativeHandle;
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
        // Both branches call __OCCleanUp__, so disposing and finalizing do the same work.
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
