/*
 * Controls a native splitting object through one shared NativeHandle that each method casts to the
 * native type. Shapes and tools are registered with AddShape and AddTool, and Compute runs the
 * native computation with a shape-type limit. KeepShapesInside and RemoveShapesInside hand further
 * shapes to the native object, and Clear calls it with no arguments. Every shape argument travels
 * only as its raw pointer, and disposal goes through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;
namespace VelreNex
{
public unsafe partial class OCPartition_Spliter: IDisposable
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void* NativeHandle;
    /// <summary>
    /// Set by the handle constructors; the OCDummy constructor leaves it false and NativeHandle
    /// null.
    /// </summary>
    protected bool _isOwner = false;
    public OCPartition_Spliter(void* handle)
    {
        NativeHandle = handle;
        _isOwner = true;
    }
    public OCPartition_Spliter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
    {
        NativeHandle = handle;
        _isOwner = isOwner;
    }
    public OCPartition_Spliter(OCDummy dummy)
    {
        NativeHandle = null;
    }
    public void AddShape(OCTopoDS_Shape S)
    {
        // A null S throws NullReferenceException on this read, before the native call.
        global::TopoDS_Shape* Svar = (global::TopoDS_Shape*) S.NativeHandle;
        global::Module1.cepc((global::Partition_Spliter*)NativeHandle,Svar);
    }
    public void AddTool(OCTopoDS_Shape S)
    {
        global::TopoDS_Shape* Svar = (global::TopoDS_Shape*) S.NativeHandle;
        global::Module1.cepd((global::Partition_Spliter*)NativeHandle,Svar);
    }
    public void Compute()
    {
        // With no argument the limit defaults to TopAbs_SHAPE, and the call reaches the same
        // native entry point as the other overload, so Compute() equals
        // Compute(OCTopAbs_ShapeEnum.TopAbs_SHAPE).
        global::TopAbs_ShapeEnum Limit = (global::TopAbs_ShapeEnum) OCTopAbs_ShapeEnum.TopAbs_SHAPE;
        global::TopAbs_ShapeEnum Limitvar = Limit;
        global::Module1.cepe((global::Partition_Spliter*)NativeHandle,Limitvar);
    }
    public void Compute(OCTopAbs_ShapeEnum Limit)
    {
        // The managed enum is cast to the native one by its underlying value; C# makes no range
        // check, so any integer stored in Limit is passed on as is.
        global::TopAbs_ShapeEnum Limitvar = (global::TopAbs_ShapeEnum) Limit;
        global::Module1.cepe((global::Partition_Spliter*)NativeHandle,Limitvar);
    }
    public void KeepShapesInside(OCTopoDS_Shape S)
    {
        global::TopoDS_Shape* Svar = (global::TopoDS_Shape*) S.NativeHandle;
        global::Module1.cepf((global::Partition_Spliter*)NativeHandle,Svar);
    }
    public void RemoveShapesInside(OCTopoDS_Shape S)
    {
        global::TopoDS_Shape* Svar = (global::TopoDS_Shape*) S.NativeHandle;
        global::Module1.cepg((global::Partition_Spliter*)NativeHandle,Svar);
    }
    public void Clear()
    {
        // No argument besides the handle itself is sent.
        global::Module1.cepi((global::Partition_Spliter*)NativeHandle);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public global::Partition_Spliter* GetHandle()
    {
        global::Partition_Spliter* __result0;
        __result0 = (global::Partition_Spliter*)NativeHandle;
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
        // Either value of A_0 leads to the same __OCCleanUp__ call.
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
