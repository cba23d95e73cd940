internal partial class Module1
{
    /// <summary>
    /// Runs azkl on self. When bit 0 of flags is set, it then passes self to bzyf, and the other 31
    /// bits are ignored. For example, flags = 1 or 3 triggers the bzyf call, while flags = 0 or 2
    /// skips it. The same address is returned in both cases, so after a call with bit 0 set, the
    /// caller gets back an address that bzyf has already received.
    /// </summary>
    internal static unsafe void* azkk(
    Draft_FaceInfo* self, 
    uint          flags)
    {
      // The order matters here: azkl works on self before bzyf has been given that address.
      azkl(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }
    /// <summary>
    /// The requested byte count reaches bzye unchanged, including 0. bzye's result is only retyped
    /// to void*, with no check or adjustment of the address. The many other size-taking methods in
    /// this class have the same body.
    /// </summary>
    internal static unsafe void* azkm(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    /// <summary>
    /// Hands the address straight to bzyf with no null test here, so any handling of null is left
    /// to bzyf. Several void* methods below share this exact body.
    /// </summary>
    internal static unsafe void azkn(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azky(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Copies a handle. The 8 bytes at aHandle (the stored object address) are written into the
    /// first 8 bytes of self, then bzyc is called on self. Afterwards both handles hold the same
    /// address, and nothing at aHandle is written.
    /// </summary>
    internal static unsafe Handle_Draft_DataMapNodeOfDataMapOfVertexVertexInfo* azkz(
    Handle_Draft_DataMapNodeOfDataMapOfVertexVertexInfo* self,
    Handle_Draft_DataMapNodeOfDataMapOfVertexVertexInfo* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      // bzyc runs after the store, so it sees the newly copied address. The cast to
      // Handle_Standard_Transient* keeps the address, and every handle type this class touches
      // keeps its stored pointer at offset 0.
      bzyc((Handle_Standard_Transient*)(self));

      // Returning self lets the freshly set handle be used directly in a chained call.
      return (self);
    }

    /// <summary>
    /// Forwards self to cecf together with the fixed argument 1. What that value selects is decided
    /// inside cecf.
    /// </summary>
    internal static unsafe void azla(Draft_DataMapOfVertexVertexInfo* self)
    {
      cecf(self, 1);
    }

    internal static unsafe void* azld(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azle(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Builds a handle from a raw object address. anItem itself, not a value read through it, is
    /// stored as a 64-bit integer in self's first 8 bytes. bzyc follows, as in the copying methods.
    /// A null anItem leaves 0 in self, and bzyc is still called.
    /// </summary>
    internal static unsafe Handle_Draft_DataMapNodeOfDataMapOfEdgeEdgeInfo* azjr(
    Handle_Draft_DataMapNodeOfDataMapOfEdgeEdgeInfo* self, Draft_DataMapNodeOfDataMapOfEdgeEdgeInfo* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Reads back the address stored in the handle's first 8 bytes and retypes it. No helper is
    /// called and the handle is not modified, so a handle holding 0 yields a null pointer.
    /// </summary>
    internal static unsafe Draft_DataMapNodeOfDataMapOfEdgeEdgeInfo* azlp(
    Handle_Draft_DataMapNodeOfDataMapOfEdgeEdgeInfo* self)
    {
      return (Draft_DataMapNodeOfDataMapOfEdgeEdgeInfo*)(*(long*)(self));
    }

    internal static unsafe Handle_Draft_DataMapNodeOfDataMapOfFaceFaceInfo* azki(
    Handle_Draft_DataMapNodeOfDataMapOfFaceFaceInfo* self, Draft_DataMapNodeOfDataMapOfFaceFaceInfo* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Draft_DataMapNodeOfDataMapOfFaceFaceInfo* azmh(
    Handle_Draft_DataMapNodeOfDataMapOfFaceFaceInfo* self)
    {
      return (Draft_DataMapNodeOfDataMapOfFaceFaceInfo*)(*(long*)(self));
    }

    /// <summary>
    /// Passes both lists to cecg in the order (self, Other). Nothing is returned.
    /// </summary>
    internal static unsafe void azmz(TColStd_ListOfReal* self, TColStd_ListOfReal* Other)
    {
      cecg(self, Other);
    }

    /// <summary>
    /// This overload of azkz takes a raw node address rather than another handle, and C# picks
    /// between the two by the second parameter's type. It follows the same store-then-bzyc order as
    /// the copying overload above.
    /// </summary>
    internal static unsafe Handle_Draft_DataMapNodeOfDataMapOfVertexVertexInfo* azkz(
    Handle_Draft_DataMapNodeOfDataMapOfVertexVertexInfo* self, 
    Draft_DataMapNodeOfDataMapOfVertexVertexInfo* anItem)
    {
      *(long*)self = (long)anItem;
      bzyc((Handle_Standard_Transient*)(self));
      return (self);
    }

    internal static unsafe Draft_DataMapNodeOfDataMapOfVertexVertexInfo* azna(
    Handle_Draft_DataMapNodeOfDataMapOfVertexVertexInfo* self)
    {
      return (Draft_DataMapNodeOfDataMapOfVertexVertexInfo*)(*(long*)(self));
    }

    internal static unsafe void* azns(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void aznt(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Forwards self and K to ceco and returns its pointer unchanged. This method adds no check on
    /// K or on the result.
    /// </summary>
    internal static unsafe Draft_EdgeInfo* aznu(Draft_DataMapOfEdgeEdgeInfo* self, TopoDS_Edge* K)
    {
      return ceco(self, K);
    }

    internal static unsafe void* azof(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azog(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Same pass-through shape as aznu, using cecy for the face map.
    /// </summary>
    internal static unsafe Draft_FaceInfo* azoh(Draft_DataMapOfFaceFaceInfo* self, TopoDS_Face* K)
    {
      return cecy(self, K);
    }

    internal static unsafe void* azos(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azot(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Same pass-through shape again, using cedi for the vertex map and key.
    /// </summary>
    internal static unsafe Draft_VertexInfo* azou(Draft_DataMapOfVertexVertexInfo* self, TopoDS_Vertex* K)
    {
      return cedi(self, K);
    }

    internal static unsafe void* azpf(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void* azpq(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    /// <summary>
    /// Same store-then-bzyc sequence for a BRepTools_Modification handle. The item pointer is
    /// written as an integer, so the address is stored exactly as passed.
    /// </summary>
    internal static unsafe Handle_BRepTools_Modification* apnl(Handle_BRepTools_Modification* self, BRepTools_Modification* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Copy overload for Draft_Modification handles. C# distinguishes it from the next azqb by the
    /// second parameter's type: handle versus object pointer.
    /// </summary>
    internal static unsafe Handle_Draft_Modification* azqb(
    Handle_Draft_Modification* self,
    Handle_Draft_Modification* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Object-pointer overload: the address of anItem is stored in self, then bzyc runs. A null
    /// anItem leaves 0 in self.
    /// </summary>
    internal static unsafe Handle_Draft_Modification* azqb(
    Handle_Draft_Modification* self, Draft_Modification* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Plain read of the stored address. Either azqb overload leaves the object address in exactly
    /// these first 8 bytes.
    /// </summary>
    internal static unsafe Draft_Modification* azqc(
    Handle_Draft_Modification* self)
    {
      return (Draft_Modification*)(*(long*)(self));
    }

    /// <summary>
    /// Passes the handle to bzyd, retyped to the transient handle base. self's bytes are not
    /// written by this method itself.
    /// </summary>
    internal static unsafe void azqd(Handle_BRepTools_Modification* self)
    {
      bzyd((Handle_Standard_Transient*)(self));
    }

    internal static unsafe void* azqo(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void* azqz(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azra(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azrb(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Same copy pattern for a Standard_NegativeValue handle: the 8-byte address is copied from
    /// aHandle, then bzyc runs on self.
    /// </summary>
    internal static unsafe Handle_Standard_NegativeValue* azre(
    Handle_Standard_NegativeValue* self,
    Handle_Standard_NegativeValue* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe void* azsi(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azsj(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Makes the handle empty by writing 0 into its first 8 bytes. Unlike the pointer setters, no
    /// bzyc call follows, so nothing besides the stored address is touched.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray1OfPnt2d* antg(Handle_TColgp_HArray1OfPnt2d* self)
    {
      *(long*)self = (long)((void*)0);

      return (self);
    }

    /// <summary>
    /// Assigns one point-array handle to another through bzys rather than by writing self directly.
    /// The other handle's stored address is read as a Standard_Transient* and given to bzys along
    /// with self.
    /// </summary>
    internal static unsafe Handle_TColgp_HArray1OfPnt2d* aztj(
    Handle_TColgp_HArray1OfPnt2d* self, 
    Handle_TColgp_HArray1OfPnt2d* aHandle)
    {
      Handle_TColgp_HArray1OfPnt2d* result;

      // Only aHandle's first 8 bytes are read. A handle holding 0 gives other == null, which is
      // still passed on to bzys.
      Standard_Transient* other = (Standard_Transient*)(*(long*)(aHandle));

      bzys((Handle_Standard_Transient*)(self), other);

      result = self;

      return (result);
    }

    internal static unsafe void aztk(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void aztl(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* aztm(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void aztn(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azto(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Runs azts on the jerk distribution viewed as its FairCurve_DistributionOfEnergy base. The
    /// pointer cast keeps the address, so azts works on the object's leading bytes as that base
    /// type.
    /// </summary>
    internal static unsafe void aztt(FairCurve_DistributionOfJerk* self)
    {
      azts((FairCurve_DistributionOfEnergy*)(self));
    }

    internal static unsafe void* azuf(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azug(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azuh(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Same base-type delegation to azts as aztt, here for the sagging distribution.
    /// </summary>
    internal static unsafe void azuk(FairCurve_DistributionOfSagging* self)
    {
      azts((FairCurve_DistributionOfEnergy*)(self));
    }

    internal static unsafe void* azuv(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azuw(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azux(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Same delegation to azts again, for the tension distribution.
    /// </summary>
    internal static unsafe void azvb(FairCurve_DistributionOfTension* self)
    {
      azts((FairCurve_DistributionOfEnergy*)(self));
    }

    internal static unsafe void* azvx(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azvy(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* azwl(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azwm(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* azwz(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azxa(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azxb(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Delegates to azrc with self retyped to FairCurve_Batten*, reusing the same address as the
    /// base type.
    /// </summary>
    internal static unsafe void azxk(FairCurve_MinimalVariation* self)
    {
      azrc((FairCurve_Batten*)(self));
    }

    internal static unsafe void azxv(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azxw(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* azxz(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azya(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azyb(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Hands self to cefn as a math_NewtonMinimum*. The cast leaves the address unchanged.
    /// </summary>
    internal static unsafe void azyf(FairCurve_Newton* self)
    {
      cefn((math_NewtonMinimum*)(self));
    }

    /// <summary>
    /// Handle copy for Geom_TrimmedCurve: the address is copied first, then bzyc runs on the
    /// target.
    /// </summary>
    internal static unsafe Handle_Geom_TrimmedCurve* azyq(
    Handle_Geom_TrimmedCurve* self,
    Handle_Geom_TrimmedCurve* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe void* azyr(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azys(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Same pattern as azkk, but the first step is arwh on the ChFi3d_Builder view of self. Only
    /// bit 0 of flags decides the bzyf call, and the address is returned either way.
    /// </summary>
    internal static unsafe void* azyt(FilletSurf_Builder* self, uint flags)
    {
      arwh((ChFi3d_Builder*)(self));

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    /// <summary>
    /// Has no flags parameter and only runs arwh, so bzyf is never reached from here and self's
    /// address is not passed to it.
    /// </summary>
    internal static unsafe void azyu(FilletSurf_Builder* self)
    {
      arwh((ChFi3d_Builder*)(self));
    }

    /// <summary>
    /// Same as azyu for FilletSurf_InternalBuilder: arwh runs on the ChFi3d_Builder view, with no
    /// bzyf call.
    /// </summary>
    internal static unsafe void azyv(FilletSurf_InternalBuilder* self)
    {
      arwh((ChFi3d_Builder*)(self));
    }

    /// <summary>
    /// Same again for ChFi3d_FilBuilder: arwh only, reached through the base-type cast.
    /// </summary>
    internal static unsafe void azyw(ChFi3d_FilBuilder* self)
    {
      arwh((ChFi3d_Builder*)(self));
    }

    internal static unsafe void* azzh(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void azzi(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azzt(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azzu(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azzv(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void azzw(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Forwards the circle array to azzy and returns nothing.
    /// </summary>
    internal static unsafe void azzx(TColgp_Array1OfCirc2d* self)
    {
      azzy(self);
    }

    /// <summary>
    /// baab is also the first step of bajw, so this method and bajw run the same code on a
    /// GccEnt_Array1OfPosition.
    /// </summary>
    internal static unsafe void baaa(GccEnt_Array1OfPosition* self)
    {
      baab(self);
    }

    internal static unsafe void baad(TColgp_Array1OfPnt2d* self)
    {
      baae(self);
    }

    internal static unsafe void* baag(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void baah(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Flags pattern again: baaj runs first, then bzyf only when flags is odd (e.g. 1 or 5), then
    /// self is returned.
    /// </summary>
    internal static unsafe void* baai(GccAna_Circ2d2TanOn* self, uint flags)
    {
      baaj(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* baau(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void baav(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* baaw(GccAna_Circ2d2TanRad* self, uint flags)
    {
      baax(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* babi(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void babj(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* babk(GccAna_Circ2d3Tan* self, uint flags)
    {
      babl(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* babw(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void babx(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Passes the GccInt_Bisec handle to bzyd as a transient handle. bahz and bakm below use the
    /// same call shape.
    /// </summary>
    internal static unsafe void baby(Handle_GccInt_Bisec* self)
    {
      bzyd((Handle_Standard_Transient*)(self));
    }

    internal static unsafe void* bacj(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void back(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* bacl(GccAna_Circ2dTanCen* self, uint flags)
    {
      bacm(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* bacx(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bacy(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* bacz(GccAna_Circ2dTanOnRad* self, uint flags)
    {
      bada(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* badl(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void badm(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* badx(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bady(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void baej(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void baek(TColgp_Array1OfLin2d* self)
    {
      bael(self);
    }

    internal static unsafe void* baen(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void baeo(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* baep(GccAna_Lin2d2Tan* self, uint flags)
    {
      baeq(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* bafb(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bafc(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* bafd(GccAna_Lin2dBisec* self, uint flags)
    {
      bafe(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* bafp(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bafq(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* bafr(GccAna_Lin2dTanObl* self, uint flags)
    {
      bafs(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* bagd(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bage(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* bagf(GccAna_Lin2dTanPar* self, uint flags)
    {
      bagg(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* bagr(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bags(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* bagt(GccAna_Lin2dTanPer* self, uint flags)
    {
      bagu(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* bahf(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bahg(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Copy overload for GccAna_NoSolution handles. The second bahu below takes a raw object
    /// address instead.
    /// </summary>
    internal static unsafe Handle_GccAna_NoSolution* bahu(
    Handle_GccAna_NoSolution* self,
    Handle_GccAna_NoSolution* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Raw-pointer overload: stores anItem's address in self, then calls bzyc, in the same order as
    /// the copy form.
    /// </summary>
    internal static unsafe Handle_GccAna_NoSolution* bahu(
    Handle_GccAna_NoSolution* self, GccAna_NoSolution* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Reads the stored GccAna_NoSolution address, returning null for a handle that holds 0.
    /// </summary>
    internal static unsafe GccAna_NoSolution* bahv(
    Handle_GccAna_NoSolution* self)
    {
      return (GccAna_NoSolution*)(*(long*)(self));
    }

    internal static unsafe void bahz(Handle_GccAna_NoSolution* self)
    {
      bzyd((Handle_Standard_Transient*)(self));
    }

    internal static unsafe void* baik(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bail(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* baiw(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void* baiy(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void* baja(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bajb(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* bajm(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void bajn(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Reads the first 4 bytes of the array object as an int and returns it. No other field is
    /// consulted, so the value depends only on what sits at offset 0.
    /// </summary>
    internal static unsafe int bajr(GccEnt_Array1OfPosition* self)
    {
      return *(int*)(self);
    }

    /// <summary>
    /// Uses baab, the same routine baaa calls, then bzyf when bit 0 of flags is set. self is
    /// returned in either case.
    /// </summary>
    internal static unsafe void* bajw(GccEnt_Array1OfPosition* self, uint flags)
    {
      baab(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    /// <summary>
    /// Copy overload for GccEnt_BadQualifier handles: store, then bzyc.
    /// </summary>
    internal static unsafe Handle_GccEnt_BadQualifier* bakh(
    Handle_GccEnt_BadQualifier* self,
    Handle_GccEnt_BadQualifier* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Handle_GccEnt_BadQualifier* bakh(
    Handle_GccEnt_BadQualifier* self, GccEnt_BadQualifier* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe GccEnt_BadQualifier* baki(
    Handle_GccEnt_BadQualifier* self)
    {
      return (GccEnt_BadQualifier*)(*(long*)(self));
    }

    internal static unsafe void bakm(Handle_GccEnt_BadQualifier* self)
    {
      bzyd((Handle_Standard_Transient*)(self));
    }

    /// <summary>
    /// Reinterprets the qualified circle's address as a gp_Circ2d*, so the circle is read in place
    /// at offset 0. Nothing is copied, and writes through the result change self.
    /// </summary>
    internal static unsafe gp_Circ2d* bakx(GccEnt_QualifiedCirc* self)
    {
      return (gp_Circ2d*)(self);
    }

    /// <summary>
    /// Reads the 4-byte int at offset 0 and casts it to GccEnt_Position. A C# enum cast accepts any
    /// int, including values that match no named member.
    /// </summary>
    internal static unsafe GccEnt_Position balk(GccEnt_QualifiedLin* self)
    {
      return (GccEnt_Position)(*(int*)(self));
    }

    /// <summary>
    /// Writes into the same 4 bytes that balk reads, so after ball(self, p), balk(self) returns p.
    /// </summary>
    internal static unsafe void ball(GccEnt_QualifiedLin* self, GccEnt_Position p)
    {
      *(int*)self = (int)p;
    }

    /// <summary>
    /// Sets a GccInt_Bisec handle from a raw object pointer. The parameterless akkv overload below
    /// stores 0 instead and skips bzyc.
    /// </summary>
    internal static unsafe Handle_GccInt_Bisec* akkv(
    Handle_GccInt_Bisec* self, GccInt_Bisec* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Handle_GccInt_BCirc* balx(
    Handle_GccInt_BCirc* self,
    Handle_GccInt_BCirc* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Handle_GccInt_BCirc* balx(
    Handle_GccInt_BCirc* self, GccInt_BCirc* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe GccInt_BCirc* baly(
    Handle_GccInt_BCirc* self)
    {
      return (GccInt_BCirc*)(*(long*)(self));
    }

    /// <summary>
    /// Hands the bisector object to bzyq, retyped as Standard_Transient*. The cast keeps the
    /// address, as in the BCirc, BElips, BHyper, BLine, BParab and BPoint versions below.
    /// </summary>
    internal static unsafe void bamc(GccInt_Bisec* self)
    {
      bzyq((Standard_Transient*)(self));
    }

    internal static unsafe void bamd(GccInt_BCirc* self)
    {
      bzyq((Standard_Transient*)(self));
    }

    internal static unsafe Handle_GccInt_BElips* bamp(
    Handle_GccInt_BElips* self,
    Handle_GccInt_BElips* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Handle_GccInt_BElips* bamp(
    Handle_GccInt_BElips* self, GccInt_BElips* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe GccInt_BElips* bamq(
    Handle_GccInt_BElips* self)
    {
      return (GccInt_BElips*)(*(long*)(self));
    }

    internal static unsafe void bamt(GccInt_BElips* self)
    {
      bzyq((Standard_Transient*)(self));
    }

    internal static unsafe Handle_GccInt_BHyper* bane(
    Handle_GccInt_BHyper* self,
    Handle_GccInt_BHyper* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Handle_GccInt_BHyper* bane(
    Handle_GccInt_BHyper* self, GccInt_BHyper* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe GccInt_BHyper* banf(
    Handle_GccInt_BHyper* self)
    {
      return (GccInt_BHyper*)(*(long*)(self));
    }

    internal static unsafe void bani(GccInt_BHyper* self)
    {
      bzyq((Standard_Transient*)(self));
    }

    /// <summary>
    /// Empty-handle overload of akkv: it only writes 0 and makes no bzyc call, the same as antg
    /// does for point arrays.
    /// </summary>
    internal static unsafe Handle_GccInt_Bisec* akkv(
    Handle_GccInt_Bisec* self)
    {
      *(long*)self = (long)((void*)0);

      return (self);
    }

    /// <summary>
    /// Reads the stored bisector address. After the parameterless akkv, this yields null.
    /// </summary>
    internal static unsafe GccInt_Bisec* bant(
    Handle_GccInt_Bisec* self)
    {
      return (GccInt_Bisec*)(*(long*)(self));
    }

    internal static unsafe Handle_GccInt_BLine* baoe(
    Handle_GccInt_BLine* self,
    Handle_GccInt_BLine* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Raw-pointer overload for GccInt_BLine handles, following the same order as the copy overload
    /// above it.
    /// </summary>
    internal static unsafe Handle_GccInt_BLine* baoe(
    Handle_GccInt_BLine* self, GccInt_BLine* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe GccInt_BLine* baof(
    Handle_GccInt_BLine* self)
    {
      return (GccInt_BLine*)(*(long*)(self));
    }

    internal static unsafe void baoi(GccInt_BLine* self)
    {
      bzyq((Standard_Transient*)(self));
    }

    internal static unsafe Handle_GccInt_BParab* baot(
    Handle_GccInt_BParab* self,
    Handle_GccInt_BParab* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Handle_GccInt_BParab* baot(
    Handle_GccInt_BParab* self, GccInt_BParab* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe GccInt_BParab* baou(
    Handle_GccInt_BParab* self)
    {
      return (GccInt_BParab*)(*(long*)(self));
    }

    internal static unsafe void baox(GccInt_BParab* self)
    {
      bzyq((Standard_Transient*)(self));
    }

    internal static unsafe Handle_GccInt_BPoint* bapi(
    Handle_GccInt_BPoint* self,
    Handle_GccInt_BPoint* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe Handle_GccInt_BPoint* bapi(
    Handle_GccInt_BPoint* self, GccInt_BPoint* anItem)
    {
      *(long*)self = (long)anItem;

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe GccInt_BPoint* bapj(
    Handle_GccInt_BPoint* self)
    {
      return (GccInt_BPoint*)(*(long*)(self));
    }

    internal static unsafe void bapm(GccInt_BPoint* self)
    {
      bzyq((Standard_Transient*)(self));
    }

    /// <summary>
    /// Copy overload for Extrema_SequenceNodeOfSequenceOfPOnCurv2d handles: an 8-byte address copy,
    /// then bzyc.
    /// </summary>
    internal static unsafe Handle_Extrema_SequenceNodeOfSequenceOfPOnCurv2d* bapx(
    Handle_Extrema_SequenceNodeOfSequenceOfPOnCurv2d* self,
    Handle_Extrema_SequenceNodeOfSequenceOfPOnCurv2d* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    /// <summary>
    /// Forwards the sequence to cemb, and nothing else happens here.
    /// </summary>
    internal static unsafe void bapy(Extrema_SequenceOfPOnCurv2d* self)
    {
      cemb(self);
    }

    /// <summary>
    /// Assigns Other to self in two steps and returns self so the call can be chained.
    /// </summary>
    internal static unsafe Extrema_SequenceOfPOnCurv2d* bapz(
    Extrema_SequenceOfPOnCurv2d* self, Extrema_SequenceOfPOnCurv2d* Other)
    {
      // bzzq is given self's TCollection_BaseSequence part before cemc runs, so it acts on self's
      // current contents before Other is involved. The cast keeps the address.
      bzzq((TCollection_BaseSequence*)(self));

      // cemc receives self and Other, in that order, only after bzzq has finished with self.
      cemc(self, Other);

      return (self);
    }

    internal static unsafe void* baqa(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void baqb(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Flags pattern for Geom2dAPI_ExtremaCurveCurve: baqe runs, then bzyf is called when bit 0 is
    /// set.
    /// </summary>
    internal static unsafe void* baqd(Geom2dAPI_ExtremaCurveCurve* self, uint flags)
    {
      baqe(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* baqs(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void baqt(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* baqv(Geom2dAPI_InterCurveCurve* self, uint flags)
    {
      baqw(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* bark(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void barl(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Same handle copy, here for the Extrema_SeqPCOfPCFOfEPCOfExtPC2d node handle.
    /// </summary>
    internal static unsafe Handle_Extrema_SequenceNodeOfSeqPCOfPCFOfEPCOfExtPC2d* barz(
    Handle_Extrema_SequenceNodeOfSeqPCOfPCFOfEPCOfExtPC2d* self,
    Handle_Extrema_SequenceNodeOfSeqPCOfPCFOfEPCOfExtPC2d* aHandle)
    {
      *(long*)self = *(long*)(aHandle);

      bzyc((Handle_Standard_Transient*)(self));

      return (self);
    }

    internal static unsafe void basa(Extrema_SeqPCOfPCFOfEPCOfExtPC2d* self)
    {
      cemt(self);
    }

    /// <summary>
    /// Mirrors bapz for this sequence type: bzzq runs on self's base part first, then cemu(self,
    /// Other), then self is returned.
    /// </summary>
    internal static unsafe Extrema_SeqPCOfPCFOfEPCOfExtPC2d* basb(
    Extrema_SeqPCOfPCFOfEPCOfExtPC2d* self, Extrema_SeqPCOfPCFOfEPCOfExtPC2d* Other)
    {
      bzzq((TCollection_BaseSequence*)(self));

      cemu(self, Other);

      return (self);
    }

    internal static unsafe void basc(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void basd(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* basf(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void basg(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// basj runs first, then bzyf is called on odd flags. The returned pointer always equals self.
    /// </summary>
    internal static unsafe void* basi(Geom2dAPI_ProjectPointOnCurve* self, uint flags)
    {
      basj(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void batc(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void* batf(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void batg(void* theAddress)
    {
      bzyf(theAddress);
    }

    internal static unsafe void batr(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// batt runs on self before the bit-0 check. With flags = 0, bzyf is skipped and self is
    /// returned without being passed to it.
    /// </summary>
    internal static unsafe void* bats(Geom2dGcc_Circ2d2TanOnGeo* self, uint flags)
    {
      batt(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

    internal static unsafe void* batu(ulong theSize)
    {
      return (void*) bzye(theSize);
    }

    internal static unsafe void batv(void* theAddress)
    {
      bzyf(theAddress);
    }

    /// <summary>
    /// Last of the flags methods: batx runs on self, then bzyf if bit 0 is set, then self is
    /// returned.
    /// </summary>
    internal static unsafe void* batw(Geom2dGcc_Circ2d2TanOn* self, uint flags)
    {
      batx(self);

      if ((flags & 1) != 0)
      bzyf(self);
      return self;
    }

}
