/*
 * Declares an empty public class in this namespace, with no members or behavior.
 */
namespace VelreNex
{
    public class OCDummy
    {
    }
}
