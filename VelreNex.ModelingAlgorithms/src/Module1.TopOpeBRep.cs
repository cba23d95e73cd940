/*
 * Static helpers that reach native TopOpeBRep objects through raw pointers. Methods taking theSize
 * pass it to bzye, and methods taking theAddress pass it to bzyf. The methods with
 * __MSVC2Itanium_dtorFlags run a routine for their type first and may then pass the instance to
 * bzyf. Handle helpers read or write a 64-bit pointer held in the first 8 bytes of a handle and go
 * through bzyc, bzys or bzyd. The sequence helpers turn 1-based indices into the form the
 * base-sequence routines take. The rest reads and resets static module state (ajxy, ajya, ajyg,
 * ajyc, ajyf, ajyo, __native_startup_state) that bzxa and bzwy change in a fixed order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Threading;

internal unsafe partial class Module1
{
    /// <summary>
    /// Runs bytc on the instance first. Only when bit 0 of __MSVC2Itanium_dtorFlags is set does it
    /// also hand the same pointer to bzyf. Flags 1 give bytc then bzyf, and flags 0 give bytc
    /// alone. Other methods with these flags follow the same shape with their own first call.
    /// </summary>
    internal static void* bytb(global::TopOpeBRepTool_REGUS* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        bytc(__instance);
        // Only the low bit is tested, so flags 2 act like 0 and flags 3 act like 1.
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        // The instance pointer is returned unchanged whatever the flags were.
        return __instance;
    }

    /// <summary>
    /// Forwards straight to cmaf and adds no work of its own.
    /// </summary>
    internal static void byto(global::TopOpeBRepTool_IndexedDataMapOfShapeconnexity* __instance)
    {
        cmaf(__instance);
    }

    /// <summary>
    /// Passes the size unchanged to bzye and returns bzye's pointer. Every theSize method in this
    /// class does exactly this, so they differ only in the name used to reach them.
    /// </summary>
    internal static void* bytp(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Every theAddress method in this class forwards the pointer unchanged to bzyf. That is the
    /// routine the flagged paths call on an instance when bit 0 is set.
    /// </summary>
    internal static void bytq(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Same pattern as bytb, but byts is the routine that runs before the optional bzyf.
    /// </summary>
    internal static void* bytr(global::TopOpeBRepTool_REGUW* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        byts(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void byud(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// aned runs first and bzyf follows only when the low flag bit is set.
    /// </summary>
    internal static void* byue(global::TopOpeBRepTool_SolidClassifier* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        aned(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* byuf(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* byuq(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* byvc(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void byvd(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* byvo(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* byvz(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bywa(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bywl(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bywm(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Writes 0 into the handle's pointer slot. No bzyc or bzys call is made, so nothing else sees
    /// this handle.
    /// </summary>
    internal static global::Handle_IntPatch_GLine* angu(global::Handle_IntPatch_GLine* __instance)
    {
        *(long*)__instance = 0L;
        return __instance;
    }

    /// <summary>
    /// Reads the raw pointer out of aHandle and passes it, with this handle viewed as
    /// Handle_Standard_Transient, to bzys. All handle types share that one routine. Unlike the
    /// overloads that take an item, it does not write the slot itself before the call.
    /// </summary>
    internal static global::Handle_IntPatch_GLine* bywx(global::Handle_IntPatch_GLine* __instance, global::Handle_IntPatch_GLine* aHandle)
    {
        global::Standard_Transient* item = (global::Standard_Transient*)(*(long*)aHandle);
        bzys((global::Handle_Standard_Transient*)__instance, item);
        return __instance;
    }

    internal static global::Handle_IntPatch_RLine* angr(global::Handle_IntPatch_RLine* __instance)
    {
        *(long*)__instance = 0L;
        return __instance;
    }

    /// <summary>
    /// Same as bywx for the RLine handle type: the source pointer is read first, then bzys gets
    /// both.
    /// </summary>
    internal static global::Handle_IntPatch_RLine* bywy(global::Handle_IntPatch_RLine* __instance, global::Handle_IntPatch_RLine* aHandle)
    {
        global::Standard_Transient* item = (global::Standard_Transient*)(*(long*)aHandle);
        bzys((global::Handle_Standard_Transient*)__instance, item);
        return __instance;
    }

    internal static global::Handle_TopOpeBRep_HArray1OfVPointInter* angv(global::Handle_TopOpeBRep_HArray1OfVPointInter* __instance)
    {
        *(long*)__instance = 0L;
        return __instance;
    }

    /// <summary>
    /// Assignment for the VPointInter array handle. It reads the pointer from aHandle and lets bzys
    /// do the rest.
    /// </summary>
    internal static global::Handle_TopOpeBRep_HArray1OfVPointInter* bywz(global::Handle_TopOpeBRep_HArray1OfVPointInter* __instance, global::Handle_TopOpeBRep_HArray1OfVPointInter* aHandle)
    {
        global::Standard_Transient* item = (global::Standard_Transient*)(*(long*)aHandle);
        bzys((global::Handle_Standard_Transient*)__instance, item);
        return __instance;
    }

    internal static void byxa(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* byxb(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void byxc(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// anio runs before the optional bzyf.
    /// </summary>
    internal static void* byxe(global::TopOpeBRep_LineInter* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        anio(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* byxf(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void byxg(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void byxh(global::TopOpeBRep_Array1OfLineInter* __instance)
    {
        // byxl is the same routine that byxu runs, so this call matches byxu with flags 0.
        byxl(__instance);
    }

    /// <summary>
    /// Returns the first 32-bit integer of the array object. It is read directly, with no call.
    /// </summary>
    internal static int byxn(global::TopOpeBRep_Array1OfLineInter* __instance)
    {
        return *(int*)__instance;
    }

    /// <summary>
    /// Runs byxl, then bzyf only when bit 0 is set. The instance is returned either way.
    /// </summary>
    internal static void* byxu(global::TopOpeBRep_Array1OfLineInter* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        byxl(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void byyf(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* byyg(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void byyh(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* byyl(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void byym(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void byyn(global::TopOpeBRep_Array1OfVPointInter* __instance)
    {
        // byyr is shared with byza's first step.
        byyr(__instance);
    }

    internal static int byyt(global::TopOpeBRep_Array1OfVPointInter* __instance)
    {
        // Reads the leading 32-bit integer of the VPointInter array as-is.
        return *(int*)__instance;
    }

    internal static void* byza(global::TopOpeBRep_Array1OfVPointInter* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        byyr(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* byzl(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void byzm(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* byzx(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void byzy(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Stores anItem's address into the slot first and only then calls bzyc, so bzyc sees the new
    /// pointer. A null anItem stores 0, and bzyc is still called.
    /// </summary>
    internal static global::Handle_TopOpeBRep_DataMapNodeOfDataMapOfTopolTool* anhx(global::Handle_TopOpeBRep_DataMapNodeOfDataMapOfTopolTool* __instance, global::TopOpeBRep_DataMapNodeOfDataMapOfTopolTool* anItem)
    {
        *(long*)__instance = (long)anItem;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::TopOpeBRep_DataMapNodeOfDataMapOfTopolTool* bzaj(global::Handle_TopOpeBRep_DataMapNodeOfDataMapOfTopolTool* __instance)
    {
        // Reinterprets the stored 64-bit value as a node pointer with no check, so a zeroed handle
        // yields null.
        return (global::TopOpeBRep_DataMapNodeOfDataMapOfTopolTool*)(*(long*)__instance);
    }

    internal static void* bzaz(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzba(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static global::Handle_BRepTopAdaptor_TopolTool* bzbb(global::TopOpeBRep_DataMapOfTopolTool* __instance, global::TopoDS_Shape* K)
    {
        // Looks K up through cmhw and returns its result untouched.
        return cmhw(__instance, K);
    }

    internal static void bzbm(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzbn(global::TopOpeBRep_ShapeIntersector* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // anic runs first, then the low-bit test decides whether bzyf also receives the
        // intersector.
        anic(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void bzbo(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzbp(global::TopOpeBRep_ShapeIntersector2d* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // Same shape with anid for the 2d intersector.
        anid(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void bzbq(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzbr(global::TopOpeBRep_EdgesFiller* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // anif runs before the optional bzyf.
        anif(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void bzbs(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzbt(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzbu(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzbv(global::TopOpeBRep_DSFiller* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // anib runs before the optional bzyf.
        anib(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* bzcg(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzcs(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzct(global::TopOpeBRep_FaceEdgeIntersector* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // anij runs before the optional bzyf.
        anij(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* bzcu(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* bzdf(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* bzdr(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzds(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzdt(global::TopOpeBRep_FacesIntersector* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // anii runs before the optional bzyf.
        anii(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static global::TopOpeBRep_FFDumper* bzef(global::Handle_TopOpeBRep_FFDumper* __instance)
    {
        // Returns the handle's stored pointer cast to the dumper type, with no null test.
        return (global::TopOpeBRep_FFDumper*)(*(long*)__instance);
    }

    internal static void* bzeq(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzer(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Sets the pointer slot to anItem, then runs bzyc on the handle. This is the same order as
    /// anhx.
    /// </summary>
    internal static global::Handle_TopOpeBRep_HArray1OfLineInter* angn(global::Handle_TopOpeBRep_HArray1OfLineInter* __instance, global::TopOpeBRep_HArray1OfLineInter* anItem)
    {
        *(long*)__instance = (long)anItem;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::TopOpeBRep_HArray1OfLineInter* bzfc(global::Handle_TopOpeBRep_HArray1OfLineInter* __instance)
    {
        return (global::TopOpeBRep_HArray1OfLineInter*)(*(long*)__instance);
    }

    /// <summary>
    /// This overload of angv takes an item. The other angv overload only zeroes the slot.
    /// </summary>
    internal static global::Handle_TopOpeBRep_HArray1OfVPointInter* angv(global::Handle_TopOpeBRep_HArray1OfVPointInter* __instance, global::TopOpeBRep_HArray1OfVPointInter* anItem)
    {
        *(long*)__instance = (long)anItem;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::TopOpeBRep_HArray1OfVPointInter* bzfz(global::Handle_TopOpeBRep_HArray1OfVPointInter* __instance)
    {
        return (global::TopOpeBRep_HArray1OfVPointInter*)(*(long*)__instance);
    }

    /// <summary>
    /// bzgw has three overloads: this copy form, one taking an object and one that only zeroes. The
    /// copy form writes the raw pointer from aHandle and then runs bzyc on the new holder.
    /// </summary>
    internal static global::Handle_TopOpeBRep_Hctxee2d* bzgw(global::Handle_TopOpeBRep_Hctxee2d* __instance, global::Handle_TopOpeBRep_Hctxee2d* aHandle)
    {
        *(long*)__instance = *(long*)aHandle;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::Handle_TopOpeBRep_Hctxee2d* bzgw(global::Handle_TopOpeBRep_Hctxee2d* __instance, global::TopOpeBRep_Hctxee2d* anItem)
    {
        *(long*)__instance = (long)anItem;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    /// <summary>
    /// Plain read of the stored pointer as a TopOpeBRep_Hctxee2d.
    /// </summary>
    internal static global::TopOpeBRep_Hctxee2d* bzgx(global::Handle_TopOpeBRep_Hctxee2d* __instance)
    {
        return (global::TopOpeBRep_Hctxee2d*)(*(long*)__instance);
    }

    /// <summary>
    /// Mirrors the bzgw copy form for the ff2d context handle: copy the pointer, then bzyc.
    /// </summary>
    internal static global::Handle_TopOpeBRep_Hctxff2d* bzhl(global::Handle_TopOpeBRep_Hctxff2d* __instance, global::Handle_TopOpeBRep_Hctxff2d* aHandle)
    {
        *(long*)__instance = *(long*)aHandle;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::Handle_TopOpeBRep_Hctxff2d* bzhl(global::Handle_TopOpeBRep_Hctxff2d* __instance, global::TopOpeBRep_Hctxff2d* anItem)
    {
        *(long*)__instance = (long)anItem;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::TopOpeBRep_Hctxff2d* bzhm(global::Handle_TopOpeBRep_Hctxff2d* __instance)
    {
        return (global::TopOpeBRep_Hctxff2d*)(*(long*)__instance);
    }

    internal static void bzia(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzib(ulong theSize)
    {
        return bzye(theSize);
    }

    /// <summary>
    /// Reinterprets the line's first int as unsigned. A value of -1 comes back as 4294967295, and
    /// non-negative values are unchanged.
    /// </summary>
    internal static uint bzip(global::TopOpeBRep_LineInter* __instance)
    {
        return (uint)(*(int*)__instance);
    }

    /// <summary>
    /// Copies the node pointer from aHandle, then calls bzyc on this handle.
    /// </summary>
    internal static global::Handle_TopOpeBRep_ListNodeOfListOfBipoint* bzja(global::Handle_TopOpeBRep_ListNodeOfListOfBipoint* __instance, global::Handle_TopOpeBRep_ListNodeOfListOfBipoint* aHandle)
    {
        *(long*)__instance = *(long*)aHandle;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static void* bzjb(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzjc(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Returns 1 when the iterator's first 8 bytes are non-zero and 0 otherwise. bzkh tests a
    /// list's first 8 bytes the other way round.
    /// </summary>
    internal static uint bzjd(global::TopOpeBRep_ListIteratorOfListOfBipoint* __instance)
    {
        return *(long*)__instance != 0L ? 1u : 0u;
    }

    internal static void bzje(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// cmme is the same routine that bzjg runs before its optional bzyf.
    /// </summary>
    internal static void bzjf(global::TopOpeBRep_ListOfBipoint* __instance)
    {
        cmme(__instance);
    }

    /// <summary>
    /// Runs cmme, then bzyf only when the low flag bit is set.
    /// </summary>
    internal static void* bzjg(global::TopOpeBRep_ListOfBipoint* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        cmme(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    /// <summary>
    /// Overload of bzja taking a node. It stores the node's address, then calls bzyc.
    /// </summary>
    internal static global::Handle_TopOpeBRep_ListNodeOfListOfBipoint* bzja(global::Handle_TopOpeBRep_ListNodeOfListOfBipoint* __instance, global::TopOpeBRep_ListNodeOfListOfBipoint* anItem)
    {
        *(long*)__instance = (long)anItem;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::TopOpeBRep_ListNodeOfListOfBipoint* bzjr(global::Handle_TopOpeBRep_ListNodeOfListOfBipoint* __instance)
    {
        return (global::TopOpeBRep_ListNodeOfListOfBipoint*)(*(long*)__instance);
    }

    internal static void bzju(global::TopOpeBRep_ListNodeOfListOfBipoint* __instance)
    {
        // Passes the node, viewed as Standard_Transient, to bzyq.
        bzyq((global::Standard_Transient*)__instance);
    }

    internal static void* bzkg(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static uint bzkh(global::TopOpeBRep_ListOfBipoint* __instance)
    {
        // Returns 1 when the list's first 8 bytes are zero and 0 otherwise.
        return *(long*)__instance == 0L ? 1u : 0u;
    }

    /// <summary>
    /// Zeroing overload of bzhl. It makes no bzyc call.
    /// </summary>
    internal static global::Handle_TopOpeBRep_Hctxff2d* bzhl(global::Handle_TopOpeBRep_Hctxff2d* __instance)
    {
        *(long*)__instance = 0L;
        return __instance;
    }

    /// <summary>
    /// Unlike the bzhl copy form, which writes the slot itself and then calls bzyc, this one leaves
    /// both steps to bzys.
    /// </summary>
    internal static global::Handle_TopOpeBRep_Hctxff2d* bzks(global::Handle_TopOpeBRep_Hctxff2d* __instance, global::Handle_TopOpeBRep_Hctxff2d* aHandle)
    {
        global::Standard_Transient* item = (global::Standard_Transient*)(*(long*)aHandle);
        bzys((global::Handle_Standard_Transient*)__instance, item);
        return __instance;
    }

    internal static global::Handle_TopOpeBRep_Hctxee2d* bzgw(global::Handle_TopOpeBRep_Hctxee2d* __instance)
    {
        *(long*)__instance = 0L;
        return __instance;
    }

    /// <summary>
    /// Same as bzks for the ee2d handle: it reads the source pointer and calls bzys.
    /// </summary>
    internal static global::Handle_TopOpeBRep_Hctxee2d* bzkt(global::Handle_TopOpeBRep_Hctxee2d* __instance, global::Handle_TopOpeBRep_Hctxee2d* aHandle)
    {
        global::Standard_Transient* item = (global::Standard_Transient*)(*(long*)aHandle);
        bzys((global::Handle_Standard_Transient*)__instance, item);
        return __instance;
    }

    internal static void* bzku(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzkv(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void bzlz(global::Handle_TopOpeBRep_Hctxff2d* __instance)
    {
        // Hands the ff2d handle, viewed as Handle_Standard_Transient, to bzyd.
        bzyd((global::Handle_Standard_Transient*)__instance);
    }

    internal static void bzmc(global::Handle_TopOpeBRep_Hctxee2d* __instance)
    {
        // The same bzyd call for the ee2d handle.
        bzyd((global::Handle_Standard_Transient*)__instance);
    }

    internal static void* bzmd(global::TopOpeBRep_Point2d* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // bzme runs before the optional bzyf.
        bzme(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* bzmq(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzmr(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bznd(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzne(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Stores the node pointer, then runs bzyc.
    /// </summary>
    internal static global::Handle_TopOpeBRep_SequenceNodeOfSequenceOfPoint2d* anhh(global::Handle_TopOpeBRep_SequenceNodeOfSequenceOfPoint2d* __instance, global::TopOpeBRep_SequenceNodeOfSequenceOfPoint2d* anItem)
    {
        *(long*)__instance = (long)anItem;
        bzyc((global::Handle_Standard_Transient*)__instance);
        return __instance;
    }

    internal static global::TopOpeBRep_SequenceNodeOfSequenceOfPoint2d* bznp(global::Handle_TopOpeBRep_SequenceNodeOfSequenceOfPoint2d* __instance)
    {
        // Reads the stored node pointer with no check.
        return (global::TopOpeBRep_SequenceNodeOfSequenceOfPoint2d*)(*(long*)__instance);
    }

    internal static void* bzof(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzog(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static global::TopOpeBRep_Point2d* bzoh(global::TopOpeBRep_SequenceOfPoint2d* __instance, int Index)
    {
        // Index is forwarded to cmnj unchanged; this method makes no shift.
        return cmnj(__instance, Index);
    }

    internal static global::TopOpeBRep_SequenceOfPoint2d* anhj(global::TopOpeBRep_SequenceOfPoint2d* __instance)
    {
        // Runs bzzq on the object viewed as TCollection_BaseSequence and returns the same pointer.
        bzzq((global::TCollection_BaseSequence*)__instance);
        return __instance;
    }

    internal static void bzoi(global::TopOpeBRep_SequenceOfPoint2d* __instance, global::TopOpeBRep_SequenceOfPoint2d* S)
    {
        // Compares only the first 8 bytes of the two sequences. When they match, caqb runs before
        // cafr. cafr runs in both cases.
        if (*(long*)__instance == *(long*)S)
        {
            caqb(__instance, S);
        }
        cafr((global::TCollection_BaseSequence*)__instance, (global::TCollection_BaseSequence*)S);
    }

    internal static void bzoj(global::TopOpeBRep_SequenceOfPoint2d* __instance, global::TopOpeBRep_SequenceOfPoint2d* S)
    {
        // Same first-8-byte test, with cafs as the call that always follows.
        if (*(long*)__instance == *(long*)S)
        {
            caqb(__instance, S);
        }
        cafs((global::TCollection_BaseSequence*)__instance, (global::TCollection_BaseSequence*)S);
    }

    internal static void bzok(global::TopOpeBRep_SequenceOfPoint2d* __instance, int Index, global::TopOpeBRep_Point2d* T)
    {
        // Shifts Index down by one before bzol, so Index 3 arrives as 2 and Index 1 arrives as 0.
        bzol(__instance, Index - 1, T);
    }

    internal static void bzok(global::TopOpeBRep_SequenceOfPoint2d* __instance, int Index, global::TopOpeBRep_SequenceOfPoint2d* S)
    {
        // The whole-sequence form makes the same shift: caft receives Index - 1.
        caft((global::TCollection_BaseSequence*)__instance, Index - 1, (global::TCollection_BaseSequence*)S);
    }

    internal static void bzol(global::TopOpeBRep_SequenceOfPoint2d* __instance, int Index, global::TopOpeBRep_SequenceOfPoint2d* S)
    {
        // No shift here; Index reaches caft unchanged. So bzol(s, 2, S) does what bzok(s, 3, S)
        // does.
        caft((global::TCollection_BaseSequence*)__instance, Index, (global::TCollection_BaseSequence*)S);
    }

    internal static void bzom(global::TopOpeBRep_SequenceOfPoint2d* __instance, int Index, global::TopOpeBRep_SequenceOfPoint2d* Sub)
    {
        // caqa runs on Sub before cafu. Index is passed through unchanged.
        caqa(Sub);
        cafu((global::TCollection_BaseSequence*)__instance, Index, (global::TCollection_BaseSequence*)Sub);
    }

    internal static void* bzox(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* bzpi(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* bzpt(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzpu(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzpv(global::TopOpeBRep_ShapeScanner* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // Reinterprets the scanner pointer as TopOpeBRepTool_BoxSort for angd, with no offset
        // adjustment.
        angd((global::TopOpeBRepTool_BoxSort*)__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* bzqg(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static global::gp_Pnt* bzqr(global::TopOpeBRep_VPointInter* __instance)
    {
        // Takes the first 8 bytes of the vertex point as the address of a gp_Pnt and returns it.
        return (global::gp_Pnt*)(*(long*)__instance);
    }

    internal static uint bzqz(global::TopOpeBRep_VPointInter* __instance)
    {
        // Returns 0 without reading the instance.
        return 0u;
    }

    internal static void* bzro(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzrp(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void bzrs(global::BRepClass_FaceClassifier* __instance)
    {
        // Casts the classifier pointer to BRepClass_FClassifier and passes it to aqsj.
        aqsj((global::BRepClass_FClassifier*)__instance);
    }

    internal static void* bzse(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzsf(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzsq(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void* bztb(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bztc(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bztn(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzto(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static int bzts(global::TopTrans_Array2OfOrientation* __instance)
    {
        // Returns the first 32-bit integer of the 2D orientation array.
        return *(int*)__instance;
    }

    internal static void* bztz(global::TopTrans_Array2OfOrientation* __instance, uint __MSVC2Itanium_dtorFlags)
    {
        // clfm runs before the optional bzyf.
        clfm(__instance);
        if ((__MSVC2Itanium_dtorFlags & 1u) != 0u)
        {
            bzyf(__instance);
        }
        return __instance;
    }

    internal static void* bzuk(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzul(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzuw(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzux(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static void* bzvj(ulong theSize)
    {
        return bzye(theSize);
    }

    internal static void bzvk(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// True for every value of __native_dllmain_reason except uint.MaxValue.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool bzvt()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// True only when the reason equals 1.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool bzvu()
    {
        return __native_dllmain_reason == 1u;
    }

    /// <summary>
    /// True only when the reason equals 0.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool bzvv()
    {
        return __native_dllmain_reason == 0u;
    }

    /// <summary>
    /// True for uint.MaxValue and for any value other than 0 and 1. So 2 gives true, while 0 and 1
    /// give false. It is true exactly when bzvu and bzvv are both false.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool bzvw()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// Always throws, carrying both the first exception and the later one, so a call to it never
    /// returns.
    /// </summary>
    internal static void bzvx(global::System.Exception innerException, global::System.Exception nestedException)
    {
        throw new global::g.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void bzvy(string errorMessage)
    {
        // Always throws a ModuleLoadException with the given message.
        throw new global::g.ModuleLoadException(errorMessage);
    }

    internal static void bzvy(string errorMessage, global::System.Exception innerException)
    {
        // Same as the one-argument form, but it also keeps innerException as the cause.
        throw new global::g.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Registers the handler with ModuleUninitializer. bzwv uses this to register bzxa.
    /// </summary>
    internal static void bzvz(global::System.EventHandler handler)
    {
        global::g.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Ignores cookie and always returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal static int bzwd(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool bzwg()
    {
        // True by either of two routes. The first is bzwe() true while ajyc is false. The second
        // is bzwf() true while ajyf is false and the startup state is still __uninitialized. For
        // example, bzwe false, bzwf true, ajyf false and state __uninitialized give true.
        return (bzwe() && !ajyc) || (bzwf() && !ajyf && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    /// <summary>
    /// Returns ajye as-is.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool bzwh()
    {
        return ajye;
    }

    internal static void bzwj()
    {
        // With ajya at 0, bzxa skips its whole body.
        ajya = 0;
    }

    internal static void bzwk()
    {
        // Setting ajxy back to 0 re-opens the one-time gate in bzxa, so the next call can run
        // again.
        ajxy = 0;
    }

    internal static void bzwl()
    {
        // Clears ajxp.
        ajxp = false;
    }

    internal static void bzwm()
    {
        // Puts ajxn back to Uninitialized. The next three methods do the same for ajxv, ajyd and
        // ajxs.
        ajxn = global::g.Progress.State.Uninitialized;
    }

    internal static void bzwn()
    {
        ajxv = global::g.Progress.State.Uninitialized;
    }

    internal static void bzwo()
    {
        ajyd = global::g.Progress.State.Uninitialized;
    }

    internal static void bzwp()
    {
        ajxs = global::g.Progress.State.Uninitialized;
    }

    [SecurityCritical]
    internal static void bzwr(global::g.LanguageSupport* a)
    {
        // bzxh receives a and the failure message before bzwi runs.
        bzxh((global::su*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        bzwi();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void bzwv(global::g.LanguageSupport* a)
    {
        // bzxh gets its message first, and only then is bzxa registered as the unload handler
        // through bzvz.
        bzxh((global::su*)a, "The C++ module failed to load during registration for the unload events.\n");
        bzvz(new global::System.EventHandler(bzxa));
    }

    [SecurityCritical]
    internal static void bzwx()
    {
        // Calls _app_exit_callback and nothing else. bzxa and bzxb call this before bzwz.
        _app_exit_callback();
    }

    [SecurityCritical]
    internal static int bzwy(void* cookie)
    {
        // _exit_callback runs first, then ajyc is cleared. ajyf is cleared last, after the
        // optional cleanup. Once both are false, bzwg's result depends only on bzwe, bzwf and the
        // startup state.
        _exit_callback();
        ajyc = false;
        // Runs only when ajyo is set. In that case _cexit runs the C runtime's exit cleanup, the
        // startup state returns to __uninitialized and ajyo is cleared, so a second call skips
        // this block.
        if (ajyo)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            ajyo = false;
        }
        ajyf = false;
        return 0;
    }

    /// <summary>
    /// Reacts to the unload event registered in bzwv, and runs at most once until ajxy is reset.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void bzxa(object source, global::System.EventArgs arguments)
    {
        // Needs ajya to be non-zero and this caller to be the first to swap ajxy from 0 to 1.
        // Interlocked.Exchange makes the swap atomic, so two concurrent calls cannot both enter.
        // Later calls see 1 and return until bzwk clears it.
        if (ajya != 0 && Interlocked.Exchange(ref ajxy, 1) == 0)
        {
            // The atomic decrement of ajyg makes lastUser true only for the caller that brings it
            // to 0. So 1 to 0 gives true, and 2 to 1 gives false. bzwx runs either way; bzwz runs
            // only for the last user.
            bool lastUser = Interlocked.Decrement(ref ajyg) == 0;
            bzwx();
            if (lastUser)
            {
                bzwz();
            }
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void bzxb(global::g.LanguageSupport* a, global::System.Exception innerException)
    {
        // Same counting as bzxa, but with no ajya or ajxy gate. Any failure is turned into a
        // nested-exception throw.
        try
        {
            bool lastUser = Interlocked.Decrement(ref ajyg) == 0;
            bzwx();
            if (lastUser)
            {
                bzwz();
            }
        }
        catch (global::System.Exception nestedException)
        {
            // Passes the original innerException together with the new one to bzvx, which always
            // throws.
            bzvx(innerException, nestedException);
        }
        catch
        {
            // A thrown object that is not a System.Exception reaches bzvx with null as the nested
            // exception.
            bzvx(innerException, null);
        }
    }

    [SecurityCritical]
    internal static global::g.LanguageSupport* bzxc(global::g.LanguageSupport* a)
    {
        // Runs bzxf on a, viewed as su, and returns a so the call can be chained.
        bzxf((global::su*)a);
        return a;
    }

    [SecurityCritical]
    internal static void bzxd(global::g.LanguageSupport* a)
    {
        // Forwards a, viewed as su, to bzxg.
        bzxg((global::su*)a);
    }
}
