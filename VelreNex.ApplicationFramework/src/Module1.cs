    partial class Module1 {
        /// <summary>
        /// Hands the tag source to aohn as its Standard_Persistent base; a C# pointer cast changes
        /// only the static type, so aohn receives the same address.
        /// </summary>
        internal static unsafe void adai(PDF_TagSource* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the first 64-bit word stored in the handle and returns it as the node pointer, so
        /// the handle's leading field is taken to be the object address. The handle is not
        /// modified. A handle whose word is 0, as the zeroing helpers in this class leave it, comes
        /// back as a null pointer. The argument itself must point to readable memory.
        /// </summary>
        internal static unsafe PDF_VArrayNodeOfFieldOfHAttributeArray1* adat(Handle_PDF_VArrayNodeOfFieldOfHAttributeArray1* a) {
            PDF_VArrayNodeOfFieldOfHAttributeArray1* n = (PDF_VArrayNodeOfFieldOfHAttributeArray1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes theSize to aoft unchanged and returns aoft's pointer as is, with no size check or
        /// zero fill here; adbk is the matching release helper in this group.
        /// </summary>
        internal static unsafe void* adbj(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Passes theAddress straight to aofu with no test of its own, so a null or repeated
        /// address reaches aofu exactly as given.
        /// </summary>
        internal static unsafe void adbk(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Stores 0 in the first eight bytes of the node, the word that adbo and adbp later treat
        /// as a handle, and returns the same pointer so the call can be used inline. Bytes past
        /// that first word keep whatever they held.
        /// </summary>
        internal static unsafe PDF_VArrayTNodeOfFieldOfHAttributeArray1* adbl(PDF_VArrayTNodeOfFieldOfHAttributeArray1* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Widens the node pointer to void* without any offset, so the result always equals the
        /// input address; this is the form adbk and aofu take.
        /// </summary>
        internal static unsafe void* adbn(PDF_VArrayTNodeOfFieldOfHAttributeArray1* a) {
            void* n = (void*)a;
            return n;


        }
        /// <summary>
        /// Runs aoil on the node's leading handle word first, then passes the node to aofu only
        /// when bit 0 of A_0 is set. For example, A_0 = 1 or 3 does both steps, while 0 or 2 does
        /// only the aoil step. The order matters because aoil is given an address inside the block,
        /// so it runs while the block is still allocated. The original address is returned in every
        /// case, so after a release it no longer refers to live memory.
        /// </summary>
        internal static unsafe void* adbo(PDF_VArrayTNodeOfFieldOfHAttributeArray1* a,uint A_0) {
            aoil((Handle_Standard_Persistent*)a);
            if((A_0 & 1) !=0) {
                aofu((void*)a);
            }
            void* n = (void*)a;
            return n;


        }
        /// <summary>
        /// Makes the same aoil call as adbo on the node's leading word but never reaches aofu, so
        /// the node's storage stays allocated.
        /// </summary>
        internal static unsafe void adbp(PDF_VArrayTNodeOfFieldOfHAttributeArray1* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Empties the data handle by writing 0 to its first word and returns it for chaining; a
        /// later read through that handle yields a null object pointer.
        /// </summary>
        internal static unsafe Handle_PDF_Data* acxs(Handle_PDF_Data* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Same first-word read as adat, typed for the document handle; a zeroed handle yields
        /// null.
        /// </summary>
        internal static unsafe PDocStd_Document* adcc(Handle_PDocStd_Document* a) {
            PDocStd_Document* n = (PDocStd_Document*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the data handle to aoil viewed as a Handle_Standard_Persistent; it acts on the
        /// same Handle_PDF_Data type that acxs zeroes.
        /// </summary>
        internal static unsafe void adch(Handle_PDF_Data* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the XLink object address held in the handle's first word.
        /// </summary>
        internal static unsafe PDocStd_XLink* adcu(Handle_PDocStd_XLink* a) {
            PDocStd_XLink* n = (PDocStd_XLink*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the function object address held in the handle's first word, or null for an
        /// empty handle.
        /// </summary>
        internal static unsafe PFunction_Function* addj(Handle_PFunction_Function* a) {
            PFunction_Function* n = (PFunction_Function*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the function object to aohn through its Standard_Persistent base pointer.
        /// </summary>
        internal static unsafe void addp(PFunction_Function* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the 2D geometry to aohn; the cast keeps the address.
        /// </summary>
        internal static unsafe void adec(PGeom2d_Geometry* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Allocation helper with the same body as adbj: theSize goes to aoft and its pointer is
        /// returned.
        /// </summary>
        internal static unsafe void* aded(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Release counterpart of aded, forwarding to aofu.
        /// </summary>
        internal static unsafe void adee(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Returns the axis placement pointer stored at the start of the handle.
        /// </summary>
        internal static unsafe PGeom2d_AxisPlacement* adef(Handle_PGeom2d_AxisPlacement* a) {
            PGeom2d_AxisPlacement* n = (PGeom2d_AxisPlacement*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the axis placement to aohn as a Standard_Persistent.
        /// </summary>
        internal static unsafe void adej(PGeom2d_AxisPlacement* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the 2D curve to aohn; no other work is done here.
        /// </summary>
        internal static unsafe void adew(PGeom2d_Curve* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the 2D bounded curve to aohn through the base pointer.
        /// </summary>
        internal static unsafe void adez(PGeom2d_BoundedCurve* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Clears the 2D point array handle to 0 and returns it, so a later dereference through it
        /// yields null.
        /// </summary>
        internal static unsafe Handle_PColgp_HArray1OfPnt2d* xjz(Handle_PColgp_HArray1OfPnt2d* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Reads the Bezier curve address from the handle's first word.
        /// </summary>
        internal static unsafe PGeom2d_BezierCurve* adfb(Handle_PGeom2d_BezierCurve* a) {
            PGeom2d_BezierCurve* n = (PGeom2d_BezierCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the 2D point array handle to aoil; this is the same handle type that xjz zeroes.
        /// </summary>
        internal static unsafe void adfi(Handle_PColgp_HArray1OfPnt2d* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the bounded curve address from the handle; an emptied handle gives null.
        /// </summary>
        internal static unsafe PGeom2d_BoundedCurve* adfu(Handle_PGeom2d_BoundedCurve* a) {
            PGeom2d_BoundedCurve* n = (PGeom2d_BoundedCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the BSpline curve address from the handle's first word.
        /// </summary>
        internal static unsafe PGeom2d_BSplineCurve* adgf(Handle_PGeom2d_BSplineCurve* a) {
            PGeom2d_BSplineCurve* n = (PGeom2d_BSplineCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the 2D point to aohn via its base type.
        /// </summary>
        internal static unsafe void adhd(PGeom2d_Point* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the Cartesian point pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom2d_CartesianPoint* adhe(Handle_PGeom2d_CartesianPoint* a) {
            PGeom2d_CartesianPoint* n = (PGeom2d_CartesianPoint*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the Cartesian point to aohn.
        /// </summary>
        internal static unsafe void adhi(PGeom2d_CartesianPoint* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the conic to aohn; the pointer value is unchanged.
        /// </summary>
        internal static unsafe void adhv(PGeom2d_Conic* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the circle pointer held in the handle's first word.
        /// </summary>
        internal static unsafe PGeom2d_Circle* adhw(Handle_PGeom2d_Circle* a) {
            PGeom2d_Circle* n = (PGeom2d_Circle*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the circle to aohn as a Standard_Persistent.
        /// </summary>
        internal static unsafe void adib(PGeom2d_Circle* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Another aoft wrapper with the same behaviour as adbj; adin is its release partner.
        /// </summary>
        internal static unsafe void* adim(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Frees through aofu whatever address adim or another allocator produced.
        /// </summary>
        internal static unsafe void adin(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Reads the conic address from the handle.
        /// </summary>
        internal static unsafe PGeom2d_Conic* adio(Handle_PGeom2d_Conic* a) {
            PGeom2d_Conic* n = (PGeom2d_Conic*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the curve address from the handle; a handle holding 0 gives null.
        /// </summary>
        internal static unsafe PGeom2d_Curve* adja(Handle_PGeom2d_Curve* a) {
            PGeom2d_Curve* n = (PGeom2d_Curve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the 2D vector to aohn.
        /// </summary>
        internal static unsafe void adjn(PGeom2d_Vector* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the direction pointer stored in the handle.
        /// </summary>
        internal static unsafe PGeom2d_Direction* adjo(Handle_PGeom2d_Direction* a) {
            PGeom2d_Direction* n = (PGeom2d_Direction*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the direction to aohn through the base pointer.
        /// </summary>
        internal static unsafe void adjr(PGeom2d_Direction* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the ellipse pointer from the handle's first word.
        /// </summary>
        internal static unsafe PGeom2d_Ellipse* adkc(Handle_PGeom2d_Ellipse* a) {
            PGeom2d_Ellipse* n = (PGeom2d_Ellipse*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the ellipse to aohn.
        /// </summary>
        internal static unsafe void adkj(PGeom2d_Ellipse* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the geometry address from the handle, the base type that adec accepts.
        /// </summary>
        internal static unsafe PGeom2d_Geometry* adku(Handle_PGeom2d_Geometry* a) {
            PGeom2d_Geometry* n = (PGeom2d_Geometry*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the hyperbola pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom2d_Hyperbola* adlf(Handle_PGeom2d_Hyperbola* a) {
            PGeom2d_Hyperbola* n = (PGeom2d_Hyperbola*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the hyperbola to aohn.
        /// </summary>
        internal static unsafe void adlm(PGeom2d_Hyperbola* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the line pointer from the handle's first word.
        /// </summary>
        internal static unsafe PGeom2d_Line* adlx(Handle_PGeom2d_Line* a) {
            PGeom2d_Line* n = (PGeom2d_Line*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the line to aohn as its persistent base.
        /// </summary>
        internal static unsafe void admb(PGeom2d_Line* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the offset curve address from the handle.
        /// </summary>
        internal static unsafe PGeom2d_OffsetCurve* admm(Handle_PGeom2d_OffsetCurve* a) {
            PGeom2d_OffsetCurve* n = (PGeom2d_OffsetCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the parabola pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom2d_Parabola* adne(Handle_PGeom2d_Parabola* a) {
            PGeom2d_Parabola* n = (PGeom2d_Parabola*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the parabola to aohn.
        /// </summary>
        internal static unsafe void adnj(PGeom2d_Parabola* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the point address from the handle; adhd accepts the same type.
        /// </summary>
        internal static unsafe PGeom2d_Point* adnu(Handle_PGeom2d_Point* a) {
            PGeom2d_Point* n = (PGeom2d_Point*)*(long*)a;
            return n;
        }
        /// <summary>
        /// The aoft allocation wrapper again, paired with adoj for release.
        /// </summary>
        internal static unsafe void* adoi(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Passes the address to aofu without inspecting it.
        /// </summary>
        internal static unsafe void adoj(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Returns the transformation pointer from the handle.
        /// </summary>
        internal static unsafe PGeom2d_Transformation* adol(Handle_PGeom2d_Transformation* a) {
            PGeom2d_Transformation* n = (PGeom2d_Transformation*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the transformation to aohn.
        /// </summary>
        internal static unsafe void adop(PGeom2d_Transformation* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the trimmed curve address from the handle's first word.
        /// </summary>
        internal static unsafe PGeom2d_TrimmedCurve* adpa(Handle_PGeom2d_TrimmedCurve* a) {
            PGeom2d_TrimmedCurve* n = (PGeom2d_TrimmedCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the vector address from the handle; adjn accepts this type.
        /// </summary>
        internal static unsafe PGeom2d_Vector* adpu(Handle_PGeom2d_Vector* a) {
            PGeom2d_Vector* n = (PGeom2d_Vector*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the vector-with-magnitude pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom2d_VectorWithMagnitude* adqg(Handle_PGeom2d_VectorWithMagnitude* a) {
            PGeom2d_VectorWithMagnitude* n = (PGeom2d_VectorWithMagnitude*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the vector with magnitude to aohn.
        /// </summary>
        internal static unsafe void adqj(PGeom2d_VectorWithMagnitude* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the 3D geometry to aohn; this begins the PGeom group, which mirrors the PGeom2d
        /// helpers above.
        /// </summary>
        internal static unsafe void adqw(PGeom_Geometry* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the axis placement to aohn through its base pointer.
        /// </summary>
        internal static unsafe void adqz(PGeom_AxisPlacement* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the Axis1 placement pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_Axis1Placement* adra(Handle_PGeom_Axis1Placement* a) {
            PGeom_Axis1Placement* n = (PGeom_Axis1Placement*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the Axis1 placement to aohn.
        /// </summary>
        internal static unsafe void adrd(PGeom_Axis1Placement* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the Axis2 placement pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_Axis2Placement* adro(Handle_PGeom_Axis2Placement* a) {
            PGeom_Axis2Placement* n = (PGeom_Axis2Placement*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the Axis2 placement to aohn.
        /// </summary>
        internal static unsafe void adrs(PGeom_Axis2Placement* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Allocation through aoft with theSize unchanged; adse releases.
        /// </summary>
        internal static unsafe void* adsd(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Releases through aofu.
        /// </summary>
        internal static unsafe void adse(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Reads the axis placement address from the handle.
        /// </summary>
        internal static unsafe PGeom_AxisPlacement* adsf(Handle_PGeom_AxisPlacement* a) {
            PGeom_AxisPlacement* n = (PGeom_AxisPlacement*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the curve to aohn.
        /// </summary>
        internal static unsafe void adst(PGeom_Curve* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the bounded curve to aohn.
        /// </summary>
        internal static unsafe void adsw(PGeom_BoundedCurve* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Zeroes the first word of the 3D point array handle and returns it; adtf later passes
        /// this handle to aoil.
        /// </summary>
        internal static unsafe Handle_PColgp_HArray1OfPnt* xrl(Handle_PColgp_HArray1OfPnt* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Returns the Bezier curve pointer stored in the handle.
        /// </summary>
        internal static unsafe PGeom_BezierCurve* adsy(Handle_PGeom_BezierCurve* a) {
            PGeom_BezierCurve* n = (PGeom_BezierCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the point array handle to aoil as a Handle_Standard_Persistent.
        /// </summary>
        internal static unsafe void adtf(Handle_PColgp_HArray1OfPnt* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the surface to aohn.
        /// </summary>
        internal static unsafe void adtt(PGeom_Surface* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the bounded surface to aohn.
        /// </summary>
        internal static unsafe void adtw(PGeom_BoundedSurface* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Empties the 2D point grid handle by writing 0 to its first word, and returns the handle.
        /// </summary>
        internal static unsafe Handle_PColgp_HArray2OfPnt* xrt(Handle_PColgp_HArray2OfPnt* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Empties the 2D real grid handle in the same way; aduh and adui are the matching aoil
        /// calls.
        /// </summary>
        internal static unsafe Handle_PColStd_HArray2OfReal* xrx(Handle_PColStd_HArray2OfReal* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Returns the Bezier surface pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_BezierSurface* adty(Handle_PGeom_BezierSurface* a) {
            PGeom_BezierSurface* n = (PGeom_BezierSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Hands the point grid handle to aoil.
        /// </summary>
        internal static unsafe void aduh(Handle_PColgp_HArray2OfPnt* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Hands the real grid handle to aoil.
        /// </summary>
        internal static unsafe void adui(Handle_PColStd_HArray2OfReal* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the bounded curve address from the handle.
        /// </summary>
        internal static unsafe PGeom_BoundedCurve* aduu(Handle_PGeom_BoundedCurve* a) {
            PGeom_BoundedCurve* n = (PGeom_BoundedCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the bounded surface address from the handle.
        /// </summary>
        internal static unsafe PGeom_BoundedSurface* advf(Handle_PGeom_BoundedSurface* a) {
            PGeom_BoundedSurface* n = (PGeom_BoundedSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the BSpline curve pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom_BSplineCurve* advq(Handle_PGeom_BSplineCurve* a) {
            PGeom_BSplineCurve* n = (PGeom_BSplineCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the BSpline surface pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom_BSplineSurface* adwm(Handle_PGeom_BSplineSurface* a) {
            PGeom_BSplineSurface* n = (PGeom_BSplineSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the point to aohn.
        /// </summary>
        internal static unsafe void adxq(PGeom_Point* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the Cartesian point pointer from the handle's first word.
        /// </summary>
        internal static unsafe PGeom_CartesianPoint* adxr(Handle_PGeom_CartesianPoint* a) {
            PGeom_CartesianPoint* n = (PGeom_CartesianPoint*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the Cartesian point to aohn.
        /// </summary>
        internal static unsafe void adxv(PGeom_CartesianPoint* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the conic to aohn.
        /// </summary>
        internal static unsafe void adyi(PGeom_Conic* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the circle pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_Circle* adyj(Handle_PGeom_Circle* a) {
            PGeom_Circle* n = (PGeom_Circle*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the circle to aohn.
        /// </summary>
        internal static unsafe void adyo(PGeom_Circle* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards theSize to aoft; adza is the release partner.
        /// </summary>
        internal static unsafe void* adyz(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Forwards the address to aofu.
        /// </summary>
        internal static unsafe void adza(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Reads the conic address from the handle.
        /// </summary>
        internal static unsafe PGeom_Conic* adzb(Handle_PGeom_Conic* a) {
            PGeom_Conic* n = (PGeom_Conic*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the elementary surface to aohn.
        /// </summary>
        internal static unsafe void adzp(PGeom_ElementarySurface* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the conical surface pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_ConicalSurface* adzq(Handle_PGeom_ConicalSurface* a) {
            PGeom_ConicalSurface* n = (PGeom_ConicalSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the conical surface to aohn.
        /// </summary>
        internal static unsafe void adzx(PGeom_ConicalSurface* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the curve address from the handle; 0 gives null.
        /// </summary>
        internal static unsafe PGeom_Curve* aeai(Handle_PGeom_Curve* a) {
            PGeom_Curve* n = (PGeom_Curve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the cylindrical surface pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom_CylindricalSurface* aeat(Handle_PGeom_CylindricalSurface* a) {
            PGeom_CylindricalSurface* n = (PGeom_CylindricalSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the cylindrical surface to aohn.
        /// </summary>
        internal static unsafe void aeay(PGeom_CylindricalSurface* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Forwards the vector to aohn.
        /// </summary>
        internal static unsafe void aebl(PGeom_Vector* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the direction pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_Direction* aebm(Handle_PGeom_Direction* a) {
            PGeom_Direction* n = (PGeom_Direction*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the direction to aohn.
        /// </summary>
        internal static unsafe void aebp(PGeom_Direction* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// The aoft wrapper once more; its result is released with aecb.
        /// </summary>
        internal static unsafe void* aeca(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Forwards to aofu.
        /// </summary>
        internal static unsafe void aecb(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Reads the elementary surface address from the handle.
        /// </summary>
        internal static unsafe PGeom_ElementarySurface* aecc(Handle_PGeom_ElementarySurface* a) {
            PGeom_ElementarySurface* n = (PGeom_ElementarySurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the ellipse pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_Ellipse* aeco(Handle_PGeom_Ellipse* a) {
            PGeom_Ellipse* n = (PGeom_Ellipse*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the ellipse to aohn.
        /// </summary>
        internal static unsafe void aecv(PGeom_Ellipse* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the geometry address from the handle, the type adqw accepts.
        /// </summary>
        internal static unsafe PGeom_Geometry* aedg(Handle_PGeom_Geometry* a) {
            PGeom_Geometry* n = (PGeom_Geometry*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the hyperbola pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom_Hyperbola* aedr(Handle_PGeom_Hyperbola* a) {
            PGeom_Hyperbola* n = (PGeom_Hyperbola*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the hyperbola to aohn.
        /// </summary>
        internal static unsafe void aedy(PGeom_Hyperbola* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the line pointer from the handle's first word.
        /// </summary>
        internal static unsafe PGeom_Line* aeej(Handle_PGeom_Line* a) {
            PGeom_Line* n = (PGeom_Line*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the line to aohn.
        /// </summary>
        internal static unsafe void aeen(PGeom_Line* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the offset curve address from the handle.
        /// </summary>
        internal static unsafe PGeom_OffsetCurve* aeey(Handle_PGeom_OffsetCurve* a) {
            PGeom_OffsetCurve* n = (PGeom_OffsetCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the offset surface address from the handle.
        /// </summary>
        internal static unsafe PGeom_OffsetSurface* aefr(Handle_PGeom_OffsetSurface* a) {
            PGeom_OffsetSurface* n = (PGeom_OffsetSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the parabola pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom_Parabola* aegj(Handle_PGeom_Parabola* a) {
            PGeom_Parabola* n = (PGeom_Parabola*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the parabola to aohn.
        /// </summary>
        internal static unsafe void aego(PGeom_Parabola* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the plane pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_Plane* aegz(Handle_PGeom_Plane* a) {
            PGeom_Plane* n = (PGeom_Plane*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the plane to aohn.
        /// </summary>
        internal static unsafe void aehc(PGeom_Plane* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the point address from the handle.
        /// </summary>
        internal static unsafe PGeom_Point* aehn(Handle_PGeom_Point* a) {
            PGeom_Point* n = (PGeom_Point*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the rectangular trimmed surface pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_RectangularTrimmedSurface* aehy(Handle_PGeom_RectangularTrimmedSurface* a) {
            PGeom_RectangularTrimmedSurface* n = (PGeom_RectangularTrimmedSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the spherical surface pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom_SphericalSurface* aeiw(Handle_PGeom_SphericalSurface* a) {
            PGeom_SphericalSurface* n = (PGeom_SphericalSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the spherical surface to aohn.
        /// </summary>
        internal static unsafe void aejb(PGeom_SphericalSurface* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the surface address from the handle, the base that adtt accepts.
        /// </summary>
        internal static unsafe PGeom_Surface* aejm(Handle_PGeom_Surface* a) {
            PGeom_Surface* n = (PGeom_Surface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the linear extrusion surface pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_SurfaceOfLinearExtrusion* aeka(Handle_PGeom_SurfaceOfLinearExtrusion* a) {
            PGeom_SurfaceOfLinearExtrusion* n = (PGeom_SurfaceOfLinearExtrusion*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the revolution surface pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_SurfaceOfRevolution* aeko(Handle_PGeom_SurfaceOfRevolution* a) {
            PGeom_SurfaceOfRevolution* n = (PGeom_SurfaceOfRevolution*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the swept surface address from the handle.
        /// </summary>
        internal static unsafe PGeom_SweptSurface* aeld(Handle_PGeom_SweptSurface* a) {
            PGeom_SweptSurface* n = (PGeom_SweptSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the toroidal surface pointer held in the handle.
        /// </summary>
        internal static unsafe PGeom_ToroidalSurface* aelr(Handle_PGeom_ToroidalSurface* a) {
            PGeom_ToroidalSurface* n = (PGeom_ToroidalSurface*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the toroidal surface to aohn.
        /// </summary>
        internal static unsafe void aely(PGeom_ToroidalSurface* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Allocation via aoft; aemk releases.
        /// </summary>
        internal static unsafe void* aemj(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Release via aofu.
        /// </summary>
        internal static unsafe void aemk(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Returns the transformation pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_Transformation* aeml(Handle_PGeom_Transformation* a) {
            PGeom_Transformation* n = (PGeom_Transformation*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the transformation to aohn.
        /// </summary>
        internal static unsafe void aemp(PGeom_Transformation* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the trimmed curve address from the handle.
        /// </summary>
        internal static unsafe PGeom_TrimmedCurve* aena(Handle_PGeom_TrimmedCurve* a) {
            PGeom_TrimmedCurve* n = (PGeom_TrimmedCurve*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the vector address from the handle.
        /// </summary>
        internal static unsafe PGeom_Vector* aenu(Handle_PGeom_Vector* a) {
            PGeom_Vector* n = (PGeom_Vector*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the vector-with-magnitude pointer from the handle.
        /// </summary>
        internal static unsafe PGeom_VectorWithMagnitude* aeog(Handle_PGeom_VectorWithMagnitude* a) {
            PGeom_VectorWithMagnitude* n = (PGeom_VectorWithMagnitude*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the vector with magnitude to aohn.
        /// </summary>
        internal static unsafe void aeoj(PGeom_VectorWithMagnitude* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the managed object address from the handle's first word.
        /// </summary>
        internal static unsafe PMMgt_PManaged* aeou(Handle_PMMgt_PManaged* a) {
            PMMgt_PManaged* n = (PMMgt_PManaged*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Releases through aofu; it has the same body as aeph below.
        /// </summary>
        internal static unsafe void aepg(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Releases through aofu, exactly as aepg does.
        /// </summary>
        internal static unsafe void aeph(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Returns the named shape array pointer held in the handle.
        /// </summary>
        internal static unsafe PNaming_HArray1OfNamedShape* aepl(Handle_PNaming_HArray1OfNamedShape* a) {
            PNaming_HArray1OfNamedShape* n = (PNaming_HArray1OfNamedShape*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Writes 0 to the named shape array handle and returns it; aeqv is the matching aoil call
        /// and aepl the read.
        /// </summary>
        internal static unsafe Handle_PNaming_HArray1OfNamedShape* aepk(Handle_PNaming_HArray1OfNamedShape* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Reads the name object address from the handle.
        /// </summary>
        internal static unsafe PNaming_Name* aeqi(Handle_PNaming_Name* a) {
            PNaming_Name* n = (PNaming_Name*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the named shape array handle to aoil.
        /// </summary>
        internal static unsafe void aeqv(Handle_PNaming_HArray1OfNamedShape* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Returns the named shape pointer from the handle.
        /// </summary>
        internal static unsafe PNaming_NamedShape* aern(Handle_PNaming_NamedShape* a) {
            PNaming_NamedShape* n = (PNaming_NamedShape*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the Name_1 pointer from the handle's first word.
        /// </summary>
        internal static unsafe PNaming_Name_1* aesk(Handle_PNaming_Name_1* a) {
            PNaming_Name_1* n = (PNaming_Name_1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the Name_2 pointer from the handle's first word.
        /// </summary>
        internal static unsafe PNaming_Name_2* aeto(Handle_PNaming_Name_2* a) {
            PNaming_Name_2* n = (PNaming_Name_2*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Clears the name handle to 0; a read through it with aeqi then yields null.
        /// </summary>
        internal static unsafe Handle_PNaming_Name* aeqh(Handle_PNaming_Name* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Reads the naming object address from the handle.
        /// </summary>
        internal static unsafe PNaming_Naming* aeuw(Handle_PNaming_Naming* a) {
            PNaming_Naming* n = (PNaming_Naming*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the name handle to aoil.
        /// </summary>
        internal static unsafe void aevb(Handle_PNaming_Name* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Clears the Name_1 handle; aesk would then return null and aevu receives the zeroed
        /// handle.
        /// </summary>
        internal static unsafe Handle_PNaming_Name_1* aesj(Handle_PNaming_Name_1* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Returns the Naming_1 pointer held in the handle.
        /// </summary>
        internal static unsafe PNaming_Naming_1* aevp(Handle_PNaming_Naming_1* a) {
            PNaming_Naming_1* n = (PNaming_Naming_1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the Name_1 handle to aoil.
        /// </summary>
        internal static unsafe void aevu(Handle_PNaming_Name_1* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Clears the Name_2 handle to 0 and returns it.
        /// </summary>
        internal static unsafe Handle_PNaming_Name_2* aetn(Handle_PNaming_Name_2* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Returns the Naming_2 pointer from the handle.
        /// </summary>
        internal static unsafe PNaming_Naming_2* aewi(Handle_PNaming_Naming_2* a) {
            PNaming_Naming_2* n = (PNaming_Naming_2*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the Name_2 handle to aoil.
        /// </summary>
        internal static unsafe void aewn(Handle_PNaming_Name_2* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the named shape array node address from the handle.
        /// </summary>
        internal static unsafe PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape* aewz(Handle_PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape* a) {
            PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape* n = (PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Allocation through aoft for the named shape node group; aexq releases.
        /// </summary>
        internal static unsafe void* aexp(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Release through aofu.
        /// </summary>
        internal static unsafe void aexq(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Zeroes the node's first word, the slot that aexu and aexv pass to aoil, and returns the
        /// node; this is the same layout as adbl.
        /// </summary>
        internal static unsafe PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape* aexr(PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Returns the node address as void* with no offset.
        /// </summary>
        internal static unsafe void* aext(PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape* a) {
            void* n = (void*)a;
            return n;


        }
        /// <summary>
        /// Same two-step teardown as adbo: aoil on the leading word, then aofu only when A_0 has
        /// bit 0 set (1 or 3 frees; 0 or 2 does not). The returned address is the input even when
        /// it has just been released.
        /// </summary>
        internal static unsafe void* aexu(PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape* a,uint A_0) {
            aoil((Handle_Standard_Persistent*)a);
            if((A_0 & 1) !=0) {
                aofu((void*)a);
            }
            void* n = (void*)a;
            return n;


        }
        /// <summary>
        /// Runs only the aoil step of aexu, leaving the node memory allocated.
        /// </summary>
        internal static unsafe void aexv(PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Allocation through aoft for the triangle group; aeyi and aeyj both release through aofu.
        /// </summary>
        internal static unsafe void* aeyg(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Returns the triangle pointer unchanged and writes nothing, unlike the zeroing helpers,
        /// so the triangle's contents stay as they were.
        /// </summary>
        internal static unsafe PPoly_Triangle* aeyh(PPoly_Triangle* a) {
                      return a;


        }
        /// <summary>
        /// Release through aofu.
        /// </summary>
        internal static unsafe void aeyi(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Release through aofu; its body is identical to aeyi.
        /// </summary>
        internal static unsafe void aeyj(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Returns the triangle array pointer held in the handle.
        /// </summary>
        internal static unsafe PPoly_HArray1OfTriangle* aeym(Handle_PPoly_HArray1OfTriangle* a) {
            PPoly_HArray1OfTriangle* n = (PPoly_HArray1OfTriangle*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the 2D polygon address from the handle.
        /// </summary>
        internal static unsafe PPoly_Polygon2D* aezh(Handle_PPoly_Polygon2D* a) {
            PPoly_Polygon2D* n = (PPoly_Polygon2D*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the 3D polygon address from the handle.
        /// </summary>
        internal static unsafe PPoly_Polygon3D* aezz(Handle_PPoly_Polygon3D* a) {
            PPoly_Polygon3D* n = (PPoly_Polygon3D*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the polygon-on-triangulation pointer from the handle.
        /// </summary>
        internal static unsafe PPoly_PolygonOnTriangulation* afar(Handle_PPoly_PolygonOnTriangulation* a) {
            PPoly_PolygonOnTriangulation* n = (PPoly_PolygonOnTriangulation*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Clears the triangle array handle to 0; afce later passes it to aoil and aeym reads it.
        /// </summary>
        internal static unsafe Handle_PPoly_HArray1OfTriangle* ybk(Handle_PPoly_HArray1OfTriangle* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Returns the triangulation pointer from the handle's first word.
        /// </summary>
        internal static unsafe PPoly_Triangulation* afbt(Handle_PPoly_Triangulation* a) {
            PPoly_Triangulation* n = (PPoly_Triangulation*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the triangle array handle to aoil.
        /// </summary>
        internal static unsafe void afce(Handle_PPoly_HArray1OfTriangle* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Reads the triangle array node address from the handle.
        /// </summary>
        internal static unsafe PPoly_VArrayNodeOfFieldOfHArray1OfTriangle* afcq(Handle_PPoly_VArrayNodeOfFieldOfHArray1OfTriangle* a) {
            PPoly_VArrayNodeOfFieldOfHArray1OfTriangle* n = (PPoly_VArrayNodeOfFieldOfHArray1OfTriangle*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the triangle node to aohn as a Standard_Persistent, not to aoil as the other
        /// node helpers do.
        /// </summary>
        internal static unsafe void afcu(PPoly_VArrayNodeOfFieldOfHArray1OfTriangle* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Allocation via aoft; afdg releases.
        /// </summary>
        internal static unsafe void* afdf(ulong theSize) {
            void* a = aoft(theSize);
            return a;

        }
        /// <summary>
        /// Release via aofu.
        /// </summary>
        internal static unsafe void afdg(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Returns the node pointer as given without clearing its first word, in contrast to adbl
        /// and aexr, so the node keeps its prior contents.
        /// </summary>
        internal static unsafe PPoly_VArrayTNodeOfFieldOfHArray1OfTriangle* afdh(PPoly_VArrayTNodeOfFieldOfHArray1OfTriangle* a) {
                      return a;


        }
        /// <summary>
        /// Returns the triangle node address as void* with no offset.
        /// </summary>
        internal static unsafe void* afdj(PPoly_VArrayTNodeOfFieldOfHArray1OfTriangle* a) {
            void* n = (void*)a;
            return n;


        }
        /// <summary>
        /// Returns the presentation pointer held in the handle.
        /// </summary>
        internal static unsafe PPrsStd_AISPresentation* afdv(Handle_PPrsStd_AISPresentation* a) {
            PPrsStd_AISPresentation* n = (PPrsStd_AISPresentation*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the presentation_1 pointer held in the handle.
        /// </summary>
        internal static unsafe PPrsStd_AISPresentation_1* afeu(Handle_PPrsStd_AISPresentation_1* a) {
            PPrsStd_AISPresentation_1* n = (PPrsStd_AISPresentation_1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the array node address from the handle.
        /// </summary>
        internal static unsafe PStandard_ArrayNode* affu(Handle_PStandard_ArrayNode* a) {
            PStandard_ArrayNode* n = (PStandard_ArrayNode*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the Datum3D pointer from the handle's first word.
        /// </summary>
        internal static unsafe PTopLoc_Datum3D* afgf(Handle_PTopLoc_Datum3D* a) {
            PTopLoc_Datum3D* n = (PTopLoc_Datum3D*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Forwards the Datum3D to aohn.
        /// </summary>
        internal static unsafe void afgj(PTopLoc_Datum3D* a) {
            aohn((Standard_Persistent*)a);
        }
        /// <summary>
        /// Clears the Datum3D handle to 0; afhd then passes the handle to aoil and afgf would read
        /// null from it.
        /// </summary>
        internal static unsafe Handle_PTopLoc_Datum3D* xgw(Handle_PTopLoc_Datum3D* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Returns the item location pointer from the handle.
        /// </summary>
        internal static unsafe PTopLoc_ItemLocation* afgv(Handle_PTopLoc_ItemLocation* a) {
            PTopLoc_ItemLocation* n = (PTopLoc_ItemLocation*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Passes the Datum3D handle to aoil.
        /// </summary>
        internal static unsafe void afhd(Handle_PTopLoc_Datum3D* a) {
            aoil((Handle_Standard_Persistent*)a);
        }
        /// <summary>
        /// Clears the item location handle and returns it for chaining.
        /// </summary>
        internal static unsafe Handle_PTopLoc_ItemLocation* xgv(Handle_PTopLoc_ItemLocation* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Release via aofu; afic has the same body.
        /// </summary>
        internal static unsafe void afib(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Release via aofu.
        /// </summary>
        internal static unsafe void afic(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Returns the HShape array pointer held in the handle.
        /// </summary>
        internal static unsafe PTopoDS_HArray1OfHShape* afif(Handle_PTopoDS_HArray1OfHShape* a) {
            PTopoDS_HArray1OfHShape* n = (PTopoDS_HArray1OfHShape*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the Shape1 array pointer held in the handle.
        /// </summary>
        internal static unsafe PTopoDS_HArray1OfShape1* afja(Handle_PTopoDS_HArray1OfShape1* a) {
            PTopoDS_HArray1OfShape1* n = (PTopoDS_HArray1OfShape1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Release via aofu.
        /// </summary>
        internal static unsafe void afjb(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Release via aofu, identical to afjb.
        /// </summary>
        internal static unsafe void afjc(void* theAddress)  {
            aofu(theAddress);
        }
        /// <summary>
        /// Writes 0 into the TShape1 handle's first word and returns it.
        /// </summary>
        internal static unsafe Handle_PTopoDS_TShape1* xgt(Handle_PTopoDS_TShape1* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Reads the compound address from the handle.
        /// </summary>
        internal static unsafe PTopoDS_TCompound* afkp(Handle_PTopoDS_TCompound* a) {
            PTopoDS_TCompound* n = (PTopoDS_TCompound*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the compound1 address from the handle.
        /// </summary>
        internal static unsafe PTopoDS_TCompound1* afle(Handle_PTopoDS_TCompound1* a) {
            PTopoDS_TCompound1* n = (PTopoDS_TCompound1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the compsolid pointer from the handle.
        /// </summary>
        internal static unsafe PTopoDS_TCompSolid* aflt(Handle_PTopoDS_TCompSolid* a) {
            PTopoDS_TCompSolid* n = (PTopoDS_TCompSolid*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the compsolid1 pointer from the handle.
        /// </summary>
        internal static unsafe PTopoDS_TCompSolid1* afmi(Handle_PTopoDS_TCompSolid1* a) {
            PTopoDS_TCompSolid1* n = (PTopoDS_TCompSolid1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the edge address from the handle's first word.
        /// </summary>
        internal static unsafe PTopoDS_TEdge* afmw(Handle_PTopoDS_TEdge* a) {
            PTopoDS_TEdge* n = (PTopoDS_TEdge*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Reads the edge1 address from the handle.
        /// </summary>
        internal static unsafe PTopoDS_TEdge1* afnh(Handle_PTopoDS_TEdge1* a) {
            PTopoDS_TEdge1* n = (PTopoDS_TEdge1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the face pointer held in the handle.
        /// </summary>
        internal static unsafe PTopoDS_TFace* afns(Handle_PTopoDS_TFace* a) {
            PTopoDS_TFace* n = (PTopoDS_TFace*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Returns the face1 pointer held in the handle.
        /// </summary>
        internal static unsafe PTopoDS_TFace1* afod(Handle_PTopoDS_TFace1* a) {
            PTopoDS_TFace1* n = (PTopoDS_TFace1*)*(long*)a;
            return n;
        }
        /// <summary>
        /// Clears the TShape handle to 0, after which afoo returns null for it.
        /// </summary>
        internal static unsafe Handle_PTopoDS_TShape* xhi(Handle_PTopoDS_TShape* a) {
            *(long*)a=0;
                      return a;


        }
        /// <summary>
        /// Reads the shape address from the handle's first word; a handle left zeroed by xhi comes
        /// back as a null pointer.
        /// </summary>
        internal static unsafe PTopoDS_TShape* afoo(Handle_PTopoDS_TShape* a) {
            PTopoDS_TShape* n = (PTopoDS_TShape*)*(long*)a;
            return n;
        }
    }
