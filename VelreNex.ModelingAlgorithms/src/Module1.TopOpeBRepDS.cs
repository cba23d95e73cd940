
internal partial class Module1
{
	/// <summary>
	/// Reads the handle's first 8 bytes as an address and returns it as a node pointer. Nothing is
	/// checked or counted, so a handle whose slot holds 0 yields a null pointer.
	/// </summary>
	internal static unsafe TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* bwma(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* self)
	{
		TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference* result = (TopOpeBRepDS_DataMapNodeOfDataMapOfIntegerListOfInterference*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Writes anItem's address into the first 8 bytes of the handle, then passes that same handle
	/// to bzyc. The write happens first, so bzyc receives a handle that already holds the new
	/// address. Returns self unchanged.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* bwbl(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* self, TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* anItem)
	{
		*(long*)self = (long)anItem;
		// This cast is made for every handle type in this file. It works because each handle is
		// used here only as an 8-byte address slot at offset 0.
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Same raw read as bwma, for the interference-keyed node handle. Because only the slot is
	/// read, bwmq(h) returns p right after bwbl(h, p).
	/// </summary>
	internal static unsafe TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* bwmq(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* self)
	{
		TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference* result = (TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceListOfInterference*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Same store-then-bzyc order as bwbl. A null anItem stores 0 in the slot, and bzyc is still
	/// called with that handle.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* bwhh(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* self, TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Returns exactly the address held in the slot. For example, after bwhh(h, p), bwng(h) gives
	/// back p.
	/// </summary>
	internal static unsafe TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* bwng(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* self)
	{
		TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape* result = (TopOpeBRepDS_DataMapNodeOfDataMapOfInterferenceShape*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Store for the shape-to-list node handle. It pairs with bwnw, which reads back the same 8
	/// bytes.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeListOfShapeOn1State* andx(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeListOfShapeOn1State* self, TopOpeBRepDS_DataMapNodeOfDataMapOfShapeListOfShapeOn1State* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Raw read of the slot written by andx, with no call to bzyc or bzyd.
	/// </summary>
	internal static unsafe TopOpeBRepDS_DataMapNodeOfDataMapOfShapeListOfShapeOn1State* bwnw(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeListOfShapeOn1State* self)
	{
		TopOpeBRepDS_DataMapNodeOfDataMapOfShapeListOfShapeOn1State* result = (TopOpeBRepDS_DataMapNodeOfDataMapOfShapeListOfShapeOn1State*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Same store-then-bzyc sequence for the shape-state node handle. It is read back by bwoo.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* bvwg(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* self, TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* bwoo(Handle_TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* self)
	{
		TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState* result = (TopOpeBRepDS_DataMapNodeOfDataMapOfShapeState*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Forwards both pointers to ckzn in the same order, self first. Nothing is read or changed in
	/// this method itself.
	/// </summary>
	internal static unsafe void bwpe(TopOpeBRepDS_GeometryData* self, TopOpeBRepDS_GeometryData* Other)
	{
		ckzn(self, Other);
	}
	/// <summary>
	/// Store for the curve-map node handle. bwpf reads the stored address back.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfMapOfCurve* ande(Handle_TopOpeBRepDS_DataMapNodeOfMapOfCurve* self, TopOpeBRepDS_DataMapNodeOfMapOfCurve* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_DataMapNodeOfMapOfCurve* bwpf(Handle_TopOpeBRepDS_DataMapNodeOfMapOfCurve* self)
	{
		TopOpeBRepDS_DataMapNodeOfMapOfCurve* result = (TopOpeBRepDS_DataMapNodeOfMapOfCurve*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Store for the integer-to-shape-data node handle. The read side is bwpy.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* bwjj(Handle_TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* self, TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* bwpy(Handle_TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* self)
	{
		TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData* result = (TopOpeBRepDS_DataMapNodeOfMapOfIntegerShapeData*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Store for the point-map node handle. The read side is bwqq.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfMapOfPoint* andg(Handle_TopOpeBRepDS_DataMapNodeOfMapOfPoint* self, TopOpeBRepDS_DataMapNodeOfMapOfPoint* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_DataMapNodeOfMapOfPoint* bwqq(Handle_TopOpeBRepDS_DataMapNodeOfMapOfPoint* self)
	{
		TopOpeBRepDS_DataMapNodeOfMapOfPoint* result = (TopOpeBRepDS_DataMapNodeOfMapOfPoint*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Reinterprets the point data pointer as a list of interferences before calling capg. This
	/// relies on that list sitting at offset 0 of TopOpeBRepDS_PointData.
	/// </summary>
	internal static unsafe void bwqt(TopOpeBRepDS_PointData* self)
	{
		capg((TopOpeBRepDS_ListOfInterference*)self);
	}
	/// <summary>
	/// Plain forward of self and Other to ckzp, with the same argument order as bwpe.
	/// </summary>
	internal static unsafe void bwrj(TopOpeBRepDS_Surface* self, TopOpeBRepDS_Surface* Other)
	{
		ckzp(self, Other);
	}
	/// <summary>
	/// Store for the surface-map node handle. The read side is bwrk.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfMapOfSurface* andc(Handle_TopOpeBRepDS_DataMapNodeOfMapOfSurface* self, TopOpeBRepDS_DataMapNodeOfMapOfSurface* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_DataMapNodeOfMapOfSurface* bwrk(Handle_TopOpeBRepDS_DataMapNodeOfMapOfSurface* self)
	{
		TopOpeBRepDS_DataMapNodeOfMapOfSurface* result = (TopOpeBRepDS_DataMapNodeOfMapOfSurface*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Store for the shape-surface node handle. The read side is bwsd.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DataMapNodeOfShapeSurface* andm(Handle_TopOpeBRepDS_DataMapNodeOfShapeSurface* self, TopOpeBRepDS_DataMapNodeOfShapeSurface* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_DataMapNodeOfShapeSurface* bwsd(Handle_TopOpeBRepDS_DataMapNodeOfShapeSurface* self)
	{
		TopOpeBRepDS_DataMapNodeOfShapeSurface* result = (TopOpeBRepDS_DataMapNodeOfShapeSurface*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Passes theSize to bzye unchanged and returns bzye's pointer as is. There is no size check or
	/// rounding here, so a theSize of 0 reaches bzye as 0.
	/// </summary>
	internal static unsafe void* bwst(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	/// <summary>
	/// Hands theAddress straight to bzyf. A null address is not filtered out here.
	/// </summary>
	internal static unsafe void bwsu(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Key lookup through ckzx. K is passed as a pointer to the int rather than a copy, so it must
	/// point to a readable int for the duration of the call. The returned pointer comes from ckzx
	/// untouched.
	/// </summary>
	internal static unsafe TopOpeBRepDS_CheckStatus* bwsv(TopOpeBRepDS_DataMapOfCheckStatus* self, int* K)
	{
		TopOpeBRepDS_CheckStatus* result = ckzx(self, K);
		return result;
	}
	internal static unsafe void* bwtg(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	/// <summary>
	/// Lookup through claf, using the same pointer-to-int key convention as bwsv.
	/// </summary>
	internal static unsafe TopOpeBRepDS_ListOfInterference* bwth(TopOpeBRepDS_DataMapOfIntegerListOfInterference* self, int* K)
	{
		TopOpeBRepDS_ListOfInterference* result = claf(self, K);
		return result;
	}
	internal static unsafe void* bwts(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwtt(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Lookup whose key is a pointer to an interference handle rather than an int. The result comes
	/// from clap unchanged.
	/// </summary>
	internal static unsafe TopOpeBRepDS_ListOfInterference* bwtu(TopOpeBRepDS_DataMapOfInterferenceListOfInterference* self, Handle_TopOpeBRepDS_Interference* K)
	{
		TopOpeBRepDS_ListOfInterference* result = clap(self, K);
		return result;
	}
	internal static unsafe void* bwuf(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwug(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Same handle-keyed lookup shape as bwtu, but claz returns a shape pointer.
	/// </summary>
	internal static unsafe TopoDS_Shape* bwuh(TopOpeBRepDS_DataMapOfInterferenceShape* self, Handle_TopOpeBRepDS_Interference* K)
	{
		TopoDS_Shape* result = claz(self, K);
		return result;
	}
	internal static unsafe void* bwus(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwut(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Lookup keyed by a shape pointer. The list pointer comes from clbi as is.
	/// </summary>
	internal static unsafe TopOpeBRepDS_ListOfShapeOn1State* bwuu(TopOpeBRepDS_DataMapOfShapeListOfShapeOn1State* self, TopoDS_Shape* K)
	{
		TopOpeBRepDS_ListOfShapeOn1State* result = clbi(self, K);
		return result;
	}
	internal static unsafe void* bwvf(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwvg(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Shape-keyed lookup that returns a pointer to a state value from clbs.
	/// </summary>
	internal static unsafe TopAbs_State* bwvh(TopOpeBRepDS_DataMapOfShapeState* self, TopoDS_Shape* K)
	{
		TopAbs_State* result = clbs(self, K);
		return result;
	}
	internal static unsafe void bwvs(void* theAddress)
	{
		bzyf(theAddress);
	}
	internal static unsafe void* bwvv(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	/// <summary>
	/// Copies the source handle's 8-byte slot into self and then calls bzyc on self. Afterwards
	/// both handles hold the same address, and aHandle is only read.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* bwwg(Handle_TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* self, Handle_TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Passes the constant 1 as the second argument to clep. No other value is ever used from here.
	/// </summary>
	internal static unsafe void bwwh(TopOpeBRepDS_DoubleMapOfIntegerShape* self)
	{
		clep(self, 1);
	}
	internal static unsafe void* bwwi(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwwj(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Overload of bwwg chosen when the second argument is a node pointer rather than a handle
	/// pointer. It stores that pointer directly instead of copying another handle's slot.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* bwwg(Handle_TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* self, TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Raw read of the double-map node handle, the counterpart of either bwwg overload.
	/// </summary>
	internal static unsafe TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* bwwu(Handle_TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* self)
	{
		TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape* result = (TopOpeBRepDS_DoubleMapNodeOfDoubleMapOfIntegerShape*)(*(long*)self);
		return result;
	}
	internal static unsafe void* bwxl(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwxm(void* theAddress)
	{
		bzyf(theAddress);
	}
	internal static unsafe void* bwxx(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwxy(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Calls bzyd on self, viewed as a handle, and then calls bzyf on self only if bit 0 of flags
	/// is set; other bits are ignored. For example, flags 1 or 3 run both calls, while flags 0 or 2
	/// run only bzyd. self is returned in every case, including after it has been passed to bzyf.
	/// </summary>
	internal static unsafe void* bwxz(TopOpeBRepDS_Dumper* self, uint flags)
	{
		bzyd((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	/// <summary>
	/// The bzyd step of bwxz on its own, with no flag test and no bzyf.
	/// </summary>
	internal static unsafe void bwya(TopOpeBRepDS_Dumper* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	/// <summary>
	/// Copies only the first 8 bytes of source into self before calling bzyc. Any Dumper bytes past
	/// that word are left as they were in self.
	/// </summary>
	internal static unsafe TopOpeBRepDS_Dumper* bwyb(TopOpeBRepDS_Dumper* self, TopOpeBRepDS_Dumper* source)
	{
		*(long*)self = *(long*)source;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Forwards the real-number 2D array to clfs without touching it.
	/// </summary>
	internal static unsafe void bwym(TColStd_Array2OfReal* self)
	{
		clfs(self);
	}
	/// <summary>
	/// Forwards the orientation 2D array to clfm.
	/// </summary>
	internal static unsafe void bwyn(TopTrans_Array2OfOrientation* self)
	{
		clfm(self);
	}
	internal static unsafe void* bwyo(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwyp(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Same flag rule as bwxz, except the first call is bwyr and receives the typed pointer without
	/// a cast. bzyf runs only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* bwyq(TopOpeBRepDS_Edge3dInterferenceTool* self, uint flags)
	{
		bwyr(self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	internal static unsafe void* bwzd(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bwze(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Handle-to-handle copy of the slot, followed by bzyc on self. The overload below takes a raw
	/// interference pointer instead.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_ShapeShapeInterference* bwzp(Handle_TopOpeBRepDS_ShapeShapeInterference* self, Handle_TopOpeBRepDS_ShapeShapeInterference* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Stores anItem directly into the slot. Overload resolution picks this version whenever the
	/// second argument is an object pointer rather than a handle pointer.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_ShapeShapeInterference* bwzp(Handle_TopOpeBRepDS_ShapeShapeInterference* self, TopOpeBRepDS_ShapeShapeInterference* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Slot copy for the edge-vertex handle. The source handle is left unchanged.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_EdgeVertexInterference* bwzq(Handle_TopOpeBRepDS_EdgeVertexInterference* self, Handle_TopOpeBRepDS_EdgeVertexInterference* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Raw-pointer overload of bwzq with the same store-then-bzyc order.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_EdgeVertexInterference* bwzq(Handle_TopOpeBRepDS_EdgeVertexInterference* self, TopOpeBRepDS_EdgeVertexInterference* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Reads the slot of the edge-vertex handle, giving the pointer stored by either bwzq overload.
	/// </summary>
	internal static unsafe TopOpeBRepDS_EdgeVertexInterference* bwzr(Handle_TopOpeBRepDS_EdgeVertexInterference* self)
	{
		TopOpeBRepDS_EdgeVertexInterference* result = (TopOpeBRepDS_EdgeVertexInterference*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Passes the handle to bzyd. By contrast, bwzw passes the object itself to bzyq.
	/// </summary>
	internal static unsafe void bwzs(Handle_TopOpeBRepDS_ShapeShapeInterference* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	/// <summary>
	/// The object pointer, not a handle, is cast to Standard_Transient and given to bzyq. This
	/// relies on the object starting with that base layout.
	/// </summary>
	internal static unsafe void bwzw(TopOpeBRepDS_ShapeShapeInterference* self)
	{
		bzyq((Standard_Transient*)self);
	}
	/// <summary>
	/// Same bzyq call as bwzw, for the edge-vertex interference object.
	/// </summary>
	internal static unsafe void bwzx(TopOpeBRepDS_EdgeVertexInterference* self)
	{
		bzyq((Standard_Transient*)self);
	}
	internal static unsafe void* bxaj(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxak(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Same bzyd-then-optional-bzyf sequence as bwxz, applied to the EIR object. For example, flags
	/// 0 leaves self unreleased by bzyf.
	/// </summary>
	internal static unsafe void* bxal(TopOpeBRepDS_EIR* self, uint flags)
	{
		bzyd((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	/// <summary>
	/// bzyd only, with no flag check.
	/// </summary>
	internal static unsafe void bxam(TopOpeBRepDS_EIR* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	/// <summary>
	/// Copies one 8-byte word from source to self, then calls bzyc. This mirrors bwyb.
	/// </summary>
	internal static unsafe TopOpeBRepDS_EIR* bxan(TopOpeBRepDS_EIR* self, TopOpeBRepDS_EIR* source)
	{
		*(long*)self = *(long*)source;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe void* bxay(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxaz(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Flag-tested sequence for the Explorer: bzyd always runs, and bzyf runs only when flags has
	/// bit 0 set.
	/// </summary>
	internal static unsafe void* bxba(TopOpeBRepDS_Explorer* self, uint flags)
	{
		bzyd((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	/// <summary>
	/// The unconditional bzyd step for the Explorer.
	/// </summary>
	internal static unsafe void bxbb(TopOpeBRepDS_Explorer* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	/// <summary>
	/// Copy of another face-edge handle's slot, followed by bzyc on self.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_FaceEdgeInterference* bxbn(Handle_TopOpeBRepDS_FaceEdgeInterference* self, Handle_TopOpeBRepDS_FaceEdgeInterference* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Stores a raw face-edge object pointer into the handle, then calls bzyc.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_FaceEdgeInterference* bxbn(Handle_TopOpeBRepDS_FaceEdgeInterference* self, TopOpeBRepDS_FaceEdgeInterference* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Returns the stored face-edge pointer, or null if the slot is 0.
	/// </summary>
	internal static unsafe TopOpeBRepDS_FaceEdgeInterference* bxbo(Handle_TopOpeBRepDS_FaceEdgeInterference* self)
	{
		TopOpeBRepDS_FaceEdgeInterference* result = (TopOpeBRepDS_FaceEdgeInterference*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Object-level bzyq call for the face-edge interference, the same shape as bwzw.
	/// </summary>
	internal static unsafe void bxbr(TopOpeBRepDS_FaceEdgeInterference* self)
	{
		bzyq((Standard_Transient*)self);
	}
	internal static unsafe void* bxcc(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxcd(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Runs bxcf on self first, then calls bzyf only for odd flags, so a flags value of 2 skips
	/// bzyf.
	/// </summary>
	internal static unsafe void* bxce(TopOpeBRepDS_FaceInterferenceTool* self, uint flags)
	{
		bxcf(self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	internal static unsafe void* bxcq(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxcr(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Same flag-tested bzyd sequence, for the Filter.
	/// </summary>
	internal static unsafe void* bxcs(TopOpeBRepDS_Filter* self, uint flags)
	{
		bzyd((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	/// <summary>
	/// bzyd alone for the Filter.
	/// </summary>
	internal static unsafe void bxct(TopOpeBRepDS_Filter* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	internal static unsafe void* bxdf(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxdg(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Same flag-tested bzyd sequence, for FIR.
	/// </summary>
	internal static unsafe void* bxdh(TopOpeBRepDS_FIR* self, uint flags)
	{
		bzyd((Handle_Standard_Transient*)self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	internal static unsafe void bxdi(TopOpeBRepDS_FIR* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	/// <summary>
	/// 8-byte word copy plus bzyc, in the same form as bxan.
	/// </summary>
	internal static unsafe TopOpeBRepDS_FIR* bxdj(TopOpeBRepDS_FIR* self, TopOpeBRepDS_FIR* source)
	{
		*(long*)self = *(long*)source;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Slot copy for the integer-map node handle, followed by bzyc.
	/// </summary>
	internal static unsafe Handle_TColStd_StdMapNodeOfMapOfInteger* bxdu(Handle_TColStd_StdMapNodeOfMapOfInteger* self, Handle_TColStd_StdMapNodeOfMapOfInteger* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Calls clhg with the fixed second argument 1.
	/// </summary>
	internal static unsafe void bxdv(TColStd_MapOfInteger* self)
	{
		clhg(self, 1);
	}
	/// <summary>
	/// Slot copy between gap tool handles. The raw-pointer overload comes further down.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_GapTool* bxdw(Handle_TopOpeBRepDS_GapTool* self, Handle_TopOpeBRepDS_GapTool* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe void* bxdx(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxdy(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Calls bxea on self and then calls bzyf only if bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* bxdz(TopOpeBRepDS_GapFiller* self, uint flags)
	{
		bxea(self);
		if ((flags & 1u) != 0u)
		{
			bzyf(self);
		}
		return self;
	}
	/// <summary>
	/// Passes the gap tool handle to bzyd.
	/// </summary>
	internal static unsafe void bxeb(Handle_TopOpeBRepDS_GapTool* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	/// <summary>
	/// Passes the association handle to bzyd, the same call shape as bxeb.
	/// </summary>
	internal static unsafe void bxec(Handle_TopOpeBRepDS_Association* self)
	{
		bzyd((Handle_Standard_Transient*)self);
	}
	/// <summary>
	/// Raw-pointer overload of bxdw, selected when a TopOpeBRepDS_GapTool pointer is passed.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_GapTool* bxdw(Handle_TopOpeBRepDS_GapTool* self, TopOpeBRepDS_GapTool* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Reads back the gap tool address held by the handle.
	/// </summary>
	internal static unsafe TopOpeBRepDS_GapTool* bxeo(Handle_TopOpeBRepDS_GapTool* self)
	{
		TopOpeBRepDS_GapTool* result = (TopOpeBRepDS_GapTool*)(*(long*)self);
		return result;
	}
	internal static unsafe void* bxez(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	/// <summary>
	/// Slot copy for the array-of-maps handle.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* bxfk(Handle_TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* self, Handle_TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Stores a raw array pointer into the handle, then calls bzyc.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* bxfk(Handle_TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* self, TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Returns the array pointer held in the handle's slot.
	/// </summary>
	internal static unsafe TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* bxfl(Handle_TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* self)
	{
		TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference* result = (TopOpeBRepDS_HArray1OfDataMapOfIntegerListOfInterference*)(*(long*)self);
		return result;
	}
	internal static unsafe void bxgi(void* theAddress)
	{
		bzyf(theAddress);
	}
	internal static unsafe void* bxgj(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxgk(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Store for the data-structure handle. bxgl reads the address back.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_HDataStructure* andb(Handle_TopOpeBRepDS_HDataStructure* self, TopOpeBRepDS_HDataStructure* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Returns the address written by andb or held from elsewhere in the slot, with no check.
	/// </summary>
	internal static unsafe TopOpeBRepDS_HDataStructure* bxgl(Handle_TopOpeBRepDS_HDataStructure* self)
	{
		TopOpeBRepDS_HDataStructure* result = (TopOpeBRepDS_HDataStructure*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Store for the shape-with-state node handle. The read side is bxgw.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfShapeWithState* ando(Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfShapeWithState* self, TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfShapeWithState* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfShapeWithState* bxgw(Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfShapeWithState* self)
	{
		TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfShapeWithState* result = (TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfShapeWithState*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Handle-to-handle slot copy for the vertex-point node handle.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* bxhq(Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* self, Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* aHandle)
	{
		*(long*)self = *(long*)aHandle;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Raw-node overload of bxhq.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* bxhq(Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* self, TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Returns the node pointer held by the vertex-point node handle.
	/// </summary>
	internal static unsafe TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* bxhr(Handle_TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* self)
	{
		TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint* result = (TopOpeBRepDS_IndexedDataMapNodeOfIndexedDataMapOfVertexPoint*)(*(long*)self);
		return result;
	}
	/// <summary>
	/// Store for the shape-data node handle. The read side is bxij.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_IndexedDataMapNodeOfMapOfShapeData* andi(Handle_TopOpeBRepDS_IndexedDataMapNodeOfMapOfShapeData* self, TopOpeBRepDS_IndexedDataMapNodeOfMapOfShapeData* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	internal static unsafe TopOpeBRepDS_IndexedDataMapNodeOfMapOfShapeData* bxij(Handle_TopOpeBRepDS_IndexedDataMapNodeOfMapOfShapeData* self)
	{
		TopOpeBRepDS_IndexedDataMapNodeOfMapOfShapeData* result = (TopOpeBRepDS_IndexedDataMapNodeOfMapOfShapeData*)(*(long*)self);
		return result;
	}
	internal static unsafe void* bxjb(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxjc(void* theAddress)
	{
		bzyf(theAddress);
	}
	internal static unsafe TopOpeBRepDS_ShapeWithState* bxjd(TopOpeBRepDS_IndexedDataMapOfShapeWithState* self, int I)
	{
		TopOpeBRepDS_ShapeWithState* result = cljk(self, I);
		return result;
	}
	internal static unsafe void* bxjo(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxjp(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Same by-value index lookup as bxjd, through clka.
	/// </summary>
	internal static unsafe TopOpeBRepDS_Point* bxjq(TopOpeBRepDS_IndexedDataMapOfVertexPoint* self, int I)
	{
		TopOpeBRepDS_Point* result = clka(self, I);
		return result;
	}
	/// <summary>
	/// Calls cljq with the constant 1 as its second argument.
	/// </summary>
	internal static unsafe void bxjr(TopOpeBRepDS_IndexedDataMapOfVertexPoint* self)
	{
		cljq(self, 1);
	}
	/// <summary>
	/// Reads the interference pointer out of the handle. A zero slot gives null.
	/// </summary>
	internal static unsafe TopOpeBRepDS_Interference* bxkc(Handle_TopOpeBRepDS_Interference* self)
	{
		TopOpeBRepDS_Interference* result = (TopOpeBRepDS_Interference*)(*(long*)self);
		return result;
	}
	internal static unsafe void* bxkn(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void* bxky(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxkz(void* theAddress)
	{
		bzyf(theAddress);
	}
	internal static unsafe void* bxlk(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	/// <summary>
	/// Reads only the iterator's first 8 bytes and returns 1 if they are nonzero, 0 if they are
	/// zero. For example, a slot holding 0 gives 0.
	/// </summary>
	internal static unsafe uint bxll(TopOpeBRepDS_ListIteratorOfListOfInterference* self)
	{
		int b = (*(long*)self != 0L) ? 1 : 0;
		// The 0-or-1 int becomes a uint, so only those two values can be returned.
		uint result = (uint)b;
		return result;
	}
	/// <summary>
	/// Store for the list-node handle. It pairs with bxlw.
	/// </summary>
	internal static unsafe Handle_TopOpeBRepDS_ListNodeOfListOfInterference* andl(Handle_TopOpeBRepDS_ListNodeOfListOfInterference* self, TopOpeBRepDS_ListNodeOfListOfInterference* anItem)
	{
		*(long*)self = (long)anItem;
		bzyc((Handle_Standard_Transient*)self);
		return self;
	}
	/// <summary>
	/// Returns the list node address held in the slot.
	/// </summary>
	internal static unsafe TopOpeBRepDS_ListNodeOfListOfInterference* bxlw(Handle_TopOpeBRepDS_ListNodeOfListOfInterference* self)
	{
		TopOpeBRepDS_ListNodeOfListOfInterference* result = (TopOpeBRepDS_ListNodeOfListOfInterference*)(*(long*)self);
		return result;
	}
	internal static unsafe void* bxml(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	/// <summary>
	/// The inverse test of bxll: it returns 1 when the list's first 8 bytes are zero and 0
	/// otherwise.
	/// </summary>
	internal static unsafe uint bxmm(TopOpeBRepDS_ListOfInterference* self)
	{
		int b = (*(long*)self == 0L) ? 1 : 0;
		uint result = (uint)b;
		return result;
	}
	internal static unsafe void* bxmx(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void* bxni(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxnj(void* theAddress)
	{
		bzyf(theAddress);
	}
	/// <summary>
	/// Lookup by a pointer-to-int key through clmj. The curve data pointer is returned unchanged.
	/// </summary>
	internal static unsafe TopOpeBRepDS_CurveData* bxnk(TopOpeBRepDS_MapOfCurve* self, int* K)
	{
		TopOpeBRepDS_CurveData* result = clmj(self, K);
		return result;
	}
	internal static unsafe void* bxnv(ulong theSize)
	{
		void* result = bzye(theSize);
		return result;
	}
	internal static unsafe void bxnw(void* theAddress)
	{
		bzyf(theAddress);
	}
}
