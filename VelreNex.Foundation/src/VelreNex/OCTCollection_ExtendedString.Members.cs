/*
 * Creates an owned native extended string from a managed string. The text crosses as a byte
 * pointer from StringHelper, and the native constructor fills a buffer of
 * sizeof(TCollection_ExtendedString) bytes.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTCollection_ExtendedString
    {
        public unsafe OCTCollection_ExtendedString(string theMessage)
        {
            StringHelper theMessage_ = new StringHelper(theMessage);
            TCollection_ExtendedString* obj = (TCollection_ExtendedString*) Module1.aerq((ulong) sizeof(TCollection_ExtendedString));
            Module1.TCollection_ExtendedString__ctor(obj, (sbyte*) theMessage_);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
