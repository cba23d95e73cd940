using VelreNex;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using c;
using System.Diagnostics;
using System.Security;

unsafe partial class Module1
{
	[SpecialName]
	internal static StlMesh_SequenceOfMesh* crye(StlMesh_SequenceOfMesh* self, StlMesh_SequenceOfMesh* Other)
	{
		// The target is cleared before Other's items are copied in, so the old contents never
		// survive an assignment.
		cwny((TCollection_BaseSequence*)self);
		dini(self, Other);
		return self;
	}

	internal static void cryf(StlMesh_SequenceOfMesh* self, StlMesh_SequenceOfMesh* S)
	{
		// Same first word in both means same storage; copy S first so appending a sequence to
		// itself does not read nodes it is adding.
		if (*(long*)self == *(long*)S)
		{
			dini(self, S);
		}
		cxlc((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void cryg(StlMesh_SequenceOfMesh* self, StlMesh_SequenceOfMesh* S)
	{
		// Same first word in both means same storage; copy S first so prepending a sequence to
		// itself reads a stable source.
		if (*(long*)self == *(long*)S)
		{
			dini(self, S);
		}
		cxld((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void cryj(StlMesh_SequenceOfMesh* self, int Index, StlMesh_SequenceOfMesh* Sub)
	{
		// Sub is processed before its nodes are spliced in at Index, so Sub is changed by this
		// call.
		dinh(Sub);
		cxlf((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
	}

	internal static void cryx(StlMesh_SequenceOfMeshDomain* self, StlMesh_SequenceOfMeshDomain* S)
	{
		if (*(long*)self == *(long*)S)
		{
			deur(self, S);
		}
		cxlc((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void cryy(StlMesh_SequenceOfMeshDomain* self, StlMesh_SequenceOfMeshDomain* S)
	{
		if (*(long*)self == *(long*)S)
		{
			deur(self, S);
		}
		cxld((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void crzb(StlMesh_SequenceOfMeshDomain* self, int Index, StlMesh_SequenceOfMeshDomain* Sub)
	{
		dimv(Sub);
		cxlf((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
	}

	internal static void crzp(StlMesh_SequenceOfMeshTriangle* self, StlMesh_SequenceOfMeshTriangle* S)
	{
		if (*(long*)self == *(long*)S)
		{
			deuq(self, S);
		}
		cxlc((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void crzq(StlMesh_SequenceOfMeshTriangle* self, StlMesh_SequenceOfMeshTriangle* S)
	{
		if (*(long*)self == *(long*)S)
		{
			deuq(self, S);
		}
		cxld((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void crzt(StlMesh_SequenceOfMeshTriangle* self, int Index, StlMesh_SequenceOfMeshTriangle* Sub)
	{
		dimw(Sub);
		cxlf((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
	}

	/// <summary>
	/// Deleting-destructor shape: the object is always destroyed, and the memory is freed only when
	/// bit 0 of flags is set; other bits are ignored.
	/// </summary>
	internal static void* csar(TopoDSToStep_Tool* self, uint flags)
	{
		csas(self);
		if ((flags & 1) != 0)
		{
			cwnt((void*)self);
		}
		return (void*)self;
	}

#if VELRENEX_REPEAT // repeat of Module1.csqg; the built copy is in Module1.10.cs
	[SpecialName]
	internal static Transfer_SequenceOfBinder* csqg(Transfer_SequenceOfBinder* self, Transfer_SequenceOfBinder* Other)
	{
		cwny((TCollection_BaseSequence*)self);
		disl(self, Other);
		return self;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.csrd; the built copy is in Module1.10.cs
	[SpecialName]
	internal static Transfer_SequenceOfFinder* csrd(Transfer_SequenceOfFinder* self, Transfer_SequenceOfFinder* Other)
	{
		cwny((TCollection_BaseSequence*)self);
		dita(self, Other);
		return self;
	}
#endif

#if VELRENEX_REPEAT // repeat of Module1.csyz; the built copy is in Module1.10.cs
	internal static void csyz(Transfer_SequenceOfBinder* self, Transfer_SequenceOfBinder* S)
	{
		if (*(long*)self == *(long*)S)
		{
			disl(self, S);
		}
		cxlc((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}
#endif

	internal static void csza(Transfer_SequenceOfBinder* self, Transfer_SequenceOfBinder* S)
	{
		if (*(long*)self == *(long*)S)
		{
			disl(self, S);
		}
		cxld((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

#if VELRENEX_REPEAT // repeat of Module1.cszd; the built copy is in Module1.10.cs
	internal static void cszd(Transfer_SequenceOfBinder* self, int Index, Transfer_SequenceOfBinder* Sub)
	{
		disk(Sub);
		cxlf((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
	}
#endif

	internal static void cszr(Transfer_SequenceOfFinder* self, Transfer_SequenceOfFinder* S)
	{
		if (*(long*)self == *(long*)S)
		{
			dita(self, S);
		}
		cxlc((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void cszs(Transfer_SequenceOfFinder* self, Transfer_SequenceOfFinder* S)
	{
		if (*(long*)self == *(long*)S)
		{
			dita(self, S);
		}
		cxld((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

#if VELRENEX_REPEAT // repeat of Module1.cszv; the built copy is in Module1.10.cs
	internal static void cszv(Transfer_SequenceOfFinder* self, int Index, Transfer_SequenceOfFinder* Sub)
	{
		disz(Sub);
		cxlf((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
	}
#endif

	/// <summary>
	/// Default shape hints: unknown vertex ordering and shape type, convex faces, crease angle 0.5.
	/// </summary>
	internal static void ctie(Vrml_ShapeHints* self)
	{
		djeu(self, Vrml_VertexOrdering.Vrml_UNKNOWN_ORDERING, Vrml_ShapeType.Vrml_UNKNOWN_SHAPE_TYPE, Vrml_FaceType.Vrml_CONVEX, 0.5);
	}

	internal static void* ctil(VrmlAPI_Writer* self, uint flags)
	{
		ctim(self);
		if ((flags & 1) != 0)
		{
			cwnt((void*)self);
		}
		return (void*)self;
	}

	internal static void ctsd(Vrml_Cone* self)
	{
		// Default cone covers all parts, with bottom radius 1.0 and height 2.0.
		djig(self, Vrml_ConeParts.Vrml_ConeALL, 1.0, 2.0);
	}

	internal static void ctti(Vrml_Cube* self)
	{
		// Default cube is 2.0 units along each of its three sides.
		djir(self, 2.0, 2.0, 2.0);
	}

	internal static void cttv(Vrml_Cylinder* self)
	{
		// Default cylinder covers all parts, with radius 1.0 and height 2.0.
		djiz(self, Vrml_CylinderParts.Vrml_CylinderALL, 1.0, 2.0);
	}

	internal static void ctuu(Vrml_FontStyle* self)
	{
		// Default font style is size 10.0, serif family, no extra style.
		djjr(self, 10.0, Vrml_FontStyleFamily.Vrml_SERIF, Vrml_FontStyleStyle.Vrml_NONE);
	}

	/// <summary>
	/// The object is destroyed as an ASCII string, so its first member must be that string.
	/// </summary>
	internal static void* ctwy(Vrml_Info* self, uint flags)
	{
		cwni((TCollection_AsciiString*)self);
		if ((flags & 1) != 0)
		{
			cwnt((void*)self);
		}
		return (void*)self;
	}

	internal static void* ctxn(Vrml_Instancing* self, uint flags)
	{
		cwni((TCollection_AsciiString*)self);
		if ((flags & 1) != 0)
		{
			cwnt((void*)self);
		}
		return (void*)self;
	}

	internal static void cufx(Vrml_Sphere* self)
	{
		// Default sphere radius is 1.0.
		djpc(self, 1.0);
	}

	internal static void* cule(Vrml_WWWInline* self, uint flags)
	{
		cwni((TCollection_AsciiString*)self);
		if ((flags & 1) != 0)
		{
			cwnt((void*)self);
		}
		return (void*)self;
	}

	internal static void cuvf(XCAFDoc_GraphNodeSequence* self, XCAFDoc_GraphNodeSequence* S)
	{
		if (*(long*)self == *(long*)S)
		{
			dgbw(self, S);
		}
		cxlc((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void cuvg(XCAFDoc_GraphNodeSequence* self, XCAFDoc_GraphNodeSequence* S)
	{
		if (*(long*)self == *(long*)S)
		{
			dgbw(self, S);
		}
		cxld((TCollection_BaseSequence*)self, (TCollection_BaseSequence*)S);
	}

	internal static void cuvj(XCAFDoc_GraphNodeSequence* self, int Index, XCAFDoc_GraphNodeSequence* Sub)
	{
		djwa(Sub);
		cxlf((TCollection_BaseSequence*)self, Index, (TCollection_BaseSequence*)Sub);
	}

	[SpecialName]
	internal static PrsMgr_Presentations* cvdj(PrsMgr_Presentations* self, PrsMgr_Presentations* Other)
	{
		cwny((TCollection_BaseSequence*)self);
		dkbl(self, Other);
		return self;
	}

	/// <summary>
	/// Destroyed through the transient-handle destructor, so the handle must sit at the start of
	/// the object.
	/// </summary>
	internal static void* cviv(Handle_PrsMgr_PresentableObject* self, uint flags)
	{
		cwnq((Handle_Standard_Transient*)self);
		if ((flags & 1) != 0)
		{
			cwnt((void*)self);
		}
		return (void*)self;
	}

	[SpecialName]
	internal static XmlLDrivers_SequenceOfNamespaceDef* cwbj(XmlLDrivers_SequenceOfNamespaceDef* self, XmlLDrivers_SequenceOfNamespaceDef* Other)
	{
		cwny((TCollection_BaseSequence*)self);
		dkej(self, Other);
		return self;
	}

	[SpecialName]
	internal static TColStd_SequenceOfHExtendedString* cwjk(TColStd_SequenceOfHExtendedString* self, TColStd_SequenceOfHExtendedString* Other)
	{
		cwny((TCollection_BaseSequence*)self);
		dkku(self, Other);
		return self;
	}

	internal static void* cwkm(XSControl_Writer* self, uint flags)
	{
		cwnq((Handle_Standard_Transient*)self);
		if ((flags & 1) != 0)
		{
			cwnt((void*)self);
		}
		return (void*)self;
	}

	[SecuritySafeCritical]
    internal static int cwlh(void* cookie)
    {
        // The cookie is ignored and 0 is always returned.
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecurityCritical]
    internal static void cwlv(c.LanguageSupport* self)
	{
		// The message is set before the step, so it is the one reported if this stage fails.
		cwml((lj*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		cwlm();
	}

	[DebuggerStepThrough]
    [SecurityCritical]
    internal static void cwlz(c.LanguageSupport* self)
	{
		// The message is set before the unload handler is registered, so a failure there reports
		// this stage.
		cwml((lj*)self, "The C++ module failed to load during registration for the unload events.\n");
		cwld(new EventHandler(cwme));
	}

	[DebuggerStepThrough]
    [SecurityCritical]
    internal static ValueType cwmo()
	{
		// Returns null when no handle has been stored; otherwise rebuilds the GCHandle from the
		// stored pointer.
		if (avjg != null)
		{
			IntPtr value = new IntPtr(avjg);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
    internal static void cwmu()
    {
        // Counted entry: the first caller creates the object and resets the count; every call then
        // adds one.
        if (!cwmt())
        {
            cwmp(new object());
            avjf = 0;
        }
        avjf++;
    }

	[DebuggerStepThrough]
    [SecurityCritical]
    internal static void cwmv()
	{
		// Must pair with one call to cwmu; the release runs only when the count drops back to
		// zero.
		avjf--;
		if (avjf == 0)
		{
			cwms();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
    internal static bool cwmy()
	{
		// Returns false and does nothing when the check fails.
		bool result = false;
		if (cwmt())
		{
			cwmw();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
    [SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
    internal static bool cwmz()
	{
		// Returns false and does nothing when the check fails.
		bool result = false;
		if (cwmt())
		{
			cwmx();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
    [SecurityCritical]
    internal static int _initatexit_app_domain()
	{
		if (cwna())
		{
			// 256 bytes hold 32 pointer-sized exit entries on a 64-bit process (32 × 8), which
			// matches the list size set below.
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			// Start and end are equal, so the list begins empty.
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		// Returns 1 whether or not the list was allocated.
		return 1;
	}

	[DebuggerStepThrough]
    [SecurityCritical]
    internal static delegate*<void*> cwnd(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = cwnc();
		// The token is treated as a metadata method token in this module and resolved to its
		// native entry point.
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		delegate*<void*> result = (delegate*<void*>)functionPointer.ToPointer();
		return result;
	}
}
