/*
 * Declares a flat set of opaque 8-byte value types, each holding one private 64-bit integer in
 * sequential layout, so each is blittable and has the same memory shape as a native 64-bit value
 * in interop calls. The types share no state and call nothing. They differ only in name, which
 * lets the compiler reject passing one kind of handle where another is expected, even though the
 * bits are interchangeable. The field is private and no constructor, property or conversion
 * exists, so a value can only come from default initialization or from marshalling.
 */
using System.Runtime.InteropServices;

   /// <summary>
   /// Sequential layout with Size = 8 fixes each struct at exactly the width of its one long field,
   /// so Marshal.SizeOf returns 8 and an array of these is laid out as back-to-back 8-byte slots
   /// with no padding between them.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PBRep_TFace  {
           /// <summary>
           /// The field is private and no member writes it, so a value other than the zero-filled
           /// default can only arrive by marshalling or by overwriting the whole struct with
           /// another instance.
           /// </summary>
           long handle;}
   /// <summary>
   /// Handle_PBRep_TFace1 has exactly the layout of Handle_PBRep_TFace yet is a separate type with
   /// no conversion between them, so one cannot stand in for the other without reinterpreting the
   /// bytes.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PBRep_TFace1  {
           long handle;}
   /// <summary>
   /// C# structs cannot inherit, so this shared shape is repeated on every declaration; any change
   /// to size or layout must be applied to all of them to keep them uniform.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PBRep_TVertex  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PBRep_TVertex1  {
           long handle;}
   /// <summary>
   /// Copying an instance copies its long, and the inherited ValueType.Equals then compares field
   /// contents, so two copies taken from the same source compare equal.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDMShape_Document  {
           long handle;}
   /// <summary>
   /// With no finalizer, IDisposable or reference field, letting an instance go out of scope runs
   /// no cleanup; whatever the long designates is not released by this type.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_Document  {
           long handle;}
   /// <summary>
   /// A narrower field type would leave padding inside the fixed 8 bytes, and a wider one would
   /// grow the struct past the size the attribute asks for, so the long is what keeps field width
   /// and declared size equal.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_DriverError  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_ReadWriter  {
           long handle;}
   /// <summary>
   /// Handle_PCDM_ReadWriter_1 mirrors Handle_PCDM_ReadWriter bit for bit, but overload resolution
   /// treats them as unrelated, so an extern signature declared with one will not accept the other.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_ReadWriter_1  {
           long handle;}
   /// <summary>
   /// A single blittable field makes the whole struct blittable, which lets the interop marshaller
   /// pass it by value or by ref without any per-field conversion.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_Reader  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_ReferenceIterator  {
           /// <summary>
           /// No constructor is declared, so new Handle_PCDM_ReferenceIterator() and
           /// default(Handle_PCDM_ReferenceIterator) produce the same zero-filled value.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_RetrievalDriver  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_SequenceNodeOfSequenceOfDocument  {
           long handle;}
   /// <summary>
   /// The two sequence-node handle types differ only in name; giving the wrong one to a method is
   /// caught at compile time, and that is the only checking these types take part in, since they
   /// hold no validation logic.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_SequenceNodeOfSequenceOfReference  {
           long handle;}
   /// <summary>
   /// Because the layout matches a long exactly, MemoryMarshal.Cast can view a span of
   /// Handle_PCDM_StorageDriver as a span of long and back without copying.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_StorageDriver  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCDM_Writer  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_HArray1OfExtendedString  {
           long handle;}
   /// <summary>
   /// Every type here sits in the global namespace, so these names must stay unique across the
   /// program and cannot be told apart by namespace qualification.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_HArray1OfInteger  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_HArray1OfReal  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_HArray2OfInteger  {
           long handle;}
   /// <summary>
   /// Two-dimensional array handles such as Handle_PColStd_HArray2OfReal are still one 8-byte
   /// value; no row or column count is stored in the struct.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_HArray2OfReal  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_VArrayNodeOfFieldOfHArray1OfExtendedString  {
           /// <summary>
           /// Interop signatures must use long type names like this one verbatim; the struct adds
           /// nothing beyond its 8-byte slot, so renaming it changes only source, not the bytes
           /// exchanged.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_VArrayNodeOfFieldOfHArray1OfInteger  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_VArrayNodeOfFieldOfHArray1OfReal  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_VArrayNodeOfFieldOfHArray2OfInteger  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColStd_VArrayNodeOfFieldOfHArray2OfReal  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfCirc2d  {
           /// <summary>
           /// The field has no readonly modifier, yet with no methods on the struct it can only
           /// change when the entire value is reassigned, never piecewise.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfDir  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfDir2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfLin2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfPnt  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfPnt2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfVec  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfVec2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfXY  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray1OfXYZ  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfCirc2d  {
           /// <summary>
           /// Passing one of these through an object or a non-generic collection boxes it, and
           /// equality on the boxed copy still compares the stored long rather than object
           /// identity.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfDir  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfDir2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfLin2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfPnt  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfPnt2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfVec  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfVec2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfXY  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HArray2OfXYZ  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HSequenceOfDir  {
           /// <summary>
           /// Handle_PColgp_HSequenceOfDir and Handle_PColgp_SeqNodeOfHSequenceOfDir below share
           /// the same 8-byte shape, and the compiler keeps them apart purely by type name.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HSequenceOfPnt  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HSequenceOfVec  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_HSequenceOfXYZ  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_SeqNodeOfHSequenceOfDir  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_SeqNodeOfHSequenceOfPnt  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_SeqNodeOfHSequenceOfVec  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_SeqNodeOfHSequenceOfXYZ  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfCirc2d  {
           /// <summary>
           /// ToString is not overridden, so calling it on any of these yields the type name, which
           /// shows which kind of handle an instance is but not the stored value.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfDir  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfDir2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfLin2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfPnt  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfPnt2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfVec  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfVec2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfXY  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray1OfXYZ  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfCirc2d  {
           /// <summary>
           /// GetHashCode is likewise inherited from ValueType, so these can serve as dictionary
           /// keys with hashing derived from the stored long.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfDir  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfDir2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfLin2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfPnt  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfPnt2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfVec  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfVec2d  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfXY  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PColgp_VArrayNodeOfFieldOfHArray2OfXYZ  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCollection_HAsciiString  {
           /// <summary>
           /// Handle_PCollection_HAsciiString stores no characters and no length; the struct
           /// carries no string data of its own, only the 8-byte value.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PCollection_HExtendedString  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDF_Attribute  {
           /// <summary>
           /// Handle_PDF_Attribute and the later Handle_PDF_* types follow the same two-line form;
           /// a struct added without the attribute would still get sequential layout by C# default,
           /// but would lose the explicit 8-byte size.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDF_Data  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDF_HAttributeArray1  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDF_Reference  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDF_TagSource  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDF_VArrayNodeOfFieldOfHAttributeArray1  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_AsciiString  {
           /// <summary>
           /// Handles in the PDataStd group, whether named for a scalar, an array or a list, are
           /// all the same fixed 8 bytes; their size never varies with element count.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_BooleanArray  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_BooleanList  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_ByteArray  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_ByteArray_1  {
           /// <summary>
           /// Handle_PDataStd_ByteArray_1 is distinct from Handle_PDataStd_ByteArray, so code
           /// holding one must use whichever of the two types a signature names.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Comment  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Directory  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Expression  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_ExtStringArray  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_ExtStringArray_1  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_ExtStringList  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_HArray1OfByte  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_HArray1OfHArray1OfInteger  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_HArray1OfHArray1OfReal  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_HArray1OfHAsciiString  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_IntPackedMap  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_IntPackedMap_1  {
           /// <summary>
           /// Handle_PDataStd_IntPackedMap_1 and Handle_PDataStd_IntPackedMap cannot be compared
           /// with ==, which neither struct defines, and Equals across the two types returns false
           /// because ValueType.Equals first checks that the runtime types match.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Integer  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_IntegerArray  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_IntegerArray_1  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_IntegerList  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Name  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_NamedData  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_NoteBook  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Real  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_RealArray  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_RealArray_1  {
           /// <summary>
           /// With == absent, comparing two Handle_PDataStd_RealArray_1 values goes through
           /// ValueType.Equals(object), which boxes the argument on each call.
           /// </summary>
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_RealList  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_ReferenceArray  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_ReferenceList  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Relation  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_Tick  {
           long handle;}
   /// <summary>
   /// A default-initialized field or array element of this type exists without any native call, so
   /// holding one does not show that marshalling ever filled it.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_TreeNode  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_UAttribute  {
           long handle;}
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfByte  {
           long handle;}
   /// <summary>
   /// Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfInteger closes the list in the same
   /// form; its nested name adds no nesting to the layout, which stays one 8-byte long.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Size = 8)]
   public struct Handle_PDataStd_VArrayNodeOfFieldOfHArray1OfHArray1OfInteger  {
           long handle;}
