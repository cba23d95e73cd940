/*
 * Builds an owned native ASCII string from a managed string: StringHelper converts the text to a
 * byte pointer, and the native constructor fills a buffer sized for the string object.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTCollection_AsciiString
    {
        public unsafe OCTCollection_AsciiString(string theMessage)
        {
            StringHelper theMessage_ = new StringHelper(theMessage);
            TCollection_AsciiString* obj = (TCollection_AsciiString*) Module1.aerq((ulong) sizeof(TCollection_AsciiString));
            Module1.TCollection_AsciiString__ctor(obj, (sbyte*) theMessage_);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
