/*
 * Wraps native objects from data-exchange, document-driver, IGES and STEP conversion libraries as
 * a tree of managed classes, and each class sits under the wrapper of its native base type. Every
 * class adds only two members. Its constructor passes its OCDummy argument unchanged to the base
 * constructor, and its GetHandle reinterprets the inherited NativeHandle as a pointer to its own
 * native type. Each GetHandle is declared with new rather than override, so the pointer type a
 * caller gets depends on the static type of the reference used. Every GetHandle shown here returns
 * the address held in NativeHandle. No class declares fields, so all state lives in the base
 * classes.
 */
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>Handle (smart pointer) to IFSelect_Editor class.</summary>
    public class OCIFSelect_Editor : OCMMgt_TShared
    {
        /// <summary>
        /// The OCDummy goes straight to the OCMMgt_TShared constructor. This class never assigns
        /// NativeHandle itself, so whatever it holds is set by the base chain.
        /// </summary>
        public OCIFSelect_Editor(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IFSelect_Editor* GetHandle()
        {
            // The cast reinterprets whatever NativeHandle holds as a Handle_IFSelect_Editor
            // pointer. C# pointer casts make no runtime type check, so the result is meaningful
            // only when the native object really has this type.
            Handle_IFSelect_Editor* h = (Handle_IFSelect_Editor*)NativeHandle;
            // A zero NativeHandle comes back as a null pointer. Nothing here tests for that, so a
            // caller must check before dereferencing.
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IFSelect_EditForm class.</summary>
    public class OCIFSelect_EditForm : OCMMgt_TShared
    {
        /// <summary>
        /// OCIFSelect_EditForm is a sibling of OCIFSelect_Editor, not a subclass, so a reference of
        /// one type can never hold the other, and neither GetHandle can be reached through the
        /// other type.
        /// </summary>
        public OCIFSelect_EditForm(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IFSelect_EditForm* GetHandle()
        {
            // This method runs only through an OCIFSelect_EditForm-typed reference. Through an
            // OCMMgt_TShared variable the base method is chosen instead, because new hides the
            // base member rather than overriding it.
            Handle_IFSelect_EditForm* h = (Handle_IFSelect_EditForm*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to Interface_InterfaceModel class.</summary>
    public partial class OCInterface_InterfaceModel : OCMMgt_TShared
    {
        /// <summary>
        /// OCIGESData_IGESModel further down derives from this class, so this constructor also runs
        /// whenever that wrapper is built, with the same OCDummy passed on upward.
        /// </summary>
        public OCInterface_InterfaceModel(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_Interface_InterfaceModel* GetHandle()
        {
            // An OCIGESData_IGESModel held in an OCInterface_InterfaceModel variable ends up here
            // and gets this pointer type. The address matches the one its own GetHandle returns,
            // since both cast the same NativeHandle.
            Handle_Interface_InterfaceModel* h = (Handle_Interface_InterfaceModel*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to APIHeaderSection_EditHeader class.</summary>
    public class OCAPIHeaderSection_EditHeader : OCIFSelect_Editor
    {
        /// <summary>
        /// The constructor chain runs OCAPIHeaderSection_EditHeader, then OCIFSelect_Editor, then
        /// OCMMgt_TShared, and the same OCDummy instance is handed up at each step.
        /// </summary>
        public OCAPIHeaderSection_EditHeader(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_APIHeaderSection_EditHeader* GetHandle()
        {
            // Example: an instance stored in an OCIFSelect_Editor variable calls the Editor
            // version and yields Handle_IFSelect_Editor*. Stored as OCAPIHeaderSection_EditHeader,
            // it yields this pointer type. Both come from one NativeHandle value, so only the
            // static type differs.
            Handle_APIHeaderSection_EditHeader* h = (Handle_APIHeaderSection_EditHeader*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to Interface_Protocol class.</summary>
    public class OCInterface_Protocol : OCMMgt_TShared
    {
        /// <summary>
        /// OCInterface_Protocol derives directly from OCMMgt_TShared and adds no behaviour beyond
        /// forwarding the OCDummy.
        /// </summary>
        public OCInterface_Protocol(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_Interface_Protocol* GetHandle()
        {
            // The unsafe modifier on the method is what permits pointer types here. Any caller
            // that stores or dereferences the result also needs an unsafe context.
            Handle_Interface_Protocol* h = (Handle_Interface_Protocol*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to HeaderSection_FileName class.</summary>
    public class OCHeaderSection_FileName : OCMMgt_TShared
    {
        /// <summary>
        /// OCHeaderSection_FileName is built only through this OCDummy overload. No other
        /// constructor exists on the class, so a derived class must chain to this one.
        /// </summary>
        public OCHeaderSection_FileName(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_HeaderSection_FileName* GetHandle()
        {
            // EditorBrowsable(Never) only hides this method from completion lists in editors. It
            // stays public and callable, so the attribute imposes no access rule.
            Handle_HeaderSection_FileName* h = (Handle_HeaderSection_FileName*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to Interface_HArray1OfHAsciiString class.</summary>
    public class OCInterface_HArray1OfHAsciiString : OCMMgt_TShared
    {
        /// <summary>
        /// OCInterface_HArray1OfHAsciiString is another direct child of OCMMgt_TShared. Its
        /// constructor does nothing beyond the base call.
        /// </summary>
        public OCInterface_HArray1OfHAsciiString(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_Interface_HArray1OfHAsciiString* GetHandle()
        {
            // The local h adds nothing beyond naming the cast result. Returning the cast
            // expression directly would give the same pointer.
            Handle_Interface_HArray1OfHAsciiString* h = (Handle_Interface_HArray1OfHAsciiString*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to HeaderSection_FileSchema class.</summary>
    public class OCHeaderSection_FileSchema : OCMMgt_TShared
    {
        /// <summary>
        /// OCHeaderSection_FileSchema takes the same pass-through construction path as the other
        /// header-section wrappers above.
        /// </summary>
        public OCHeaderSection_FileSchema(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_HeaderSection_FileSchema* GetHandle()
        {
            // This reinterprets NativeHandle as a Handle_HeaderSection_FileSchema pointer with no
            // check. Pairing this wrapper with a different native object would hand callers a
            // pointer of the wrong type.
            Handle_HeaderSection_FileSchema* h = (Handle_HeaderSection_FileSchema*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to HeaderSection_FileDescription class.</summary>
    public class OCHeaderSection_FileDescription : OCMMgt_TShared
    {
        /// <summary>
        /// OCHeaderSection_FileDescription is a sibling of FileName and FileSchema under
        /// OCMMgt_TShared. None of the three converts to another.
        /// </summary>
        public OCHeaderSection_FileDescription(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_HeaderSection_FileDescription* GetHandle()
        {
            // The method is reached only when the static type is OCHeaderSection_FileDescription
            // or a class derived from it. Base-typed references call the hidden base member
            // instead.
            Handle_HeaderSection_FileDescription* h = (Handle_HeaderSection_FileDescription*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_AreaDriver class.</summary>
    public class OCBinMXCAFDoc_AreaDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The BinMXCAFDoc driver wrappers from here on derive from OCBinMDF_ADriver rather than
        /// OCMMgt_TShared, so the OCDummy goes to that class's constructor.
        /// </summary>
        public OCBinMXCAFDoc_AreaDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_AreaDriver* GetHandle()
        {
            // This GetHandle hides the one inherited from OCBinMDF_ADriver. Code that holds
            // drivers in a collection typed as the base gets the base pointer type, not
            // Handle_BinMXCAFDoc_AreaDriver*.
            Handle_BinMXCAFDoc_AreaDriver* h = (Handle_BinMXCAFDoc_AreaDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_CentroidDriver class.</summary>
    public class OCBinMXCAFDoc_CentroidDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// OCBinMXCAFDoc_CentroidDriver adds no setup, so a constructed instance is exactly what
        /// the OCBinMDF_ADriver constructor leaves behind.
        /// </summary>
        public OCBinMXCAFDoc_CentroidDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_CentroidDriver* GetHandle()
        {
            // The cast compiles for any pointer target type. The compiler will not flag a mismatch
            // between this class and the native object it wraps.
            Handle_BinMXCAFDoc_CentroidDriver* h = (Handle_BinMXCAFDoc_CentroidDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_ColorDriver class.</summary>
    public class OCBinMXCAFDoc_ColorDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The color-driver wrapper follows the same single-constructor pattern and has no
        /// parameterless option.
        /// </summary>
        public OCBinMXCAFDoc_ColorDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_ColorDriver* GetHandle()
        {
            // A null NativeHandle flows through unchanged as a null Handle_BinMXCAFDoc_ColorDriver
            // pointer.
            Handle_BinMXCAFDoc_ColorDriver* h = (Handle_BinMXCAFDoc_ColorDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_ColorToolDriver class.</summary>
    public class OCBinMXCAFDoc_ColorToolDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// OCBinMXCAFDoc_ColorToolDriver is a sibling of the color driver above, not derived from
        /// it, even though their names overlap.
        /// </summary>
        public OCBinMXCAFDoc_ColorToolDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_ColorToolDriver* GetHandle()
        {
            // Each call recomputes the pointer from NativeHandle, so if the base ever changes that
            // value, later calls reflect the change and earlier results do not.
            Handle_BinMXCAFDoc_ColorToolDriver* h = (Handle_BinMXCAFDoc_ColorToolDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_DatumDriver class.</summary>
    public class OCBinMXCAFDoc_DatumDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The datum-driver wrapper forwards its OCDummy to OCBinMDF_ADriver like its siblings.
        /// </summary>
        public OCBinMXCAFDoc_DatumDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_DatumDriver* GetHandle()
        {
            // The result has the static type Handle_BinMXCAFDoc_DatumDriver*. It is a raw pointer,
            // not tracked by the garbage collector, so it must not outlive the wrapped native
            // object.
            Handle_BinMXCAFDoc_DatumDriver* h = (Handle_BinMXCAFDoc_DatumDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_DimTolDriver class.</summary>
    public class OCBinMXCAFDoc_DimTolDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// OCBinMXCAFDoc_DimTolDriver has the same base and construction path as the other
        /// BinMXCAFDoc drivers.
        /// </summary>
        public OCBinMXCAFDoc_DimTolDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_DimTolDriver* GetHandle()
        {
            // Hiding rather than overriding means a virtual call through OCBinMDF_ADriver never
            // lands here.
            Handle_BinMXCAFDoc_DimTolDriver* h = (Handle_BinMXCAFDoc_DimTolDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_DimTolToolDriver class.</summary>
    public class OCBinMXCAFDoc_DimTolToolDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The DimTol tool-driver wrapper is independent of the DimTol driver above. Both derive
        /// separately from OCBinMDF_ADriver.
        /// </summary>
        public OCBinMXCAFDoc_DimTolToolDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_DimTolToolDriver* GetHandle()
        {
            // This casts the shared NativeHandle to this class's handle type. The value is the
            // same address every other GetHandle in the chain would return.
            Handle_BinMXCAFDoc_DimTolToolDriver* h = (Handle_BinMXCAFDoc_DimTolToolDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_DocumentToolDriver class.</summary>
    public class OCBinMXCAFDoc_DocumentToolDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// OCBinMXCAFDoc_DocumentToolDriver is constructed only through the OCDummy path and
        /// performs no native allocation of its own here.
        /// </summary>
        public OCBinMXCAFDoc_DocumentToolDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_DocumentToolDriver* GetHandle()
        {
            // Callers need the declared type OCBinMXCAFDoc_DocumentToolDriver to receive this
            // pointer type. Casting the managed reference first is the way to reach it from a
            // base-typed variable.
            Handle_BinMXCAFDoc_DocumentToolDriver* h = (Handle_BinMXCAFDoc_DocumentToolDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_GraphNodeDriver class.</summary>
    public class OCBinMXCAFDoc_GraphNodeDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The graph-node driver wrapper adds nothing beyond forwarding to OCBinMDF_ADriver.
        /// </summary>
        public OCBinMXCAFDoc_GraphNodeDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_GraphNodeDriver* GetHandle()
        {
            // The attribute keeps this method out of code completion, but it does not stop
            // compilation of calls to it.
            Handle_BinMXCAFDoc_GraphNodeDriver* h = (Handle_BinMXCAFDoc_GraphNodeDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_LayerToolDriver class.</summary>
    public class OCBinMXCAFDoc_LayerToolDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// OCBinMXCAFDoc_LayerToolDriver follows the same one-line constructor pattern as its
        /// siblings.
        /// </summary>
        public OCBinMXCAFDoc_LayerToolDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_LayerToolDriver* GetHandle()
        {
            // No validation happens between reading NativeHandle and returning it. The pointer is
            // only as valid as the handle field at the moment of the call.
            Handle_BinMXCAFDoc_LayerToolDriver* h = (Handle_BinMXCAFDoc_LayerToolDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_LocationDriver class.</summary>
    public class OCBinMXCAFDoc_LocationDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The location-driver wrapper's construction goes entirely through OCBinMDF_ADriver.
        /// </summary>
        public OCBinMXCAFDoc_LocationDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_LocationDriver* GetHandle()
        {
            // This is the only place this class exposes its native pointer as
            // Handle_BinMXCAFDoc_LocationDriver*.
            Handle_BinMXCAFDoc_LocationDriver* h = (Handle_BinMXCAFDoc_LocationDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_MaterialDriver class.</summary>
    public class OCBinMXCAFDoc_MaterialDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// OCBinMXCAFDoc_MaterialDriver and the material tool driver below are siblings, not parent
        /// and child.
        /// </summary>
        public OCBinMXCAFDoc_MaterialDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_MaterialDriver* GetHandle()
        {
            // This reinterprets NativeHandle for the material driver. Without a derived-typed
            // reference, callers get the base pointer type instead.
            Handle_BinMXCAFDoc_MaterialDriver* h = (Handle_BinMXCAFDoc_MaterialDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_MaterialToolDriver class.</summary>
    public class OCBinMXCAFDoc_MaterialToolDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The material tool-driver wrapper forwards its OCDummy in the same way as the material
        /// driver.
        /// </summary>
        public OCBinMXCAFDoc_MaterialToolDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_MaterialToolDriver* GetHandle()
        {
            // The cast gives the material tool driver its own pointer type, distinct from the
            // material driver's even though the address source is shared in form.
            Handle_BinMXCAFDoc_MaterialToolDriver* h = (Handle_BinMXCAFDoc_MaterialToolDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_ShapeToolDriver class.</summary>
    public class OCBinMXCAFDoc_ShapeToolDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// OCBinMXCAFDoc_ShapeToolDriver does no setup beyond the base call.
        /// </summary>
        public OCBinMXCAFDoc_ShapeToolDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_ShapeToolDriver* GetHandle()
        {
            // This returns NativeHandle typed as Handle_BinMXCAFDoc_ShapeToolDriver*.
            // Dereferencing it requires unsafe code on the caller's side.
            Handle_BinMXCAFDoc_ShapeToolDriver* h = (Handle_BinMXCAFDoc_ShapeToolDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinMXCAFDoc_VolumeDriver class.</summary>
    public class OCBinMXCAFDoc_VolumeDriver : OCBinMDF_ADriver
    {
        /// <summary>
        /// The volume-driver wrapper is the last of the BinMXCAFDoc drivers derived from
        /// OCBinMDF_ADriver.
        /// </summary>
        public OCBinMXCAFDoc_VolumeDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinMXCAFDoc_VolumeDriver* GetHandle()
        {
            // As with the other drivers, a zero handle yields a null pointer, and nothing here
            // reports that case.
            Handle_BinMXCAFDoc_VolumeDriver* h = (Handle_BinMXCAFDoc_VolumeDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinXCAFDrivers_DocumentRetrievalDriver class.</summary>
    public class OCBinXCAFDrivers_DocumentRetrievalDriver : OCBinDrivers_DocumentRetrievalDriver
    {
        /// <summary>
        /// This wrapper derives from OCBinDrivers_DocumentRetrievalDriver, so construction passes
        /// through that class before reaching the roots further up.
        /// </summary>
        public OCBinXCAFDrivers_DocumentRetrievalDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinXCAFDrivers_DocumentRetrievalDriver* GetHandle()
        {
            // This hides the GetHandle of OCBinDrivers_DocumentRetrievalDriver. Code typed as that
            // base gets its pointer type, not this one.
            Handle_BinXCAFDrivers_DocumentRetrievalDriver* h = (Handle_BinXCAFDrivers_DocumentRetrievalDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to BinXCAFDrivers_DocumentStorageDriver class.</summary>
    public class OCBinXCAFDrivers_DocumentStorageDriver : OCBinDrivers_DocumentStorageDriver
    {
        /// <summary>
        /// The storage-driver wrapper mirrors the retrieval driver but chains to
        /// OCBinDrivers_DocumentStorageDriver.
        /// </summary>
        public OCBinXCAFDrivers_DocumentStorageDriver(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_BinXCAFDrivers_DocumentStorageDriver* GetHandle()
        {
            // This reinterprets NativeHandle as the storage-driver handle type. A reference typed
            // as the base storage driver class never reaches this method.
            Handle_BinXCAFDrivers_DocumentStorageDriver* h = (Handle_BinXCAFDrivers_DocumentStorageDriver*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESData_IGESEntity class.</summary>
    public class OCIGESData_IGESEntity : OCMMgt_TShared
    {
        /// <summary>
        /// OCIGESData_IGESEntity is the base for the IGESSolid and IGESGeom wrappers below, so
        /// their constructors all pass through this one.
        /// </summary>
        public OCIGESData_IGESEntity(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESData_IGESEntity* GetHandle()
        {
            // An IGESSolid or IGESGeom wrapper viewed as OCIGESData_IGESEntity returns
            // Handle_IGESData_IGESEntity* from here, at the same address as its own GetHandle.
            Handle_IGESData_IGESEntity* h = (Handle_IGESData_IGESEntity*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESSolid_Loop class.</summary>
    public class OCIGESSolid_Loop : OCIGESData_IGESEntity
    {
        /// <summary>
        /// OCIGESSolid_Loop chains through OCIGESData_IGESEntity and then OCMMgt_TShared.
        /// </summary>
        public OCIGESSolid_Loop(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESSolid_Loop* GetHandle()
        {
            // Example: an OCIGESSolid_Loop in an OCIGESData_IGESEntity variable yields
            // Handle_IGESData_IGESEntity*. Declared as OCIGESSolid_Loop, it yields this pointer
            // type.
            Handle_IGESSolid_Loop* h = (Handle_IGESSolid_Loop*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESSolid_Face class.</summary>
    public class OCIGESSolid_Face : OCIGESData_IGESEntity
    {
        /// <summary>
        /// The face wrapper is a sibling of the loop, shell and manifold-solid wrappers. None
        /// derives from another.
        /// </summary>
        public OCIGESSolid_Face(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESSolid_Face* GetHandle()
        {
            // This method is reached only with an OCIGESSolid_Face-typed reference.
            Handle_IGESSolid_Face* h = (Handle_IGESSolid_Face*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESSolid_Shell class.</summary>
    public class OCIGESSolid_Shell : OCIGESData_IGESEntity
    {
        /// <summary>
        /// OCIGESSolid_Shell adds no construction logic beyond the entity base.
        /// </summary>
        public OCIGESSolid_Shell(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESSolid_Shell* GetHandle()
        {
            // The cast is unchecked, so the wrapper and its native object must agree on the shell
            // type for the pointer to be usable.
            Handle_IGESSolid_Shell* h = (Handle_IGESSolid_Shell*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESSolid_ManifoldSolid class.</summary>
    public class OCIGESSolid_ManifoldSolid : OCIGESData_IGESEntity
    {
        /// <summary>
        /// The manifold-solid wrapper is the last IGESSolid class here and uses the same
        /// constructor path.
        /// </summary>
        public OCIGESSolid_ManifoldSolid(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESSolid_ManifoldSolid* GetHandle()
        {
            // This returns NativeHandle as Handle_IGESSolid_ManifoldSolid*. It is null when the
            // handle is zero.
            Handle_IGESSolid_ManifoldSolid* h = (Handle_IGESSolid_ManifoldSolid*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for BRepToIGESBRep_Entity class.</summary>
    public class OCBRepToIGESBRep_Entity : OCBRepToIGES_BREntity
    {
        /// <summary>
        /// OCBRepToIGESBRep_Entity derives from OCBRepToIGES_BREntity, not from OCMMgt_TShared.
        /// </summary>
        public OCBRepToIGESBRep_Entity(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public BRepToIGESBRep_Entity* GetHandle()
        {
            // Unlike the Handle_ classes, this returns a pointer straight to
            // BRepToIGESBRep_Entity. The cast still only reinterprets NativeHandle.
            BRepToIGESBRep_Entity* h = (BRepToIGESBRep_Entity*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESData_IGESModel class.</summary>
    public class OCIGESData_IGESModel : OCInterface_InterfaceModel
    {
        /// <summary>
        /// OCIGESData_IGESModel chains through OCInterface_InterfaceModel, which is declared near
        /// the top of this file.
        /// </summary>
        public OCIGESData_IGESModel(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESData_IGESModel* GetHandle()
        {
            // This hides OCInterface_InterfaceModel.GetHandle. The two return different pointer
            // types for one NativeHandle address.
            Handle_IGESData_IGESModel* h = (Handle_IGESData_IGESModel*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to Transfer_ProcessForFinder class.</summary>
    public class OCTransfer_ProcessForFinder : OCMMgt_TShared
    {
        /// <summary>
        /// OCTransfer_ProcessForFinder is the direct base of OCTransfer_FinderProcess below.
        /// </summary>
        public OCTransfer_ProcessForFinder(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_Transfer_ProcessForFinder* GetHandle()
        {
            // An OCTransfer_FinderProcess held as OCTransfer_ProcessForFinder returns this pointer
            // type rather than its own.
            Handle_Transfer_ProcessForFinder* h = (Handle_Transfer_ProcessForFinder*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to Transfer_FinderProcess class.</summary>
    public class OCTransfer_FinderProcess : OCTransfer_ProcessForFinder
    {
        /// <summary>
        /// This constructor forwards through OCTransfer_ProcessForFinder, then OCMMgt_TShared.
        /// </summary>
        public OCTransfer_FinderProcess(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_Transfer_FinderProcess* GetHandle()
        {
            // The cast yields Handle_Transfer_FinderProcess* only when the static type is this
            // class. Otherwise the hidden base method answers.
            Handle_Transfer_FinderProcess* h = (Handle_Transfer_FinderProcess*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for BRepToIGES_BRShell class.</summary>
    public class OCBRepToIGES_BRShell : OCBRepToIGES_BREntity
    {
        /// <summary>
        /// The BRShell wrapper shares OCBRepToIGES_BREntity as its base with BRepToIGESBRep_Entity,
        /// BRSolid and BRWire.
        /// </summary>
        public OCBRepToIGES_BRShell(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public BRepToIGES_BRShell* GetHandle()
        {
            // This returns a direct BRepToIGES_BRShell pointer, with no handle type in between.
            BRepToIGES_BRShell* h = (BRepToIGES_BRShell*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for BRepToIGES_BRSolid class.</summary>
    public class OCBRepToIGES_BRSolid : OCBRepToIGES_BREntity
    {
        /// <summary>
        /// OCBRepToIGES_BRSolid follows the same construction path as the shell wrapper.
        /// </summary>
        public OCBRepToIGES_BRSolid(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public BRepToIGES_BRSolid* GetHandle()
        {
            // No check ties this pointer to a solid converter. It is whatever NativeHandle holds.
            BRepToIGES_BRSolid* h = (BRepToIGES_BRSolid*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for BRepToIGES_BRWire class.</summary>
    public class OCBRepToIGES_BRWire : OCBRepToIGES_BREntity
    {
        /// <summary>
        /// The wire wrapper completes the OCBRepToIGES_BREntity siblings declared here.
        /// </summary>
        public OCBRepToIGES_BRWire(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public BRepToIGES_BRWire* GetHandle()
        {
            // Callers holding an OCBRepToIGES_BREntity reference reach the base GetHandle, not
            // this BRWire-typed one.
            BRepToIGES_BRWire* h = (BRepToIGES_BRWire*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for Geom2dToIGES_Geom2dCurve class.</summary>
    public class OCGeom2dToIGES_Geom2dCurve : OCGeom2dToIGES_Geom2dEntity
    {
        /// <summary>
        /// The Geom2dToIGES wrappers derive from OCGeom2dToIGES_Geom2dEntity, and this constructor
        /// chains to it.
        /// </summary>
        public OCGeom2dToIGES_Geom2dCurve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Geom2dToIGES_Geom2dCurve* GetHandle()
        {
            // This reinterprets NativeHandle as a Geom2dToIGES_Geom2dCurve pointer. It returns
            // null when the handle is zero.
            Geom2dToIGES_Geom2dCurve* h = (Geom2dToIGES_Geom2dCurve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESGeom_Point class.</summary>
    public class OCIGESGeom_Point : OCIGESData_IGESEntity
    {
        /// <summary>
        /// OCIGESGeom_Point sits under OCIGESData_IGESEntity, beside the IGESSolid wrappers.
        /// </summary>
        public OCIGESGeom_Point(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESGeom_Point* GetHandle()
        {
            // This returns the point entity's handle type, and only when it is called through an
            // OCIGESGeom_Point reference.
            Handle_IGESGeom_Point* h = (Handle_IGESGeom_Point*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for Geom2dToIGES_Geom2dPoint class.</summary>
    public class OCGeom2dToIGES_Geom2dPoint : OCGeom2dToIGES_Geom2dEntity
    {
        /// <summary>
        /// The Geom2dPoint wrapper is a sibling of the Geom2dCurve and Geom2dVector wrappers.
        /// </summary>
        public OCGeom2dToIGES_Geom2dPoint(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Geom2dToIGES_Geom2dPoint* GetHandle()
        {
            // The pointer type here is the converter class itself, not a Handle_ type.
            Geom2dToIGES_Geom2dPoint* h = (Geom2dToIGES_Geom2dPoint*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to IGESGeom_Direction class.</summary>
    public class OCIGESGeom_Direction : OCIGESData_IGESEntity
    {
        /// <summary>
        /// OCIGESGeom_Direction is another direct child of the IGES entity wrapper.
        /// </summary>
        public OCIGESGeom_Direction(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_IGESGeom_Direction* GetHandle()
        {
            // This casts NativeHandle to Handle_IGESGeom_Direction*. The cast does not confirm the
            // object's type.
            Handle_IGESGeom_Direction* h = (Handle_IGESGeom_Direction*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for Geom2dToIGES_Geom2dVector class.</summary>
    public class OCGeom2dToIGES_Geom2dVector : OCGeom2dToIGES_Geom2dEntity
    {
        /// <summary>
        /// The Geom2dVector wrapper uses the same Geom2dEntity base and constructor path.
        /// </summary>
        public OCGeom2dToIGES_Geom2dVector(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Geom2dToIGES_Geom2dVector* GetHandle()
        {
            // This hides the Geom2dEntity GetHandle. Reaching it requires a reference typed as
            // this class.
            Geom2dToIGES_Geom2dVector* h = (Geom2dToIGES_Geom2dVector*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToIGES_GeomCurve class.</summary>
    public class OCGeomToIGES_GeomCurve : OCGeomToIGES_GeomEntity
    {
        /// <summary>
        /// The GeomToIGES wrappers derive from OCGeomToIGES_GeomEntity. This curve wrapper is the
        /// first of four siblings.
        /// </summary>
        public OCGeomToIGES_GeomCurve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToIGES_GeomCurve* GetHandle()
        {
            // This returns NativeHandle as a GeomToIGES_GeomCurve pointer without any validation.
            GeomToIGES_GeomCurve* h = (GeomToIGES_GeomCurve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToIGES_GeomPoint class.</summary>
    public class OCGeomToIGES_GeomPoint : OCGeomToIGES_GeomEntity
    {
        /// <summary>
        /// OCGeomToIGES_GeomPoint passes its OCDummy to the GeomEntity base.
        /// </summary>
        public OCGeomToIGES_GeomPoint(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToIGES_GeomPoint* GetHandle()
        {
            // The result is typed for the point converter. A null handle comes back as null.
            GeomToIGES_GeomPoint* h = (GeomToIGES_GeomPoint*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToIGES_GeomSurface class.</summary>
    public class OCGeomToIGES_GeomSurface : OCGeomToIGES_GeomEntity
    {
        /// <summary>
        /// The surface wrapper repeats the GeomEntity construction pattern.
        /// </summary>
        public OCGeomToIGES_GeomSurface(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToIGES_GeomSurface* GetHandle()
        {
            // This is reachable only through an OCGeomToIGES_GeomSurface-typed reference, because
            // it hides rather than overrides the base method.
            GeomToIGES_GeomSurface* h = (GeomToIGES_GeomSurface*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToIGES_GeomVector class.</summary>
    public class OCGeomToIGES_GeomVector : OCGeomToIGES_GeomEntity
    {
        /// <summary>
        /// The vector wrapper is the last GeomToIGES class and has the same base.
        /// </summary>
        public OCGeomToIGES_GeomVector(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToIGES_GeomVector* GetHandle()
        {
            // This casts the shared handle to the vector converter's pointer type.
            GeomToIGES_GeomVector* h = (GeomToIGES_GeomVector*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepRepr_RepresentationItem class.</summary>
    public class OCStepRepr_RepresentationItem : OCMMgt_TShared
    {
        /// <summary>
        /// OCStepRepr_RepresentationItem is the root of the StepGeom hierarchy below, so every
        /// StepGeom constructor passes through it.
        /// </summary>
        public OCStepRepr_RepresentationItem(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepRepr_RepresentationItem* GetHandle()
        {
            // Any StepGeom wrapper viewed as this type returns Handle_StepRepr_RepresentationItem*
            // from the same NativeHandle.
            Handle_StepRepr_RepresentationItem* h = (Handle_StepRepr_RepresentationItem*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_GeometricRepresentationItem class.</summary>
    public class OCStepGeom_GeometricRepresentationItem : OCStepRepr_RepresentationItem
    {
        /// <summary>
        /// This class sits one level under RepresentationItem and is the base for the placement,
        /// curve and surface wrappers.
        /// </summary>
        public OCStepGeom_GeometricRepresentationItem(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_GeometricRepresentationItem* GetHandle()
        {
            // This hides the RepresentationItem version. The pointer type follows the reference's
            // declared type.
            Handle_StepGeom_GeometricRepresentationItem* h = (Handle_StepGeom_GeometricRepresentationItem*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_Placement class.</summary>
    public class OCStepGeom_Placement : OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// OCStepGeom_Placement is the base for the Axis1Placement, Axis2Placement2d and
        /// Axis2Placement3d wrappers.
        /// </summary>
        public OCStepGeom_Placement(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_Placement* GetHandle()
        {
            // Example: an Axis2Placement3d held as OCStepGeom_Placement yields
            // Handle_StepGeom_Placement* here.
            Handle_StepGeom_Placement* h = (Handle_StepGeom_Placement*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_Axis1Placement class.</summary>
    public class OCStepGeom_Axis1Placement : OCStepGeom_Placement
    {
        /// <summary>
        /// The constructor chain runs Axis1Placement, Placement, GeometricRepresentationItem,
        /// RepresentationItem, then OCMMgt_TShared.
        /// </summary>
        public OCStepGeom_Axis1Placement(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_Axis1Placement* GetHandle()
        {
            // This returns the Axis1Placement handle type when called through this class's static
            // type.
            Handle_StepGeom_Axis1Placement* h = (Handle_StepGeom_Axis1Placement*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeAxis1Placement class.</summary>
    public class OCGeomToStep_MakeAxis1Placement : OCGeomToStep_Root
    {
        /// <summary>
        /// The GeomToStep wrappers derive from OCGeomToStep_Root, not from the StepGeom tree.
        /// </summary>
        public OCGeomToStep_MakeAxis1Placement(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeAxis1Placement* GetHandle()
        {
            // The pointer targets GeomToStep_MakeAxis1Placement directly. It is unrelated by type
            // to the StepGeom handle pointers above.
            GeomToStep_MakeAxis1Placement* h = (GeomToStep_MakeAxis1Placement*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_Axis2Placement2d class.</summary>
    public class OCStepGeom_Axis2Placement2d : OCStepGeom_Placement
    {
        /// <summary>
        /// The Axis2Placement2d wrapper is a sibling of Axis1Placement under OCStepGeom_Placement.
        /// </summary>
        public OCStepGeom_Axis2Placement2d(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_Axis2Placement2d* GetHandle()
        {
            // This reinterprets NativeHandle as the 2d axis-placement handle pointer, with no type
            // check.
            Handle_StepGeom_Axis2Placement2d* h = (Handle_StepGeom_Axis2Placement2d*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeAxis2Placement2d class.</summary>
    public class OCGeomToStep_MakeAxis2Placement2d : OCGeomToStep_Root
    {
        /// <summary>
        /// This wrapper chains to OCGeomToStep_Root like the other GeomToStep wrappers.
        /// </summary>
        public OCGeomToStep_MakeAxis2Placement2d(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeAxis2Placement2d* GetHandle()
        {
            // The result is a direct pointer to the 2d placement maker, not a handle type.
            GeomToStep_MakeAxis2Placement2d* h = (GeomToStep_MakeAxis2Placement2d*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_Axis2Placement3d class.</summary>
    public class OCStepGeom_Axis2Placement3d : OCStepGeom_Placement
    {
        /// <summary>
        /// The 3d placement wrapper is the third Placement subclass declared here.
        /// </summary>
        public OCStepGeom_Axis2Placement3d(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_Axis2Placement3d* GetHandle()
        {
            // This is reachable only through an OCStepGeom_Axis2Placement3d reference. A
            // Placement-typed variable gets the base type.
            Handle_StepGeom_Axis2Placement3d* h = (Handle_StepGeom_Axis2Placement3d*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeAxis2Placement3d class.</summary>
    public class OCGeomToStep_MakeAxis2Placement3d : OCGeomToStep_Root
    {
        /// <summary>
        /// The 3d placement maker wrapper forwards its OCDummy to OCGeomToStep_Root.
        /// </summary>
        public OCGeomToStep_MakeAxis2Placement3d(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeAxis2Placement3d* GetHandle()
        {
            // This casts NativeHandle to the 3d placement maker's pointer type.
            GeomToStep_MakeAxis2Placement3d* h = (GeomToStep_MakeAxis2Placement3d*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_Curve class.</summary>
    public class OCStepGeom_Curve : OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// OCStepGeom_Curve is the base of the bounded-curve and B-spline curve wrappers below.
        /// </summary>
        public OCStepGeom_Curve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_Curve* GetHandle()
        {
            // Any curve subclass viewed as OCStepGeom_Curve returns Handle_StepGeom_Curve* here.
            Handle_StepGeom_Curve* h = (Handle_StepGeom_Curve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BoundedCurve class.</summary>
    public class OCStepGeom_BoundedCurve : OCStepGeom_Curve
    {
        /// <summary>
        /// OCStepGeom_BoundedCurve chains through Curve and then GeometricRepresentationItem.
        /// </summary>
        public OCStepGeom_BoundedCurve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BoundedCurve* GetHandle()
        {
            // This hides the Curve version, so the returned type depends on the declared reference
            // type.
            Handle_StepGeom_BoundedCurve* h = (Handle_StepGeom_BoundedCurve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeBoundedCurve class.</summary>
    public class OCGeomToStep_MakeBoundedCurve : OCGeomToStep_Root
    {
        /// <summary>
        /// The bounded-curve maker wrapper derives from OCGeomToStep_Root.
        /// </summary>
        public OCGeomToStep_MakeBoundedCurve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeBoundedCurve* GetHandle()
        {
            // This returns a direct pointer typed for the bounded-curve maker.
            GeomToStep_MakeBoundedCurve* h = (GeomToStep_MakeBoundedCurve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_Surface class.</summary>
    public class OCStepGeom_Surface : OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// OCStepGeom_Surface is the root of the surface branch, parallel to OCStepGeom_Curve.
        /// </summary>
        public OCStepGeom_Surface(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_Surface* GetHandle()
        {
            // A B-spline surface wrapper held as OCStepGeom_Surface returns this handle type.
            Handle_StepGeom_Surface* h = (Handle_StepGeom_Surface*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BoundedSurface class.</summary>
    public class OCStepGeom_BoundedSurface : OCStepGeom_Surface
    {
        /// <summary>
        /// OCStepGeom_BoundedSurface sits between Surface and BSplineSurface in the chain.
        /// </summary>
        public OCStepGeom_BoundedSurface(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BoundedSurface* GetHandle()
        {
            // This reinterprets NativeHandle as the bounded-surface handle pointer.
            Handle_StepGeom_BoundedSurface* h = (Handle_StepGeom_BoundedSurface*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeBoundedSurface class.</summary>
    public class OCGeomToStep_MakeBoundedSurface : OCGeomToStep_Root
    {
        /// <summary>
        /// The bounded-surface maker wrapper chains to OCGeomToStep_Root.
        /// </summary>
        public OCGeomToStep_MakeBoundedSurface(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeBoundedSurface* GetHandle()
        {
            // The result is typed for the bounded-surface maker. It is null for a zero handle.
            GeomToStep_MakeBoundedSurface* h = (GeomToStep_MakeBoundedSurface*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BSplineCurve class.</summary>
    public class OCStepGeom_BSplineCurve : OCStepGeom_BoundedCurve
    {
        /// <summary>
        /// OCStepGeom_BSplineCurve is the shared base of the two knot-based curve wrappers that
        /// follow.
        /// </summary>
        public OCStepGeom_BSplineCurve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BSplineCurve* GetHandle()
        {
            // This hides the BoundedCurve method and returns the B-spline curve handle type.
            Handle_StepGeom_BSplineCurve* h = (Handle_StepGeom_BSplineCurve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BSplineCurveWithKnots class.</summary>
    public class OCStepGeom_BSplineCurveWithKnots : OCStepGeom_BSplineCurve
    {
        /// <summary>
        /// The with-knots curve wrapper is five levels below RepresentationItem, and every level
        /// receives the same OCDummy.
        /// </summary>
        public OCStepGeom_BSplineCurveWithKnots(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BSplineCurveWithKnots* GetHandle()
        {
            // Example: held as OCStepGeom_Curve, this object yields Handle_StepGeom_Curve*. Held
            // as this class, it yields Handle_StepGeom_BSplineCurveWithKnots*, both from the same
            // NativeHandle.
            Handle_StepGeom_BSplineCurveWithKnots* h = (Handle_StepGeom_BSplineCurveWithKnots*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeBSplineCurveWithKnots class.</summary>
    public class OCGeomToStep_MakeBSplineCurveWithKnots : OCGeomToStep_Root
    {
        /// <summary>
        /// The knots-curve maker wrapper derives from OCGeomToStep_Root.
        /// </summary>
        public OCGeomToStep_MakeBSplineCurveWithKnots(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeBSplineCurveWithKnots* GetHandle()
        {
            // This returns a direct pointer typed for the with-knots curve maker.
            GeomToStep_MakeBSplineCurveWithKnots* h = (GeomToStep_MakeBSplineCurveWithKnots*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve class.</summary>
    public class OCStepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve : OCStepGeom_BSplineCurve
    {
        /// <summary>
        /// This wrapper is a sibling of BSplineCurveWithKnots under BSplineCurve, not a subclass of
        /// it.
        /// </summary>
        public OCStepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* GetHandle()
        {
            // This casts NativeHandle to the rational B-spline curve handle pointer and does not
            // check the type.
            Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve* h = (Handle_StepGeom_BSplineCurveWithKnotsAndRationalBSplineCurve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeBSplineCurveWithKnotsAndRationalBSplineCurve class.</summary>
    public class OCGeomToStep_MakeBSplineCurveWithKnotsAndRationalBSplineCurve : OCGeomToStep_Root
    {
        /// <summary>
        /// The rational curve maker wrapper chains to OCGeomToStep_Root.
        /// </summary>
        public OCGeomToStep_MakeBSplineCurveWithKnotsAndRationalBSplineCurve(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeBSplineCurveWithKnotsAndRationalBSplineCurve* GetHandle()
        {
            // This returns a direct pointer to the rational curve maker type.
            GeomToStep_MakeBSplineCurveWithKnotsAndRationalBSplineCurve* h = (GeomToStep_MakeBSplineCurveWithKnotsAndRationalBSplineCurve*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BSplineSurface class.</summary>
    public class OCStepGeom_BSplineSurface : OCStepGeom_BoundedSurface
    {
        /// <summary>
        /// OCStepGeom_BSplineSurface is the base of the two knot-based surface wrappers below.
        /// </summary>
        public OCStepGeom_BSplineSurface(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BSplineSurface* GetHandle()
        {
            // This hides the BoundedSurface method. Callers need this static type to get the
            // B-spline surface handle.
            Handle_StepGeom_BSplineSurface* h = (Handle_StepGeom_BSplineSurface*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BSplineSurfaceWithKnots class.</summary>
    public class OCStepGeom_BSplineSurfaceWithKnots : OCStepGeom_BSplineSurface
    {
        /// <summary>
        /// The with-knots surface wrapper chains through BSplineSurface, BoundedSurface and
        /// Surface.
        /// </summary>
        public OCStepGeom_BSplineSurfaceWithKnots(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BSplineSurfaceWithKnots* GetHandle()
        {
            // This returns the with-knots surface handle type from the shared NativeHandle.
            Handle_StepGeom_BSplineSurfaceWithKnots* h = (Handle_StepGeom_BSplineSurfaceWithKnots*)NativeHandle;
            return h;
        }
    }
    /// <summary>Wrapper for GeomToStep_MakeBSplineSurfaceWithKnots class.</summary>
    public class OCGeomToStep_MakeBSplineSurfaceWithKnots : OCGeomToStep_Root
    {
        /// <summary>
        /// The knots-surface maker wrapper derives from OCGeomToStep_Root.
        /// </summary>
        public OCGeomToStep_MakeBSplineSurfaceWithKnots(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public GeomToStep_MakeBSplineSurfaceWithKnots* GetHandle()
        {
            // This returns a direct pointer typed for the with-knots surface maker.
            GeomToStep_MakeBSplineSurfaceWithKnots* h = (GeomToStep_MakeBSplineSurfaceWithKnots*)NativeHandle;
            return h;
        }
    }
    /// <summary>Handle (smart pointer) to StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface class.</summary>
    public class OCStepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface : OCStepGeom_BSplineSurface
    {
        /// <summary>
        /// The rational surface wrapper is a sibling of BSplineSurfaceWithKnots under
        /// BSplineSurface.
        /// </summary>
        public OCStepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface(OCDummy dummy) : base(dummy) { }
        /// <summary>Do not use.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe new public Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* GetHandle()
        {
            // This reinterprets NativeHandle as the rational B-spline surface handle pointer.
            // Through a BSplineSurface-typed reference, the base method answers instead.
            Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface* h = (Handle_StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface*)NativeHandle;
            return h;
        }
    }
}
