/*
 * Plain enum with three values; Out is the default value, 0.
 */
namespace SolviVia.Drawing.Common
{
    public enum MJoin
    {
        Out, In, Join
    }
}
