/*
 * Reads a native type descriptor's name and tests it against a type name, with strings crossing
 * the native boundary as byte pointers.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCStandard_Type
    {
        public unsafe string Name()
        {
            sbyte* text = Module1.Standard_Type__Name(GetHandle());
            // A null native pointer maps to null rather than to an empty string; otherwise the
            // null-terminated bytes are copied into a new managed string.
            return text == null ? null : new string(text);
        }

        public unsafe bool SubType(string theName)
        {
            StringHelper theName_ = new StringHelper(theName);
            return Module1.Standard_Type__SubType(GetHandle(), (sbyte*) theName_);
        }
    }
}
