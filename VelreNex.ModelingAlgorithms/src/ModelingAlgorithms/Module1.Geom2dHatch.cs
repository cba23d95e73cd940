/*
 * Static helpers that operate on raw pointers to structures for 2D circle and line construction,
 * hatching, curve intersection and a few surface and interpolation types. Most of them only pass a
 * size on to bzye or an address on to bzyf. Teardown helpers run a type-specific routine first,
 * then pass the same pointer to bzyf only when bit 0 of a flag is set. Handle helpers keep a raw
 * object pointer in the first 8 bytes of the handle, calling bzyc after a store and bzyd on
 * release. Sequence helpers reset through bzyq and then copy, append, prepend or insert. None of
 * them keeps state of its own; each works only on the pointers its caller passes in.
 */
using System;

namespace VelreNex.ModelingAlgorithms
{
    partial class Module1
    {
        /// <summary>
        /// Passes the requested byte count straight to bzye and returns its pointer unchanged; the
        /// many other size-taking helpers below have the same one-line body.
        /// </summary>
        internal static unsafe void* baui(ulong theSize)
        {
            return bzye(theSize);
        }

        /// <summary>
        /// Returns the address to bzyf; memory obtained through bzye is expected to come back
        /// through one of these bzyf forwarders.
        /// </summary>
        internal static unsafe void baut(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bauw(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void baux(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bavi(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Runs bavk on the object, then calls bzyf on the same pointer only if bit 0 of A_0 is
        /// set. For example, A_0 = 1 or 3 leads to bzyf and A_0 = 0 or 2 does not, so a caller that
        /// still owns the storage can clear the bit to keep it. The pointer is returned in both
        /// cases, even when bzyf has been called on it.
        /// </summary>
        internal static unsafe void* bavj(Geom2dGcc_Circ2d2TanRadGeo* a, uint A_0)
        {
            bavk(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bavl(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bavm(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Same flag rule as bavj but with bavo as the type-specific step: bavo always runs first,
        /// and bzyf follows only when A_0 is odd.
        /// </summary>
        internal static unsafe void* bavn(Geom2dGcc_Circ2d2TanRad* a, uint A_0)
        {
            bavo(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bavz(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void* bawk(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bawl(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bawn always runs before the optional bzyf, so bawn never sees storage that bzyf has
        /// already been given.
        /// </summary>
        internal static unsafe void* bawm(Geom2dGcc_Circ2d3Tan* a, uint A_0)
        {
            bawn(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bawy(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bawz(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* baxk(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void baxl(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Only bit 0 of A_0 is tested, so higher bits have no effect. A_0 = 0xFFFFFFFE, for
        /// example, still skips bzyf.
        /// </summary>
        internal static unsafe void* baxm(Geom2dGcc_Circ2dTanCen* a, uint A_0)
        {
            baxn(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* baxy(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void baxz(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Same two-step pattern: bayb first, then bzyf if A_0 is odd.
        /// </summary>
        internal static unsafe void* baya(Geom2dGcc_Circ2dTanCenGeo* a, uint A_0)
        {
            bayb(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void baym(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bayo runs first; bzyf is called on the same address only when the low bit of A_0 is 1.
        /// </summary>
        internal static unsafe void* bayn(Geom2dGcc_Circ2dTanOnRadGeo* a, uint A_0)
        {
            bayo(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bayp(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bayq(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bays runs first; the returned pointer is the input pointer whether or not bzyf was
        /// called on it.
        /// </summary>
        internal static unsafe void* bayr(Geom2dGcc_Circ2dTanOnRad* a, uint A_0)
        {
            bays(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bazd(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void* bazo(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bazp(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbaa(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbab(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbam(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bban(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbao(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbbc(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbbd(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbbe(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbbs(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbbt(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbbu(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbci(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbcj(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbck(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbcy(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbcz(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbda(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Copies the 8-byte object pointer from aHandle into a, then calls bzyc on a. The copy has
        /// to come first so that bzyc acts on the newly stored pointer and not on whatever a held
        /// before.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_Geom2dGcc_IsParallel* bbdo(
         Handle_Geom2dGcc_IsParallel* a, Handle_Geom2dGcc_IsParallel* aHandle)
        {
            *(long*)a = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Stores anItem's address directly as the handle value and then calls bzyc on it. Any
        /// pointer already in a is overwritten without being passed to bzyd first.
        /// </summary>
        internal static unsafe Handle_Geom2dGcc_IsParallel* bbdo(
         Handle_Geom2dGcc_IsParallel* a, Geom2dGcc_IsParallel* anItem)
        {
            *(long*)a = (long)anItem;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Reads the first 8 bytes of the handle back as an object pointer. An empty handle, whose
        /// value is 0, gives a null pointer.
        /// </summary>
        internal static unsafe Geom2dGcc_IsParallel* bbdp(Handle_Geom2dGcc_IsParallel* a)
        {
            return (Geom2dGcc_IsParallel*)(*(long*)a);
        }

        /// <summary>
        /// Calls bzyd on the handle; this pairs with the bzyc calls made in the bbdo overloads when
        /// a pointer is stored.
        /// </summary>
        internal static unsafe void bbdt(Handle_Geom2dGcc_IsParallel* a)
        {
            bzyd((Handle_Standard_Transient*)a);
        }

        internal static unsafe void* bbee(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbef(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bbeh runs first; bzyf follows only if A_0 has bit 0 set.
        /// </summary>
        internal static unsafe void* bbeg(Geom2dGcc_Lin2d2Tan* a, uint A_0)
        {
            bbeh(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bbes(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbet(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbfe(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbff(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbfq(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void* bbfr(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe Adaptor2d_Curve2d* bbfu(
         Adaptor2d_Curve2d* a, Adaptor2d_Curve2d* A_0)
        {
            return a;
        }

        internal static unsafe void* bbgf(ulong theSize)
        {
            return bzye(theSize);
        }

        /// <summary>
        /// Passes the map straight to cetg with no extra work.
        /// </summary>
        internal static unsafe void bbgr(Geom2dHatch_MapOfElements* a)
        {
            cetg(a);
        }

        internal static unsafe void bbgs(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbgv(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbgw(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bbhb runs before the optional bzyf, and that call depends on the low bit of A_0.
        /// </summary>
        internal static unsafe void* bbha(Geom2dHatch_Classifier* a, uint A_0)
        {
            bbhb(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        /// <summary>
        /// Casts the pointer to Geom2dInt_GInter and hands it to anhq, so the Geom2dInt_GInter part
        /// is taken to start at the same address.
        /// </summary>
        internal static unsafe void bbhd(Geom2dHatch_Intersector* a)
        {
            anhq((Geom2dInt_GInter*)a);
        }

        internal static unsafe void bbhr(HatchGen_PointsOnHatching* a)
        {
            ceth(a);
        }

        internal static unsafe void bbhs(HatchGen_Domains* a)
        {
            cetn(a);
        }

        internal static unsafe void bbht(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Copies the pointer stored in aHandle into a before calling bzyc on a, which is the same
        /// order as bbdo.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_HatchGen_SequenceNodeOfPointsOnElement* bbhu(
         Handle_HatchGen_SequenceNodeOfPointsOnElement* a, Handle_HatchGen_SequenceNodeOfPointsOnElement* aHandle)
        {
            *(long*)a = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Resets a through bzyq, viewed as TCollection_BaseSequence, and then calls cetm to copy
        /// Other into it. Because the reset comes first, cetm starts from a's reset state rather
        /// than adding to its old contents.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe HatchGen_PointsOnElement* bbhv(
         HatchGen_PointsOnElement* a, HatchGen_PointsOnElement* Other)
        {
            bzzq((TCollection_BaseSequence*)a);
            cetm(a, Other);
            return a;
        }

        /// <summary>
        /// bbhx first, then bzyf only when A_0 is odd; the pointer is returned in both cases.
        /// </summary>
        internal static unsafe void* bbhw(Geom2dHatch_Hatching* a, uint A_0)
        {
            bbhx(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bbhy(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbhz(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbik(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbin(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbio(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Passes both sequences to cahu and returns its result, not a itself.
        /// </summary>
        internal static unsafe HatchGen_PointsOnHatching* bbiz(
         HatchGen_PointsOnHatching* a, HatchGen_PointsOnHatching* Other)
        {
            return cahu(a, Other);
        }

        /// <summary>
        /// Same as bbiz, forwarding to caif and returning whatever caif returns.
        /// </summary>
        internal static unsafe HatchGen_Domains* bbja(HatchGen_Domains* a, HatchGen_Domains* Other)
        {
            return caif(a, Other);
        }

        /// <summary>
        /// Writes anItem's address into the handle's first 8 bytes, then calls bzyc on it; the
        /// order matters because bzyc acts on the newly stored pointer.
        /// </summary>
        internal static unsafe Handle_Geom2dHatch_DataMapNodeOfHatchings* amis(
         Handle_Geom2dHatch_DataMapNodeOfHatchings* a, Geom2dHatch_DataMapNodeOfHatchings* anItem)
        {
            *(long*)a = (long)anItem;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Reads the handle's stored value back as a node pointer; a zero value gives null.
        /// </summary>
        internal static unsafe Geom2dHatch_DataMapNodeOfHatchings* bbjb(
         Handle_Geom2dHatch_DataMapNodeOfHatchings* a)
        {
            return (Geom2dHatch_DataMapNodeOfHatchings*)(*(long*)a);
        }

        /// <summary>
        /// Same store-then-bzyc order as amis, for the map-of-elements node handle.
        /// </summary>
        internal static unsafe Handle_Geom2dHatch_DataMapNodeOfMapOfElements* amiq(
         Handle_Geom2dHatch_DataMapNodeOfMapOfElements* a, Geom2dHatch_DataMapNodeOfMapOfElements* anItem)
        {
            *(long*)a = (long)anItem;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Reads the stored pointer back as a node pointer without calling bzyc or bzyd.
        /// </summary>
        internal static unsafe Geom2dHatch_DataMapNodeOfMapOfElements* bbjt(
         Handle_Geom2dHatch_DataMapNodeOfMapOfElements* a)
        {
            return (Geom2dHatch_DataMapNodeOfMapOfElements*)(*(long*)a);
        }

        internal static unsafe void* bbkk(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void* bbkv(ulong theSize)
        {
            return bzye(theSize);
        }

        /// <summary>
        /// Forwards K unchanged to ceub; any index rule is the one ceub applies.
        /// </summary>
        internal static unsafe Geom2dHatch_Element* bbkw(Geom2dHatch_Elements* a, int K)
        {
            return ceub(a, K);
        }

        internal static unsafe void* bblh(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbli(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bblz(HatchGen_PointsOnElement* a)
        {
            cevk(a);
        }

        internal static unsafe void bbma(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bbmc always runs; bzyf runs only if bit 0 of A_0 is set, for example A_0 = 1.
        /// </summary>
        internal static unsafe void* bbmb(HatchGen_Domain* a, uint A_0)
        {
            bbmc(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void bbme(Geom2dHatch_Hatchings* a)
        {
            cevj(a);
        }

        internal static unsafe void* bbmf(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbmg(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Reinterprets the hatcher's address as an intersector address with no offset, so callers
        /// read the intersector data starting at the hatcher's first byte.
        /// </summary>
        internal static unsafe Geom2dHatch_Intersector* bbmh(Geom2dHatch_Hatcher* a)
        {
            return (Geom2dHatch_Intersector*)a;
        }

        /// <summary>
        /// Same zero-offset reinterpretation as bbmh.
        /// </summary>
        internal static unsafe Geom2dHatch_Intersector* bbmi(Geom2dHatch_Hatcher* a)
        {
            return (Geom2dHatch_Intersector*)a;
        }

        /// <summary>
        /// bbmx first, then bzyf on the same address when the low bit of A_0 is 1.
        /// </summary>
        internal static unsafe void* bbmw(Geom2dHatch_Hatcher* a, uint A_0)
        {
            bbmx(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bbni(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void* bbnt(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbnu(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// K is passed by pointer to cewa, and the hatching pointer cewa returns is handed back
        /// unchanged.
        /// </summary>
        internal static unsafe Geom2dHatch_Hatching* bbnv(Geom2dHatch_Hatchings* a, int* K)
        {
            return cewa(a, K);
        }

        /// <summary>
        /// Calls the one-argument akpr on the object viewed as IntRes2d_Intersection, which places
        /// that part at offset 0, and returns a so calls can be chained.
        /// </summary>
        internal static unsafe Geom2dInt_TheIntConicCurveOfGInter* aqsx(
         Geom2dInt_TheIntConicCurveOfGInter* a)
        {
            akpr((IntRes2d_Intersection*)a);
            return a;
        }

        internal static unsafe void* bboh(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bboi(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bboy(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bboz(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Passes the key pointer K on to cewm and returns the element pointer it gives back.
        /// </summary>
        internal static unsafe Geom2dHatch_Element* bbpa(Geom2dHatch_MapOfElements* a, int* K)
        {
            return cewm(a, K);
        }

        internal static unsafe void bbpl(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbpm(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbpn(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbpo(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bbpq runs, then bzyf if A_0 is odd; the returned pointer is the same as the input.
        /// </summary>
        internal static unsafe void* bbpp(
         Geom2dInt_ExactIntersectionPointOfTheIntPCurvePCurveOfGInter* a, uint A_0)
        {
            bbpq(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        /// <summary>
        /// Views the object as math_FunctionSet at the same address and passes it to cads.
        /// </summary>
        internal static unsafe void bbpr(
         Geom2dInt_TheDistBetweenPCurvesOfTheIntPCurvePCurveOfGInter* a)
        {
            cads((math_FunctionSet*)a);
        }

        internal static unsafe void* bbqf(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void* bbqg(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbqh(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbqs(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbqt(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbre(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbrf(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbrg(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbrh(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Views the object as math_FunctionWithDerivative at offset 0 and passes it to bzzy.
        /// </summary>
        internal static unsafe void bbrk(
         Geom2dInt_MyImpParToolOfTheIntersectorOfTheIntConicCurveOfGInter* a)
        {
            bzzy((math_FunctionWithDerivative*)a);
        }

        /// <summary>
        /// Copies the stored pointer from aHandle into a, then calls bzyc on a. Calling bzyc after
        /// the copy is what makes it act on the shared object.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* bbrv(
         Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a,
         Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* aHandle)
        {
            *(long*)a = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Passes the sequence directly to cexe.
        /// </summary>
        internal static unsafe void bbrw(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a)
        {
            cexe(a);
        }

        /// <summary>
        /// Resets a through bzyq first and then copies Other into it with cexf, so the result holds
        /// Other's contents and not a merge of the two.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* bbrx(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a,
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* Other)
        {
            bzzq((TCollection_BaseSequence*)a);
            cexf(a, Other);
            return a;
        }

        internal static unsafe void* bbry(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbrz(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void bbsa(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbso(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbsp(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Unlike bbst, the Index given here reaches cexk without adjustment.
        /// </summary>
        internal static unsafe Extrema_POnCurv2d* bbsq(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a, int Index)
        {
            return cexk(a, Index);
        }

        /// <summary>
        /// One-argument overload: it only resets a through bzyq and returns it, with no copy.
        /// </summary>
        internal static unsafe Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* bbrx(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a)
        {
            bzzq((TCollection_BaseSequence*)a);
            return a;
        }

        /// <summary>
        /// When the first 8 bytes of a and S hold the same value, cexf(a, S) runs before anything
        /// else. cafr then gets both sequences in every case.
        /// </summary>
        internal static unsafe void bbsr(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a,
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* S)
        {
            if (*(long*)a == *(long*)S)
            {
                cexf(a, S);
            }

            cafr((TCollection_BaseSequence*)a, (TCollection_BaseSequence*)S);
        }

        /// <summary>
        /// Same identity test as bbsr: cexf runs only when the first 8 bytes match, and then cafs
        /// is called on both sequences.
        /// </summary>
        internal static unsafe void bbss(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a,
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* S)
        {
            if (*(long*)a == *(long*)S)
            {
                cexf(a, S);
            }

            cafs((TCollection_BaseSequence*)a, (TCollection_BaseSequence*)S);
        }

        /// <summary>
        /// Subtracts one from Index before calling bbsu. For example, Index = 3 becomes 2, and
        /// Index = 1 becomes 0.
        /// </summary>
        internal static unsafe void bbst(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a, int Index, Extrema_POnCurv2d* T)
        {
            bbsu(a, Index - 1, T);
        }

        /// <summary>
        /// Passes Index - 1 on to caft, so Index = 1 reaches caft as 0.
        /// </summary>
        internal static unsafe void bbst(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a, int Index,
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* S)
        {
            caft((TCollection_BaseSequence*)a, Index - 1, (TCollection_BaseSequence*)S);
        }

        /// <summary>
        /// Passes Index to caft without the subtraction done by the bbst overloads, so callers of
        /// bbsu give the already adjusted value.
        /// </summary>
        internal static unsafe void bbsu(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a, int Index,
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* S)
        {
            caft((TCollection_BaseSequence*)a, Index, (TCollection_BaseSequence*)S);
        }

        /// <summary>
        /// Calls cexe on Sub first and then hands a, Index and Sub to cafu; Index is not adjusted
        /// here.
        /// </summary>
        internal static unsafe void bbsv(
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a, int Index,
         Geom2dInt_SeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* Sub)
        {
            cexe(Sub);
            cafu((TCollection_BaseSequence*)a, Index, (TCollection_BaseSequence*)Sub);
        }

        /// <summary>
        /// Stores anItem's address as the handle value and then calls bzyc on it.
        /// </summary>
        internal static unsafe Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* bbrv(
         Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a,
         Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* anItem)
        {
            *(long*)a = (long)anItem;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Returns the raw pointer kept in the handle's first 8 bytes.
        /// </summary>
        internal static unsafe Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* bbtg(
         Handle_Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a)
        {
            return (Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter*)(*(long*)a);
        }

        /// <summary>
        /// Passes the node to bzyq as Standard_Transient, which places that part at the start of
        /// the node.
        /// </summary>
        internal static unsafe void bbtj(
         Geom2dInt_SequenceNodeOfSeqPCOfPCLocFOfTheLocateExtPCOfTheProjPCurOfGInter* a)
        {
            bzyq((Standard_Transient*)a);
        }

        internal static unsafe void* bbtv(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbtw(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbuh(ulong theSize)
        {
            return bzye(theSize);
        }

        /// <summary>
        /// Tests the bit with value 4 in the first 32-bit field and returns 1 or 0. A field value
        /// of 5 (binary 101) gives 1; a value of 3 (binary 011) gives 0.
        /// </summary>
        internal static unsafe uint bbuw(IntRes2d_Domain* a)
        {
            return ((*(int*)a) & 4) != 0 ? 1u : 0u;
        }

        internal static unsafe void* bbux(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbuy(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbvl(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbvm(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Calls the two-argument akpr with both objects viewed as IntRes2d_Intersection, then
        /// returns a so assignments can be chained.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter* bbvn(
         Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter* a,
         Geom2dInt_TheIntersectorOfTheIntConicCurveOfGInter* A_0)
        {
            akpr((IntRes2d_Intersection*)a, (IntRes2d_Intersection*)A_0);
            return a;
        }

        internal static unsafe void* bbvy(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbvz(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbwk(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbwl(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbxc(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbxd(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// Computes a 4-bit region code for the point (x, y) against the box [x1, x2] × [y1, y2]: 1
        /// for left, 2 for right, 4 for below, 8 for above, and 0 when inside. The bounds count as
        /// inside, so x == x1 adds no bit. For example, x = -1, y = 10 against x from 0 to 4 and y
        /// from 0 to 5 gives 1 | 8 = 9.
        /// </summary>
        internal static unsafe int bbxi(
         Geom2dInt_ThePolygon2dOfTheIntPCurvePCurveOfGInter* _this,
         double x, double y, double x1, double x2, double y1, double y2)
        {
            int Code;
            // The x test sets Code outright; the y test below only ORs bits into it, so the x
            // result has to be set first.
            if (x < x1)
            {
                Code = 1;
            }
            else if (x > x2)
            {
                Code = 2;
            }
            else
            {
                Code = 0;
            }

            // Below and above cannot both hold when y1 ≤ y2, so at most one of bits 4 and 8 is
            // added.
            if (y < y1)
            {
                Code |= 4;
            }
            else if (y > y2)
            {
                Code |= 8;
            }

            return Code;
        }

        internal static unsafe void* bbxt(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbxu(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbyf(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbyg(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbyr(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbys(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bbyv always runs; bzyf follows only if A_0 is odd.
        /// </summary>
        internal static unsafe void* bbyu(GeomAPI_ExtremaCurveCurve* a, uint A_0)
        {
            bbyv(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        internal static unsafe void* bbzh(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbzi(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bbzx(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bbzy(void* theAddress)
        {
            bzyf(theAddress);
        }

        internal static unsafe void* bcan(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bcao(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bcaq runs, then bzyf if bit 0 of A_0 is set.
        /// </summary>
        internal static unsafe void* bcap(GeomAPI_IntCS* a, uint A_0)
        {
            bcaq(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        /// <summary>
        /// Sets the handle's stored pointer to 0, its empty state; bzyc is not called because there
        /// is no object.
        /// </summary>
        internal static unsafe Handle_TColgp_HArray1OfPnt* akxo(Handle_TColgp_HArray1OfPnt* a)
        {
            *(long*)a = 0;
            return a;
        }

        /// <summary>
        /// Reads the object pointer out of aHandle and lets bzys perform the assignment into a,
        /// rather than copying the 8 bytes directly as the SpecialName overloads do.
        /// </summary>
        internal static unsafe Handle_TColgp_HArray1OfPnt* bcbc(
         Handle_TColgp_HArray1OfPnt* a, Handle_TColgp_HArray1OfPnt* aHandle)
        {
            Handle_TColgp_HArray1OfPnt* result;
            Standard_Transient* Rhs = *(Standard_Transient**)aHandle;
            bzys((Handle_Standard_Transient*)a, Rhs);
            result = a;
            return result;
        }

        /// <summary>
        /// Clears the stored pointer to 0, giving an empty handle.
        /// </summary>
        internal static unsafe Handle_TColStd_HArray1OfBoolean* bcbd(Handle_TColStd_HArray1OfBoolean* a)
        {
            *(long*)a = 0;
            return a;
        }

        /// <summary>
        /// Copies aHandle's pointer into a first, then calls bzyc on a.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_TColStd_HArray1OfBoolean* bcbd(
         Handle_TColStd_HArray1OfBoolean* a, Handle_TColStd_HArray1OfBoolean* aHandle)
        {
            *(long*)a = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Assignment goes through bzys with the pointer read from aHandle, as in bcbc.
        /// </summary>
        internal static unsafe Handle_TColStd_HArray1OfBoolean* bcbe(
         Handle_TColStd_HArray1OfBoolean* a, Handle_TColStd_HArray1OfBoolean* aHandle)
        {
            Handle_TColStd_HArray1OfBoolean* result;
            Standard_Transient* Rhs = *(Standard_Transient**)aHandle;
            bzys((Handle_Standard_Transient*)a, Rhs);
            result = a;
            return result;
        }

        internal static unsafe void* bcbf(ulong theSize)
        {
            return bzye(theSize);
        }

        internal static unsafe void bcbg(void* theAddress)
        {
            bzyf(theAddress);
        }

        /// <summary>
        /// bcbi first, then bzyf when the low bit of A_0 is 1.
        /// </summary>
        internal static unsafe void* bcbh(GeomAPI_Interpolate* a, uint A_0)
        {
            bcbi(a);
            if ((A_0 & 1u) == 1u)
            {
                bzyf((void*)a);
            }

            return (void*)a;
        }

        /// <summary>
        /// Calls bzyd on the handle, pairing with the bzyc done by the bcbd copy overload.
        /// </summary>
        internal static unsafe void bcbj(Handle_TColStd_HArray1OfBoolean* a)
        {
            bzyd((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Returns the first 32-bit field reinterpreted as unsigned. A stored -1 comes back as
        /// 4294967295, and 1 stays 1.
        /// </summary>
        internal static unsafe uint bcbv(IntPatch_Intersection* _this)
        {
            return (uint)(*(int*)_this);
        }

        /// <summary>
        /// Zeroes the handle's pointer so that it starts out empty.
        /// </summary>
        internal static unsafe Handle_GeomAdaptor_GHSurface* bcbw(Handle_GeomAdaptor_GHSurface* a)
        {
            *(long*)a = 0;
            return a;
        }

        /// <summary>
        /// Copies the pointer and then calls bzyc, in the same order as the other handle copies.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_GeomAdaptor_GHSurface* bcbw(
         Handle_GeomAdaptor_GHSurface* a, Handle_GeomAdaptor_GHSurface* aHandle)
        {
            *(long*)a = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Zeroes the handle's pointer so that it starts out empty.
        /// </summary>
        internal static unsafe Handle_GeomAdaptor_HSurface* bcbx(Handle_GeomAdaptor_HSurface* a)
        {
            *(long*)a = 0;
            return a;
        }

        /// <summary>
        /// Copies the pointer from aHandle, then calls bzyc on a.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe Handle_GeomAdaptor_HSurface* bcbx(
         Handle_GeomAdaptor_HSurface* a, Handle_GeomAdaptor_HSurface* aHandle)
        {
            *(long*)a = *(long*)aHandle;
            bzyc((Handle_Standard_Transient*)a);
            return a;
        }

        /// <summary>
        /// Calls bzyd on the handle, pairing with the bzyc in the bcbw copy overload.
        /// </summary>
        internal static unsafe void bcby(Handle_GeomAdaptor_GHSurface* a)
        {
            bzyd((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Calls bzyd on the handle, pairing with the bzyc in the bcbx copy overload.
        /// </summary>
        internal static unsafe void bcca(Handle_GeomAdaptor_HSurface* a)
        {
            bzyd((Handle_Standard_Transient*)a);
        }

        /// <summary>
        /// Passes the curve sequence directly to cezu.
        /// </summary>
        internal static unsafe void bccb(TColGeom2d_SequenceOfCurve* a)
        {
            cezu(a);
        }

        /// <summary>
        /// Resets the sequence through bzyq, viewed as TCollection_BaseSequence, and returns it.
        /// </summary>
        internal static unsafe TColGeom2d_SequenceOfCurve* auay(TColGeom2d_SequenceOfCurve* a)
        {
            bzzq((TCollection_BaseSequence*)a);
            return a;
        }

        /// <summary>
        /// Same reinterpretation as bcbv: the first 32-bit field is returned as unsigned, so
        /// negative values become large positive ones.
        /// </summary>
        internal static unsafe uint bccf(GeomInt_IntSS* _this)
        {
            return (uint)(*(int*)_this);
        }

        internal static unsafe void* bcch(ulong theSize)
        {
            return bzye(theSize);
        }
    }
}
