// Stand-in for the native side of VelreNex (no kernel behind it): the object pointer that a native
// handle holds in its one 64-bit word, for handle structs of part 017 whose code reads handle->object.

unsafe partial struct Handle_IFSelect_EditForm
{
    /// <summary>
    /// The pointer is kept as the bits of the 64-bit handle word, so the getter gives back exactly
    /// what the setter stored, and a zero word reads as null; every handle struct below follows the
    /// same pattern.
    /// </summary>
    public IFSelect_EditForm* @object { get { return (IFSelect_EditForm*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_IFSelect_Editor
{
    public IFSelect_Editor* @object { get { return (IFSelect_Editor*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_IFSelect_ListEditor
{
    public IFSelect_ListEditor* @object { get { return (IFSelect_ListEditor*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_Check
{
    public Interface_Check* @object { get { return (Interface_Check*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_DataMapNodeOfDataMapOfTransientInteger
{
    public Interface_DataMapNodeOfDataMapOfTransientInteger* @object { get { return (Interface_DataMapNodeOfDataMapOfTransientInteger*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_GTool
{
    public Interface_GTool* @object { get { return (Interface_GTool*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_GeneralModule
{
    public Interface_GeneralModule* @object { get { return (Interface_GeneralModule*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_GlobalNodeOfGeneralLib
{
    public Interface_GlobalNodeOfGeneralLib* @object { get { return (Interface_GlobalNodeOfGeneralLib*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_HSequenceOfCheck
{
    public Interface_HSequenceOfCheck* @object { get { return (Interface_HSequenceOfCheck*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_IntVal
{
    public Interface_IntVal* @object { get { return (Interface_IntVal*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_InterfaceModel
{
    public Interface_InterfaceModel* @object { get { return (Interface_InterfaceModel*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_NodeOfGeneralLib
{
    public Interface_NodeOfGeneralLib* @object { get { return (Interface_NodeOfGeneralLib*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_Protocol
{
    public Interface_Protocol* @object { get { return (Interface_Protocol*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_ReportEntity
{
    public Interface_ReportEntity* @object { get { return (Interface_ReportEntity*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_SignType
{
    public Interface_SignType* @object { get { return (Interface_SignType*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Interface_TypedValue
{
    public Interface_TypedValue* @object { get { return (Interface_TypedValue*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_MMgt_TShared
{
    public MMgt_TShared* @object { get { return (MMgt_TShared*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Message_Messenger
{
    public Message_Messenger* @object { get { return (Message_Messenger*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Message_Printer
{
    public Message_Printer* @object { get { return (Message_Printer*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_Message_SequenceNodeOfSequenceOfPrinters
{
    public Message_SequenceNodeOfSequenceOfPrinters* @object { get { return (Message_SequenceNodeOfSequenceOfPrinters*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_MoniTool_SignText
{
    public MoniTool_SignText* @object { get { return (MoniTool_SignText*)handle; } set { handle = (long)value; } }
}

unsafe partial struct Handle_MoniTool_TypedValue
{
    public MoniTool_TypedValue* @object { get { return (MoniTool_TypedValue*)handle; } set { handle = (long)value; } }
}
