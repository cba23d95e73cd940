/*
 * Wraps native geometry and display objects in disposable C# classes. Each class keeps a raw
 * pointer plus an ownership flag. Methods cast the argument wrappers' pointers to native types and
 * forward them, with the class's own pointer from GetHandle, to Module1 entry points. Native
 * results come back in one of three ways: as raw ints, as booleans through OCConverter, or as new
 * wrappers marked non-owning. Disposal goes from Dispose() through Dispose(bool) into one shared
 * __OCCleanUp__ routine, whether it starts from an explicit call or from finalization.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCSelectBasics_ListOfBox2d : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native list. It is public because calls like Assign and Append read
        /// it straight off their argument wrappers instead of going through GetHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Using this constructor claims the native object as owned, so _isOwner is set to true.
        /// </summary>
        public unsafe OCSelectBasics_ListOfBox2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Use this overload when the pointer belongs to something else, such as an element taken
        /// out of a container. The U1 marshalling keeps the flag one byte wide across the native
        /// boundary.
        /// </summary>
        public unsafe OCSelectBasics_ListOfBox2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The constructors set this, and the Module1 calls in this class never read it.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Makes an empty shell whose handle is null. _isOwner is not assigned here, so it keeps
        /// the field default of false.
        /// </summary>
        public unsafe OCSelectBasics_ListOfBox2d(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Assignment
        /// </summary>

        public unsafe void Assign(OCSelectBasics_ListOfBox2d Other)
        {
            // If Other is null, reading its NativeHandle throws NullReferenceException before any
            // native code runs.
            global::SelectBasics_ListOfBox2d* __Other = (global::SelectBasics_ListOfBox2d*)Other.NativeHandle;
            Module1.zbm(GetHandle(), __Other);
        }

        public unsafe int Extent()
        {
            int __retVal = default(int);
            // The native count goes back unchanged, so an empty list gives 0.
            int __ret_7 = Module1.zbn(GetHandle());
            int __ret = __ret_7;
            return __ret;
        }

        public unsafe void Clear()
        {
            Module1.yon(GetHandle());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEmpty()
        {
            bool __retVal = default(bool);
            // The native side returns an unsigned flag, which OCConverter turns into a managed
            // bool.
            uint __ret_11 = Module1.pdx(GetHandle());
            bool __ret_12 = OCConverter.StandardBooleanToBoolean(__ret_11);
            bool __ret = __ret_12;
            return __ret;
        }

        public unsafe void Prepend(OCSelectBasics_ListOfBox2d Other)
        {
            // The three Prepend overloads all call zbo and differ only in their argument types, so
            // the native overload is chosen by the pointer types passed in.
            global::SelectBasics_ListOfBox2d* __Other = (global::SelectBasics_ListOfBox2d*)Other.NativeHandle;
            Module1.zbo(GetHandle(), __Other);
        }

        public unsafe void Prepend(OCBnd_Box2d I, OCSelectBasics_ListIteratorOfListOfBox2d theIt)
        {
            // The iterator pointer is taken before the box pointer. Neither cast has side effects,
            // so the order does not change the call.
            global::SelectBasics_ListIteratorOfListOfBox2d* __theIt = (global::SelectBasics_ListIteratorOfListOfBox2d*)theIt.NativeHandle;
            global::Bnd_Box2d* __I = (global::Bnd_Box2d*)I.NativeHandle;
            Module1.zbo(GetHandle(), __I, __theIt);
        }

        public unsafe void Prepend(OCBnd_Box2d I)
        {
            global::Bnd_Box2d* __I = (global::Bnd_Box2d*)I.NativeHandle;
            Module1.zbo(GetHandle(), __I);
        }

        public unsafe void Append(OCSelectBasics_ListOfBox2d Other)
        {
            global::SelectBasics_ListOfBox2d* __Other = (global::SelectBasics_ListOfBox2d*)Other.NativeHandle;
            Module1.zbp(GetHandle(), __Other);
        }

        public unsafe void Append(OCBnd_Box2d I, OCSelectBasics_ListIteratorOfListOfBox2d theIt)
        {
            global::SelectBasics_ListIteratorOfListOfBox2d* __theIt = (global::SelectBasics_ListIteratorOfListOfBox2d*)theIt.NativeHandle;
            global::Bnd_Box2d* __I = (global::Bnd_Box2d*)I.NativeHandle;
            Module1.zbp(GetHandle(), __I, __theIt);
        }

        public unsafe void Append(OCBnd_Box2d I)
        {
            global::Bnd_Box2d* __I = (global::Bnd_Box2d*)I.NativeHandle;
            Module1.zbp(GetHandle(), __I);
        }

        public unsafe OCBnd_Box2d First()
        {
            OCBnd_Box2d __retVal = default(OCBnd_Box2d);
            // The element pointer that comes back is wrapped with isOwner false. The list stays
            // responsible for that element, and the wrapper's flag makes no claim on it.
            global::Bnd_Box2d* __ret_47 = Module1.zbq(GetHandle());
            OCBnd_Box2d __ret_48 = new OCBnd_Box2d(__ret_47, false);
            OCBnd_Box2d __ret = __ret_48;
            return __ret;
        }

        public unsafe OCBnd_Box2d Last()
        {
            OCBnd_Box2d __retVal = default(OCBnd_Box2d);
            // Built the same way as First: the wrapper is non-owning and sits over the element
            // pointer zbr returns.
            global::Bnd_Box2d* __ret_49 = Module1.zbr(GetHandle());
            OCBnd_Box2d __ret_50 = new OCBnd_Box2d(__ret_49, false);
            OCBnd_Box2d __ret = __ret_50;
            return __ret;
        }

        public unsafe void RemoveFirst()
        {
            Module1.zbs(GetHandle());
        }

        public unsafe void Remove(OCSelectBasics_ListIteratorOfListOfBox2d It)
        {
            global::SelectBasics_ListIteratorOfListOfBox2d* __It = (global::SelectBasics_ListIteratorOfListOfBox2d*)It.NativeHandle;
            // Only the iterator's handle is passed along, so the iterator wrapper needs a live
            // native object.
            Module1.zbt(GetHandle(), __It);
        }

        public unsafe void InsertBefore(OCSelectBasics_ListOfBox2d Other, OCSelectBasics_ListIteratorOfListOfBox2d It)
        {
            global::SelectBasics_ListOfBox2d* __Other = (global::SelectBasics_ListOfBox2d*)Other.NativeHandle;
            global::SelectBasics_ListIteratorOfListOfBox2d* __It = (global::SelectBasics_ListIteratorOfListOfBox2d*)It.NativeHandle;
            // The Other list and the iterator are both cast and passed in the same order: this
            // list, then the source, then the position.
            Module1.zbu(GetHandle(), __Other, __It);
        }

        public unsafe void InsertBefore(OCBnd_Box2d I, OCSelectBasics_ListIteratorOfListOfBox2d It)
        {
            global::Bnd_Box2d* __I = (global::Bnd_Box2d*)I.NativeHandle;
            global::SelectBasics_ListIteratorOfListOfBox2d* __It = (global::SelectBasics_ListIteratorOfListOfBox2d*)It.NativeHandle;
            // Single-box form of InsertBefore. It uses the same zbu entry point as the list form.
            Module1.zbu(GetHandle(), __I, __It);
        }

        public unsafe void InsertAfter(OCSelectBasics_ListOfBox2d Other, OCSelectBasics_ListIteratorOfListOfBox2d It)
        {
            global::SelectBasics_ListOfBox2d* __Other = (global::SelectBasics_ListOfBox2d*)Other.NativeHandle;
            global::SelectBasics_ListIteratorOfListOfBox2d* __It = (global::SelectBasics_ListIteratorOfListOfBox2d*)It.NativeHandle;
            Module1.zbv(GetHandle(), __Other, __It);
        }

        public unsafe void InsertAfter(OCBnd_Box2d I, OCSelectBasics_ListIteratorOfListOfBox2d It)
        {
            global::Bnd_Box2d* __I = (global::Bnd_Box2d*)I.NativeHandle;
            global::SelectBasics_ListIteratorOfListOfBox2d* __It = (global::SelectBasics_ListIteratorOfListOfBox2d*)It.NativeHandle;
            // Single-box form of InsertAfter. It goes through zbv just like the list form.
            Module1.zbv(GetHandle(), __I, __It);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::SelectBasics_ListOfBox2d* GetHandle()
        {
            // A plain reinterpreting cast with no check, so a handle left null by the dummy
            // constructor is passed on as null.
            global::SelectBasics_ListOfBox2d* __result = (global::SelectBasics_ListOfBox2d*)NativeHandle;
            return __result;
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in __OCCleanUp__. The disposing flag only picks which private
            // wrapper gets there.
            if (disposing)
                CleanUpOnDispose();
            else
                CleanUpOnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this object, because cleanup has already run
            // through Dispose(true).
            GC.SuppressFinalize(this);
        }
    }
}
namespace VelreNex
{
    public partial class OCGraphic3d_CGraduatedTrihedron : IDisposable
    {
        /// <summary>
        /// Pointer to the native trihedron record. It is read directly by code that passes this
        /// object to native calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        public unsafe OCGraphic3d_CGraduatedTrihedron(void* handle)
        {
            NativeHandle = handle;
            // The single-argument constructor takes ownership, the same as in the other wrappers
            // in this file.
            _isOwner = true;
        }

        public unsafe OCGraphic3d_CGraduatedTrihedron(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        protected bool _isOwner;
        /// <summary>
        /// A placeholder with a null handle. Because _isOwner is never assigned, it stays false.
        /// </summary>
        public unsafe OCGraphic3d_CGraduatedTrihedron(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Graphic3d_CGraduatedTrihedron* GetHandle()
        {
            // Casts without checking, so a null handle comes out as a null native pointer.
            global::Graphic3d_CGraduatedTrihedron* __result = (global::Graphic3d_CGraduatedTrihedron*)NativeHandle;
            return __result;
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit-dispose path and the finalizer path both go through the same
            // __OCCleanUp__ routine.
            if (disposing)
                CleanUpOnDispose();
            else
                CleanUpOnFinalize();
        }

        public void Dispose()
        {
            // Sends explicit disposal down the disposing branch, then turns off finalization for
            // this instance.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace VelreNex
{
    public partial class OCAspect : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Although it takes another OCAspect, this constructor builds its handle from what
        /// Module1.ohp returns when called with 1, and never from parameter_0's handle.
        /// </summary>
        public unsafe OCAspect(OCAspect parameter_0)
        {
            global::Aspect* __result = default(global::Aspect*);
            global::Aspect* __arg0 = (global::Aspect*)parameter_0.NativeHandle;
            void* __tmp_0 = Module1.ohp(((ulong)1));
            // A null result from ohp is stored as a null handle. The new wrapper still marks
            // itself as owner.
            if (__tmp_0 != null)
                __result = (global::Aspect*)__tmp_0;
            else
                __result = null;
            NativeHandle = __result;
            _isOwner = true;
        }

        public unsafe OCAspect(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCAspect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        protected bool _isOwner;
        public unsafe OCAspect(OCDummy dummy)
        {
            // Dummy-constructed instances are useful only for the static helpers below, which
            // never touch NativeHandle.
            NativeHandle = null;
        }

        public static unsafe string ToCString(OCTCollection_ExtendedString aString)
        {
            string __retVal = default(string);
            global::TCollection_ExtendedString* __arg0 = (global::TCollection_ExtendedString*)aString.NativeHandle;
            // Hands over the native extended string and gets back a pointer to signed bytes, which
            // OCConverter then reads into a managed string.
            sbyte* __ret_243 = Module1.yub(__arg0);
            string __ret_244 = OCConverter.StandardCStringToString(__ret_243);
            string __ret = __ret_244;
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Inverse(OCTColStd_Array2OfReal aMat, OCTColStd_Array2OfReal Inv)
        {
            bool __retVal = default(bool);
            // Both matrices are passed by their native pointers. Inv is an argument the native
            // call receives, not a new wrapper, so results can only land in the native object Inv
            // already wraps.
            global::TColStd_Array2OfReal* __arg0 = (global::TColStd_Array2OfReal*)aMat.NativeHandle;
            global::TColStd_Array2OfReal* __arg1 = (global::TColStd_Array2OfReal*)Inv.NativeHandle;
            // The native unsigned result is converted to bool, and this is the only value that
            // reaches the caller.
            uint __ret_247 = Module1.yuc(__arg0, __arg1);
            bool __ret_248 = OCConverter.StandardBooleanToBoolean(__ret_247);
            bool __ret = __ret_248;
            return __ret;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Aspect* GetHandle()
        {
            global::Aspect* __result = (global::Aspect*)NativeHandle;
            return __result;
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                CleanUpOnDispose();
            else
                CleanUpOnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace VelreNex
{
    public partial class OCAspect_Edge : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Wraps a native edge record and takes ownership of it.
        /// </summary>
        public unsafe OCAspect_Edge(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCAspect_Edge(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        protected bool _isOwner;
        /// <summary>
        /// The dummy form leaves the handle null and the ownership flag at false.
        /// </summary>
        public unsafe OCAspect_Edge(OCDummy dummy)
        {
            NativeHandle = null;
        }

        public unsafe void SetValues(int AIndex1, int AIndex2, OCAspect_TypeOfEdge AType)
        {
            global::Aspect_TypeOfEdge __arg2 = default(global::Aspect_TypeOfEdge);
            int __arg0 = AIndex1;
            int __arg1 = AIndex2;
            // The enum is converted by its numeric value. For example, a managed member whose
            // value is 2 reaches native code as 2, so the two enums must keep matching values.
            __arg2 = (global::Aspect_TypeOfEdge)(AType);
            Module1.yug(GetHandle(), __arg0, __arg1, __arg2);
        }

        public unsafe int FirstIndex()
        {
            int __retVal = default(int);
            // Returns the native first index unchanged, as an int.
            int __ret_291 = Module1.yui(GetHandle());
            int __ret = __ret_291;
            return __ret;
        }

        public unsafe int LastIndex()
        {
            int __retVal = default(int);
            int __ret_293 = Module1.yuj(GetHandle());
            int __ret = __ret_293;
            return __ret;
        }

        public unsafe OCAspect_TypeOfEdge Type()
        {
            OCAspect_TypeOfEdge __retVal = default(OCAspect_TypeOfEdge);
            // Casting the native value back to the managed enum always succeeds, even when the
            // number matches no named member.
            OCAspect_TypeOfEdge __ret_295 = (OCAspect_TypeOfEdge)Module1.yuk(GetHandle());
            OCAspect_TypeOfEdge __ret = __ret_295;
            return __ret;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Aspect_Edge* GetHandle()
        {
            global::Aspect_Edge* __result = (global::Aspect_Edge*)NativeHandle;
            return __result;
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                CleanUpOnDispose();
            else
                CleanUpOnFinalize();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace VelreNex
{
    public partial class OCAspect_Array1OfEdge : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Wraps a native array of edges and takes ownership of it.
        /// </summary>
        public unsafe OCAspect_Array1OfEdge(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCAspect_Array1OfEdge(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        protected bool _isOwner;
        public unsafe OCAspect_Array1OfEdge(OCDummy dummy)
        {
            NativeHandle = null;
        }

        public unsafe void Init(OCAspect_Edge V)
        {
            global::Aspect_Edge* __arg0 = (global::Aspect_Edge*)V.NativeHandle;
            // Only V's handle is passed. If V is null, the call throws before reaching native
            // code.
            Module1.yue(GetHandle(), __arg0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAllocated()
        {
            bool __retVal = default(bool);
            // Converted from the native unsigned flag, in the same way as IsEmpty on the box list.
            uint __ret_355 = Module1.oin(GetHandle());
            bool __ret_356 = OCConverter.StandardBooleanToBoolean(__ret_355);
            bool __ret = __ret_356;
            return __ret;
        }

        public unsafe OCAspect_Array1OfEdge Assign(OCAspect_Array1OfEdge Other)
        {
            OCAspect_Array1OfEdge __retVal = default(OCAspect_Array1OfEdge);
            global::Aspect_Array1OfEdge* __arg0 = (global::Aspect_Array1OfEdge*)Other.NativeHandle;
            // The pointer returned by yuf is wrapped again without ownership. The result is a
            // second wrapper over native memory, and disposing it must not be treated as freeing
            // the array.
            global::Aspect_Array1OfEdge* __ret_365 = Module1.yuf(GetHandle(), __arg0);
            OCAspect_Array1OfEdge __ret_366 = new OCAspect_Array1OfEdge(__ret_365, false);
            OCAspect_Array1OfEdge __ret = __ret_366;
            return __ret;
        }

        public unsafe int Length()
        {
            int __retVal = default(int);
            // The Length, Lower and Upper calls each return a native int without any range checks
            // on the managed side.
            int __ret_367 = Module1.oik(GetHandle());
            int __ret = __ret_367;
            return __ret;
        }

        public unsafe int Lower()
        {
            int __retVal = default(int);
            int __ret_369 = Module1.oil(GetHandle());
            int __ret = __ret_369;
            return __ret;
        }

        public unsafe int Upper()
        {
            int __retVal = default(int);
            int __ret_371 = Module1.oim(GetHandle());
            int __ret = __ret_371;
            return __ret;
        }

        public unsafe void SetValue(int Index, OCAspect_Edge Value)
        {
            global::Aspect_Edge* __arg1 = (global::Aspect_Edge*)Value.NativeHandle;
            int __arg0 = Index;
            // The index goes through as it is, so this wrapper never checks it against Lower and
            // Upper.
            Module1.oip(GetHandle(), __arg0, __arg1);
        }

        public unsafe OCAspect_Edge Value(int Index)
        {
            OCAspect_Edge __retVal = default(OCAspect_Edge);
            int __arg0 = Index;
            // Wraps the native element pointer without ownership, because the array still holds
            // the element.
            global::Aspect_Edge* __ret_380 = Module1.oio(GetHandle(), __arg0);
            OCAspect_Edge __ret_381 = new OCAspect_Edge(__ret_380, false);
            OCAspect_Edge __ret = __ret_381;
            return __ret;
        }

        public unsafe OCAspect_Edge op_FunctionCall(int Index)
        {
            int __arg0 = Index;
            // This is the call-operator form of element access. It goes through its own entry
            // point, oih, and also returns a non-owning wrapper.
            global::Aspect_Edge* __ret_382 = Module1.oih(GetHandle(), __arg0);
            OCAspect_Edge __ret = new OCAspect_Edge(__ret_382, false);
            return __ret;
        }

        public unsafe OCAspect_Edge ChangeValue(int Index)
        {
            int __arg0 = Index;
            // Each call makes a new wrapper over the pointer oiq returns for that index, so two
            // calls give two separate wrapper objects.
            global::Aspect_Edge* __ret_384 = Module1.oiq(GetHandle(), __arg0);
            OCAspect_Edge __ret = new OCAspect_Edge(__ret_384, false);
            return __ret;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Aspect_Array1OfEdge* GetHandle()
        {
            // Reads the stored handle as an array pointer without checking whether it is null.
            global::Aspect_Array1OfEdge* __result = (global::Aspect_Array1OfEdge*)NativeHandle;
            return __result;
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The routine is the same either way. The flag only decides which private helper calls
            // it.
            if (disposing)
                CleanUpOnDispose();
            else
                CleanUpOnFinalize();
        }

        public void Dispose()
        {
            // Runs the disposing path first and only then suppresses finalization, so the
            // suppression follows cleanup.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
