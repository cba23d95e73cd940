internal partial class Module1
{

    /// <summary>
    /// Hands theAddress straight to bzyf with nothing checked or changed. Every void-returning
    /// member below that takes a single void* has this same body, so each could be replaced by a
    /// direct bzyf call with the same effect.
    /// </summary>
    internal static unsafe void bucy(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Same forwarding body as bucy. It keeps a distinct name so that each caller binds to its own
    /// entry point.
    /// </summary>
    internal static unsafe void bucz(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Treats the ShapeConvertToBezier object as a ShapeUpgrade_ShapeDivide through a plain pointer
    /// cast and runs bucv on it. The cast adds no offset, so this relies on the ShapeDivide part
    /// starting at the same address as the whole object.
    /// </summary>
    internal static unsafe void budx(ShapeUpgrade_ShapeConvertToBezier* self)
    {
        bucv((ShapeUpgrade_ShapeDivide*)self);
    }

    /// <summary>
    /// Empties the handle by writing a zero pointer into its first eight bytes, so any later read
    /// of the stored pointer gives null. No other member is called, so whatever the handle held
    /// before is overwritten without any call on it.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_FaceDivide* btur(Handle_ShapeUpgrade_FaceDivide* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Assigns aHandle to self: reads the object pointer stored at the start of aHandle and passes
    /// it, with self, to bzys. Unlike the overloads that write the pointer first and then call
    /// bzyc, self is still untouched when bzys runs, so bzys has both the old and the new pointer
    /// at hand. aHandle is dereferenced, so it must point to a readable handle.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_FaceDivide* buei(Handle_ShapeUpgrade_FaceDivide* self, Handle_ShapeUpgrade_FaceDivide* aHandle)
    {
        Handle_ShapeUpgrade_FaceDivide* result;
        Standard_Transient* transient = *(Standard_Transient**)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        // Returning self lets assignments be chained, in the manner of an assignment operator.
        result = self;
        return result;
    }

    /// <summary>
    /// Passes theSize unchanged to bzye and returns its pointer as is. The same two-line body
    /// recurs in bueu, bufk, bugb and every other member that takes a ulong, and none of them
    /// checks the size or the returned pointer.
    /// </summary>
    internal static unsafe void* buej(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void* bueu(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buev(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buew(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Same base-cast pattern as budx, applied to ShapeDivideAngle. The object reaches bucv as a
    /// ShapeUpgrade_ShapeDivide with no pointer adjustment.
    /// </summary>
    internal static unsafe void buez(ShapeUpgrade_ShapeDivideAngle* self)
    {
        bucv((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void* bufk(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bufl(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void bufm(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// The area variant shares bucv with the other ShapeDivide subclasses through the same
    /// zero-offset cast.
    /// </summary>
    internal static unsafe void bufq(ShapeUpgrade_ShapeDivideArea* self)
    {
        bucv((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void* bugb(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bugc(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void bugd(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Closed variant of the same bucv forwarding.
    /// </summary>
    internal static unsafe void bugg(ShapeUpgrade_ShapeDivideClosed* self)
    {
        bucv((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void* bugr(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bugs(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void bugt(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Closed-edges variant. Only the static type of self differs from budx.
    /// </summary>
    internal static unsafe void bugw(ShapeUpgrade_ShapeDivideClosedEdges* self)
    {
        bucv((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void* buhh(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buhi(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buhj(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Continuity variant. It passes the same address to bucv, so bucv sees the leading ShapeDivide
    /// portion.
    /// </summary>
    internal static unsafe void buhm(ShapeUpgrade_ShapeDivideContinuity* self)
    {
        bucv((ShapeUpgrade_ShapeDivide*)self);
    }

    internal static unsafe void* buhx(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buhy(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Returns the raw ShapeUpgrade_SplitCurve pointer held in the handle's first eight bytes. It
    /// touches no counter and checks nothing, so an empty handle yields null and callers must test
    /// for that before dereferencing.
    /// </summary>
    internal static unsafe ShapeUpgrade_SplitCurve* buim(Handle_ShapeUpgrade_SplitCurve* self)
    {
        ShapeUpgrade_SplitCurve* result = *(ShapeUpgrade_SplitCurve**)self;
        return result;
    }

    internal static unsafe ShapeUpgrade_SplitCurve2d* buix(Handle_ShapeUpgrade_SplitCurve2d* self)
    {
        ShapeUpgrade_SplitCurve2d* result = *(ShapeUpgrade_SplitCurve2d**)self;
        return result;
    }

    /// <summary>
    /// Copies the eight-byte pointer from aHandle into self, then calls bzyc on self. The order
    /// matters: bzyc receives self, so it has to run after the copy to act on the newly shared
    /// object rather than on what self held before. The earlier content of self is replaced without
    /// any call on it.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_SplitCurve2dContinuity* buji(Handle_ShapeUpgrade_SplitCurve2dContinuity* self, Handle_ShapeUpgrade_SplitCurve2dContinuity* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Builds the handle from a raw object pointer: stores anItem in the first eight bytes, then
    /// calls bzyc on self so that bzyc sees anItem. A null anItem is stored as is and still reaches
    /// bzyc.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_SplitCurve2dContinuity* buji(Handle_ShapeUpgrade_SplitCurve2dContinuity* self, ShapeUpgrade_SplitCurve2dContinuity* anItem)
    {
        *(ShapeUpgrade_SplitCurve2dContinuity**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Read-only accessor. It returns the pointer stored in the handle, and the handle itself is
    /// left unchanged.
    /// </summary>
    internal static unsafe ShapeUpgrade_SplitCurve2dContinuity* bujj(Handle_ShapeUpgrade_SplitCurve2dContinuity* self)
    {
        ShapeUpgrade_SplitCurve2dContinuity* result = *(ShapeUpgrade_SplitCurve2dContinuity**)self;
        return result;
    }

    /// <summary>
    /// Casts to ShapeUpgrade_SplitCurve2d and runs btvt, so the 2d continuity splitter uses its
    /// base's routine. The cast assumes the base lies at offset zero.
    /// </summary>
    internal static unsafe void bujm(ShapeUpgrade_SplitCurve2dContinuity* self)
    {
        btvt((ShapeUpgrade_SplitCurve2d*)self);
    }

    /// <summary>
    /// Plain read of the stored pointer, which is null for an empty handle.
    /// </summary>
    internal static unsafe ShapeUpgrade_SplitCurve3d* bujx(Handle_ShapeUpgrade_SplitCurve3d* self)
    {
        ShapeUpgrade_SplitCurve3d* result = *(ShapeUpgrade_SplitCurve3d**)self;
        return result;
    }

    /// <summary>
    /// Same copy-then-bzyc order as the 2d continuity overload, applied to 3d continuity handles.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_SplitCurve3dContinuity* buki(Handle_ShapeUpgrade_SplitCurve3dContinuity* self, Handle_ShapeUpgrade_SplitCurve3dContinuity* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Raw-pointer overload. It stores anItem first so that bzyc acts on it.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_SplitCurve3dContinuity* buki(Handle_ShapeUpgrade_SplitCurve3dContinuity* self, ShapeUpgrade_SplitCurve3dContinuity* anItem)
    {
        *(ShapeUpgrade_SplitCurve3dContinuity**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe ShapeUpgrade_SplitCurve3dContinuity* bukj(Handle_ShapeUpgrade_SplitCurve3dContinuity* self)
    {
        ShapeUpgrade_SplitCurve3dContinuity* result = *(ShapeUpgrade_SplitCurve3dContinuity**)self;
        return result;
    }

    /// <summary>
    /// Casts to ShapeUpgrade_SplitCurve3d and calls btwx. This mirrors bujm, which uses btvt for
    /// the 2d base.
    /// </summary>
    internal static unsafe void bukm(ShapeUpgrade_SplitCurve3dContinuity* self)
    {
        btwx((ShapeUpgrade_SplitCurve3d*)self);
    }

    /// <summary>
    /// Returns the SplitSurface pointer stored at the start of the handle, with no null check.
    /// </summary>
    internal static unsafe ShapeUpgrade_SplitSurface* bukx(Handle_ShapeUpgrade_SplitSurface* self)
    {
        ShapeUpgrade_SplitSurface* result = *(ShapeUpgrade_SplitSurface**)self;
        return result;
    }

    /// <summary>
    /// Copy-then-bzyc assignment for angle-splitter handles. It returns self for chaining.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_SplitSurfaceAngle* buli(Handle_ShapeUpgrade_SplitSurfaceAngle* self, Handle_ShapeUpgrade_SplitSurfaceAngle* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_ShapeUpgrade_SplitSurfaceAngle* buli(Handle_ShapeUpgrade_SplitSurfaceAngle* self, ShapeUpgrade_SplitSurfaceAngle* anItem)
    {
        *(ShapeUpgrade_SplitSurfaceAngle**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe ShapeUpgrade_SplitSurfaceAngle* bulj(Handle_ShapeUpgrade_SplitSurfaceAngle* self)
    {
        ShapeUpgrade_SplitSurfaceAngle* result = *(ShapeUpgrade_SplitSurfaceAngle**)self;
        return result;
    }

    /// <summary>
    /// The angle, area and continuity surface splitters (bulm, bumc, bumr) all reach btxz by
    /// casting to ShapeUpgrade_SplitSurface with no offset.
    /// </summary>
    internal static unsafe void bulm(ShapeUpgrade_SplitSurfaceAngle* self)
    {
        btxz((ShapeUpgrade_SplitSurface*)self);
    }

    /// <summary>
    /// Same pattern for area-splitter handles: the pointer is copied before bzyc sees self.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_SplitSurfaceArea* bulx(Handle_ShapeUpgrade_SplitSurfaceArea* self, Handle_ShapeUpgrade_SplitSurfaceArea* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_ShapeUpgrade_SplitSurfaceArea* bulx(Handle_ShapeUpgrade_SplitSurfaceArea* self, ShapeUpgrade_SplitSurfaceArea* anItem)
    {
        *(ShapeUpgrade_SplitSurfaceArea**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe ShapeUpgrade_SplitSurfaceArea* buly(Handle_ShapeUpgrade_SplitSurfaceArea* self)
    {
        ShapeUpgrade_SplitSurfaceArea* result = *(ShapeUpgrade_SplitSurfaceArea**)self;
        return result;
    }

    internal static unsafe void bumc(ShapeUpgrade_SplitSurfaceArea* self)
    {
        btxz((ShapeUpgrade_SplitSurface*)self);
    }

    /// <summary>
    /// Continuity-splitter handle assignment. bzyc must follow the write so that it acts on the new
    /// pointer.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_SplitSurfaceContinuity* bumn(Handle_ShapeUpgrade_SplitSurfaceContinuity* self, Handle_ShapeUpgrade_SplitSurfaceContinuity* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe Handle_ShapeUpgrade_SplitSurfaceContinuity* bumn(Handle_ShapeUpgrade_SplitSurfaceContinuity* self, ShapeUpgrade_SplitSurfaceContinuity* anItem)
    {
        *(ShapeUpgrade_SplitSurfaceContinuity**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe ShapeUpgrade_SplitSurfaceContinuity* bumo(Handle_ShapeUpgrade_SplitSurfaceContinuity* self)
    {
        ShapeUpgrade_SplitSurfaceContinuity* result = *(ShapeUpgrade_SplitSurfaceContinuity**)self;
        return result;
    }

    internal static unsafe void bumr(ShapeUpgrade_SplitSurfaceContinuity* self)
    {
        btxz((ShapeUpgrade_SplitSurface*)self);
    }

    /// <summary>
    /// bzys-based assignment, like buei. The source pointer is read from aHandle before bzys runs,
    /// and self is returned unchanged in address.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_Tool* bunc(Handle_ShapeUpgrade_Tool* self, Handle_ShapeUpgrade_Tool* aHandle)
    {
        Handle_ShapeUpgrade_Tool* result;
        Standard_Transient* transient = *(Standard_Transient**)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        result = self;
        return result;
    }

    /// <summary>
    /// Returns the ShapeUpgrade_Tool pointer held in the handle without checking it.
    /// </summary>
    internal static unsafe ShapeUpgrade_Tool* bund(Handle_ShapeUpgrade_Tool* self)
    {
        ShapeUpgrade_Tool* result = *(ShapeUpgrade_Tool**)self;
        return result;
    }

    /// <summary>
    /// UnifySameDomain handle copy. It writes the pointer first, then calls bzyc on self.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_UnifySameDomain* bunx(Handle_ShapeUpgrade_UnifySameDomain* self, Handle_ShapeUpgrade_UnifySameDomain* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Raw-item overload sharing the name bunx. The second parameter's type selects between the
    /// two.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_UnifySameDomain* bunx(Handle_ShapeUpgrade_UnifySameDomain* self, ShapeUpgrade_UnifySameDomain* anItem)
    {
        *(ShapeUpgrade_UnifySameDomain**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe ShapeUpgrade_UnifySameDomain* buny(Handle_ShapeUpgrade_UnifySameDomain* self)
    {
        ShapeUpgrade_UnifySameDomain* result = *(ShapeUpgrade_UnifySameDomain**)self;
        return result;
    }

    /// <summary>
    /// Zeroes the EdgeDivide handle. No prior value is inspected or released here.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_EdgeDivide* btto(Handle_ShapeUpgrade_EdgeDivide* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Assignment through bzys with the object pointer taken from aHandle. self still holds its old
    /// value when bzys is called.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_EdgeDivide* buom(Handle_ShapeUpgrade_EdgeDivide* self, Handle_ShapeUpgrade_EdgeDivide* aHandle)
    {
        Handle_ShapeUpgrade_EdgeDivide* result;
        Standard_Transient* transient = *(Standard_Transient**)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        result = self;
        return result;
    }

    /// <summary>
    /// Zeroes the FixSmallCurves handle. It has the same body as btto and btur.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_FixSmallCurves* btuq(Handle_ShapeUpgrade_FixSmallCurves* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// bzys-based assignment for FixSmallCurves handles.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_FixSmallCurves* buon(Handle_ShapeUpgrade_FixSmallCurves* self, Handle_ShapeUpgrade_FixSmallCurves* aHandle)
    {
        Handle_ShapeUpgrade_FixSmallCurves* result;
        Standard_Transient* transient = *(Standard_Transient**)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        result = self;
        return result;
    }

    /// <summary>
    /// The only shown WireDivide handle setter takes a raw item. It stores anItem, then calls bzyc
    /// on self.
    /// </summary>
    internal static unsafe Handle_ShapeUpgrade_WireDivide* btup(Handle_ShapeUpgrade_WireDivide* self, ShapeUpgrade_WireDivide* anItem)
    {
        *(ShapeUpgrade_WireDivide**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Reads back the WireDivide pointer stored by btup.
    /// </summary>
    internal static unsafe ShapeUpgrade_WireDivide* buoo(Handle_ShapeUpgrade_WireDivide* self)
    {
        ShapeUpgrade_WireDivide* result = *(ShapeUpgrade_WireDivide**)self;
        return result;
    }

    internal static unsafe void* bupc(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    /// <summary>
    /// Reads the first four bytes of the Sweep_NumShape as an int and casts them to
    /// TopAbs_ShapeEnum. A C# enum cast accepts any int, so a value outside the enum's named
    /// members passes through unchanged instead of failing.
    /// </summary>
    internal static unsafe TopAbs_ShapeEnum bupe(Sweep_NumShape* self)
    {
        TopAbs_ShapeEnum result = (TopAbs_ShapeEnum)(*(int*)self);
        return result;
    }

    internal static unsafe void* bups(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bupt(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* buqh(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buqi(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buqt(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Returns self reinterpreted as a double pointer, exposing the double at offset zero of
    /// TopBas_TestInterference for reading or writing. The one-argument busp has an identical body.
    /// </summary>
    internal static unsafe double* buqu(TopBas_TestInterference* self)
    {
        double* result = (double*)self;
        return result;
    }

    /// <summary>
    /// Copies the list-node handle pointer, then calls bzyc on self. The overload with a raw node
    /// pointer follows further down.
    /// </summary>
    internal static unsafe Handle_TopBas_ListNodeOfListOfTestInterference* buqw(Handle_TopBas_ListNodeOfListOfTestInterference* self, Handle_TopBas_ListNodeOfListOfTestInterference* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe void* buqx(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buqy(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Reports whether the iterator's first eight bytes are nonzero: 1 when they are, 0 when they
    /// are zero. For example, an iterator whose leading value is 0 gives 0. This is the opposite
    /// test to busd, which yields 1 for zero.
    /// </summary>
    internal static unsafe uint buqz(TopBas_ListIteratorOfListOfTestInterference* self)
    {
        int state;
        if (*(long*)self != 0L)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        // Converting state to uint yields only 0 or 1. No other value is ever produced.
        uint result = (uint)state;
        return result;
    }

    internal static unsafe void bura(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs ckbg on the list and does nothing more. burc performs the same call and may then add a
    /// bzyf call.
    /// </summary>
    internal static unsafe void burb(TopBas_ListOfTestInterference* self)
    {
        ckbg(self);
    }

    /// <summary>
    /// Runs ckbg on the list, then calls bzyf on the same address only when bit 0 of deleteFlags is
    /// set. For example, deleteFlags 1 or 3 run both calls, while 0 or 2 run ckbg alone. ckbg comes
    /// first, so it still sees the object at that address.
    /// </summary>
    internal static unsafe void* burc(TopBas_ListOfTestInterference* self, uint deleteFlags)
    {
        ckbg(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        // The returned pointer equals self whether or not bzyf ran, so callers cannot tell from it
        // which branch was taken.
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Raw-node overload of buqw. It stores anItem, then hands self to bzyc.
    /// </summary>
    internal static unsafe Handle_TopBas_ListNodeOfListOfTestInterference* buqw(Handle_TopBas_ListNodeOfListOfTestInterference* self, TopBas_ListNodeOfListOfTestInterference* anItem)
    {
        *(TopBas_ListNodeOfListOfTestInterference**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Returns the node pointer stored in the handle, which is null when the handle is empty.
    /// </summary>
    internal static unsafe TopBas_ListNodeOfListOfTestInterference* burn(Handle_TopBas_ListNodeOfListOfTestInterference* self)
    {
        TopBas_ListNodeOfListOfTestInterference* result = *(TopBas_ListNodeOfListOfTestInterference**)self;
        return result;
    }

    /// <summary>
    /// Passes the node, viewed as a Standard_Transient with no offset, to bzyq.
    /// </summary>
    internal static unsafe void burq(TopBas_ListNodeOfListOfTestInterference* self)
    {
        bzyq((Standard_Transient*)self);
    }

    internal static unsafe void* busc(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    /// <summary>
    /// Returns 1 when the list's first eight bytes are zero and 0 otherwise. For example, a list
    /// whose leading pointer is 0 gives 1. This is the inverse test of buqz.
    /// </summary>
    internal static unsafe uint busd(TopBas_ListOfTestInterference* self)
    {
        int state;
        if (*(long*)self == 0L)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        uint result = (uint)state;
        return result;
    }

    internal static unsafe void* buso(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void busp(TopBas_TestInterference* self, double* I)
    {
        *(double*)self = *I;
    }

    /// <summary>
    /// Getter overload. It shares its name with the setter, and the parameter count picks the
    /// overload.
    /// </summary>
    internal static unsafe double* busp(TopBas_TestInterference* self)
    {
        double* result = (double*)self;
        return result;
    }

    internal static unsafe void bute(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void butp(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* buua(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buub(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// The Loop handle has three assignment forms: this zeroing overload, a copy-then-bzyc overload
    /// and the bzys-based buun.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_Loop* buum(Handle_TopOpeBRepBuild_Loop* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Copies the pointer from aHandle and then calls bzyc on self. The old pointer in self
    /// receives no call.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_Loop* buum(Handle_TopOpeBRepBuild_Loop* self, Handle_TopOpeBRepBuild_Loop* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// bzys-based assignment. The source pointer is read before the call, and self is returned.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_Loop* buun(Handle_TopOpeBRepBuild_Loop* self, Handle_TopOpeBRepBuild_Loop* aHandle)
    {
        Handle_TopOpeBRepBuild_Loop* result;
        Standard_Transient* transient = *(Standard_Transient**)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        result = self;
        return result;
    }

    /// <summary>
    /// Copy-then-bzyc assignment for ListOfLoop node handles.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_ListNodeOfListOfLoop* buuo(Handle_TopOpeBRepBuild_ListNodeOfListOfLoop* self, Handle_TopOpeBRepBuild_ListNodeOfListOfLoop* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe void buup(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs ckbz on the loop list. buvj wraps the same call with an optional bzyf.
    /// </summary>
    internal static unsafe void buuq(TopOpeBRepBuild_ListOfLoop* self)
    {
        ckbz(self);
    }

    internal static unsafe void buur(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buus(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buut(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buuw(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buux(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Copy-then-bzyc assignment for nested loop-list node handles.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop* buva(Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop* self, Handle_TopOpeBRepBuild_ListNodeOfListOfListOfLoop* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Forwards the nested loop list to ckcb without any other step.
    /// </summary>
    internal static unsafe void buvb(TopOpeBRepBuild_ListOfListOfLoop* self)
    {
        ckcb(self);
    }

    internal static unsafe void buvc(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buvd(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Pave handle copy. The pointer write precedes bzyc, so bzyc sees the new value.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_Pave* buvg(Handle_TopOpeBRepBuild_Pave* self, Handle_TopOpeBRepBuild_Pave* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Passes the Loop handle, viewed as a Handle_Standard_Transient, to bzyd and does nothing
    /// else.
    /// </summary>
    internal static unsafe void buvh(Handle_TopOpeBRepBuild_Loop* self)
    {
        bzyd((Handle_Standard_Transient*)self);
    }

    /// <summary>
    /// Copy-then-bzyc assignment for ListOfPave node handles.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_ListNodeOfListOfPave* buvi(Handle_TopOpeBRepBuild_ListNodeOfListOfPave* self, Handle_TopOpeBRepBuild_ListNodeOfListOfPave* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Same flag rule as burc, with ckbz: bit 0 of deleteFlags decides whether bzyf follows, and
    /// self is always returned.
    /// </summary>
    internal static unsafe void* buvj(TopOpeBRepBuild_ListOfLoop* self, uint deleteFlags)
    {
        ckbz(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void* buvk(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buvl(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buvm(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* buwb(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buwc(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buwd(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* buwr(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buws(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buwt(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* buxh(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buxs(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buxt(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* buxw(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buxx(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* buxy(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void buxz(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Calls buyb on the block builder, then bzyf only if deleteFlags has bit 0 set. For example, a
    /// value of 0 skips bzyf and 1 runs it.
    /// </summary>
    internal static unsafe void* buya(TopOpeBRepBuild_BlockBuilder* self, uint deleteFlags)
    {
        buyb(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Zeroes the data-structure handle's stored pointer.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepDS_HDataStructure* andb(Handle_TopOpeBRepDS_HDataStructure* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// bzys-based assignment for HDataStructure handles.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepDS_HDataStructure* buzb(Handle_TopOpeBRepDS_HDataStructure* self, Handle_TopOpeBRepDS_HDataStructure* aHandle)
    {
        Handle_TopOpeBRepDS_HDataStructure* result;
        Standard_Transient* transient = *(Standard_Transient**)aHandle;
        bzys((Handle_Standard_Transient*)self, transient);
        result = self;
        return result;
    }

    internal static unsafe void buzc(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buzd(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void buze(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Face builder version of the flag pattern, with buzg always run first.
    /// </summary>
    internal static unsafe void* buzf(TopOpeBRepBuild_FaceBuilder* self, uint deleteFlags)
    {
        buzg(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void buzi(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Solid builder version of the flag pattern, using buzk. Bits of deleteFlags other than bit 0
    /// are ignored.
    /// </summary>
    internal static unsafe void* buzj(TopOpeBRepBuild_SolidBuilder* self, uint deleteFlags)
    {
        buzk(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Another ulong forwarder to bzye with no size check.
    /// </summary>
    internal static unsafe void* buzn(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void* buzy(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void* bvaj(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvak(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* bvbi(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvbj(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// CorrectFace2d version of the flag pattern: bvbl runs first, then bzyf runs only on odd
    /// deleteFlags.
    /// </summary>
    internal static unsafe void* bvbk(TopOpeBRepBuild_CorrectFace2d* self, uint deleteFlags)
    {
        bvbl(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Copy-then-bzyc assignment for shape-list node handles.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* bvbw(Handle_TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* self, Handle_TopOpeBRepBuild_ListNodeOfListOfShapeListOfShape* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    internal static unsafe void bvbx(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Runs ckiu on the list. bvcb adds the optional bzyf after the same call.
    /// </summary>
    internal static unsafe void bvby(TopOpeBRepBuild_ListOfShapeListOfShape* self)
    {
        ckiu(self);
    }

    /// <summary>
    /// Copy-then-bzyc assignment for data-map node handles.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* bvbz(Handle_TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* self, Handle_TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* aHandle)
    {
        *(long*)self = *(long*)aHandle;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Calls ckiv with the fixed second argument 1, the only value this wrapper ever passes.
    /// </summary>
    internal static unsafe void bvca(TopOpeBRepBuild_DataMapOfShapeListOfShapeListOfShape* self)
    {
        ckiv(self, 1);
    }

    /// <summary>
    /// Same flag rule as the other deleteFlags wrappers, with ckiu as the first step.
    /// </summary>
    internal static unsafe void* bvcb(TopOpeBRepBuild_ListOfShapeListOfShape* self, uint deleteFlags)
    {
        ckiu(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void* bvcc(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvcd(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Forwards both lists to ckjb in the order self, Other. Nothing is returned, unlike bvhp,
    /// which passes its callee's result back.
    /// </summary>
    internal static unsafe void bvco(TopOpeBRepBuild_ListOfShapeListOfShape* self, TopOpeBRepBuild_ListOfShapeListOfShape* Other)
    {
        ckjb(self, Other);
    }

    /// <summary>
    /// Raw-node overload of bvbz. It stores anItem before calling bzyc.
    /// </summary>
    internal static unsafe Handle_TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* bvbz(Handle_TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* self, TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* anItem)
    {
        *(TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape**)self = anItem;
        bzyc((Handle_Standard_Transient*)self);
        return self;
    }

    /// <summary>
    /// Returns the data-map node pointer stored in the handle, unchecked.
    /// </summary>
    internal static unsafe TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* bvcp(Handle_TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* self)
    {
        TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape* result = *(TopOpeBRepBuild_DataMapNodeOfDataMapOfShapeListOfShapeListOfShape**)self;
        return result;
    }

    internal static unsafe void* bvdf(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvdg(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Looks K up through ckjj and returns the resulting pointer unchanged. No null test is made
    /// here.
    /// </summary>
    internal static unsafe TopOpeBRepBuild_ListOfShapeListOfShape* bvdh(TopOpeBRepBuild_DataMapOfShapeListOfShapeListOfShape* self, TopoDS_Shape* K)
    {
        TopOpeBRepBuild_ListOfShapeListOfShape* result = ckjj(self, K);
        return result;
    }

    internal static unsafe void* bvds(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvdt(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void bvdu(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* bvei(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvej(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void bvek(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* bvex(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void* bvfi(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvfj(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Returns self viewed as a TopTools_ListOfShape pointer, relying on that list sitting at
    /// offset zero of the FuseFace object.
    /// </summary>
    internal static unsafe TopTools_ListOfShape* bvfo(TopOpeBRepBuild_FuseFace* self)
    {
        TopTools_ListOfShape* result = (TopTools_ListOfShape*)self;
        return result;
    }

    /// <summary>
    /// FuseFace version of the flag pattern: bvfv runs first, then bzyf runs only if bit 0 of
    /// deleteFlags is set.
    /// </summary>
    internal static unsafe void* bvfu(TopOpeBRepBuild_FuseFace* self, uint deleteFlags)
    {
        bvfv(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void* bvgg(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvgh(void* theAddress)
    {
        bzyf(theAddress);
    }

    internal static unsafe void* bvgs(ulong theSize)
    {
        void* result = bzye(theSize);
        return result;
    }

    internal static unsafe void bvgt(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// Returns the HBuilder pointer held in the handle, with no null check.
    /// </summary>
    internal static unsafe TopOpeBRepBuild_HBuilder* bvhe(Handle_TopOpeBRepBuild_HBuilder* self)
    {
        TopOpeBRepBuild_HBuilder* result = *(TopOpeBRepBuild_HBuilder**)self;
        return result;
    }

    /// <summary>
    /// Forwards both maps to ckmj and returns its result as is. Whether that result is self depends
    /// on ckmj, which this wrapper does not check.
    /// </summary>
    internal static unsafe TopTools_IndexedMapOfOrientedShape* bvhp(TopTools_IndexedMapOfOrientedShape* self, TopTools_IndexedMapOfOrientedShape* Other)
    {
        TopTools_IndexedMapOfOrientedShape* result = ckmj(self, Other);
        return result;
    }

    internal static unsafe void bvhq(void* theAddress)
    {
        bzyf(theAddress);
    }

    /// <summary>
    /// VertexInfo version of the flag pattern. bvhs always runs, bzyf runs only when bit 0 of
    /// deleteFlags is set, and self is returned in either case.
    /// </summary>
    internal static unsafe void* bvhr(TopOpeBRepBuild_VertexInfo* self, uint deleteFlags)
    {
        bvhs(self);
        if ((deleteFlags & 1u) != 0u)
        {
            bzyf((void*)self);
        }
        void* result = (void*)self;
        return result;
    }
}
